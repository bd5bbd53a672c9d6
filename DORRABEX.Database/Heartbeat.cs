/*
 * Keeps one heartbeat record with the operator, channel and latest welding readings, and posts it
 * to the server on a repeating timer. Callers can fill the shared hb object through
 * SetHeartbeatInfo and SetHeartbeatWeldingParams at any time, and each post sends whatever hb
 * holds at that moment. Start must run before SetInterval or Stop, because Start creates the
 * timer. SetHeartbeatLogin must run before any post, since posts go to _server.
 */
using Newtonsoft.Json;
using System.Net.Http;
using DORRABEX.Database.Data;
using DORRABEX.Database.Helpers;


namespace DORRABEX.Database
{
    public class Heartbeat
    {
        public System.Timers.Timer t;
        public Heartbeatclass hb = new Heartbeatclass();
        public string _server;
        public string _username;
        public string _password;
        public string _rfid;
        public string _site;
        public Data.Database connection = new Data.Database();

        public void SetHeartbeatLogin(string server, string username, string password, string rfid, string site)
        {
            _server = server;
            _username = username;
            _password = password;
            _rfid = rfid;
            _site = site;
        }

        /// <summary>
        /// ChannelNumber is also written by SetHeartbeatWeldingParams, so whichever of the two runs
        /// last decides the channel that is sent.
        /// </summary>
        public void SetHeartbeatInfo(string opName, string opID, string setNo, int channel, int siteId, string extraInfo, string mode)
        {
            hb.OperatorName = opName; hb.ChannelNumber = channel; hb.OperatorId = opID; hb.SetNumber = setNo; hb.SiteId = siteId; hb.ExtraInfo = extraInfo; hb.Mode = mode;
        }

        public void SetHeartbeatWeldingParams(int channel, float amps, float volts, float arctime, bool active)
        {
            hb.ChannelNumber = channel; hb.Current = amps; hb.Voltage = volts; hb.ArcTime = arctime; hb.Active = active;
        }

        /// <summary>
        /// Each call disposes the timer an earlier call made and keeps a new one in t, so Stop and
        /// SetInterval reach the one timer that posts.
        /// </summary>
        public void Start(int interval)
        {
            t?.Dispose();
            t = new System.Timers.Timer(interval);
            t.Elapsed += OnTimedEvent;
            // AutoReset makes the timer fire every interval milliseconds until Stop, e.g. an
            // interval of 1000 gives one post per second.
            t.AutoReset = true;
            t.Enabled = true;
        }
        public void SetInterval(int interval)
        {
            t.Interval = interval;
        }
        public void Stop()
        {
            t.Enabled = false;
        }

        public void sendHeartbeatNow()
        {
            connection.db.PostHeartBeat(_server, hb);
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it reads hb while the setters may be writing it from
        /// another thread.
        /// </summary>
        private void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            //send heartbeat
            connection.db.PostHeartBeat(_server, hb);
        }
    }

    public class Heartbeatclass
    {
        public string AccessKey { get; set; }
        public int SiteId { get; set; }
        public string SetNumber { get; set; }
        public int ChannelNumber { get; set; }
        public string OperatorId { get; set; }
        public string OperatorName { get; set; }
        public float ArcTime { get; set; }
        public float Current { get; set; }
        public float Voltage { get; set; }
        public string Mode { get; set; }
        public bool Active { get; set; }
        public string ExtraInfo { get; set; }

        /// <summary>
        /// These defaults make a fresh record post empty strings and zero readings rather than
        /// nulls.
        /// </summary>
        public Heartbeatclass()
        {
            AccessKey = "YOUR-ACCESS-KEY";
            Mode = "";
            ExtraInfo = "";
            ArcTime = 0;
            Current = 0;
            Voltage = 0;
            SetNumber = "";
            Active = false;


        }
    }
}
