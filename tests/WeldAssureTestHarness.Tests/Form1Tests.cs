/*
 * Drives Form1 end to end the way a user would, against the service at the configured address.
 * Each test opens the form, logs in through the login dialog, picks records from the program's
 * views, clicks buttons on the tabs, and pumps the message loop until a visible effect shows. Then
 * it checks what the form displays, or reads the data back from the service directly. Modal
 * dialogs are handled by arming a timer before the click that opens them. Grid picks go through
 * DataGridView's protected cell handlers. Parallel runs are turned off because the tests share
 * Application.OpenForms, the saved settings and the WPS cache folder.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORRABEX.Database.Data;
using DORRABEX.Database.Data.Forms;
using DORRABEX.Database.Helpers;
using DORRABEX.Database.Helpers.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Weld_Assure_Test_Harness;
using Xunit;
using static WeldAssure.Tests.Ui;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeldAssure.Tests
{
    /// <summary>
    /// The program's jobs, driving Form1 as a user does against the cloud service's stand-in.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The form under test, set by Start or created directly in a test. Dispose closes it, so
        /// every test builds its own.
        /// </summary>
        Form1 form;

        public Form1Tests()
        {
            UseFormsContext();
        }

        /// <summary>
        /// xUnit makes a new instance for each test and calls this after it. The form is closed
        /// first so its own close handling runs. Then every form still open, dialogs included, is
        /// disposed. ToList copies the collection so the loop does not enumerate OpenForms while
        /// disposing changes it.
        /// </summary>
        public void Dispose()
        {
            form?.Close();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        /// <summary>
        /// Searches the whole control tree, including controls nested in tab pages. Single throws
        /// when the name matches no control or more than one, so a missing name fails the test at
        /// once.
        /// </summary>
        T Control<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Returns the most recently opened visible form of type T, or null. Hidden forms of that
        /// type are skipped.
        /// </summary>
        static T Shown<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);

        /// <summary>
        /// Acts on a dialog once it shows, from inside its own message loop.
        /// </summary>
        static void WhenShown<T>(Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, even inside a modal dialog's own
            // message loop. This lets the action run while the dialog is open and the click that
            // opened it has not yet returned. It must therefore be armed before that click.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Shown<T>();
                if (dialog == null) return;
                // The timer is disposed before the action runs, so the action acts on the first
                // matching dialog exactly once.
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// The tab is selected first so the button lies on the shown page. PerformClick acts only
        /// on a control that can be selected.
        /// </summary>
        void Click(string page, string button)
        {
            TabControl tabs = Control<TabControl>("tabs");
            tabs.SelectedTab = tabs.TabPages[page];
            Control<Button>(button).PerformClick();
        }

        /// <summary>
        /// Invokes the grid's protected handler, OnCellClick by default, for column 0 of the given
        /// row. This raises the grid's event as a user's click would. Pass "OnCellContentClick" for
        /// a view that reacts to content clicks instead.
        /// </summary>
        static void ClickRow(DataGridView grid, int row, string handler = "OnCellClick")
        {
            typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>
        /// The server defaults to the shared address. The first site and weld type are chosen so
        /// later steps have values to work from.
        /// </summary>
        void Start(string server = null)
        {
            form = new Form1();
            form.Show();
            Control<TextBox>("serverTB").Text = server ?? Server;
            Control<ComboBox>("siteCB").SelectedIndex = 0;
            Control<ComboBox>("weldTypeCB").SelectedIndex = 0;
        }

        void StartLoggedIn(string server = null)
        {
            Start(server);
            LogIn();
        }

        /// <summary>
        /// The dialog fills in the test account, leaves the RFID empty and confirms. Login finishes
        /// on the message loop, so the method waits for the connection log to report it.
        /// </summary>
        void LogIn()
        {
            WhenShown<DatabaseLoginForm>(d =>
            {
                d.userNameTB.Text = "welder1";
                d.passwordTB.Text = "weld123";
                d.rfidTB.Text = "";
                d.okBtn.PerformClick();
            });
            Click("connectionPage", "loginBtn");
            PumpUntil(() => Control<TextBox>("connectionLogTB").Text.Contains("Logged in"));
        }

        /// <summary>
        /// The lists fill asynchronously after an earlier choice, so this waits until the item is
        /// present before picking it. Picking it raises the same selection change a user's pick
        /// would.
        /// </summary>
        void Select(string combo, string item)
        {
            ComboBox box = Control<ComboBox>(combo);
            PumpUntil(() => box.Items.Contains(item));
            box.SelectedItem = item;
        }

        /// <summary>
        /// Opens the weld log view and picks a log, then one of its details. Each grid is waited on
        /// because it fills after the previous pick. The pick counts as done once the WPS number
        /// box is filled; for example, (0, 0) gives WPS-001.
        /// </summary>
        void PickWeldLogDetail(int logRow, int detailRow)
        {
            Click("tabPage1", "loadWeldLogsBtn");
            WeldLogView view = Shown<WeldLogView>();
            PumpUntil(() => view.weldLogsDGV.Rows.Count > logRow);
            ClickRow(view.weldLogsDGV, logRow);
            PumpUntil(() => view.prodDetailDGV.Rows.Count > detailRow);
            ClickRow(view.prodDetailDGV, detailRow);
            PumpUntil(() => Control<TextBox>("prodWPSNoTB").Text != "");
        }

        /// <summary>
        /// Picks a row in the test record view. It waits until the number box shows the expected
        /// record, such as WPT-0001 for row 0.
        /// </summary>
        void PickTestRecord(int row, string number)
        {
            Click("wpt", "loadWPTBtn");
            WPTView view = Shown<WPTView>();
            PumpUntil(() => view.wptDGV.Rows.Count > row);
            ClickRow(view.wptDGV, row);
            PumpUntil(() => Control<TextBox>("wptNumberTB").Text == number);
        }

        JObject WeldAndReadLayer()
        {
            Control<Button>("prodWeldLayerBtn").PerformClick();
            TextBox printer = Control<TextBox>("prodALXPrinter");
            // The readings show as they come, and no second layer can be started meanwhile.
            PumpUntil(() => printer.Lines.Count(l => l.EndsWith(" -")) > 1);
            // While at least two readings show but fewer than 90, the layer is still being welded,
            // and the form must stay disabled during that time.
            Assert.InRange(printer.Lines.Count(l => l.EndsWith(" -")), 2, 89);
            Assert.False(form.Enabled);
            // The layer is finished once the printer shows a passing heat result and the form is
            // enabled again. The wait allows up to 40 seconds.
            PumpUntil(() => printer.Text.Contains("\"HeatResult\": \"PASS\"") && form.Enabled, 40000);
            // Parse reads the whole box, so by now it holds only the layer record.
            return JObject.Parse(printer.Text);
        }

        /// <summary>
        /// For example, "Amps1" with 90 to 110 checks Amps1Min, Amps1Avg and Amps1Max.
        /// </summary>
        static void AssertWithin(JObject layer, string field, double start, double end)
        {
            foreach (string f in new[] { field + "Min", field + "Avg", field + "Max" })
                Assert.InRange((double)layer[f], start, end);
        }

        /// <summary>
        /// Logs in with its own DatabaseInterface so the check reads what the service stored, not
        /// what the form shows. Await pumps the loop because the continuations run on the forms
        /// context. Single fails if the detail is missing or appears twice.
        /// </summary>
        static Detail DetailOnService(int weldLogId, long detailId)
        {
            DatabaseInterface db = new DatabaseInterface();
            Await(db.login(Server, "welder1", "weld123", "", "1"));
            weldLogsClass log = JsonConvert.DeserializeObject<weldLogsClass>(Await(db.GetWeldLog(weldLogId)));
            return log.Details.Single(d => d.WeldDetailId == detailId);
        }

        [Fact]
        public void StartAndCloseKeepTheSettingsWithThePasswordUnreadable()
        {
            StartLoggedIn();
            Control<TextBox>("serverTB").Text = Server + "/";
            Control<ComboBox>("siteCB").SelectedIndex = 2;
            Control<ComboBox>("weldTypeCB").SelectedIndex = 1;
            form.Close();
            // Read the saved settings back from their file, as a new start of the program does.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("Weld_Assure_Test_Harness.Properties.Settings").GetProperty("Default").GetValue(null);
            settings.Reload();
            Assert.DoesNotContain("weld123", (string)settings["password"]);

            // The form is not shown yet, so these values come from constructing it.
            form = new Form1();
            Assert.Equal(Server + "/", Control<TextBox>("serverTB").Text);
            Assert.Equal(2, Control<ComboBox>("siteCB").SelectedIndex);
            Assert.Equal("AUTOMATIC", Control<ComboBox>("weldTypeCB").Text);
            string offered = null;
            WhenShown<DatabaseLoginForm>(d =>
            {
                offered = d.passwordTB.Text;
                // Cancelling leaves the program logged out.
                d.cancelBtn.PerformClick();
            });
            form.Show();
            Click("connectionPage", "loginBtn");
            Assert.Equal("weld123", offered);
        }

        [Fact]
        public void LogInFillsTheVisualInspectionLists()
        {
            StartLoggedIn();
            Assert.Equal(new object[] { "Direct", "Remote" }, Control<ComboBox>("postWeldVTMethodsCombo").Items.Cast<object>());
            Assert.Equal(new object[] { "Porosity", "Undercut", "Crack" }, Control<ComboBox>("postWeldVTTypesCombo").Items.Cast<object>());
        }

        [Fact]
        public void ProductionLayerIsWeldedWithinTheSpecificationAndARefusedPositionStopsWelding()
        {
            StartLoggedIn();
            PickWeldLogDetail(0, 0);
            Assert.Equal("WPS-001", Control<TextBox>("prodWPSNoTB").Text);
            Assert.Equal("1G, 2G", Control<TextBox>("prodWPSPositionTB").Text);
            Select("prodLayerTypeCB", "ROOT");
            Assert.Equal("ER70S-2 : 2.4 mm", Control<ComboBox>("prodFillerMetalCB").Text);
            Select("prodWeldLayerProcessCB", "GTAW");
            Assert.Equal("90 - 110", Control<TextBox>("prodCurrentTB").Text);

            // The specification allows 1G and 2G. Choosing 3G must disable the weld button, and
            // choosing 2G must enable it again.
            Select("prodPositionsCB", "3G");
            Assert.False(Control<Button>("prodWeldLayerBtn").Enabled);
            Select("prodPositionsCB", "2G");
            Assert.True(Control<Button>("prodWeldLayerBtn").Enabled);

            JObject layer = WeldAndReadLayer();
            PumpUntil(() => Control<TextBox>("prodLogOutputTB").Text.Contains("PostCompleteLayer"));
            Assert.Contains("PostHeader: 200 OK", Control<TextBox>("prodLogOutputTB").Text);
            Assert.Contains("PostCompleteLayer: 200 OK", Control<TextBox>("prodLogOutputTB").Text);
            Assert.Equal("Pipeline P100", (string)layer["Project"]);
            Assert.Equal("ROOT", (string)layer["WPSLayerType"]);
            Assert.Equal("2G", (string)layer["Position"]);
            // One raw reading for each entry, 90 in all.
            Assert.Equal(90, layer["RawData"].Count());
            AssertWithin(layer, "Amps1", 90, 110);
            AssertWithin(layer, "Volts1", 9, 13);
            AssertWithin(layer, "TravelSpeed1", 60, 80);
            Assert.Equal("Argon", (string)layer["GasBacking"]);

            // A specification with a shielding gas alone.
            ClickRow(Shown<WeldLogView>().prodDetailDGV, 1);
            PumpUntil(() => Control<TextBox>("prodWPSNoTB").Text == "WPS-002");
            Select("prodLayerTypeCB", "FILL");
            Select("prodWeldLayerProcessCB", "GMAW");
            Select("prodPositionsCB", "4G");
            layer = WeldAndReadLayer();
            // This specification gives only a shielding gas, so the backing gas is null.
            Assert.Equal("Ar/CO2", (string)layer["GasShielding"]);
            Assert.Null((string)layer["GasBacking"]);
            AssertWithin(layer, "Amps1", 180, 220);
        }

        [Fact]
        public void DetailSignOffsAndDetailCompleteReachTheService()
        {
            StartLoggedIn();
            PickWeldLogDetail(1, 0);
            Control<TextBox>("FabInspector").Text = "FI";
            Click("tabPage1", "button13");
            Control<TextBox>("preVTInspector").Text = "Pre Inspector";
            Click("tabPage1", "button14");
            Control<TextBox>("postVTInspector").Text = "Post Inspector";
            Select("postWeldVTMethodsCombo", "Remote");
            Select("postWeldVTTypesCombo", "Crack");
            Control<CheckBox>("postweldInspectionCheck").Checked = true;
            Click("tabPage1", "button15");
            Click("tabPage1", "button11");
            PumpUntil(() => Control<TextBox>("prodLogOutputTB").Text.Contains("PostDetailCompleted"));

            // Weld log 2, detail 201 is read straight from the service to confirm the sign-offs
            // and completion were stored.
            Detail detail = DetailOnService(2, 201);
            Assert.Equal("FI", detail.FabricatorInitials);
            Assert.Equal("Pre Inspector", detail.PreWeldVtInspector.ToString());
            Assert.Equal("Post Inspector", detail.PostWeldVtInspector.ToString());
            Assert.Equal("Crack", detail.PostWeldVtDefectType);
            Assert.Equal(3L, detail.DefectTypeId);
            Assert.Equal(true, detail.PostWeldVtPassed);
            Assert.True(detail.Complete);
        }

        [Fact]
        public void DownloadAllSpecificationsThenDeleteTheCache()
        {
            // The cache is removed first so any files found were written during this run.
            string cache = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WA Sim", "WPS");
            if (Directory.Exists(cache)) Directory.Delete(cache, true);
            StartLoggedIn();
            Click("toolsPage", "downloadWPSBtn");
            // The wait ends when 2.json appears. The asserts that follow read both files.
            PumpUntil(() => File.Exists(Path.Combine(cache, "2.json")));
            Assert.Equal("WPS-001", JsonConvert.DeserializeObject<WpsFull>(File.ReadAllText(Path.Combine(cache, "WPS-001 A.json"))).WpsNumber);
            Assert.Equal("WPS-002", JsonConvert.DeserializeObject<WpsFull>(File.ReadAllText(Path.Combine(cache, "2.json"))).WpsNumber);

            Click("toolsPage", "deleteWPSCacheBtn");
            // The folder itself may remain, but it must hold no files.
            Assert.Empty(Directory.GetFiles(cache));
        }

        [Fact]
        public void TestRecordIsPickedAndALayerWeldedAgainstItsSpecification()
        {
            StartLoggedIn();
            PickTestRecord(0, "WPT-0001");
            Click("wpt", "weldWPT");
            // Starting from a test record offers three layer types and loads the record's
            // specification.
            Assert.Equal(new object[] { "ROOT", "FILL", "CAP" }, Control<ComboBox>("prodLayerTypeCB").Items.Cast<object>());
            Assert.Equal("WPS-002", Control<TextBox>("prodWPSNoTB").Text);
            Select("prodLayerTypeCB", "FILL");
            Select("prodWeldLayerProcessCB", "GMAW");
            Select("prodPositionsCB", "4G");
            Assert.True(Control<Button>("prodWeldLayerBtn").Enabled);

            JObject layer = WeldAndReadLayer();
            Assert.Contains("PostHeader: 200 OK", Control<TextBox>("prodLogOutputTB").Text);
            // The record shows up in the layer as project WPT with its number as the part number.
            Assert.Equal("WPT", (string)layer["Project"]);
            Assert.Equal("WPT-0001", (string)layer["PartNumber"]);
            Assert.Equal("FILL", (string)layer["WPSLayerType"]);
            AssertWithin(layer, "Amps1", 180, 220);
            AssertWithin(layer, "Volts1", 20, 24);
        }

        [Fact]
        public void ProcedureIsWeldedRootToCapThenCompletedWithMiscData()
        {
            StartLoggedIn();
            // A test record picked first must not take the place of the approval record.
            PickTestRecord(1, "WPT-0002");
            Click("Log", "getWMSButton");
            WPARView view = Shown<WPARView>();
            PumpUntil(() => view.wmsDGV.Rows.Count > 0);
            string wpar = view.wmsDGV.Rows[0].Cells[0].Value.ToString();
            // This view reacts to content clicks, so that handler is invoked instead of the
            // default one.
            ClickRow(view.wmsDGV, 0, "OnCellContentClick");
            PumpUntil(() => Control<Button>("sendLayer1").Enabled);
            Assert.Equal(wpar, Control<TextBox>("pqrNoTB").Text);

            TextBox log = Control<TextBox>("logOutputTB");
            string[] buttons = { "sendLayer1", "button6", "button7", "button8", "button9" };
            for (int i = 0; i < buttons.Length; i++)
            {
                Click("Log", buttons[i]);
                // Counting successful PostCompleteLayer lines makes each layer wait for the
                // service to accept the one before it. After five layers the run number reads 5
                // and the last layer is CAP.
                PumpUntil(() => log.Text.Split('\n').Count(l => l.StartsWith("PostCompleteLayer: 200")) == i + 1);
            }
            Assert.Equal("5", Control<TextBox>("runNumberTB").Text);
            Assert.Contains("\"WPSLayerType\": \"CAP\"", Control<TextBox>("alxPrinter").Text);

            Click("Log", "button10");
            // The misc data button is waited on as well, since it becomes enabled only after
            // completion.
            PumpUntil(() => log.Text.Contains("PostWMSCompleted: 200 OK") && Control<Button>("wmsSendMiscBtn").Enabled);
            Click("Log", "wmsSendMiscBtn");
            PumpUntil(() => log.Text.Contains("PostMiscData: 200 OK"));
            Assert.Contains("\"OD\": 398", Control<TextBox>("alxPrinter").Text);
            Assert.Contains("\"DocumentIdNumber\": \"" + wpar + "\"", Control<TextBox>("alxPrinter").Text);
            // Once completed and sent, the record no longer appears in the view's list.
            PumpUntil(() => view.wmsDGV.Rows.Cast<DataGridViewRow>().All(r => r.Cells[0].Value.ToString() != wpar));
        }

        [Fact]
        public void HeartbeatCarriesTheOperatorAndLiveReadingsWhileALayerIsWelded()
        {
            // All of the program's traffic passes through the recorder. Disposing it at the end
            // closes its listener.
            using (HeartbeatRecorder service = new HeartbeatRecorder())
            {
                StartLoggedIn(service.Url);
                PickWeldLogDetail(0, 0);
                Select("prodLayerTypeCB", "ROOT");
                Select("prodWeldLayerProcessCB", "GTAW");
                Select("prodPositionsCB", "2G");
                WeldAndReadLayer();

                JObject beat = null;
                // Waits for a heartbeat marked active, meaning it was sent while welding. Its live
                // current and voltage must lie inside the WPS ranges.
                PumpUntil(() => (beat = service.Heartbeats().FirstOrDefault(h => (bool)h["Active"])) != null);
                Assert.Equal("Alex Morgan", (string)beat["OperatorName"]);
                Assert.Equal("SIM: welder1", (string)beat["SetNumber"]);
                Assert.Equal(1, (int)beat["SiteId"]);
                Assert.Equal("Production", (string)beat["Mode"]);
                Assert.InRange((double)beat["Current"], 90, 110);
                Assert.InRange((double)beat["Voltage"], 9, 13);
                Assert.InRange((double)beat["ArcTime"], 1, 90);
            }
        }

        [Fact]
        public void ProlongationOpensOnlyWhenSignedIn()
        {
            Start();
            // The timer stays armed after the first click, so the same handler serves the second
            // one.
            bool opened = false;
            WhenShown<Prolongation>(d =>
            {
                opened = true;
                d.Close();
            });
            Click("toolsPage", "prolongationBtn");
            // While logged out, the click must not open the dialog.
            Assert.False(opened);

            LogIn();
            Click("toolsPage", "prolongationBtn");
            Assert.True(opened);
        }

        [Fact]
        public void DiagnosticsShowTheLibraryVersion()
        {
            Start();
            string shown = null;
            WhenShown<DatabaseDiagnostics>(d =>
            {
                shown = d.versionLbl.Text;
                d.Close();
            });
            Click("toolsPage", "diagnosticsBtn");
            // The label must name the library and its version as reported by Info.
            Assert.Equal("DORRABEX.Database " + new Info().DLLVersion, shown);
        }
    }
}
