/*
 * Simulates welds for the production and welder-qualification tabs and posts the results to the
 * cloud database. For a WPT layer, WPTPostHeader builds a header from form fields, the selected
 * WPS and fixed simulator values, copies it into currentJob.completeWeldData and posts it.
 * WPTSendLayer then generates 90 samples around the midpoint of the selected layer's ranges, shows
 * them, feeds the heartbeat, fills the completion statistics and posts the finished layer.
 * prodWeldLayerBtn_Click picks the path by mode radio button and advances the run number. Other
 * handlers fill the production header from a weld-log detail, rebuild filler and process lists,
 * send a one-off WMS record and open enlarged images.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DORRABEX.Database.Helpers;
using DORRABEX.Database.Helpers.Forms;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Weld_Assure_Test_Harness.Properties;

namespace Weld_Assure_Test_Harness
{
    public partial class Form1 : Form
    {
        #region WPT Forms
        /// <summary>
        /// Builds the layer header from several sources: site and time from the form, part and work
        /// order from the WPT number, WPS number and revision from its certificate, and welder
        /// identity from the logged-in user. Filler fields come from the production boxes, and gas,
        /// polarity and current from the selected WPS. The layer number is used as both Layer and
        /// RunNumber. It posts the header and returns true once the post returns.
        /// </summary>
        async private Task<bool> WPTPostHeader(WPT wpt, int layer)
        {
            WeldLogLayer pLayer = new WeldLogLayer();

            pLayer.SetNumber = "SIM: 1";
            pLayer.SoftwareRevision = "SIM 1.46";
            pLayer.Site = siteCB.SelectedItem.ToString();
            // Site IDs are one-based here, so the first site in the combo gives SiteId 1.
            pLayer.SiteId = siteCB.SelectedIndex + 1;
            pLayer.StartDate = DateTime.Now;
            pLayer.Project = "WPT";
            pLayer.PartNumber = wpt.Number;
            pLayer.WorkOrder = wpt.Number;
            pLayer.DetailNumber = "1";
            pLayer.DetailRevision = "";
            pLayer.ButtNumber = "";
            pLayer.WPSNumber = wpt.Certificate.WpsNumber;
            pLayer.WPSRevision = wpt.Certificate.WpsRevision;
            pLayer.PQRNumber = "";
            pLayer.PQRRevision = "";
            pLayer.Layer = layer.ToString();
            pLayer.RunNumber = layer.ToString();
            pLayer.WelderId = cloud.httpDatabase.db.getLoggedInURFID();
            pLayer.WelderName = cloud.httpDatabase.db.getLoggedInUserName();
            pLayer.Process = cloud.currentJob.job.selectedProcess;
            pLayer.WireAWS = prodAWSClassTB.Text;
            pLayer.WireLot = "0123456";
            pLayer.WireSpec = "5.14";
            pLayer.WireType = cloud.currentJob.job.selectedFillerType;
            pLayer.WireDiameter = "0.0";
            pLayer.Filler = prodAWSClassTB.Text;
            pLayer.FNumber = prodFNumberTB.Text;
            pLayer.ANumber = prodANumberClassTB.Text;
            pLayer.FluxClassNumber = "";
            pLayer.FluxTradeName = "";
            pLayer.FluxSlag = "";
            pLayer.GTAWFlux = "";
            pLayer.SerialNumber = "1";
            pLayer.ReportNumber = 0;
            // Links the layer to the weld log of the loaded WPT job.
            pLayer.WeldLogId = cloud.wptJob.WeldLogId;
            // Gas usages are read by position: entry 0 is shielding, entry 1 trailing and entry 2
            // backing. A shorter list leaves the later fields unset.
            if (cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages.Count > 0)
            {
                pLayer.GasShielding = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[0].GasType;
                // Flow is written as "min - max" followed directly by the unit description with no
                // space, so 10 and 15 give "10 - 15" and then the unit text.
                pLayer.GasFlow = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[0].FlowRateMin.ToString() + " - " + cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[0].FlowRateMax.ToString() + cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[0].FlowrateUnits.Description;

            }
            if (cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages.Count > 1)
                pLayer.GasTrailing = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[1].GasType;
            if (cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages.Count > 2)
            {
                pLayer.GasBacking = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[2].GasType;
                pLayer.BackFlow = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[2].FlowRateMin.ToString() + " - " + cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[2].FlowRateMax.ToString() + cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].GasUsages[2].FlowrateUnits.Description;
            }
            pLayer.PolarityId = 2;
            // Polarity text and current type come from the first electrical characteristic, while
            // PolarityId stays fixed at 2.
            pLayer.Polarity = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].ElectricalCharacteristics.First().PolarityType.ASMEValue;
            pLayer.Current = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].ElectricalCharacteristics.First().CurrentType.Description;
            pLayer.PipeId = "128";
            pLayer.WallThickness = "0";
            pLayer.ChuckDiameter = "0";
            pLayer.Position = prodPositionsCB.SelectedItem.ToString();
            pLayer.KFactor = "1.0";
            pLayer.Preheat = "";
            pLayer.Complete = false;
            pLayer.Units = "METRIC";
            pLayer.Revision = "";
            pLayer.WeldType = weldTypeCB.Text;
            // selectedLayerType is set by prodLayerTypeCB_SelectedIndexChanged.
            pLayer.WPSLayerType = cloud.currentJob.job.selectedLayerType;
            pLayer.ANumber = prodANumberClassTB.Text;
            pLayer.FNumber = prodFNumberTB.Text;
            pLayer.ConsumableInsert = "NONE";
            pLayer.Side = "N/A";
            pLayer.StartPosition = "N/A";
            pLayer.EndPosition = "N/A";
            // generateLayerID must run before getLayerID so a fresh ID is read; the Guid
            // constructor throws if the text is not in GUID format.
            cloud.httpDatabase.db.generateLayerID();
            pLayer.WeldLayerId = new Guid(cloud.httpDatabase.db.getLayerID());

            // The JSON round trip copies every property with a matching name into a new
            // WeldLogLayerComplete. completeWeldData therefore starts from the header values, and
            // later changes to it do not affect pLayer.
            cloud.currentJob.completeWeldData = JsonConvert.DeserializeObject<WeldLogLayerComplete>(JsonConvert.SerializeObject(pLayer));
            prodALXPrinter.Text = "";

            // The printer box is cleared and shows the header exactly as serialized with
            // JSONHelpers.Settings.
            prodALXPrinter.AppendText(JsonConvert.SerializeObject(pLayer,JSONHelpers.Settings) + "\r\n");
            await cloud.httpDatabase.db.PostHeader(pLayer);
            prodLogOutputTB.AppendText(cloud.httpDatabase.db.getMessages());
            return true;
        }

        /// <summary>
        /// Simulates one WPT layer: after the login check it posts the header, then takes 90
        /// samples 100 ms apart, about 9 seconds of real time, while ArcTime and ArcEnd record 90
        /// seconds. Each sample goes to RawData, the printer box and the heartbeat. The totals then
        /// fill the completion record, which is posted and printed, and the heartbeat is set back
        /// to idle.
        /// </summary>
        async private Task WPTSendLayer(WPT wpt, int layer)
        {
            checkLoginStatus();
            if (!cloud.httpDatabase.db.LoginResponse())
                return;

            // The header must be posted first because it creates completeWeldData, which the rest
            // of this method fills.
            await WPTPostHeader(wpt, layer);
            
            MyHeartbeat.SetHeartbeatInfo(cloud.httpDatabase.db.getLoggedInUserName(), "", _alxName, 1, siteCB.SelectedIndex + 1, "", "WPT");
            // timeCode is a field, reset here so the sample counter and the loop bound start from
            // zero.
            timeCode = 0;
            DateTime startTime = DateTime.Now;
            // Minimums start high and maximums at zero so the first sample replaces both; the Avg
            // variables hold running sums until they are divided after the loop.
            float ampsMin = 999.9f;
            float ampsMax = 0;
            float voltsMin = 999.9f;
            float voltsMax = 0;
            float travelMin = 999.9f;
            float travelMax = 0;
            float ampsAvg = 0;
            float voltsAvg = 0;
            float travelAvg = 0;
            // The nominal value is the middle of the selected layer's range, start + (end - start)
            // / 2, so a current range of 100 to 140 gives 120.
            float nomAmps = (float)((cloud.currentJob.job.selectedLayer.CurrentRangeEnd - cloud.currentJob.job.selectedLayer.CurrentRangeStart)/2 + cloud.currentJob.job.selectedLayer.CurrentRangeStart);
            float nomVolts = (float)((cloud.currentJob.job.selectedLayer.VoltageRangeEnd - cloud.currentJob.job.selectedLayer.VoltageRangeStart) / 2 + cloud.currentJob.job.selectedLayer.VoltageRangeStart);
            float nomTravel = (float)((cloud.currentJob.job.selectedLayer.TravelRangeEnd - cloud.currentJob.job.selectedLayer.TravelRangeStart) / 2 + cloud.currentJob.job.selectedLayer.TravelRangeStart);
            Random r = new Random();
            string layerString;
            while (timeCode < 90)
            {
                timeCode = timeCode + 1;
                // Each sample is the nominal value plus NextFloat's offset, called with 3 for
                // current and travel and with 1 for voltage.
                float amps = nomAmps + NextFloat(r, 3);
                float volts = nomVolts + NextFloat(r, 1);
                float travel = nomTravel + NextFloat(r, 3);
                ampsMin = Math.Min(ampsMin, amps);
                ampsMax = Math.Max(ampsMax, amps);
                ampsAvg = ampsAvg + amps;
                voltsMin = Math.Min(voltsMin, volts);
                voltsMax = Math.Max(voltsMax, volts);
                voltsAvg = voltsAvg + volts;
                travelMin = Math.Min(travelMin, travel);
                travelMax = Math.Max(travelMax, travel);
                travelAvg = travelAvg + travel;
                // Builds a fixed-layout line with mostly constant columns. Travel gets one
                // decimal, volts three integer digits and one decimal, amps a whole number and the
                // time code one decimal; for example, travel 25.34, volts 22.07, amps 120.4 at
                // time code 5 give "25.3", "022.1", "120" and "5.0".
                layerString = "000.0 0000 00.00 00.00 " + travel.ToString("0.0") + " 00.00 250.00 250.00 00.0 00.0 " + volts.ToString("000.0") + " " + amps.ToString("0") + " " + timeCode.ToString("0.0") + " -";
                cloud.currentJob.completeWeldData.RawData.Add(layerString);
                prodALXPrinter.AppendText(layerString + "\r\n");
                // The heartbeat gets current rounded to whole amps and voltage to one decimal,
                // marked as active.
                MyHeartbeat.SetHeartbeatWeldingParams(1, (float)Math.Round(amps), (float)Math.Round(volts, 1), timeCode, true);
                // Awaiting the delay lets the UI thread process messages between samples.
                await Task.Delay(100);
            }
            // Divides by 90, the loop count; if the loop bound changes, this divisor must change
            // with it.
            ampsAvg = ampsAvg / 90;
            voltsAvg = voltsAvg / 90;
            travelAvg = travelAvg / 90;
            cloud.currentJob.completeWeldData.EndDate = DateTime.Now;
            // Current is rounded to whole amps, while voltage and travel keep one decimal.
            cloud.currentJob.completeWeldData.Amps1Min = Math.Round(ampsMin, 0);
            cloud.currentJob.completeWeldData.Amps1Avg = Math.Round(ampsAvg, 0);
            cloud.currentJob.completeWeldData.Amps1Max = Math.Round(ampsMax, 0);
            cloud.currentJob.completeWeldData.Volts1Min = Math.Round(voltsMin, 1);
            cloud.currentJob.completeWeldData.Volts1Avg = Math.Round(voltsAvg, 1);
            cloud.currentJob.completeWeldData.Volts1Max = Math.Round(voltsMax, 1);
            // Second-channel, wire-feed and gas-flow statistics are zero, and both temperature
            // channels and Interpass are fixed at 250.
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
            // Power multiplies the separately tracked extremes and averages of current and
            // voltage, so PowerMin and PowerMax need not come from any single sample. Averages of
            // 120 A and 22 V give PowerAvg 2640.
            cloud.currentJob.completeWeldData.PowerMin = Math.Round(ampsMin * voltsMin, 1);
            cloud.currentJob.completeWeldData.PowerAvg = Math.Round(ampsAvg * voltsAvg, 1);
            cloud.currentJob.completeWeldData.PowerMax = Math.Round(ampsMax * voltsMax, 1);
            // we need this for psi-dr
            cloud.currentJob.completeWeldData.Rol = cloud.currentJob.completeWeldData.TravelSpeed1Avg * 1.5;
            // ArcTime is the sample count, 90 after a full run, not a measured duration.
            cloud.currentJob.completeWeldData.ArcTime = timeCode;
            // Energy is the rounded PowerAvg times ArcTime, so 2640 × 90 gives 237600. HeatAverage
            // below is PowerAvg × 60 / TravelSpeed1Avg, so 2640 at travel 25 gives 6336.
            cloud.currentJob.completeWeldData.Energy = Math.Round(cloud.currentJob.completeWeldData.PowerAvg * cloud.currentJob.completeWeldData.ArcTime, 1);
            //This is for future PSI and DR data needs.  
            cloud.currentJob.completeWeldData.HeatAverage = Math.Round(cloud.currentJob.completeWeldData.PowerAvg * 60 / cloud.currentJob.completeWeldData.TravelSpeed1Avg, 1);
            cloud.currentJob.completeWeldData.GasConsumed = 0;
            cloud.currentJob.completeWeldData.WireConsumed = 0;
            cloud.currentJob.completeWeldData.Interpass = 250;
            cloud.currentJob.completeWeldData.SlopeIn = 0;
            cloud.currentJob.completeWeldData.SlopeOut = 0;
            cloud.currentJob.completeWeldData.Travel = 0;
            // ArcStart is when sampling began, and ArcEnd is fixed at 90 seconds later.
            cloud.currentJob.completeWeldData.ArcStart = startTime;
            cloud.currentJob.completeWeldData.ArcEnd = startTime.AddSeconds(90);
            // CycleDuration runs from the StartDate set in WPTPostHeader until now, so it includes
            // the header post as well as the sampling.
            cloud.currentJob.completeWeldData.CycleDuration = DateTime.Now - cloud.currentJob.completeWeldData.StartDate;
            cloud.currentJob.completeWeldData.ElapsedDuration = cloud.currentJob.completeWeldData.CycleDuration;
            // The pass result, deposit thickness and filler metal descriptors are fixed values;
            // FNumber "6" replaces the F-number the header copied from the form.
            cloud.currentJob.completeWeldData.HeatResult = "PASS";
            cloud.currentJob.completeWeldData.WeldDepositThickness = "3.1";
            cloud.currentJob.completeWeldData.Complete = true;
            cloud.currentJob.completeWeldData.DirectRemoteVisualControl = "N/A";
            cloud.currentJob.completeWeldData.GTAWAutomaticVoltageControl = "N/A";
            cloud.currentJob.completeWeldData.AutomaticJointTracking = "N/A";
            cloud.currentJob.completeWeldData.SingleOrMultiplePassPerSide = "Multiple";
            cloud.currentJob.completeWeldData.ShieldingGasFlux = "With";
            cloud.currentJob.completeWeldData.ConsumableType = "";
            cloud.currentJob.completeWeldData.FillerMetalDesignation = prodAWSClassTB.Text;
            cloud.currentJob.completeWeldData.FillerMetalClassification = prodAWSClassTB.Text;
            cloud.currentJob.completeWeldData.FillerMetalGroup = "-";
            cloud.currentJob.completeWeldData.FillerMetalVariety = "Bare (Solid)";
            cloud.currentJob.completeWeldData.FNumber = "6";
            cloud.currentJob.completeWeldData.FillerMetalSpecification = "5.9";
            cloud.currentJob.completeWeldData.Backing = "Without";
            cloud.currentJob.completeWeldData.GasBacking = "None";
            cloud.currentJob.completeWeldData.Units = "Metric";
            cloud.currentJob.completeWeldData.Progression = "Uphill";

            // The record is posted only after every field above is set; the printer then shows the
            // full completion record.
            await cloud.httpDatabase.db.PostCompleteLayer(cloud.currentJob.completeWeldData);
            prodALXPrinter.Text = "";
           
            prodALXPrinter.AppendText(JsonConvert.SerializeObject(cloud.currentJob.completeWeldData,JSONHelpers.Settings) + "\r\n");
            
            // Setting hb's fields directly returns the heartbeat to idle with zero voltage,
            // current and arc time.
            MyHeartbeat.hb.Active = false;
            MyHeartbeat.hb.Voltage = 0;
            MyHeartbeat.hb.Current = 0;
            MyHeartbeat.hb.ArcTime = 0;
        }
        #endregion

        #region Production Tab
        /// <summary>
        /// Reruns productionSetupForm to reset the production tab.
        /// </summary>
        private void prodResetRunNoBtn_Click(object sender, EventArgs e)
        {
            productionSetupForm();
        }
        /// <summary>
        /// Disables the whole form while a layer is sent, re-enabling it after the branch for the
        /// current mode finishes. Production mode sends through prodSendLayer with the layer type
        /// and run number, procedure mode only advances the run number, and welder-qualification
        /// mode simulates a WPT layer. Each path adds 1 to the run number afterwards, so run 3
        /// becomes 4.
        /// </summary>
        private async void prodWeldLayerBtn_Click(object sender, EventArgs e)
        {

            this.Enabled = false;
            if (productionRB.Checked)
            {
                await prodSendLayer(prodLayerTypeCB.SelectedItem.ToString(), Convert.ToInt32(prodRunNumberTB.Text));
                prodRunNumberTB.Text = (Convert.ToInt32(prodRunNumberTB.Text) + 1).ToString();
            }
            else if (procedureRB.Checked)
                prodRunNumberTB.Text = (Convert.ToInt32(prodRunNumberTB.Text) + 1).ToString();
            
            else if (welderQualsRB.Checked)
            {
                await WPTSendLayer(cloud.wptJob,Convert.ToInt32(prodRunNumberTB.Text));
                prodRunNumberTB.Text = (Convert.ToInt32(prodRunNumberTB.Text) + 1).ToString();
            }
            this.Enabled = true;
        }
        /// <summary>
        /// Switches to production mode, loads the weld logs while the wait bar is shown and opens
        /// the list view.
        /// </summary>
        private void LoadWeldLogButton_Click(object sender, EventArgs e)
        {
            productionRB.Checked = true;
            waitbar.Visible = true;
            cloud.LoadWeldLogs();
            cloud.weldLogViewForm.Show();
            // Turning TopMost on and straight off brings the view in front of this form without
            // keeping it pinned on top.
            cloud.weldLogViewForm.TopMost = true;
            cloud.weldLogViewForm.TopMost = false;
            waitbar.Visible = false;
        }
        /// <summary>
        /// Fills the production header from the weld log and the detail at selectedDetailIndex, and
        /// lists each distinct layer type across all welds of the matching WPS's first technique.
        /// The butt number mirrors the detail number. wpsList and weldLog.Details are both indexed
        /// by selectedDetailIndex, so the two lists must line up.
        /// </summary>
        public void WeldLogDetailHandler(object sender, EventArgs e)
        {
            prodWeldProjectTB.Text = cloud.currentJob.job.weldLog.Project;
            workOrderTB.Text = cloud.currentJob.job.weldLog.WorkOrderNo;
            partNumberTB.Text = cloud.currentJob.job.weldLog.PartNumber;
            partRevTB.Text = cloud.currentJob.job.weldLog.PartNumberRevision;
            prodLayerTypeCB.Items.Clear();
            foreach (Weld w in cloud.currentJob.job.wpsList[(cloud.currentJob.job.selectedDetailIndex)].Techniques.First().Welds)
            {
                foreach (Layer l in w.Layers)
                {
                    if (!prodLayerTypeCB.Items.Contains(l.WpsLayerType.Description))
                    {
                        prodLayerTypeCB.Items.Add(l.WpsLayerType.Description);
                    }
                }
            }
            detailTB.Text = cloud.currentJob.job.weldLog.Details[(cloud.currentJob.job.selectedDetailIndex)].DetailNumber.ToString();
            prodWPSNoTB.Text = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].WpsNumber.ToString();
            prodWPSRevTB.Text = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].WpsRevision.ToString();
            buttNumberTB.Text = detailTB.Text;
            prodWPSPositionTB.Text = (cloud.currentJob.job.wpsList[(cloud.currentJob.job.selectedDetailIndex)].WeldingPositions.First().WeldingPositionGrooveType.Asme);
        }
        #endregion
        
    

        #region WMS Forms
        /// <summary>
        /// Sends one WMS miscellaneous-data record after the login check. The document ID comes
        /// from the PQR box and everything else is a fixed simulator value; the record is shown as
        /// indented JSON before it is posted.
        /// </summary>
        async private void wmsSendMiscBtn_Click(object sender, EventArgs e)
        {
            checkLoginStatus();
            if (!cloud.httpDatabase.db.LoginResponse())
                return;
            miscData misc = new miscData();
            misc.DataType = "WMS";
            misc.DocumentIdNumber = pqrNoTB.Text;
            misc.Date = DateTime.Now;

            misc.EquipmentTags = new EQUIPMENTTAGS();
            misc.EquipmentTags.LoggerType = "ALXIII";
            misc.EquipmentTags.SerialNumber = "SIM: " + cloud.httpDatabase.db.getLoggedInUserName();
            misc.EquipmentTags.SoftwareRevision = "SIM v" + displayableVersion;
            misc.EquipmentTags.DepthGuage = "DORRABEX DG 1.1 SN 1234";
            misc.EquipmentTags.PowerSupply = "Fronius Power 1 SN 123";
            misc.EquipmentTags.Thermocouple = "Thermo 1 SN 199";
            misc.EquipmentTags.NozzleDiameter = "25";
            misc.PartDimensions = new PARTDIMENSIONS();
            misc.PartDimensions.Units = "mm";
            misc.PartDimensions.OD = 398;
            misc.PartDimensions.ID = 350;
            misc.PartDimensions.T = 15;
            misc.PartDimensions.A = 20;
            misc.PartDimensions.B = 25;
            misc.PartDimensions.C = 30;
            misc.Cleaning = new CLEANING();
            misc.Cleaning.Initial = "Wire wheel";
            misc.Cleaning.Interpass = "None";
            // The consumables list is sent empty.
            misc.Consumables = new List<CONSUMABLES>();
            CONSUMABLES c = new CONSUMABLES();
            misc.Stringer = new TYPEOFRUN();
            misc.Stringer.Type = "STRINGER";
            misc.Stringer.Units = "mm";
            misc.Stringer.Width = 12.0;
            misc.Weave = new TYPEOFRUN();
            misc.Weave.Type = "N/A";
            misc.Weave.Units = "";
            misc.Weave.Width = 0.0;
            misc.WelderQual = "Welder Qual 1";
            misc.OperatorQual = "Op Qual 1";
            misc.ProcessQual = "Proc Qual 1";
            misc.JointID = "Joint 1";
            misc.QNumber = "Qnumber 1";
            misc.WorkOrder = "WO 1";
            misc.PartNumber = "Part Number 1";
            alxPrinter.Text = JsonConvert.SerializeObject(misc, Formatting.Indented);
            await cloud.httpDatabase.db.PostMiscData(misc);
            logOutputTB.AppendText(cloud.httpDatabase.db.getMessages());

            // Disables the WMS buttons after one send; nothing in this file enables them again.
            sendLayer1.Enabled = false;
            button6.Enabled = false;
            button7.Enabled = false;
            button8.Enabled = false;
            button9.Enabled = false;
            button10.Enabled = false;
            wmsSendMiscBtn.Enabled = false;
        }

        #endregion
        #region ProductionView
        /// <summary>
        /// Opens a 1024×768 window showing image1 stretched, only when the previous expanded view
        /// is not visible, so one is open at a time. ev must already hold a form instance for the
        /// first check.
        /// </summary>
        private void prodP1_Click(object sender, EventArgs e)
        {
            if (ev.Visible == false)
            {
                ev = new expandedViewForm();
                ev.StartPosition = FormStartPosition.CenterScreen;
                ev.WindowState = FormWindowState.Normal;
                ev.Width = 1024;
                ev.Height = 768;
                ev.BackgroundImage = cloud.currentJob.job.image1;
                ev.BackgroundImageLayout = ImageLayout.Stretch;
                ev.Show();
            }
        }

        /// <summary>
        /// Behaves like prodP1_Click but shows image2.
        /// </summary>
        private void prodP2_Click(object sender, EventArgs e)
        {
            if (ev.Visible == false)
            {
                ev = new expandedViewForm();
                ev.StartPosition = FormStartPosition.CenterScreen;
                ev.WindowState = FormWindowState.Normal;
                ev.Width = 1024;
                ev.Height = 768;
                ev.BackgroundImage = cloud.currentJob.job.image2;
                ev.BackgroundImageLayout = ImageLayout.Stretch;
                ev.Show();
            }
        }
        /// <summary>
        /// Behaves like prodP1_Click but shows image3.
        /// </summary>
        private void prodP3_Click(object sender, EventArgs e)
        {
            if (ev.Visible == false)
            {
                ev = new expandedViewForm();
                ev.StartPosition = FormStartPosition.CenterScreen;
                ev.WindowState = FormWindowState.Normal;
                ev.Width = 1024;
                ev.Height = 768;
                ev.BackgroundImage = cloud.currentJob.job.image3;
                ev.BackgroundImageLayout = ImageLayout.Stretch;
                ev.Show();
            }
        }

        /// <summary>
        /// Rebuilds the filler and process lists for the chosen layer type from the first weld of
        /// the first technique, records selectedLayerType, and restarts the run number at 1 for
        /// ROOT.
        /// </summary>
        private void prodLayerTypeCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            String str = prodLayerTypeCB.Text;
            bool found = false;
            if (cloud.currentJob.job.wpsList.Count < 1)
                return;

            prodFillerMetalCB.Items.Clear();
            foreach(Layer layer in cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].Techniques.First().Welds.First().Layers.Where(l=>l.WpsLayerType.Description== str))
            {
                // A layer missing spec, size or units adds no filler item but still counts as
                // found, so "Layer Not Found" appears only when no layer has this type.
                if (layer.FillerMetalSpec != null && layer.FillerMetalSize != null && layer.FillerMetalSizeUnits != null)
                {
                    // Items take the form "class : size units", which
                    // prodFillerMetalCB_SelectedIndexChanged splits at the colon.
                    prodFillerMetalCB.Items.Add(layer.FillerMetalSpec.AWSClassification.ToString() + " : " + layer.FillerMetalSize.Metric.ToString() + " " + layer.FillerMetalSizeUnits.Description.ToString());
                }
                found = true;
            }

            if (!found)
            {
                prodFillerMetalCB.Items.Add("Layer Not Found");
            }
            if (prodFillerMetalCB.Items.Count > 0)
            {
                // Selecting index 0 runs prodFillerMetalCB_SelectedIndexChanged, which fills the
                // process list and sets the process, filler fields and limits.
                prodFillerMetalCB.SelectedIndex = 0;
            }

            // The process list is then cleared and rebuilt here with no item selected;
            // selectedProcess and selectedProcessID keep the values from the filler handler's run.
            prodWeldLayerProcessCB.Items.Clear();
            foreach (Layer layer in cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].Techniques.First().Welds.FirstOrDefault().Layers.Where(l => l.WpsLayerType.Description == str).ToList())
            {
                if (!prodWeldLayerProcessCB.Items.Contains(layer.WeldLayerProcess.Description))
                {
                    prodWeldLayerProcessCB.Items.Add(layer.WeldLayerProcess.Description);
                }
                // found carries over from the filler loop; both loops use the same filter, so the
                // outcome is the same.
                found = true;
            }


            if (found == false)
            {
                prodWeldLayerProcessCB.Items.Add("Layer Not Found");
            }
            // WPTPostHeader reads this value into the layer header.
            cloud.currentJob.job.selectedLayerType = str;

            // Only an exact "ROOT" match resets the run number.
            if (str == "ROOT")
            {
                prodRunNumberTB.Text = "1";
            }
        }
        #endregion
    }
}
