/*
 * Ties the weld-log, specification, test-record and approval forms to the cloud service.
 * CloudLogin stores the credentials, logs in and loads lookup lists, and the list loaders fill
 * each form's grid. The forms' selection events, wired in the constructor, call loadWeldLog,
 * loadDetail, loadWPT and loadWPAR; these download a record, show it as a tree through
 * Helpers.DisplayTreeView, then raise this class's own events. currentJob.job is the shared state:
 * the downloaded weld log, its three drawings, the specification list read by detail row, and the
 * flattened layer list bound to the layer grid. Specifications are cached as JSON files under
 * Documents\WA Sim\WPS and read from there before the server is asked.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using DORRABEX.Database.Helpers;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Timers;
using DORRABEX.Database.Helpers.Forms;
using DORRABEX.Database.Data;
using System.Drawing;

namespace DORRABEX.Database.Data
{
    public class mainCloudConnection
    {
        public Database httpDatabase;
        public Job currentJob;
        public WPT wptJob;
        public WparFull wparJob;
        public WPTDisplayable wptJobDisplayable;
        /// <summary>
        /// _siteID is set by CloudLogin and filters the weld-log list to that site.
        /// </summary>
        int _siteID;
        string _setNumber;
        string _channel;
        public DatabaseLoginForm loginform;
        public WPSView WPSViewForm;
        public WPTView WPTViewForm;
        public WeldLogView weldLogViewForm;
        public WPARView WPARViewForm;

        public event EventHandler detailSelected;
        public event EventHandler wptSelected;
        public event EventHandler wparSelected;

        public int selectedWeldLog = 0;
        public int selectedDetail = 0;
        public int selectedWPT = 0;

        string _username = "";
        string _password = "";
        string _server = "";
        string _rfid = "";

        public mainCloudConnection()
        {
            //login
            httpDatabase = new Database();

            //currently selected job
            currentJob = new Job();

            wptJob = new WPT();
            wptJobDisplayable = new WPTDisplayable();

            //login form
            loginform = new DatabaseLoginForm();

            //WPSForm
            WPSViewForm = new WPSView();

            //WPTsForm
            WPTViewForm = new WPTView();

            //prod logform
            weldLogViewForm = new WeldLogView();

            //WPARForms
            WPARViewForm = new WPARView();
            // Picking an approval record in this form calls loadWPAR.
            WPARViewForm.wparSelected += loadWPAR;

            //wptForms
            WPTViewForm = new WPTView();
            // WPTViewForm and weldLogViewForm were already created above, and the handlers attach
            // to these later instances, which are the ones the fields keep. Callers must show the
            // forms through these fields for selections to reach this class.
            WPTViewForm.wptSelected += loadWPT;

            //weld log
            weldLogViewForm = new WeldLogView();
            //detail selected event from form
            weldLogViewForm.weldLogSelected += loadWeldLog;

            // Picking a detail row calls loadDetail, which reads currentJob.job as loadWeldLog
            // left it, so a log must be selected first for its details to have specifications.
            weldLogViewForm.detailSelected += loadDetail;
        }

        public void SetSerialNoAndChannel(string serialNo, int channel)
        {
            _setNumber = serialNo;
            _channel = channel.ToString();
        }

        /// <summary>
        /// Stores the credentials for later use, logs in, then fetches the visual-inspection defect
        /// types and methods into currentJob.job. The outcome of the login isn't checked here, and
        /// the method returns "Done" whenever no call throws.
        /// </summary>
        public async Task<string> CloudLogin(string server, string username, string password, string rfid, int siteID)
        {
            _server = server;
            _username = username;
            _password = password;
            _rfid = rfid;
            _siteID = siteID;

            await httpDatabase.db.login(_server, _username, _password, _rfid, _siteID.ToString());

            currentJob.job.pwdtypes = await httpDatabase.db.GetWeldLogVTDefectTypes();
            currentJob.job.pwVTMethods = await httpDatabase.db.GetWeldLogVTMethodsTypes();
                return "Done";
            
        }

        /// <summary>
        /// This is async void, so callers can't await it; the grid fills once the request
        /// completes.
        /// </summary>
        public async void LoadWeldLogs()
        {
            // checkLoginStatus only records a message in HTTPResponse; the early return comes from
            // LoginResponse.
            httpDatabase.checkLoginStatus();
            if (!httpDatabase.db.LoginResponse()){
                return;
            }
            

            string weldLogsJson = await httpDatabase.db.GetWeldLogs();
            if (weldLogsJson != null)
            {
                List<weldLogsClass> weldLogsList = JsonConvert.DeserializeObject<List<weldLogsClass>>(weldLogsJson);
                // Keeps logs for the logged-in site that aren't archived, aren't in project "WPT"
                // and have a part number. With site 3, a log with SiteId 3, Archived false,
                // Project "P7" and PartNumberId 12 stays, while the same log with PartNumberId -1
                // is dropped.
                List<weldLogsClass> filteredList = weldLogsList.Where(x => x.SiteId == _siteID && x.Archived == false && x.Project != "WPT" && (x.PartNumberId != -1)).ToList();
                weldLogViewForm.weldLogsDGV.DataSource = filteredList;
                // The grid builds one column per public property of weldLogsClass when bound.
                // Removing by name throws ArgumentException if no column has that name, so
                // renaming any of these properties breaks the load.
                weldLogViewForm.weldLogsDGV.Columns.Remove("WeldTypeId");
                weldLogViewForm.weldLogsDGV.Columns.Remove("SiteId");
                weldLogViewForm.weldLogsDGV.Columns.Remove("PartNumberId");
                weldLogViewForm.weldLogsDGV.Columns.Remove("PartNumberRevision");
                weldLogViewForm.weldLogsDGV.Columns.Remove("Notes");
                weldLogViewForm.weldLogsDGV.Columns.Remove("Archived");
                weldLogViewForm.weldLogsDGV.Columns.Remove("InitialSignOffUserId");
                weldLogViewForm.weldLogsDGV.Columns.Remove("InitialSignOffDate");
                weldLogViewForm.weldLogsDGV.Columns.Remove("FinalSignOffUserId");
                weldLogViewForm.weldLogsDGV.Columns.Remove("FinalSignOffDate");
                weldLogViewForm.weldLogsDGV.Columns.Remove("SiteName");
                weldLogViewForm.weldLogsDGV.Columns.Remove("AddedById");
                weldLogViewForm.weldLogsDGV.Columns.Remove("AddedDate");
                weldLogViewForm.weldLogsDGV.Columns.Remove("UpdatedById");
                weldLogViewForm.weldLogsDGV.Columns.Remove("UpdatedDate");
                weldLogViewForm.weldLogsDGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                weldLogViewForm.weldLogsDGV.MultiSelect = false;
                // Indexes 0 and 1 are the first two columns left after the removals.
                weldLogViewForm.weldLogsDGV.Columns[0].ReadOnly =true;
                weldLogViewForm.weldLogsDGV.Columns[1].ReadOnly = true;
            }
        }
        /// <summary>
        /// Handler for a weld-log selection: downloads the log with its drawings and
        /// specifications, then fills the text boxes, the detail grid and the three picture boxes.
        /// </summary>
        public async void loadWeldLog(object sender, EventArgs e)
        {
            httpDatabase.checkLoginStatus();
            if (!httpDatabase.db.LoginResponse())
            {
                return;
            }
            // Old drawings and details are cleared first so they aren't shown beside the new log
            // while it downloads.
            weldLogViewForm.prodP1.Image = null;
            weldLogViewForm.prodP2.Image = null;
            weldLogViewForm.prodP3.Image = null;
            weldLogViewForm.prodDetailDGV.DataSource = null; //reset to empty the dataview
            int _id = weldLogViewForm.selectedWeldLog; //get currently selected weldlog
            weldLogViewForm.prodWeldLogsId.Text = _id.ToString();
            // A failed download leaves currentJob.job as it was; the view then shows why instead
            // of that job.
            try
            {
                // The assignment swaps in a new JobClass, so the defect types and methods that
                // CloudLogin put on the earlier object are carried over to it.
                JobClass previous = currentJob.job;
                currentJob.job = await DownloadJobAndDocs(_id.ToString());
                currentJob.job.pwdtypes = previous.pwdtypes;
                currentJob.job.pwVTMethods = previous.pwVTMethods;
            }
            catch
            {
                weldLogViewForm.prodProjectTB.Text = "";
                weldLogViewForm.prodInstructionsTB.Text = "Weld log " + _id + " could not be loaded\r\n" + httpDatabase.db.getMessages();
                return;
            }

            weldLogViewForm.prodInstructionsTB.Text = JsonConvert.SerializeObject(currentJob.job.weldLog, Newtonsoft.Json.Formatting.Indented);
            weldLogViewForm.prodProjectTB.Text = currentJob.job.weldLog.Project;
            weldLogViewForm.prodWeldLogsId.Text = currentJob.job.weldLog.Id.ToString();
            weldLogViewForm.prodDetailDGV.DataSource = currentJob.job.weldLog.Details; //Load Details into datagridview
            weldLogViewForm.prodDetailDGV.MultiSelect = false;
            weldLogViewForm.prodDetailDGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // As with the log grid, each removed name must match a property of the detail type
            // bound here.
            weldLogViewForm.prodDetailDGV.Columns.Remove("WeldDetailID");
            weldLogViewForm.prodDetailDGV.Columns.Remove("Drawing1");
            weldLogViewForm.prodDetailDGV.Columns.Remove("Drawing1XCoordinate");
            weldLogViewForm.prodDetailDGV.Columns.Remove("Drawing1YCoordinate");
            weldLogViewForm.prodDetailDGV.Columns.Remove("Drawing2");
            weldLogViewForm.prodDetailDGV.Columns.Remove("Drawing2XCoordinate");
            weldLogViewForm.prodDetailDGV.Columns.Remove("Drawing2YCoordinate");
            weldLogViewForm.prodDetailDGV.Columns.Remove("Drawing3");
            weldLogViewForm.prodDetailDGV.Columns.Remove("Drawing3XCoordinate");
            weldLogViewForm.prodDetailDGV.Columns.Remove("Drawing3YCoordinate");
            weldLogViewForm.prodDetailDGV.Columns.Remove("WeldSetNumber");
            weldLogViewForm.prodDetailDGV.Columns.Remove("WelderId");
            weldLogViewForm.prodDetailDGV.Columns.Remove("FillerMetalBatchNumber");
            weldLogViewForm.prodDetailDGV.Columns.Remove("PostWeldVtDate");
            weldLogViewForm.prodDetailDGV.Columns.Remove("DefectTypeId");
            weldLogViewForm.prodP1.Image = currentJob.job.image1;
            weldLogViewForm.prodP2.Image = currentJob.job.image2;
            weldLogViewForm.prodP3.Image = currentJob.job.image3;
        }
        /// <summary>
        /// Builds a new JobClass in this order: the weld log JSON, drawings 1 to 3, then one
        /// specification per detail. A drawing that comes back null leaves its image field unset.
        /// </summary>
        public async Task<JobClass> DownloadJobAndDocs(string jobId)
        {
            JobClass tempjob= new JobClass();
            string temp = await httpDatabase.db.GetWeldLog(Convert.ToInt32(jobId));
            if (temp != null)
            {
                tempjob.weldLog = JsonConvert.DeserializeObject<weldLogsClass>(temp);
            }

            var t = await httpDatabase.db.GetWeldLogsDrawing(Convert.ToInt32(jobId), 1);
            if (t != null)
            {
                // The stream stays open: GDI+ reads the bitmap from it for as long as the bitmap lives.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(t);
                Bitmap image = new Bitmap(ms);
                tempjob.image1 = image;
            }

            t = await httpDatabase.db.GetWeldLogsDrawing(Convert.ToInt32(jobId), 2);
            if (t != null)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(t);
                Bitmap image = new Bitmap(ms);
                tempjob.image2 = image;
            }

            t = await httpDatabase.db.GetWeldLogsDrawing(Convert.ToInt32(jobId), 3);
            if (t != null)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(t);
                Bitmap image = new Bitmap(ms);
                tempjob.image3 = image;
            }
            // Each detail adds one entry to wpsList, in detail order, null when it has no WpsId or
            // its specification can't be had; loadDetail later reads this list by detail row number.
            foreach (Detail d in tempjob.weldLog.Details)
            {

                // This resolves to Documents\WA Sim\WPS, and CreateDirectory also makes the WA Sim
                // folder when it is missing.
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string subPath = System.IO.Path.Combine(folder, "WA Sim", "WPS");

                if (!System.IO.Directory.Exists(subPath))
                {
                    System.IO.Directory.CreateDirectory(subPath);
                }


                if (d.WpsId != null)
                {
                    string wps;

                    // A cached file is used without contacting the server, so a specification
                    // changed on the server is only fetched again once its file is removed.
                    if (System.IO.File.Exists(subPath + "\\" + d.WpsId.ToString() + ".json"))
                     {
                        using (System.IO.StreamReader sr = new System.IO.StreamReader(subPath + "\\" + d.WpsId.ToString() + ".json"))
                        {
                            wps = sr.ReadToEnd();
                            sr.Close();
                            sr.Dispose();
                        }
                    }
                    else
                    {
                        // The PDF copy is best effort: any failure here is ignored, and the JSON
                        // is still fetched and cached.
                        try
                        {
                            var wpsPDF = await httpDatabase.db.GetWPSRelatedDocsFromID(d.WpsId.ToString());
                            using (System.IO.BinaryWriter writePDF = new System.IO.BinaryWriter(System.IO.File.OpenWrite(subPath + "\\" + d.WpsId.ToString() + ".pdf")))
                            {
                                writePDF.Write((byte[])wpsPDF);
                                writePDF.Flush();
                                writePDF.Close();
                                writePDF.Dispose();
                            }
                        }
                        catch { }
                        wps = await httpDatabase.db.GetWPSFromID(d.WpsId.ToString());
                        // The JSON is cached under the specification ID, e.g. ID 42 gives 42.json
                        // beside 42.pdf; a failed request caches nothing.
                        if (wps != null)
                            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(subPath +"\\"+d.WpsId.ToString()+".json"))
                            {
                                sw.Write(wps);
                                sw.Close();
                                sw.Dispose();
                            }
                    }

                    if (wps != null)
                    {
                        tempjob.wpsList.Add(JsonConvert.DeserializeObject<WpsFull>(wps));
                    }
                    else tempjob.wpsList.Add(null);
                }
                else tempjob.wpsList.Add(null);
            }
            return tempjob;
        }
        /// <summary>
        /// Handler for a detail-row selection: shows that row's specification as a tree, flattens
        /// its layers into the layer grid and raises detailSelected.
        /// </summary>
        public void loadDetail(object sender, EventArgs e)
        {
            httpDatabase.checkLoginStatus();
            if (!httpDatabase.db.LoginResponse())
            {
                return;
            }
            int _id = weldLogViewForm.selectedDetail;

            // The row index is used directly as the wpsList index, e.g. row 2 reads wpsList[2].
            currentJob.job.selectedDetailIndex = _id; //store detail selected i.e. row



            if (currentJob.job.wpsList[currentJob.job.selectedDetailIndex] != null)
            {
                WPSViewForm.prodWPSTB.Text = currentJob.job.wpsList[currentJob.job.selectedDetailIndex].WpsNumber.ToString();
                if (currentJob.job.wpsList[currentJob.job.selectedDetailIndex] != null)
                {
                    JToken root = JToken.Parse(JsonConvert.SerializeObject(currentJob.job.wpsList[currentJob.job.selectedDetailIndex], Newtonsoft.Json.Formatting.Indented));
                    Helpers.DisplayTreeView(root, WPSViewForm.prodWPSTB.Text, WPSViewForm.prodWPSTV);
                }


                
                // The grid is unbound before the shared list is cleared and refilled, then
                // rebound. A plain List raises no change events, so rebinding is what makes the
                // grid show the new rows.
                WPSViewForm.wpsLayersDGV.DataSource = null;
                currentJob.job.selectedWPSLayers.Clear();
                // Only the first technique is read. Every weld's layers go into one list, each
                // tagged with its weld's position, so two welds with 3 and 2 layers give five
                // rows.
                foreach (Weld weld in currentJob.job.wpsList[currentJob.job.selectedDetailIndex].Techniques.First().Welds)
                {
                    foreach (Layer layer in weld.Layers)
                    {
                        layer.WPSPosition = weld.Position;
                        currentJob.job.selectedWPSLayers.Add(layer);
                    }
                }
                WPSViewForm.wpsLayersDGV.DataSource = currentJob.job.selectedWPSLayers;
            }
            else
            {
                // A detail with no specification: the layer grid keeps whatever it showed before.
                WPSViewForm.prodWPSTB.Text = "WPS Number not set";
            }

            // Raised after the forms are updated, so listeners see the new selection.
            detailSelected?.Invoke(this, new EventArgs());
        }


        /// <summary>
        /// Fills the test-record grid with every record the server returns, each flattened for
        /// display.
        /// </summary>
        public async void loadWPTs()
        {
            httpDatabase.checkLoginStatus();
            if (!httpDatabase.db.LoginResponse())
            {
                return;
            }


            string wptsJson = await httpDatabase.db.GetWPTLogs();
            if (wptsJson != null)
            {
                List<WPTDisplayable> wptDList = new List<WPTDisplayable>();
                List<WPT> wptList = JsonConvert.DeserializeObject<List<WPT>>(wptsJson);
                foreach (WPT w in wptList) 
                { 
                   wptDList.Add(WPTConvertToDisplayable(w));
                }
                WPTViewForm.wptDGV.DataSource = wptDList;
                WPTViewForm.wptDGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                WPTViewForm.wptDGV.MultiSelect = false;
                WPTViewForm.wptDGV.Columns[0].ReadOnly = true;
                WPTViewForm.wptDGV.Columns[1].ReadOnly = true;
            }
        }


        /// <summary>
        /// Copies the record's own fields and three fields of its certificate into a flat row
        /// object; w.Certificate must not be null.
        /// </summary>
        public WPTDisplayable WPTConvertToDisplayable(WPT w)
        {
            WPTDisplayable displayable = new WPTDisplayable();
            displayable.Id = w.Id;
            displayable.Number = w.Number;
            displayable.CertificateId = w.CertificateId;
            displayable.JointDesignType = w.Certificate.JointDesignType;
            displayable.WeldType = w.Certificate.WeldType;
            displayable.WPSRecordNumber = w.Certificate.WpsRecordNumber;
            displayable.Status = w.Status;
            displayable.UpdatedDate = w.UpdatedDate;
            displayable.AddedDate = w.AddedDate;
            return displayable;
        }

        /// <summary>
        /// Handler for a test-record selection: shows the record as a tree, then loads the
        /// specification named by its certificate from the cache or the server. It then fills the
        /// specification tree and layer grid as loadDetail does.
        /// </summary>
        public async void loadWPT(object sender, EventArgs e)
        {
            httpDatabase.checkLoginStatus();
            if (!httpDatabase.db.LoginResponse())
            {
                return;
            }
            int wptID = WPTViewForm.selectedWPT;
            
            string temp;
            // Any request failure is turned into null.
            try {
                temp = await httpDatabase.db.GetWPTLog(wptID);
            }
            catch { temp = null; }
            // A failed request leaves the record picked before.
            if (temp == null) return;
            wptJob = JsonConvert.DeserializeObject<WPT>(temp);


            if (wptJob != null)
            {
                wptJobDisplayable = WPTConvertToDisplayable(wptJob);
                JToken root = JToken.Parse(JsonConvert.SerializeObject(wptJob, Newtonsoft.Json.Formatting.Indented));
                Helpers.DisplayTreeView(root, wptJob.Number, WPTViewForm.wptTV);
            }
            WPTViewForm.wptTB.Text = wptJob.Number;

            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string subPath = System.IO.Path.Combine(folder, "WA Sim", "WPS");

            if (!System.IO.Directory.Exists(subPath))
            {
                System.IO.Directory.CreateDirectory(subPath);
            }
            string wps;

            // Uses the same cache folder and file naming as DownloadJobAndDocs, keyed by the
            // certificate's WPSId; no PDF is fetched on this path.
            if (System.IO.File.Exists(subPath + "\\" + wptJob.Certificate.WPSId.ToString() + ".json"))
            {
                using (System.IO.StreamReader sr = new System.IO.StreamReader(subPath + "\\" + wptJob.Certificate.WPSId.ToString() + ".json"))
                {
                    wps = sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();
                }
            }
            else
            {
                wps = await httpDatabase.db.GetWPSFromID(wptJob.Certificate.WPSId.ToString());
                if (wps != null)
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(subPath + "\\" + wptJob.Certificate.WPSId.ToString() + ".json"))
                    {
                        sw.Write(wps);
                        sw.Close();
                        sw.Dispose();
                    }
            }
            if (wps != null)
            {
                // The list is cleared first, so the tree and layers below read this record's own
                // specification as the list's first entry.
                currentJob.job.wpsList.Clear();
                currentJob.job.wpsList.Add(JsonConvert.DeserializeObject<WpsFull>(wps));
                currentJob.job.selectedDetailIndex = 0;    //store detail selected i.e. row
            }

            WPSViewForm.prodWPSTB.Text = wptJob.Certificate.WpsNumber;
            if (currentJob.job.wpsList.First()!= null)
            {
                JToken root = JToken.Parse(JsonConvert.SerializeObject(currentJob.job.wpsList.First(), Newtonsoft.Json.Formatting.Indented));
                Helpers.DisplayTreeView(root, WPSViewForm.prodWPSTB.Text, WPSViewForm.prodWPSTV);
            }
            // Uses the same unbind, refill and rebind order as loadDetail.
            WPSViewForm.wpsLayersDGV.DataSource = null;
            currentJob.job.selectedWPSLayers.Clear();
            foreach (Weld weld in currentJob.job.wpsList.First().Techniques.First().Welds)
            {
                    foreach (Layer layer in weld.Layers)
                    {
                        layer.WPSPosition = weld.Position;
                        currentJob.job.selectedWPSLayers.Add(layer);
                    }
            }
            WPSViewForm.wpsLayersDGV.DataSource = currentJob.job.selectedWPSLayers;
            wptSelected?.Invoke(this, new EventArgs());

        }

        /// <summary>
        /// Loads the approval-record list into a read-only grid where one row can be selected at a
        /// time.
        /// </summary>
        public async void loadWPARs()
        {
            httpDatabase.checkLoginStatus();
            if (!httpDatabase.db.LoginResponse())
            {
                return;
            }


            string wmsListJson = await httpDatabase.db.GetWMSList();
            if (wmsListJson != null)
            {
                List<WMSList> wmsLists = JsonConvert.DeserializeObject<List<WMSList>>(wmsListJson);
                // The match is case-sensitive, so a status of "Approved for welding" would be
                // dropped.
                List<WMSList> filteredList = wmsLists.Where(x => x.Status.Contains("Approved For Welding")).ToList();
                WPARViewForm.wmsDGV.DataSource = filteredList;
                WPARViewForm.wmsDGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                WPARViewForm.wmsDGV.MultiSelect = false;
                WPARViewForm.wmsDGV.ReadOnly = true;
            }
        }
        /// <summary>
        /// Unlike the other loaders, this one doesn't check the login first. A failed request
        /// leaves the tree as it was, and wparSelected is raised either way.
        /// </summary>
        public async void loadWPAR(object sender, EventArgs e)
        {
            string temp;
            try
            {
               temp = await httpDatabase.db.GetWMS(WPARViewForm.selectedWPAR);
            }
            catch { temp = null; }

            if (temp != null)
            {
                wparJob = JsonConvert.DeserializeObject<WparFull>(temp);
                JToken root = JToken.Parse(JsonConvert.SerializeObject(wparJob, Newtonsoft.Json.Formatting.Indented));
                Helpers.DisplayTreeView(root, wparJob.WPARNumber, WPARViewForm.wparTV);
            }
            wparSelected?.Invoke(this, new EventArgs());

        }
    }
}
