/*
 * Drives the client library's cloud connection and database interface end to end against the local
 * weld-data service, then checks single library rules without a server. Each CloudConnectionTests
 * test builds a fresh connection and signs in. It then either calls form handlers as grid clicks
 * would or calls the database interface directly, and checks form fields, the current job, the
 * message log and data read back. Posted changes stay on the service for the rest of the run and
 * the specification cache is a folder on disk, so tests share state and run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DORRABEX.Database.Data;
using DORRABEX.Database.Helpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static WeldAssure.Tests.Ui;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeldAssure.Tests
{
    /// <summary>
    /// The library's jobs, through mainCloudConnection and DatabaseInterface as the program joins
    /// them, against the cloud service's stand-in.
    /// </summary>
    public class CloudConnectionTests : IDisposable
    {
        readonly mainCloudConnection cloud;
        readonly DatabaseInterface db;
        /// <summary>
        /// Loaded specifications are cached here as "&lt;id&gt;.json" with their PDF as
        /// "&lt;id&gt;.pdf", as the file checks below show; the folder is under the user's
        /// documents, so its files outlive the run.
        /// </summary>
        static readonly string cache = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WA Sim", "WPS");

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own connection
        /// signed in to site 1, and "Done" is the result CloudLogin must give for that sign-in to
        /// count.
        /// </summary>
        public CloudConnectionTests()
        {
            UseFormsContext();
            cloud = new mainCloudConnection();
            db = cloud.httpDatabase.db;
            Assert.Equal("Done", Await(cloud.CloudLogin(Server, "welder1", "weld123", "", 1)));
            // Reads and discards the sign-in messages; the tests that compare the whole message
            // text rely on this, so that only messages from later calls remain.
            db.getMessages();
        }

        public void Dispose()
        {
            foreach (Form f in new Form[] { cloud.weldLogViewForm, cloud.WPTViewForm, cloud.WPARViewForm, cloud.WPSViewForm, cloud.loginform })
                f.Dispose();
        }

        /// <summary>
        /// The grid handlers are private, so they are found by name through reflection and called
        /// with the grid as sender and a click on column 0 of the given row; a renamed handler
        /// makes GetMethod return null, and the call then fails with a NullReferenceException.
        /// </summary>
        static void ClickRow(Form form, string handler, DataGridView grid, int row)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>
        /// Clearing the data source first means the row-count condition sees rows from this load,
        /// not rows left by an earlier one; the log's id is read before the click so the last
        /// condition can tell the clicked log's job from one loaded before.
        /// </summary>
        void LoadWeldLog(int row)
        {
            cloud.weldLogViewForm.Show();
            cloud.weldLogViewForm.weldLogsDGV.DataSource = null;
            cloud.LoadWeldLogs();
            PumpUntil(() => cloud.weldLogViewForm.weldLogsDGV.Rows.Count > row);
            string id = cloud.weldLogViewForm.weldLogsDGV.Rows[row].Cells[0].Value.ToString();
            ClickRow(cloud.weldLogViewForm, "weldLogsDGV_CellClick", cloud.weldLogViewForm.weldLogsDGV, row);
            PumpUntil(() => cloud.currentJob.job.weldLog.Id.ToString() == id && cloud.weldLogViewForm.prodDetailDGV.DataSource != null);
        }

        Detail DetailOnService(int weldLogId, long detailId)
        {
            weldLogsClass log = JsonConvert.DeserializeObject<weldLogsClass>(Await(db.GetWeldLog(weldLogId)));
            return log.Details.Single(d => d.WeldDetailId == detailId);
        }

        [Fact]
        public void SignInHoldsTheUserAndLookupsAndARefusedOneHoldsNothing()
        {
            Assert.True(db.LoginResponse());
            Assert.Equal("Alex Morgan", db.getLoggedInUserName());
            Assert.Equal("W-1001", db.getLoggedInUserIDNumber());
            Assert.Equal(new[] { "Porosity", "Undercut", "Crack" }, cloud.currentJob.job.pwdtypes.Select(t => t.Name));
            Assert.Equal(new[] { "Direct", "Remote" }, cloud.currentJob.job.pwVTMethods);

            // A second interface shares no session with the connection; the service answers the
            // wrong password with a 400 whose error text, "Invalid user name or password for this
            // site", is what the message check matches.
            DatabaseInterface other = new DatabaseInterface();
            Await(other.login(Server, "welder1", "wrong", "", "1"));
            Assert.False(other.LoginResponse());
            Assert.Contains("Invalid user name or password", other.getMessages());
            Assert.Null(Await(other.GetWeldLogs()));
            Assert.Contains("Not Logged In", other.getMessages());

            // The service looks an RFID up only among the users of the site asked for, so the same
            // tag is refused for site 2 and accepted for site 1.
            Await(other.login(Server, "", "", "RF1001", "2"));
            Assert.False(other.LoginResponse());
            Await(other.login(Server, "", "", "RF1001", "1"));
            Assert.True(other.LoginResponse());
            Assert.Equal("RF1001", other.getLoggedInURFID());
        }

        [Fact]
        public void WeldLogListKeepsOnlyThisSitesOpenProductionLogs()
        {
            cloud.weldLogViewForm.Show();
            cloud.LoadWeldLogs();
            PumpUntil(() => cloud.weldLogViewForm.weldLogsDGV.DataSource != null);
            List<weldLogsClass> shown = (List<weldLogsClass>)cloud.weldLogViewForm.weldLogsDGV.DataSource;
            Assert.Equal(new long[] { 1, 2 }, shown.Select(l => l.Id));
        }

        [Fact]
        public void LoadingAWeldLogBringsDrawingsAndSpecificationsReadingTheCacheFirst()
        {
            // A changed copy of specification 2 goes into the cache before the log loads, so
            // seeing "WPS-002 from cache" in the job shows the cached file was read instead of the
            // service's copy.
            Directory.CreateDirectory(cache);
            JObject cached = JObject.Parse(Await(db.GetWPSFromID("2")));
            cached["WPSNumber"] = "WPS-002 from cache";
            File.WriteAllText(Path.Combine(cache, "2.json"), cached.ToString());
            try
            {
                LoadWeldLog(0);
            }
            finally
            {
                // Deleted even if loading fails, so later tests get specification 2 from the
                // service; the files for specification 1 are left in place.
                File.Delete(Path.Combine(cache, "2.json"));
            }
            JobClass job = cloud.currentJob.job;
            Assert.Equal("Pipeline P100", cloud.weldLogViewForm.prodProjectTB.Text);
            Assert.NotNull(job.image1);
            Assert.NotNull(job.image3);
            Assert.Equal(new[] { "WPS-001", "WPS-002 from cache" }, job.wpsList.Select(w => w.WpsNumber));
            Assert.True(File.Exists(Path.Combine(cache, "1.json")));
            Assert.True(File.Exists(Path.Combine(cache, "1.pdf")));
            Assert.NotNull(job.pwdtypes);
            Assert.NotNull(job.pwVTMethods);

            // A log gone from the service since the list was read: the view says so, and the job
            // held before stays.
            cloud.weldLogViewForm.selectedWeldLog = 99;
            cloud.loadWeldLog(null, EventArgs.Empty);
            PumpUntil(() => cloud.weldLogViewForm.prodProjectTB.Text != "Pipeline P100");
            Assert.Null(cloud.weldLogViewForm.prodDetailDGV.DataSource);
            Assert.Contains("GetWeldLog: 404", cloud.weldLogViewForm.prodInstructionsTB.Text);
            Assert.Same(job, cloud.currentJob.job);
        }

        [Fact]
        public void SelectingADetailLoadsThatRowsSpecification()
        {
            bool raised = false;
            cloud.detailSelected += (s, e) => raised = true;
            LoadWeldLog(1);
            ClickRow(cloud.weldLogViewForm, "prodDetailDGV_CellClick", cloud.weldLogViewForm.prodDetailDGV, 1);
            Assert.True(raised);
            Assert.Equal(1, cloud.currentJob.job.selectedDetailIndex);
            Assert.Equal("WPS-001", cloud.WPSViewForm.prodWPSTB.Text);
            Assert.Equal(new[] { "ROOT", "FILL", "CAP" }, cloud.currentJob.job.selectedWPSLayers.Select(l => l.WpsLayerType.Description));
            Assert.All(cloud.currentJob.job.selectedWPSLayers, l => Assert.Equal("1G, 2G", l.WPSPosition));

            // Rows keep their own specification after a detail with none and one the service
            // can't give, and that failed download isn't cached.
            Await(cloud.CloudLogin(Server, "inspector2", "insp456", "", 2));
            LoadWeldLog(0);
            // The list has one entry per detail row, in row order, with null where no
            // specification was got; the failed download leaves no 99.json behind.
            Assert.Equal(new[] { null, null, "WPS-001" }, cloud.currentJob.job.wpsList.Select(w => w?.WpsNumber));
            Assert.False(File.Exists(Path.Combine(cache, "99.json")));
            ClickRow(cloud.weldLogViewForm, "prodDetailDGV_CellClick", cloud.weldLogViewForm.prodDetailDGV, 2);
            Assert.Equal("WPS-001", cloud.WPSViewForm.prodWPSTB.Text);
            ClickRow(cloud.weldLogViewForm, "prodDetailDGV_CellClick", cloud.weldLogViewForm.prodDetailDGV, 0);
            Assert.Equal("WPS Number not set", cloud.WPSViewForm.prodWPSTB.Text);
        }

        [Fact]
        public void TestRecordListAndARecordWithItsOwnSpecificationAfterAWeldLog()
        {
            LoadWeldLog(0);
            cloud.WPTViewForm.Show();
            cloud.loadWPTs();
            PumpUntil(() => cloud.WPTViewForm.wptDGV.Rows.Count >= 2);
            Assert.Equal(new[] { "WPT-0001", "WPT-0002" }, ((List<WPTDisplayable>)cloud.WPTViewForm.wptDGV.DataSource).Select(w => w.Number));

            bool raised = false;
            cloud.wptSelected += (s, e) => raised = true;
            // Waiting on the event, which is subscribed before the click so it can't be missed, is
            // what tells the test the record and its specification have loaded.
            ClickRow(cloud.WPTViewForm, "wptDGV_CellContentClick", cloud.WPTViewForm.wptDGV, 0);
            PumpUntil(() => raised);
            Assert.Equal("WPT-0001", cloud.wptJob.Number);
            Assert.Equal("WPS-002", cloud.WPSViewForm.prodWPSTB.Text);
            Assert.Equal(new[] { "WPS-002" }, cloud.currentJob.job.wpsList.Select(w => w.WpsNumber));
            Assert.Equal(170, cloud.currentJob.job.selectedWPSLayers.Last().CurrentRangeStart);

            // A record gone from the service leaves the one picked before.
            cloud.WPTViewForm.selectedWPT = 99;
            cloud.loadWPT(null, EventArgs.Empty);
            string log = "";
            // Each read returns only the messages since the last read, so the texts are joined
            // until the 404 line shows up.
            PumpUntil(() => (log += db.getMessages()).Contains("GetWPTLog: 404"));
            for (int i = 0; i < 10; i++) Application.DoEvents();
            Assert.Equal("WPT-0001", cloud.wptJob.Number);
        }

        [Fact]
        public void ApprovalListShowsApprovedRecordsAndARecordLoads()
        {
            cloud.WPARViewForm.Show();
            cloud.loadWPARs();
            PumpUntil(() => cloud.WPARViewForm.wmsDGV.DataSource != null);
            List<WMSList> shown = (List<WMSList>)cloud.WPARViewForm.wmsDGV.DataSource;
            Assert.NotEmpty(shown);
            Assert.All(shown, w => Assert.Equal("Approved For Welding", w.Status));
            Assert.DoesNotContain(shown, w => w.WPARNumber == "WPAR-0003");

            bool raised = false;
            cloud.wparSelected += (s, e) => raised = true;
            PumpUntil(() => cloud.WPARViewForm.wmsDGV.Rows.Count > 0);
            ClickRow(cloud.WPARViewForm, "wmsDGV_CellContentClick", cloud.WPARViewForm.wmsDGV, 0);
            PumpUntil(() => raised);
            Assert.Equal(shown[0].WPARNumber, cloud.wparJob.WPARNumber);
            // The expected PQR number swaps the five-character "WPAR-" prefix for "PQR-": for
            // "WPAR-0002", Substring(5) gives "0002" and so "PQR-0002".
            Assert.Equal("PQR-" + shown[0].WPARNumber.Substring(5), cloud.wparJob.PQRNumbers.Single().Number);
        }

        [Fact]
        public void LayerHeaderThenCompleteLayerAreTakenAndAnUnknownLayerIsRefused()
        {
            // The layer id comes from generateLayerID and is copied into the complete-layer
            // record, and the header is posted first because the service refuses a complete layer
            // whose WeldLayerId has no header; the second post below uses a fresh id for exactly
            // that refusal.
            cloud.currentJob.clearCurrentWeld();
            cloud.currentJob.weldHeader.Project = "Pipeline P100";
            db.generateLayerID();
            cloud.currentJob.weldHeader.WeldLayerId = new Guid(db.getLayerID());
            cloud.currentJob.copyHeaderToCompleteLayer();
            Await(db.PostHeader(cloud.currentJob.weldHeader));
            cloud.currentJob.completeWeldData.RawData.Add(cloud.currentJob.generateLayerString(0, 0, 0, 0, 70, 0, 250, 250, 0, 0, 11, 100, 1, "-"));
            Await(db.PostCompleteLayer(cloud.currentJob.completeWeldData));
            Assert.Equal("PostHeader: 200 OK\r\nPostCompleteLayer: 200 OK\r\n", db.getMessages());

            db.generateLayerID();
            cloud.currentJob.completeWeldData.WeldLayerId = new Guid(db.getLayerID());
            Await(db.PostCompleteLayer(cloud.currentJob.completeWeldData));
            Assert.StartsWith("PostCompleteLayer: 400", db.getMessages());
        }

        [Fact]
        public void DetailSignOffsAndDetailCompletedChangeTheDetailOnTheService()
        {
            // These calls change detail 102 of weld log 1 on the service for the rest of the run;
            // detail 101 is read afterwards to show that completion touched only the detail named.
            Await(db.PostFabDone(102, "FI"));
            Await(db.PostPreWeldVTDone(102, "Pre Inspector"));
            Await(db.PostPostWeldVTDone(cloud.currentJob.job.pwdtypes, 102, "Remote", false, "Undercut", "Post Inspector"));
            Await(db.PostDetailCompleted(102));
            Assert.DoesNotContain("failed", db.getMessages());

            Detail detail = DetailOnService(1, 102);
            Assert.Equal("FI", detail.FabricatorInitials);
            Assert.Equal("Pre Inspector", detail.PreWeldVtInspector.ToString());
            Assert.NotNull(detail.PreWeldVtDate);
            Assert.Equal("Post Inspector", detail.PostWeldVtInspector.ToString());
            // The service stores the defect type id it is sent and takes the name from its own
            // list by that id, so id 2 together with "Undercut" shows the name given to the call
            // was turned into its matching id.
            Assert.Equal(2L, detail.DefectTypeId);
            Assert.Equal("Undercut", detail.PostWeldVtDefectType);
            Assert.Equal("Remote", detail.PostWeldVtMethod);
            Assert.Equal(false, detail.PostWeldVtPassed);
            Assert.True(detail.Complete);
            Assert.False(DetailOnService(1, 101).Complete);
        }

        [Fact]
        public void ApprovalCompletedLeavesTheApprovedListAndMiscDataIsTaken()
        {
            // The service sets this WPAR's status to "Welding Complete" and keeps it, so WPAR-0002
            // stays out of the approved list for the rest of the run.
            Await(db.PostWMSCompleted(new WmsCompleted { WPARNumber = "WPAR-0002", SiteId = 1 }));
            Await(db.PostMiscData(new miscData { DataType = "WMS", DocumentIdNumber = "WPAR-0002", PartDimensions = new PARTDIMENSIONS { Units = "mm", OD = 398 } }));
            Assert.Equal("PostWMSCompleted: 200 OK\r\nPostMiscData: 200 OK\r\n", db.getMessages());
            List<WMSList> all = JsonConvert.DeserializeObject<List<WMSList>>(Await(db.GetWMSList()));
            Assert.DoesNotContain("Approved", all.Single(w => w.WPARNumber == "WPAR-0002").Status);

            cloud.WPARViewForm.Show();
            cloud.loadWPARs();
            PumpUntil(() => cloud.WPARViewForm.wmsDGV.DataSource != null);
            Assert.DoesNotContain((List<WMSList>)cloud.WPARViewForm.wmsDGV.DataSource, w => w.WPARNumber == "WPAR-0002");
        }
    }

    /// <summary>
    /// The rules the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void LayerLinePadsEachFieldToItsPatternInParameterOrder()
        {
            // Invariant culture makes the decimal separator a point on any machine; the finally
            // block restores the thread's culture for later tests.
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // Each argument is padded to its own pattern, in order: 24.5 gives "024.5", 150
                // gives "0150", 1.234 gives "01.23", 300.04 gives "300.0", 7.25 rounds to "07.3",
                // 18.16 to "018.2", and 9 gives "9.0".
                string line = new Job().generateLayerString(24.5f, 150, 1.234f, 0, 300.04f, 12.5f, 250, 1250.5f, 7.25f, 0, 18.16f, 12345, 9, "-");
                Assert.Equal("024.5 0150 01.23 00.00 300.0 12.50 250.00 1250.50 07.3 00.0 018.2 12345 9.0 -", line);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }
        }

        [Fact]
        public void HeaderCopiesIntoANewRecordThatSharesNothing()
        {
            // Changing the header's polarity object after the copy leaves the copy at "DCEN",
            // which shows the new record gets its own polarity object rather than sharing the
            // header's.
            Job job = new Job();
            job.weldHeader.WPSNumber = "WPS-001";
            job.weldHeader.PolarityType = new PolarityType { ASMEValue = "DCEN" };
            job.weldHeader.WeldLayerId = Guid.NewGuid();
            job.copyHeaderToCompleteLayer();
            job.weldHeader.PolarityType.ASMEValue = "changed";
            Assert.Equal("WPS-001", job.completeWeldData.WPSNumber);
            Assert.Equal(job.weldHeader.WeldLayerId, job.completeWeldData.WeldLayerId);
            Assert.Equal("DCEN", job.completeWeldData.PolarityType.ASMEValue);
            Assert.Empty(job.completeWeldData.RawData);
        }

        [Fact]
        public void NumberTextConvertsAndOtherTextIsRefused()
        {
            // DetailNumber reads text that holds a whole number and writes the number back out as
            // text; other text throws during deserialization with a message naming long.
            Assert.Equal(12, JsonConvert.DeserializeObject<Detail>("{\"DetailNumber\":\"12\"}").DetailNumber);
            Exception refused = Assert.ThrowsAny<Exception>(() => JsonConvert.DeserializeObject<Detail>("{\"DetailNumber\":\"12a\"}"));
            Assert.Contains("Cannot unmarshal type long", refused.ToString());
            Assert.Contains("\"DetailNumber\":\"12\"", JsonConvert.SerializeObject(new Detail { DetailNumber = 12 }));
        }

        [Fact]
        public void JsonTreeNamesPropertiesAndIndexesAndEndsInValues()
        {
            UseFormsContext();
            using (TreeView tv = new TreeView())
            {
                // An object gives one node for each property, named by its key; an array gives one
                // node for each element, named by its index; each value ends as a leaf holding its
                // text, so true shows as "True".
                DORRABEX.Database.Data.Helpers.DisplayTreeView(JToken.Parse("{\"a\":[5,{\"b\":true}],\"c\":\"x\"}"), "root", tv);
                TreeNode root = tv.Nodes.Cast<TreeNode>().Single();
                Assert.Equal("root", root.Text);
                Assert.Equal(new[] { "a", "c" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                TreeNode a = root.Nodes[0];
                Assert.Equal(new[] { "0", "1" }, a.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("5", a.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
                Assert.Equal("b", a.Nodes[1].Nodes[0].Text);
                Assert.Equal("True", a.Nodes[1].Nodes[0].Nodes[0].Text);
                Assert.Equal("x", root.Nodes[1].Nodes[0].Text);
            }
        }
    }
}
