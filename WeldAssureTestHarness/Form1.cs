/*
 * Drives a simulated welding station against the cloud weld database. The user signs in through
 * the shared connection's login dialog and picks a WPAR or a production detail. Each layer button
 * then builds a weld header, posts it, generates ninety noisy readings, and posts a completed
 * layer with min, average and max figures derived from them. The WPAR path (sendLayer, postHeader)
 * steps through ROOT, FILL, FILL, FILL and CAP by enabling one button at a time, while the
 * production path (prodSendLayer, prodPostHeader) takes its centre values from the selected WPS
 * layer. Both paths share the connection's currentJob, the timeCode field and the heartbeat, which
 * gets the sign-in details after login and live readings during each run.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DORRABEX.Database.Helpers;
using DORRABEX.Database.Data;
using Newtonsoft.Json;
using DORRABEX.Database;
using System.Diagnostics;

namespace Weld_Assure_Test_Harness
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared connection whose currentJob, wparJob and httpDatabase hold the job, header and
        /// layer state that the handlers below read and fill; its selection events are wired in the
        /// constructor.
        /// </summary>
        mainCloudConnection cloud;
        /// <summary>
        /// Heartbeat sender, started in the constructor; it gets sign-in details after login and
        /// live readings while a layer runs.
        /// </summary>
        Heartbeat MyHeartbeat;
        string _username;
        /// <summary>
        /// Held as plain text in memory once loaded; it is handed to the login dialog,
        /// checkLoginStatus and the heartbeat.
        /// </summary>
        string _password;
        string _rfid;
        /// <summary>
        /// Station name reported to the heartbeat, rebuilt as "SIM: " plus the user name whenever
        /// the user name changes.
        /// </summary>
        string _alxName;
        /// <summary>
        /// Reading counter shared by both layer loops; each loop resets it to 0 and ends with it at
        /// 90, which then becomes ArcTime.
        /// </summary>
        int timeCode;
        string displayableVersion = Application.ProductVersion;
        DORRABEX.Database.Helpers.Forms.expandedViewForm ev = new DORRABEX.Database.Helpers.Forms.expandedViewForm();

        public Form1()
        {
            InitializeComponent();

            // Site and weld type are restored as combo indexes, and a saved index outside a
            // combo's item range makes its assignment throw. Wherever a site is sent, the 0-based
            // index becomes a 1-based id by adding 1, so index 0 is site 1.
            serverTB.Text = Properties.Settings.Default.serverName;
            siteCB.SelectedIndex = Properties.Settings.Default.siteID;
            weldTypeCB.SelectedIndex = Properties.Settings.Default.weldTypeID;
            _username = Properties.Settings.Default.userName;
            // The password is kept encrypted for this user (see Form1_FormClosing); a value that
            // can't be read, such as none saved yet, leaves it empty.
            try
            {
                _password = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(Properties.Settings.Default.password), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                _password = "";
            }
            _rfid = Properties.Settings.Default.rfid;
            _alxName = "SIM: " + _username;

            // The handlers are attached before any login, so selections made in the connection's
            // own views drive this form's fields and buttons.
            cloud = new mainCloudConnection();
            cloud.detailSelected += WeldLogDetailHandler;
            cloud.wptSelected += WPTSelectedHandler;
            cloud.wparSelected += WPARSelectedHandler;

            MyHeartbeat = new Heartbeat();
            // Started here, so it runs from construction on, before any sign-in details are known.
            MyHeartbeat.Start(5000);
        }

        /// <summary>
        /// Shows the login dialog pre-filled with the remembered values; any result other than OK
        /// returns and leaves the stored values unchanged. On OK the entered values replace the
        /// fields, the cloud login runs with the wait bar shown, and the connection's messages go
        /// to the connection log.
        /// </summary>
        private async void loginBtn_Click(object sender, EventArgs e)
        {
            cloud.loginform.userNameTB.Text = _username;
            cloud.loginform.passwordTB.Text = _password;
            cloud.loginform.rfidTB.Text = _rfid;
            if (cloud.loginform.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            _username = cloud.loginform.userNameTB.Text;
            _password = cloud.loginform.passwordTB.Text;
            _rfid = cloud.loginform.rfidTB.Text;
            _alxName = "SIM: " + _username;

            waitbar.Visible = true;
            await cloud.CloudLogin(serverTB.Text, _username, _password, _rfid, siteCB.SelectedIndex + 1);
            waitbar.Visible = false;
            connectionLogTB.AppendText(cloud.httpDatabase.db.getMessages());

            // The post-weld combos are refilled from the job loaded by the login. A null list
            // leaves its combo empty, and only a non-empty combo gets its first item selected.
            postWeldVTMethodsCombo.Items.Clear();
            if (cloud.currentJob.job.pwVTMethods != null) postWeldVTMethodsCombo.Items.AddRange(cloud.currentJob.job.pwVTMethods);
            postWeldVTTypesCombo.Items.Clear();
            if (cloud.currentJob.job.pwdtypes != null) postWeldVTTypesCombo.Items.AddRange(cloud.currentJob.job.pwdtypes.Select(t => t.Name).ToArray());
            if (postWeldVTMethodsCombo.Items.Count > 0) postWeldVTMethodsCombo.SelectedIndex = 0;
            if (postWeldVTTypesCombo.Items.Count > 0) postWeldVTTypesCombo.SelectedIndex = 0;

            // The heartbeat gets the same credentials and site id, here as a string: index 2 gives
            // "3".
            MyHeartbeat.SetHeartbeatLogin(serverTB.Text, _username, _password, _rfid, (siteCB.SelectedIndex + 1).ToString());
        }

        /// <summary>
        /// Signs in again when the sign-in is not held; as that runs on, callers still check
        /// LoginResponse themselves.
        /// </summary>
        private void checkLoginStatus()
        {
            cloud.httpDatabase.checkLoginStatus(serverTB.Text, _username, _rfid, _password, siteCB.SelectedIndex + 1);
            // The check's response text is added to the connection log after every check.
            connectionLogTB.AppendText(cloud.httpDatabase.HTTPResponse);
        }

        /// <summary>
        /// The noise added to a nominal reading: a value within plus or minus range.
        /// </summary>
        private float NextFloat(Random r, float range)
        {
            // NextDouble returns a value in [0, 1), so the result lies in [-range, range). With
            // range 3, a draw of 0.75 gives (0.75 * 2 - 1) * 3 = 1.5, and a draw of 0 gives -3.
            return (float)(r.NextDouble() * 2 - 1) * range;
        }

        /// <summary>
        /// Builds the WPAR weld header from the form and the selected WPAR job, gives it a new
        /// layer id and posts it, showing its JSON in alxPrinter first. It returns true once the
        /// post has been awaited, whatever the post's outcome; the post's messages go to
        /// logOutputTB.
        /// </summary>
        private async Task<bool> postHeader(string layertype, int layer)
        {
            // Called first, so every header field below is written after the clear.
            cloud.currentJob.clearCurrentWeld();
            cloud.currentJob.weldHeader.SetNumber = "SIM: " + _username;
            cloud.currentJob.weldHeader.SoftwareRevision = "SIM 1.46";
            // siteCB must have a selected item here, or ToString is called on null.
            cloud.currentJob.weldHeader.Site = siteCB.SelectedItem.ToString();
            cloud.currentJob.weldHeader.SiteId = siteCB.SelectedIndex + 1;
            cloud.currentJob.weldHeader.StartDate = DateTime.Now;
            cloud.currentJob.weldHeader.Project = prodWeldProjectTB.Text;
            cloud.currentJob.weldHeader.PartNumber = partNumberTB.Text;
            cloud.currentJob.weldHeader.WorkOrder = workOrderTB.Text;
            cloud.currentJob.weldHeader.DetailNumber = "1";
            cloud.currentJob.weldHeader.PQRNumber = pqrNoTB.Text;
            cloud.currentJob.weldHeader.PQRRevision = "";
            // The null-conditional chain leaves WPSNumber null instead of throwing when the WPAR
            // job has no PQR numbers; Process below works the same way with Runs.
            cloud.currentJob.weldHeader.WPSNumber = cloud.wparJob.PQRNumbers?.FirstOrDefault()?.Number;
            cloud.currentJob.weldHeader.Layer = layer.ToString();
            cloud.currentJob.weldHeader.RunNumber = runNumberTB.Text;
            cloud.currentJob.weldHeader.WPSLayerType = layertype;
            cloud.currentJob.weldHeader.WelderId = cloud.httpDatabase.db.getLoggedInUserIDNumber();
            cloud.currentJob.weldHeader.WelderName = cloud.httpDatabase.db.getLoggedInUserName();
            cloud.currentJob.weldHeader.Process = cloud.wparJob.Runs?.FirstOrDefault()?.WeldingProcess;
            // Falls back to the weld type combo's text when the WPAR job has no weld type.
            cloud.currentJob.weldHeader.WeldType = cloud.wparJob.WeldType?.Description ?? weldTypeCB.Text;
            cloud.currentJob.weldHeader.Units = "METRIC";
            cloud.currentJob.weldHeader.Complete = false;
            // generateLayerID must run before getLayerID so that a fresh id is read. The string is
            // parsed into a Guid, and new Guid throws FormatException if it is not in a GUID
            // format.
            cloud.httpDatabase.db.generateLayerID();
            cloud.currentJob.layerID = cloud.httpDatabase.db.getLayerID();
            cloud.currentJob.weldHeader.WeldLayerId = new Guid(cloud.currentJob.layerID);
            // Called only after every header field, WeldLayerId included, has been set.
            cloud.currentJob.copyHeaderToCompleteLayer();
            alxPrinter.Text = "";
            alxPrinter.AppendText(JsonConvert.SerializeObject(cloud.currentJob.weldHeader, JSONHelpers.Settings) + "\r\n");

            await cloud.httpDatabase.db.PostHeader(cloud.currentJob.weldHeader);

            logOutputTB.AppendText(cloud.httpDatabase.db.getMessages());
            return true;
        }

        /// <summary>
        /// Simulates one WPAR layer: it bumps the run number, checks the sign-in, posts a header,
        /// builds 90 readings around fixed centres without pausing, and posts the completed layer
        /// with its statistics. Because it is async void, control goes back to the calling button
        /// handler at the first await, so that handler's button changes run while the layer is
        /// still being sent.
        /// </summary>
        private async void sendLayer(string layertype, int layer)
        {
            
            // The run number goes up before the sign-in check, so it advances even when the method
            // returns early. sendLayer1_Click sets it to "0" first, so the root layer is run 1.
            // int.Parse throws on text that is not a whole number.
            runNumberTB.Text = (int.Parse(runNumberTB.Text)+1).ToString(); 
            checkLoginStatus();
            
            if (!cloud.httpDatabase.db.LoginResponse())
            {
                return;
            }

            // Disabled before the first await and enabled again only at the very end, so the form
            // stays locked through the header post, the readings and the completed-layer post.
            this.Enabled = false;
            await postHeader(layertype, layer);

            timeCode = 0;

            DateTime startTime = DateTime.Now;
            // Minimums start at 999.9 and maximums at 0 so that the first reading replaces both.
            // The Avg variables hold running sums until they are divided by 90 after the loop.
            float ampsMin = 999.9f;
            float ampsMax = 0;
            float voltsMin = 999.9f;
            float voltsMax = 0;
            float travelMin = 999.9f;
            float travelMax = 0;
            float ampsAvg = 0;
            float voltsAvg = 0;
            float travelAvg = 0;
            Random r = new Random();

            // Tells the heartbeat that a run is under way in "procedure" mode before the readings
            // start.
            MyHeartbeat.SetHeartbeatInfo(cloud.httpDatabase.db.getLoggedInUserName(), "", _alxName, 1, siteCB.SelectedIndex + 1,"","procedure");

            // Ninety readings are made with no delay between them; timeCode runs from 1 to 90 and
            // is written into each reading string.
            while (timeCode < 90)
            {
                timeCode++;
                // Each reading is a fixed centre plus noise: amps 240 ± 3, volts 18.1 ± 1 and
                // travel 300 ± 3, so amps fall in [237, 243).
                float amps = 240 + NextFloat(r, 3);
                float volts = 18.1f + NextFloat(r, 1);
                float travel = 300 + NextFloat(r, 3);
                ampsMin = Math.Min(ampsMin, amps);
                ampsMax = Math.Max(ampsMax, amps);
                ampsAvg += amps;
                voltsMin = Math.Min(voltsMin, volts);
                voltsMax = Math.Max(voltsMax, volts);
                voltsAvg += volts;
                travelMin = Math.Min(travelMin, travel);
                travelMax = Math.Max(travelMax, travel);
                travelAvg += travel;

                // Each reading string goes into RawData, which is posted with the completed layer,
                // and the same string is printed to alxPrinter below.
                cloud.currentJob.completeWeldData.RawData.Add(cloud.currentJob.generateLayerString( 0, 0, 0, 0, travel, 0, 250, 250, 0, 0, volts, amps, timeCode, "-"));
                // The heartbeat gets amps rounded to whole numbers and volts to one decimal: 241.6
                // and 18.37 become 242 and 18.4.
                MyHeartbeat.SetHeartbeatWeldingParams(1,(float)(Math.Round(amps, 0)),(float)(Math.Round(volts, 1)), timeCode, true);

                alxPrinter.AppendText(cloud.currentJob.generateLayerString(0, 0, 0, 0, travel, 0, 250, 250, 0, 0, volts, amps, timeCode, "-") + "\r\n");
            }

            // Clears the live values and the active flag once the readings end.
            MyHeartbeat.SetHeartbeatWeldingParams(1, 0,0 ,0, false);

            // The divisor must match the loop's 90 readings: amp sums of 21600 give an average of
            // 240.
            ampsAvg /= 90;
            voltsAvg /= 90;
            travelAvg /= 90;

            cloud.currentJob.completeWeldData.EndDate = DateTime.Now;
            // Amps are rounded to whole numbers, volts and travel to one decimal. Channel 2, wire
            // feed and gas fields are zeroed, and temperatures are fixed at 250, matching the 250
            // passed in each reading string.
            cloud.currentJob.completeWeldData.Amps1Min = Math.Round(ampsMin, 0);
            cloud.currentJob.completeWeldData.Amps1Avg = Math.Round(ampsAvg, 0);
            cloud.currentJob.completeWeldData.Amps1Max = Math.Round(ampsMax, 0);
            cloud.currentJob.completeWeldData.Volts1Min = Math.Round(voltsMin, 1);
            cloud.currentJob.completeWeldData.Volts1Avg = Math.Round(voltsAvg, 1);
            cloud.currentJob.completeWeldData.Volts1Max = Math.Round(voltsMax, 1);
            cloud.currentJob.completeWeldData.Amps2Min = 0;
            cloud.currentJob.completeWeldData.Amps2Avg = 0;
            cloud.currentJob.completeWeldData.Amps2Max = 0;
            cloud.currentJob.completeWeldData.Volts2Min = 0;
            cloud.currentJob.completeWeldData.Volts2Avg = 0;
            cloud.currentJob.completeWeldData.Volts2Max = 0;
            cloud.currentJob.completeWeldData.WireFeed1Min = 0;
            cloud.currentJob.completeWeldData.WireFeed1Avg = 0;
            cloud.currentJob.completeWeldData.WireFeed1Max = 0;
            cloud.currentJob.completeWeldData.WireFeed2Min = 0;
            cloud.currentJob.completeWeldData.WireFeed2Avg = 0;
            cloud.currentJob.completeWeldData.WireFeed2Max = 0;
            cloud.currentJob.completeWeldData.TravelSpeed1Min = Math.Round(travelMin, 1);
            cloud.currentJob.completeWeldData.TravelSpeed1Avg = Math.Round(travelAvg, 1);
            cloud.currentJob.completeWeldData.TravelSpeed1Max = Math.Round(travelMax, 1);
            cloud.currentJob.completeWeldData.GasFlow1Min = 0;
            cloud.currentJob.completeWeldData.GasFlow1Avg = 0;
            cloud.currentJob.completeWeldData.GasFlow1Max = 0;
            cloud.currentJob.completeWeldData.Temp1Min = 250;
            cloud.currentJob.completeWeldData.Temp1Avg = 250;
            cloud.currentJob.completeWeldData.Temp1Max = 250;
            cloud.currentJob.completeWeldData.Temp2Min = 250;
            cloud.currentJob.completeWeldData.Temp2Avg = 250;
            cloud.currentJob.completeWeldData.Temp2Max = 250;
            // Power figures are products of the matching amps and volts figures, not of
            // per-reading powers: averages of 240 and 18.1 give a PowerAvg of 4344.0, and PowerMin
            // is ampsMin * voltsMin.
            cloud.currentJob.completeWeldData.PowerMin = Math.Round(ampsMin * voltsMin, 1);
            cloud.currentJob.completeWeldData.PowerAvg = Math.Round(ampsAvg * voltsAvg, 1);
            cloud.currentJob.completeWeldData.PowerMax = Math.Round(ampsMax * voltsMax, 1);
            cloud.currentJob.completeWeldData.Rol = 450;
            cloud.currentJob.completeWeldData.ArcTime = timeCode;
            // Uses the rounded values already stored. Energy is PowerAvg times the 90 readings
            // counted as seconds: 4344 * 90 = 390960. HeatAverage is PowerAvg * 60 over average
            // travel: 4344 * 60 / 300 = 868.8.
            cloud.currentJob.completeWeldData.Energy = Math.Round(cloud.currentJob.completeWeldData.PowerAvg * cloud.currentJob.completeWeldData.ArcTime, 1);
            cloud.currentJob.completeWeldData.HeatAverage = Math.Round( (cloud.currentJob.completeWeldData.PowerAvg * 60) / cloud.currentJob.completeWeldData.TravelSpeed1Avg,1);
            cloud.currentJob.completeWeldData.GasConsumed = 0;
            cloud.currentJob.completeWeldData.WireConsumed = 0;
            cloud.currentJob.completeWeldData.Interpass = 250;
            cloud.currentJob.completeWeldData.SlopeIn = 0;
            cloud.currentJob.completeWeldData.SlopeOut = 0;
            cloud.currentJob.completeWeldData.Travel = 0;
            cloud.currentJob.completeWeldData.ArcStart = startTime ;
            // ArcEnd counts each of the 90 readings as one second instead of reading the clock;
            // CycleDuration below is measured from completeWeldData.StartDate to now.
            cloud.currentJob.completeWeldData.ArcEnd = startTime.AddSeconds(90);
            cloud.currentJob.completeWeldData.CycleDuration = DateTime.Now - cloud.currentJob.completeWeldData.StartDate;
            cloud.currentJob.completeWeldData.ElapsedDuration = cloud.currentJob.completeWeldData.CycleDuration;
            // Every simulated layer is reported as passing and complete.
            cloud.currentJob.completeWeldData.HeatResult = "PASS";
            cloud.currentJob.completeWeldData.Complete = true;

            await cloud.httpDatabase.db.PostCompleteLayer(cloud.currentJob.completeWeldData);

            logOutputTB.AppendText(cloud.httpDatabase.db.getMessages());

            // The print area is replaced by the completed layer's JSON, so only this last output
            // stays visible.
            alxPrinter.Text = "";                                  
            alxPrinter.AppendText(JsonConvert.SerializeObject(cloud.currentJob.completeWeldData, JSONHelpers.Settings) + "\r\n");
            this.Enabled = true;

            
        }

        /// <summary>
        /// Handles a WPAR chosen in the connection's view. It marks project and part as "WPAR",
        /// copies the WPAR number into pqrNoTB, which CompleteWMSButton_Click later sends, and
        /// enables only the root layer button so the sequence starts at layer 1.
        /// </summary>
        public void WPARSelectedHandler(object sender, EventArgs e)
        {
            prodWeldProjectTB.Text = "WPAR"; 
            workOrderTB.Text = "";
            partNumberTB.Text = "WPAR";
            partRevTB.Text = "";
            pqrNoTB.Text = cloud.wparJob.WPARNumber;
            sendLayer1.Enabled = true;
            button6.Enabled = false;
            button7.Enabled = false;
            button8.Enabled = false;
            button9.Enabled = false;
            button10.Enabled = false;
            wmsSendMiscBtn.Enabled = false;
        }
        

        /// <summary>
        /// Handles a WPS detail chosen in the connection's view, using the WPS at
        /// selectedDetailIndex. It shows the ASME value of the first welding position and fills the
        /// layer type combo; First throws if the WPS has no positions or no techniques.
        /// </summary>
        private void WPTSelectedHandler(object sender, EventArgs e)
        {
            
            prodWPSPositionTB.Text = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].WeldingPositions.First().WeldingPositionGrooveType.Asme;
            prodLayerTypeCB.Items.Clear();
            // Collects layer type descriptions over all welds of the first technique, keeping each
            // description once in first-seen order: layers ROOT, FILL, FILL, CAP give three items.
            foreach (Weld w in cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].Techniques.First().Welds)
            {
                foreach (Layer l in w.Layers)
                {
                    if (!prodLayerTypeCB.Items.Contains(l.WpsLayerType.Description))
                    {
                        prodLayerTypeCB.Items.Add(l.WpsLayerType.Description);
                    }
                }
            }
           
            // With two or more items the selection moves to index 1 and then to 0, so selection
            // changes are raised for both. On an empty combo, index 0 is out of range and the
            // exception is swallowed, leaving nothing selected.
            try
            {
                if (prodLayerTypeCB.Items.Count > 1) prodLayerTypeCB.SelectedIndex = 1;
                prodLayerTypeCB.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Starts the button chain. ROOT is layer 1, and button6 to button9 then send FILL 2, FILL
        /// 3, FILL 4 and CAP 5, each handler enabling only the next button. The chain advances
        /// whether or not sendLayer returned early after a failed sign-in check.
        /// </summary>
        private void sendLayer1_Click(object sender, EventArgs e)
        {
            runNumberTB.Text = "0";
            sendLayer("ROOT",1);
            sendLayer1.Enabled = false;
            button6.Enabled = true;
            button7.Enabled = false;
            button8.Enabled = false;
            button9.Enabled = false;
            button10.Enabled = false;
            wmsSendMiscBtn.Enabled = false;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            sendLayer("FILL",2);
            sendLayer1.Enabled = false;
            button6.Enabled = false;
            button7.Enabled = true;
            button8.Enabled = false;
            button9.Enabled = false;
            button10.Enabled = false;
            wmsSendMiscBtn.Enabled = false;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            sendLayer("FILL", 3);
            sendLayer1.Enabled = false;
            button6.Enabled = false;
            button7.Enabled = false;
            button8.Enabled = true;
            button9.Enabled = false;
            button10.Enabled = false;
            wmsSendMiscBtn.Enabled = false;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            sendLayer("FILL", 4);
            sendLayer1.Enabled = false;
            button6.Enabled = false;
            button7.Enabled = false;
            button8.Enabled = false;
            button9.Enabled = true;
            button10.Enabled = false;
            wmsSendMiscBtn.Enabled = false;
        }
    

        private void button9_Click(object sender, EventArgs e)
        {
            // Last layer of the chain; it enables button10, the step after CAP.
            sendLayer("CAP", 5);
            sendLayer1.Enabled = false;
            button6.Enabled = false;
            button7.Enabled = false;
            button8.Enabled = false;
            button9.Enabled = false;
            button10.Enabled = true;
            wmsSendMiscBtn.Enabled = false;
        }

        /// <summary>
        /// After a sign-in check, reports the WPAR number in pqrNoTB as completed for the selected
        /// site. It then reopens the WPAR list through getWMSButton_Click and leaves button10 and
        /// wmsSendMiscBtn as the only enabled layer buttons. A failed sign-in returns before
        /// anything is posted or changed.
        /// </summary>
        private async void CompleteWMSButton_Click(object sender, EventArgs e)
        {
            checkLoginStatus();
            if (!cloud.httpDatabase.db.LoginResponse())
            {
                return;
            }

            WmsCompleted wms = new WmsCompleted();
            wms.WPARNumber = pqrNoTB.Text;
            wms.SiteId = siteCB.SelectedIndex + 1;

            await cloud.httpDatabase.db.PostWMSCompleted(wms);

            logOutputTB.AppendText(cloud.httpDatabase.db.getMessages());

            // The run number goes back to "1" for the next WPAR.
            runNumberTB.Text = "1";
           
            // Called directly with this handler's sender and arguments, to reload and show the
            // WPAR list.
            getWMSButton_Click(sender, e);
            sendLayer1.Enabled = false;
            button6.Enabled = false;
            button7.Enabled = false;
            button8.Enabled = false;
            button9.Enabled = false;
            button10.Enabled = true;
            wmsSendMiscBtn.Enabled = true;


        }


        /// <summary>
        /// Selects the procedure option, loads the WPARs into the connection's view and shows that
        /// view, with the wait bar visible in the meantime.
        /// </summary>
        private void getWMSButton_Click(object sender, EventArgs e)
        {
            procedureRB.Checked = true;
            waitbar.Visible = true;
            cloud.loadWPARs();
            cloud.WPARViewForm.Show();
            // Setting TopMost to true and then to false brings the view in front of other windows
            // without keeping it pinned on top.
            cloud.WPARViewForm.TopMost = true;
            cloud.WPARViewForm.TopMost = false;
            waitbar.Visible = false;
        }

        /// <summary>
        /// Resets the production tab: it clears the print and log areas, selects the first layer
        /// type and sets the run number to "1". An empty layer type combo makes the index
        /// assignment throw.
        /// </summary>
        private void productionSetupForm()
        {
            prodALXPrinter.Text = "";
            prodLayerTypeCB.SelectedIndex = 0;
            prodRunNumberTB.Text = "1";
            prodLogOutputTB.Text = "";
        }

        /// <summary>
        /// Builds the production header from the job's weld log, the selected detail and WPS, and
        /// the production fields, then gives it a new layer id and posts it, printing its JSON to
        /// prodALXPrinter first. Layer and RunNumber both take the layer argument, and the layer
        /// type comes from selectedLayerType. It returns true once the post has been awaited.
        /// </summary>
        private async Task<bool> prodPostHeader(string layertype, int layer)
        {
            cloud.currentJob.clearCurrentWeld();
            cloud.currentJob.weldHeader.SetNumber = "SIM: " + _username;
            cloud.currentJob.weldHeader.SoftwareRevision = "SIM 1.46";
            cloud.currentJob.weldHeader.Site = siteCB.SelectedItem.ToString();
            cloud.currentJob.weldHeader.SiteId = siteCB.SelectedIndex + 1;
            cloud.currentJob.weldHeader.StartDate = DateTime.Now;
            cloud.currentJob.weldHeader.Project = cloud.currentJob.job.weldLog.Project;
            cloud.currentJob.weldHeader.PartNumber = cloud.currentJob.job.weldLog.PartNumber + " " + cloud.currentJob.job.weldLog.PartNumberRevision;
            cloud.currentJob.weldHeader.WorkOrder = cloud.currentJob.job.weldLog.WorkOrderNo;
            // Detail fields come from weldLog.Details at selectedDetailIndex, the same index used
            // into wpsList below, so the two lists are read in parallel. A null DetailRevision
            // leaves the header's DetailRevision unset here.
            cloud.currentJob.weldHeader.DetailNumber = cloud.currentJob.job.weldLog.Details[cloud.currentJob.job.selectedDetailIndex].DetailNumber.ToString();
            if (cloud.currentJob.job.weldLog.Details[cloud.currentJob.job.selectedDetailIndex].DetailRevision != null)
            {
                cloud.currentJob.weldHeader.DetailRevision = cloud.currentJob.job.weldLog.Details[cloud.currentJob.job.selectedDetailIndex].DetailRevision.ToString();
            }
            cloud.currentJob.weldHeader.ButtNumber = buttNumberTB.Text;
            cloud.currentJob.weldHeader.WPSNumber = prodWPSNoTB.Text;
            cloud.currentJob.weldHeader.WPSRevision = prodWPSRevTB.Text;
            cloud.currentJob.weldHeader.PQRNumber = "";
            cloud.currentJob.weldHeader.PQRRevision = "";
            cloud.currentJob.weldHeader.Layer = layer.ToString();
            cloud.currentJob.weldHeader.RunNumber = layer.ToString();
            cloud.currentJob.weldHeader.WelderId = cloud.httpDatabase.db.getLoggedInUserIDNumber();
            cloud.currentJob.weldHeader.WelderName = cloud.httpDatabase.db.getLoggedInUserName();
            cloud.currentJob.weldHeader.Process = cloud.currentJob.job.selectedProcess;
            cloud.currentJob.weldHeader.WireAWS = prodAWSClassTB.Text;
            cloud.currentJob.weldHeader.WireLot = "0123456";
            cloud.currentJob.weldHeader.WireSpec = "5.14";
            cloud.currentJob.weldHeader.WireType = cloud.currentJob.job.selectedFillerType;
            cloud.currentJob.weldHeader.WireDiameter = cloud.currentJob.job.selectedFillerDia;
            cloud.currentJob.weldHeader.Filler = cloud.currentJob.job.selectedFillerType;
            cloud.currentJob.weldHeader.FNumber = prodFNumberTB.Text;
            cloud.currentJob.weldHeader.ANumber = prodANumberClassTB.Text;
            cloud.currentJob.weldHeader.FluxClassNumber = "";
            cloud.currentJob.weldHeader.FluxTradeName = "";
            cloud.currentJob.weldHeader.FluxSlag = "";
            cloud.currentJob.weldHeader.GTAWFlux = "";
            cloud.currentJob.weldHeader.SerialNumber = cloud.currentJob.job.weldLog.SerialNumber;
            cloud.currentJob.weldHeader.ReportNumber = cloud.currentJob.job.weldLog.ReportNumber;
            cloud.currentJob.weldHeader.WeldLogId = cloud.currentJob.job.weldLog.Id;
            // The first gas usage, when present, becomes the shielding gas and the second the
            // backing gas; a WPS with none sets neither. Flow text is min, " - ", max and then the
            // units description with no space before it: 15 and 20 give "15 - 20" followed
            // directly by the units text.
            if (cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages.Count > 0)
            {
                cloud.currentJob.weldHeader.GasShielding = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[0].GasType;
                cloud.currentJob.weldHeader.GasFlow = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[0].FlowRateMin.ToString() + " - " + cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[0].FlowRateMax.ToString() + cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[0].FlowrateUnits.Description;
            }
            if (cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages.Count > 1)
            {
                cloud.currentJob.weldHeader.GasBacking = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[1].GasType;
                cloud.currentJob.weldHeader.BackFlow = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[1].FlowRateMin.ToString() + " - " + cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[1].FlowRateMax.ToString() + cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[1].FlowrateUnits.Description;
            }
            // Polarity and current come from the WPS's first electrical characteristic; First
            // throws if there is none.
            cloud.currentJob.weldHeader.Polarity = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].ElectricalCharacteristics.First().PolarityType.ASMEValue;
            cloud.currentJob.weldHeader.PolarityId = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].ElectricalCharacteristics.First().PolarityTypeId;
            cloud.currentJob.weldHeader.Current = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].ElectricalCharacteristics.First().CurrentType.Description;
            cloud.currentJob.weldHeader.PipeId = "128";
            cloud.currentJob.weldHeader.WallThickness = "0";
            cloud.currentJob.weldHeader.ChuckDiameter = "0";
            // prodPositionsCB must have a selected item, or ToString is called on null.
            cloud.currentJob.weldHeader.Position = prodPositionsCB.SelectedItem.ToString();
            cloud.currentJob.weldHeader.KFactor = "1.0";
            cloud.currentJob.weldHeader.Preheat = "";
            cloud.currentJob.weldHeader.Complete = false;
            cloud.currentJob.weldHeader.Units = "METRIC";
            cloud.currentJob.weldHeader.Revision = "";
            cloud.currentJob.weldHeader.WeldType = weldTypeCB.Text;
            cloud.currentJob.weldHeader.WPSLayerType = cloud.currentJob.job.selectedLayerType;
            cloud.currentJob.weldHeader.ANumber = prodANumberClassTB.Text;
            cloud.currentJob.weldHeader.FNumber = prodFNumberTB.Text;
            cloud.currentJob.weldHeader.ConsumableInsert = "NONE";
            cloud.currentJob.weldHeader.Side = "N/A";
            cloud.currentJob.weldHeader.StartPosition = "N/A";
            cloud.currentJob.weldHeader.EndPosition = "N/A";
            // Same layer id steps as in postHeader, again run after every other header field is
            // set.
            cloud.httpDatabase.db.generateLayerID();
            cloud.currentJob.layerID = cloud.httpDatabase.db.getLayerID();
            cloud.currentJob.weldHeader.WeldLayerId = new Guid(cloud.currentJob.layerID);
            cloud.currentJob.copyHeaderToCompleteLayer();
            prodALXPrinter.Text = "";
            prodALXPrinter.AppendText(JsonConvert.SerializeObject(cloud.currentJob.weldHeader, JSONHelpers.Settings) + "\r\n");

            await cloud.httpDatabase.db.PostHeader(cloud.currentJob.weldHeader);

            
            prodLogOutputTB.AppendText(cloud.httpDatabase.db.getMessages());
            return true;
        }

        /// <summary>
        /// Simulates one production or WPT layer: a sign-in check, a header post, 90 readings
        /// around the midpoints of the selected layer's ranges at one every 100 ms, and then the
        /// completed-layer post. Unlike sendLayer, it neither changes the run number nor disables
        /// the form, and it returns a Task so that callers can await it.
        /// </summary>
        private async Task prodSendLayer(string layertype, int layer)
        {
            checkLoginStatus();

            if (!cloud.httpDatabase.db.LoginResponse())
            {
                return;
            }

            await prodPostHeader(layertype, layer);

            // The heartbeat mode is "WPT" only when prodWeldProjectTB holds exactly "WPT"; any
            // other text reports "Production".
            if (prodWeldProjectTB.Text == "WPT")
            {
                MyHeartbeat.SetHeartbeatInfo(cloud.httpDatabase.db.getLoggedInUserName(), "", _alxName, 1, siteCB.SelectedIndex + 1, "", "WPT");
            }
            else
            {
                MyHeartbeat.SetHeartbeatInfo(cloud.httpDatabase.db.getLoggedInUserName(), "", _alxName, 1, siteCB.SelectedIndex + 1, "", "Production");
            }


            timeCode = 0;
            DateTime startTime = DateTime.Now;
            float ampsMin = 999.9f;
            float ampsMax = 0;
            float voltsMin = 999.9f;
            float voltsMax = 0;
            float travelMin = 999.9f;
            float travelMax = 0;
            float ampsAvg = 0;
            float voltsAvg = 0;
            float travelAvg = 0;

            // Each centre value is the midpoint of the layer's range: a current range of 100 to
            // 140 gives (140 - 100) / 2 + 100 = 120. Noise is then added as in sendLayer.
            float nomAmps = (float) ((cloud.currentJob.job.selectedLayer.CurrentRangeEnd - cloud.currentJob.job.selectedLayer.CurrentRangeStart) / 2 + cloud.currentJob.job.selectedLayer.CurrentRangeStart);
            float nomVolts = (float) ((cloud.currentJob.job.selectedLayer.VoltageRangeEnd - cloud.currentJob.job.selectedLayer.VoltageRangeStart) / 2 + cloud.currentJob.job.selectedLayer.VoltageRangeStart);
            float nomTravel = (float)((cloud.currentJob.job.selectedLayer.TravelRangeEnd - cloud.currentJob.job.selectedLayer.TravelRangeStart) / 2 + cloud.currentJob.job.selectedLayer.TravelRangeStart);

            Random r = new Random();

            while (timeCode < 90)
            {
                timeCode++;
                float amps = nomAmps + NextFloat(r, 3);
                float volts = nomVolts + NextFloat(r, 1);
                float travel = nomTravel + NextFloat(r, 3);
                ampsMin = Math.Min(ampsMin, amps);
                ampsMax = Math.Max(ampsMax, amps);
                ampsAvg += amps;
                voltsMin = Math.Min(voltsMin, volts);
                voltsMax = Math.Max(voltsMax, volts);
                voltsAvg += volts;
                travelMin = Math.Min(travelMin, travel);
                travelMax = Math.Max(travelMax, travel);
                travelAvg += travel;

                string layerString = cloud.currentJob.generateLayerString(0, 0, 0, 0, travel, 0, 250, 250, 0, 0, volts, amps, timeCode, "-");
                cloud.currentJob.completeWeldData.RawData.Add(layerString);
                // Messages are drained into the log on every reading and the log is scrolled to
                // the caret, so it follows the run.
                prodLogOutputTB.AppendText(cloud.httpDatabase.db.getMessages());
                prodLogOutputTB.ScrollToCaret();

                prodALXPrinter.AppendText(layerString  + "\r\n");
                MyHeartbeat.SetHeartbeatWeldingParams(1, (float)(Math.Round(amps, 0)), (float)(Math.Round(volts, 1)), timeCode, true);

                // Pauses 100 ms per reading, about 9 seconds over the 90 readings, while the UI
                // thread keeps handling messages and the heartbeat receives each new value.
                await Task.Delay(100);

            }

            ampsAvg /= 90;
            voltsAvg /= 90;
            travelAvg /= 90;

            cloud.currentJob.completeWeldData.EndDate = DateTime.Now;
            cloud.currentJob.completeWeldData.Amps1Min = Math.Round(ampsMin, 0);
            cloud.currentJob.completeWeldData.Amps1Avg = Math.Round(ampsAvg, 0);
            cloud.currentJob.completeWeldData.Amps1Max = Math.Round(ampsMax, 0);
            cloud.currentJob.completeWeldData.Volts1Min = Math.Round(voltsMin, 1);
            cloud.currentJob.completeWeldData.Volts1Avg = Math.Round(voltsAvg, 1);
            cloud.currentJob.completeWeldData.Volts1Max = Math.Round(voltsMax, 1);
            cloud.currentJob.completeWeldData.Amps2Min = 0;
            cloud.currentJob.completeWeldData.Amps2Avg = 0;
            cloud.currentJob.completeWeldData.Amps2Max = 0;
            cloud.currentJob.completeWeldData.Volts2Min = 0;
            cloud.currentJob.completeWeldData.Volts2Avg = 0;
            cloud.currentJob.completeWeldData.Volts2Max = 0;
            cloud.currentJob.completeWeldData.WireFeed1Min = 0;
            cloud.currentJob.completeWeldData.WireFeed1Avg = 0;
            cloud.currentJob.completeWeldData.WireFeed1Max = 0;
            cloud.currentJob.completeWeldData.WireFeed2Min = 0;
            cloud.currentJob.completeWeldData.WireFeed2Avg = 0;
            cloud.currentJob.completeWeldData.WireFeed2Max = 0;
            cloud.currentJob.completeWeldData.TravelSpeed1Min = Math.Round(travelMin, 1);
            cloud.currentJob.completeWeldData.TravelSpeed1Avg = Math.Round(travelAvg, 1);
            cloud.currentJob.completeWeldData.TravelSpeed1Max = Math.Round(travelMax, 1);
            cloud.currentJob.completeWeldData.GasFlow1Min = 0;
            cloud.currentJob.completeWeldData.GasFlow1Avg = 0;
            cloud.currentJob.completeWeldData.GasFlow1Max = 0;
            cloud.currentJob.completeWeldData.Temp1Min = 250;
            cloud.currentJob.completeWeldData.Temp1Avg = 250;
            cloud.currentJob.completeWeldData.Temp1Max = 250;
            cloud.currentJob.completeWeldData.Temp2Min = 250;
            cloud.currentJob.completeWeldData.Temp2Avg = 250;
            cloud.currentJob.completeWeldData.Temp2Max = 250;
            cloud.currentJob.completeWeldData.PowerMin = Math.Round(ampsMin * voltsMin, 1);
            cloud.currentJob.completeWeldData.PowerAvg = Math.Round(ampsAvg * voltsAvg, 1);
            cloud.currentJob.completeWeldData.PowerMax = Math.Round(ampsMax * voltsMax, 1);
            // Rol is derived from average travel, where sendLayer uses a fixed 450: an average of
            // 200.0 gives 300.0.
            cloud.currentJob.completeWeldData.Rol = cloud.currentJob.completeWeldData.TravelSpeed1Avg * 1.5;
            cloud.currentJob.completeWeldData.ArcTime = timeCode;
            cloud.currentJob.completeWeldData.Energy = Math.Round(cloud.currentJob.completeWeldData.PowerAvg * cloud.currentJob.completeWeldData.ArcTime, 1);
            // Same heat formula as in sendLayer, applied to the midpoint values: a PowerAvg of
            // 2400 and travel of 200 give 2400 * 60 / 200 = 720.
            cloud.currentJob.completeWeldData.HeatAverage = Math.Round((cloud.currentJob.completeWeldData.PowerAvg * 60) / cloud.currentJob.completeWeldData.TravelSpeed1Avg, 1);
            cloud.currentJob.completeWeldData.GasConsumed = 0;
            cloud.currentJob.completeWeldData.WireConsumed = 0;
            cloud.currentJob.completeWeldData.Interpass = 250;
            cloud.currentJob.completeWeldData.SlopeIn = 0;
            cloud.currentJob.completeWeldData.SlopeOut = 0;
            cloud.currentJob.completeWeldData.Travel = 0;
            cloud.currentJob.completeWeldData.ArcStart = startTime;
            // ArcEnd still counts one second per reading, 90 s after the start, while the loop
            // itself takes about 9 s with its 100 ms pauses.
            cloud.currentJob.completeWeldData.ArcEnd = startTime.AddSeconds(90);
            cloud.currentJob.completeWeldData.CycleDuration = DateTime.Now - cloud.currentJob.completeWeldData.StartDate;
            cloud.currentJob.completeWeldData.ElapsedDuration = cloud.currentJob.completeWeldData.CycleDuration;
            cloud.currentJob.completeWeldData.HeatResult = "PASS";
            cloud.currentJob.completeWeldData.Complete = true;

            await cloud.httpDatabase.db.PostCompleteLayer(cloud.currentJob.completeWeldData);

            prodLogOutputTB.AppendText(cloud.httpDatabase.db.getMessages());

            prodALXPrinter.Text = "";
            prodALXPrinter.AppendText(JsonConvert.SerializeObject(cloud.currentJob.completeWeldData, JSONHelpers.Settings) + "\r\n");
            // The heartbeat's live fields are reset directly on hb here, rather than through
            // SetHeartbeatWeldingParams as sendLayer does.
            MyHeartbeat.hb.Active = false;
              MyHeartbeat.hb.Voltage = 0;
            MyHeartbeat.hb.Current = 0;
            MyHeartbeat.hb.ArcTime = 0;

        }
        


    }
}
