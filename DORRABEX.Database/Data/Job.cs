/*
 * Holds the current job and the weld layer being recorded, and formats one line of readings.
 * clearCurrentWeld starts a fresh header and record. copyHeaderToCompleteLayer fills the record
 * from the header, so the header must be set first.
 */
using Newtonsoft.Json;
using System.Net.Http;
using DORRABEX.Database.Helpers;

namespace DORRABEX.Database.Data
{
    public class Job
    {
        public JobClass job;
        public WeldLogLayerComplete completeWeldData;
        public WeldLogLayer weldHeader;
        public string layerID;

        /// <summary>
        /// Custom numeric patterns pad with leading zeros and round to the shown decimals, e.g.
        /// 12.34f with "000.0" gives "012.3" and 7f with "0000" gives "0007"; a value wider than
        /// the pattern prints all its digits.
        /// </summary>
        string timeformat = "0.0";
        string voltsFormat = "000.0";
        string ampsFormat = "0000";
        string auxFormat = "00.00";
        string travelFormat = "0.0";
        string gasFormat = "00.00";
        string temperatureFormat = "000.00";
        string wirefeedFormat = "00.0";



        string spacer = " ";

        public Job()
        {
            job = new JobClass();
            completeWeldData = new WeldLogLayerComplete();
            weldHeader = new WeldLogLayer();
        }

        public void clearCurrentWeld()
        {
            weldHeader = new WeldLogLayer();
            completeWeldData = new WeldLogLayerComplete();
        }

        public void copyHeaderToCompleteLayer()
        {
            // A JSON round trip copies every property whose name matches between the two types;
            // other properties keep their defaults, and the result shares no objects with the
            // header.
            completeWeldData = JsonConvert.DeserializeObject<WeldLogLayerComplete>(JsonConvert.SerializeObject(weldHeader));
        }


        public string generateLayerString(float V2, float I2, float Aux2, float Aux1, float travelSpeed, float gasFlow1, float temperature1, float temperature2, float wirefeed1, float wirefeed2, float V1, float I1, float time,string tail)
        {
            string logstring = "";

            // Joins fourteen fields with single spaces in parameter order, e.g. V2 of 24.5 and I2
            // of 150 start the line "024.5 0150". Formatting uses the current culture, so the
            // decimal mark may be a comma.
            logstring = V2.ToString(voltsFormat) + spacer + I2.ToString(ampsFormat) + spacer + Aux2.ToString(auxFormat) + spacer + Aux1.ToString(auxFormat) + spacer + travelSpeed.ToString(travelFormat) + spacer + gasFlow1.ToString(gasFormat) + spacer + temperature1.ToString(temperatureFormat) + spacer + temperature2.ToString(temperatureFormat) + spacer + wirefeed1.ToString(wirefeedFormat) + spacer + wirefeed2.ToString(wirefeedFormat) + spacer + V1.ToString(voltsFormat) + spacer + I1.ToString(ampsFormat) + spacer + time.ToString(timeformat) + spacer + tail;
            return logstring;
        }
    }
}
