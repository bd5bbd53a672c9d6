/*
 * Handles the production and welder-qualification tabs plus a few tool buttons, all reading and
 * writing the shared cloud.currentJob.job state. Picking a layer type, filler and process cascades
 * through the prodFillerMetalCB and prodWeldLayerProcessCB handlers into checkAndSetLimits. That
 * method copies the matching layer's current, voltage, travel and heat ranges into the limit boxes
 * and records the layer as selectedLayer for later simulated welds. Other buttons post inspection
 * milestones for the selected weld detail, open helper forms, and download or clear cached WPS
 * JSON files under Documents\WA Sim\WPS. On close the form saves login settings and sends a final
 * idle heartbeat.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DORRABEX.Database.Data;
using DORRABEX.Database.Data.Forms;
using DORRABEX.Database.Helpers;
using DORRABEX.Database.Helpers.Forms;

namespace Weld_Assure_Test_Harness
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Rebuilds the process list for the chosen layer type, splits the chosen filler item into
		/// selectedFillerType and selectedFillerDia, shows the A-number, F-number and AWS class,
		/// and refreshes the limits. Every lookup uses wpsList[selectedDetailIndex], so that index
		/// must point into the list before this runs.
		/// </summary>
		private void prodFillerMetalCB_SelectedIndexChanged(object sender, EventArgs e)
		{
			String selectedLayerType = prodLayerTypeCB.Text;
			
			Int32 i = 0;
			// With no WPS loaded there is nothing to match, so the combos are left as they are.
			if (cloud.currentJob.job.wpsList.Count < 1) return;

			prodWeldLayerProcessCB.Items.Clear();
			// Only the first weld of the first technique is searched; FirstOrDefault returns null
			// for a technique with no welds, and reading Layers then throws.
			List<Layer> selectedLayers = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].Techniques.First().Welds.FirstOrDefault()
				.Layers;
			foreach (var layer in selectedLayers)
			{
				
				if (layer.WpsLayerType.Description == selectedLayerType)
				{
					// Several layers of one type can share a process, so each description is added
					// once, while i still counts every matching layer.
					if(!prodWeldLayerProcessCB.Items.Contains(layer.WeldLayerProcess.Description)) prodWeldLayerProcessCB.Items.Add(layer.WeldLayerProcess.Description);
					i++;
				}
			}
			// The placeholder keeps index 0 valid for the next line;
			// prodWeldLayerProcessCB_SelectedIndexChanged returns early when it sees this text.
			if (i == 0) prodWeldLayerProcessCB.Items.Add("Layer Not Found");
			// After Clear the index is -1, so setting 0 raises
			// prodWeldLayerProcessCB_SelectedIndexChanged, which sets selectedProcess and
			// selectedProcessID and calls checkAndSetLimits before the lines below run.
			prodWeldLayerProcessCB.SelectedIndex = 0;
			cloud.currentJob.job.selectedFillerDia = prodFillerMetalCB.SelectedItem.ToString();
			// Filler items are built as "class : size units", so the part after the colon, with
			// "mm" removed and leading spaces trimmed, is the diameter; "ER70S-6 : 1.2 mm" gives
			// "1.2" followed by the space that stood before the unit. The placeholder has no colon
			// and is kept whole.
			if (cloud.currentJob.job.selectedFillerDia != "Layer Not Found") cloud.currentJob.job.selectedFillerDia = cloud.currentJob.job.selectedFillerDia.Split(':')[1].Replace("mm", "").TrimStart(' ');
			cloud.currentJob.job.selectedFillerType = prodFillerMetalCB.SelectedItem.ToString();
			// The text before the colon, with trailing spaces trimmed, is the filler type:
			// "ER70S-6" in the example above. For the placeholder, Split returns the whole text.
			cloud.currentJob.job.selectedFillerType = cloud.currentJob.job.selectedFillerType.Split(':')[0].TrimEnd(' ');
			// These N/A values remain only if a lookup below throws before overwriting them.
			prodANumberClassTB.Text = "N/A";
			prodFNumberTB.Text = "N/A";
            prodAWSClassTB.Text = "N/A";

            try
            {
                // Process types are matched by substring on selectedProcess, and Order is
                // one-based, so Order 2 becomes selectedProcessID 1. Any failure is swallowed and
                // leaves the previous ID, for example when no match makes First throw.
                var processPositions = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].ProcessTypes.Where(x =>
                    x.WeldLayerProcess.Description.Contains(cloud.currentJob.job.selectedProcess)).ToList();
                cloud.currentJob.job.selectedProcessID = (int)processPositions.First().Order.Value -1;
            }
            catch { }                                
			
            // These come from the WPS's first filler-metal entry, not from the selected filler
            // item, so they do not change when another filler size is chosen.
            prodANumberClassTB.Text = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].FillerMetals.First().ANo;
			prodFNumberTB.Text = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].FillerMetals.First().FNo;
			prodAWSClassTB.Text = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].FillerMetals.First().AwsClass.Description;
			// Refreshes the range boxes after the process ID and filler fields are updated.
			checkAndSetLimits();	

		}

		private void label10_Click(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// Finds the first layer of the first weld whose type description equals the layer-type
		/// combo text, stores it as selectedLayer and writes each of its four ranges as "start -
		/// end". For example, CurrentRangeStart 100 and CurrentRangeEnd 140 give "100 - 140".
		/// Filler and process are not part of this match. Any exception is swallowed, so on failure
		/// the boxes and selectedLayer keep their earlier values.
		/// </summary>
		private void checkAndSetLimits()
		{
			try
			{
				var layerFilter = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].Techniques[0].Welds[0].Layers.Where(x => x.WpsLayerType.Description.ToString() == prodLayerTypeCB.Text).ToList();
				// With no layer of this type it returns before selectedLayer is touched, leaving
				// the previous layer for WPTSendLayer's nominal values.
				if (layerFilter.Count == 0) return;
				cloud.currentJob.job.selectedLayer = layerFilter.First();
				String start = layerFilter.First().CurrentRangeStart.ToString();
				String end = layerFilter.First().CurrentRangeEnd.ToString();
				prodCurrentTB.Text = start + " - " + end;

				start = layerFilter.First().VoltageRangeStart.ToString();
				end = layerFilter.First().VoltageRangeEnd.ToString();
				prodVoltsTB.Text = start + " - " + end;

				start = layerFilter.First().TravelRangeStart.ToString();
				end = layerFilter.First().TravelRangeEnd.ToString();
				prodTravelTB.Text = start + " - " + end;

				start = layerFilter.First().HeatRangeStart.ToString();
				end = layerFilter.First().HeatRangeEnd.ToString();
				prodHeatTB.Text = start + " - " + end;
            }
			catch
			{
			}

		}

		/// <summary>
		/// Records the chosen process, converts the first process type whose description contains
		/// it from its one-based Order to selectedProcessID, then refreshes the limits. The
		/// placeholder text stops here, so the ID from an earlier selection remains.
		/// </summary>
		private void prodWeldLayerProcessCB_SelectedIndexChanged(object sender, EventArgs e)
		{
			cloud.currentJob.job.selectedProcess = prodWeldLayerProcessCB.SelectedItem.ToString();
			if (cloud.currentJob.job.selectedProcess == "Layer Not Found") return;
			foreach (ProcessType w in cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].ProcessTypes)
			{
				// This is a substring match, so the first process type in list order whose
				// description includes the text wins.
				if (w.WeldLayerProcess.Description.Contains(cloud.currentJob.job.selectedProcess))
				{
					cloud.currentJob.job.selectedProcessID = (int)w.Order.Value-1;
					break;
				}
			}
			checkAndSetLimits();

		}

		/// <summary>
		/// The weld button is enabled when the WPS position text contains the chosen position as a
		/// substring, or contains "all" in any case; otherwise an error label shows and the button
		/// is disabled.
		/// </summary>
		private void prodPositionsCB_SelectedIndexChanged(object sender, EventArgs e)
		{
            if (prodWPSPositionTB.Text.Contains(prodPositionsCB.SelectedItem.ToString()) || prodWPSPositionTB.Text.ToLower().Contains("all"))
            {
                prodPositionErrorTxt.Visible = false;
                prodWeldLayerBtn.Enabled = true;
            }
            else
            {
                prodPositionErrorTxt.Visible = true;
                prodWeldLayerBtn.Enabled = false;
            }
            checkAndSetLimits();
		}

		/// <summary>
		/// Works like checkAndSetLimits but also requires the layer's filler type and metric size
		/// to equal selectedFillerType and selectedFillerDia as strings. It has no try block and
		/// does not set selectedLayer.
		/// </summary>
		private void button14_Click(object sender, EventArgs e)
		{
			var layerFilter = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].Techniques[0].Welds[0].Layers.Where(x => x.WpsLayerType.Description == prodLayerTypeCB.Text && x.FillerMetalType.ToString() == cloud.currentJob.job.selectedFillerType && x.FillerMetalSize.Metric == cloud.currentJob.job.selectedFillerDia).ToList();
			// No exact match leaves the boxes unchanged.
			if (layerFilter.Count == 0) return;

			String start = layerFilter.First().CurrentRangeStart.ToString();
			String end = layerFilter.First().CurrentRangeEnd.ToString();
			prodCurrentTB.Text = start + " - " + end;

			start = layerFilter.First().VoltageRangeStart.ToString();
			end = layerFilter.First().VoltageRangeEnd.ToString();
			prodVoltsTB.Text = start + " - " + end;

			start = layerFilter.First().TravelRangeStart.ToString();
			end = layerFilter.First().TravelRangeEnd.ToString();
			prodTravelTB.Text = start + " - " + end;

			start = layerFilter.First().HeatRangeStart.ToString();
			end = layerFilter.First().HeatRangeEnd.ToString();
			prodHeatTB.Text = start + " - " + end;
        }

		/// <summary>
		/// Opens Documents\WA Sim\WPS\&lt;WpsId&gt;.pdf for the selected weld detail through
		/// Process.Start when the file exists; errors from the lookup or the launch are swallowed.
		/// </summary>
		private void wpsPDFIcon_Click(object sender, EventArgs e)
		{
            string mydocpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WA Sim", "WPS");

            try
            {
                if (File.Exists(mydocpath + "\\" + cloud.currentJob.job.weldLog.Details[cloud.currentJob.job.selectedDetailIndex].WpsId.ToString()+".pdf"))
                {
                    Process.Start(mydocpath + "\\" + cloud.currentJob.job.weldLog.Details[cloud.currentJob.job.selectedDetailIndex].WpsId.ToString() +".pdf");
                }
            }
            catch { }
        }

		/// <summary>
		/// Marks the selected weld detail completed on the server, then resets the run number to 1
		/// for the next detail. Nothing is posted while logged out or while welder-qualification
		/// mode is on.
		/// </summary>
		private async void button11_Click_1(object sender, EventArgs e)
		{
			// checkLoginStatus runs before LoginResponse is read; the same pair guards each
			// posting handler in this file.
			checkLoginStatus();
            if (!cloud.httpDatabase.db.LoginResponse()) return;

            if (welderQualsRB.Checked == true) return;

            var detailId = cloud.currentJob.job.weldLog.Details[cloud.currentJob.job.selectedDetailIndex].WeldDetailId;
            await cloud.httpDatabase.db.PostDetailCompleted(detailId);
            // Whatever getMessages returns after the post is appended to the production log box.
            prodLogOutputTB.AppendText(cloud.httpDatabase.db.getMessages());

            prodRunNumberTB.Text = "1";
		}

		private void weldLogsDGV_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
		{

		}

		/// <summary>
		/// Posts fabrication-done for the selected detail with the name typed in FabInspector.
		/// </summary>
		private async void button13_Click_1(object sender, EventArgs e)
		{
			checkLoginStatus();
			if (!cloud.httpDatabase.db.LoginResponse()) return;
			var detailId = cloud.currentJob.job.weldLog.Details[cloud.currentJob.job.selectedDetailIndex].WeldDetailId;
			await cloud.httpDatabase.db.PostFabDone(detailId, FabInspector.Text);
            prodLogOutputTB.AppendText(cloud.httpDatabase.db.getMessages());
        }

		/// <summary>
		/// Follows the same pattern for the pre-weld visual test, using preVTInspector's text.
		/// </summary>
		private async void button14_Click_1(object sender, EventArgs e)
		{
			checkLoginStatus();
			if (!cloud.httpDatabase.db.LoginResponse()) return;
			var detailId = cloud.currentJob.job.weldLog.Details[cloud.currentJob.job.selectedDetailIndex].WeldDetailId;
			await cloud.httpDatabase.db.PostPreWeldVTDone(detailId, preVTInspector.Text);
            prodLogOutputTB.AppendText(cloud.httpDatabase.db.getMessages());
        }

		/// <summary>
		/// Posts the post-weld visual test with the job's pwdtypes, the method and type combo
		/// selections, the inspection checkbox and the inspector name.
		/// </summary>
		private async void button15_Click(object sender, EventArgs e)
		{
			checkLoginStatus();
			if (!cloud.httpDatabase.db.LoginResponse()) return;
			var detailId = cloud.currentJob.job.weldLog.Details[cloud.currentJob.job.selectedDetailIndex].WeldDetailId;
            await cloud.httpDatabase.db.PostPostWeldVTDone(cloud.currentJob.job.pwdtypes, detailId, postWeldVTMethodsCombo.SelectedItem.ToString(), postweldInspectionCheck.Checked, postWeldVTTypesCombo.SelectedItem.ToString(), postVTInspector.Text);
            prodLogOutputTB.AppendText(cloud.httpDatabase.db.getMessages());
		}

		/// <summary>
		/// The Prolongation dialog opens modally only when logged in; otherwise the wait bar is
		/// hidden and nothing is shown.
		/// </summary>
		private void button16_Click(object sender, EventArgs e)
		{
			// SHOW PROLONGATION SCREEN
			Prolongation prolonForm = new Prolongation();
            if (!cloud.httpDatabase.db.LoginResponse())
            {
                waitbar.Visible = false;

                return;
            }

            prolonForm.ShowDialog();
		}

		/// <summary>
		/// Checking welderQualsRB raises its CheckedChanged handler, which moves to tab 4. The wait
		/// bar is shown around the synchronous loadWPTs call before the WPT view opens.
		/// </summary>
		private void button19_Click(object sender, EventArgs e)
		{
			welderQualsRB.Checked = true;
            waitbar.Visible = true;
            cloud.loadWPTs();
            cloud.WPTViewForm.Show();
            waitbar.Visible = false;
        }

        /// <summary>
        /// Saves login and selection settings, then reports the logger as idle and stops the
        /// heartbeat.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.userName = _username;
            // The password is encrypted with DPAPI in current-user scope and stored as Base64, so
            // reading it back needs ProtectedData.Unprotect under the same Windows user.
            Properties.Settings.Default.password = Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(_password), null, DataProtectionScope.CurrentUser));
            Properties.Settings.Default.serverName = serverTB.Text;
            Properties.Settings.Default.rfid = _rfid;
            // Indexes are saved, not texts, so they restore the same choices only if the combo
            // lists load in the same order.
            Properties.Settings.Default.siteID = siteCB.SelectedIndex;
            Properties.Settings.Default.weldTypeID = weldTypeCB.SelectedIndex;
            
            
            Properties.Settings.Default.Save();

            // Clears the user and mode tags and sets the welding params to zero and inactive, so
            // the last heartbeat sent after Stop reports no welding.
            MyHeartbeat.SetHeartbeatInfo("", "", _alxName, 1, siteCB.SelectedIndex + 1, "", "");
            MyHeartbeat.SetHeartbeatWeldingParams(1, 0.0f, 0.0f, 0.0f, false);
            MyHeartbeat.Stop();
            MyHeartbeat.sendHeartbeatNow();
            // Holds the closing UI thread for one second after sendHeartbeatNow before closing
            // continues.
            Thread.Sleep(1000);
            
        }

        private void showWPSBtn_Click(object sender, EventArgs e)
        {
            cloud.WPSViewForm.Show();
        }

        private void button18_Click(object sender, EventArgs e)
        {
            using (DatabaseDiagnostics diagForm = new DatabaseDiagnostics())
                diagForm.ShowDialog();
        }

        /// <summary>
        /// The three radio buttons map to tab indexes 3, 2 and 4. tabs_SelectedIndexChanged sets
        /// the radios back from the tab name, and the loop ends because the values already match.
        /// </summary>
        private void productionRB_CheckedChanged(object sender, EventArgs e)
        {
            if (productionRB.Checked == true)
                tabs.SelectedIndex = 3;
        }

        private void procedureRB_CheckedChanged(object sender, EventArgs e)
        {
            if (procedureRB.Checked == true)
                tabs.SelectedIndex = 2;
        }

        private void welderQualsRB_CheckedChanged(object sender, EventArgs e)
        {
            if (welderQualsRB.Checked == true)
                tabs.SelectedIndex = 4;
        }

        private void button21_Click(object sender, EventArgs e)
        {
            cloud.WPTViewForm.Show();
        }

        private void button20_Click_1(object sender, EventArgs e)
        {
            cloud.weldLogViewForm.Show();
        }

        /// <summary>
        /// Fills the position box from the WPS's first welding position and lists each distinct
        /// layer type across all welds of the first technique.
        /// </summary>
        private void weldWPT_Click(object sender, EventArgs e)
        {
            
            prodWPSPositionTB.Text = cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].WeldingPositions.First().WeldingPositionGrooveType.Asme;
            prodLayerTypeCB.Items.Clear();
            foreach (var weld in cloud.currentJob.job.wpsList[cloud.currentJob.job.selectedDetailIndex].Techniques.First().Welds)
            {
                foreach (var layer in weld.Layers)
                {
                    if (!prodLayerTypeCB.Items.Contains(layer.WpsLayerType.Description)) prodLayerTypeCB.Items.Add(layer.WpsLayerType.Description);
                }
            }
            try
            {
                // Selecting item 1 and then item 0 runs the layer-type handler twice, leaving item
                // 0 selected. With an empty list, setting index 0 throws and the catch ignores it.
                if (prodLayerTypeCB.Items.Count > 1) prodLayerTypeCB.SelectedIndex = 1;
                prodLayerTypeCB.SelectedIndex = 0;
            }
            catch { }
            
        }

        /// <summary>
        /// Runs only in welder-qualification mode and, on every tick, copies the loaded WPT's
        /// number, certificate record number and WPS number and revision into the header boxes, so
        /// manual edits there are overwritten. Detail and butt numbers are fixed at "1".
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (welderQualsRB.Checked)
            {
                if (cloud == null) return;
                if (cloud.wptJob != null)
                {
                    if (cloud.wptJob.Number != null)
                    {
                        wptNumberTB.Text = cloud.wptJob.Number;
                        prodWeldProjectTB.Text = cloud.wptJob.Number;
                        workOrderTB.Text = cloud.wptJob.Number;
                        if (cloud.wptJob.Certificate.WpqRecordNumber != null)
                        {
                            partNumberTB.Text = cloud.wptJob.Certificate.WpqRecordNumber.ToString();
                        }
                        else
                        {
                            partNumberTB.Text = "";
                        }
                        
                        detailTB.Text = "1";
                        buttNumberTB.Text = "1";
                        prodWPSNoTB.Text = cloud.wptJob.Certificate.WpsNumber;
                        prodWPSRevTB.Text = cloud.wptJob.Certificate.WpsRevision;

                    }
                }
            }
        }

        private void prodRunNumberTB_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Keeps the mode radio buttons in step with the tab, picked by name. The WPT and tabPage1
        /// tabs show the ALX simulator group, the Log tab hides it, and any other tab leaves
        /// everything as is.
        /// </summary>
        private void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
			if (tabs.SelectedTab.Name == "wpt")
			{
                welderQualsRB.Checked = true;
                productionRB.Checked = false;
                procedureRB.Checked = false;
                alxSimGroupBox.Visible = true;
			}
			else if (tabs.SelectedTab.Name == "tabPage1")
			{
                welderQualsRB.Checked = false;
                productionRB.Checked = true;
                procedureRB.Checked = false;
                alxSimGroupBox.Visible = true;
			}
			else if (tabs.SelectedTab.Name == "Log")
			{
                welderQualsRB.Checked = false;
                productionRB.Checked = false;
                procedureRB.Checked = true;
                alxSimGroupBox.Visible = false;
			}
        }

		/// <summary>
		/// Downloads every WPS in the server list and writes each one twice under Documents\WA
		/// Sim\WPS, named "&lt;number&gt; &lt;revision&gt;.json" and "&lt;Id&gt;.json".
		/// </summary>
		private async void button16_Click_1(object sender, EventArgs e)
		{
			String wpsListJson = await cloud.httpDatabase.db.GetWPSList();
			
			List<WPSList> wpsList = JsonConvert.DeserializeObject<List<WPSList>>(wpsListJson);
			
			String path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WA Sim", "WPS");
			// CreateDirectory does nothing when the folder already exists.
			Directory.CreateDirectory(path);
			foreach (var w in wpsList)
			{
				object wpsJson = await cloud.httpDatabase.db.GetWPS(w.WPSNumber);
				// A failure for one WPS is caught, so the loop continues with the next.
				try
				{
					// The returned object is serialized and read back as WpsFull only to get its
					// Id for the second file name.
					WpsFull wps = JsonConvert.DeserializeObject<WpsFull>(JsonConvert.SerializeObject(wpsJson));
					StreamWriter sw = new StreamWriter(path+"\\" + w.WPSNumber+" "+ w.WPSRevision+".json");
					// Write(object) writes the object's ToString text, and that same text goes
					// into both files.
					sw.Write(wpsJson);
					sw.Close();
					sw = new StreamWriter(path + "\\" + wps.Id.ToString() + ".json");
					sw.Write(wpsJson);
					sw.Close();
				}
				catch { }
			}
		}

		/// <summary>
		/// Deletes the files directly inside the WPS cache folder; subfolders are not touched.
		/// </summary>
		private void button17_Click(object sender, EventArgs e)
		{
			String path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WA Sim", "WPS");
			String[] files = Directory.GetFiles(path);
			foreach(var file in files) File.Delete(file);				

		}

		/// <summary>
		/// Releases the designer components when disposing, then lets the base form finish.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
