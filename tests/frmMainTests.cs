/*
 * Exercises frmMain end to end through its private controls, which Get reads by reflection from
 * the form's fields. Before each test, SetUp rebuilds a known registry: no Renmedor key, an empty
 * Client key, and a BESClient service entry that shows as locked and running. Start shows the form
 * and pumps messages so that loading has finished before any assert. Actions then go through
 * PerformClick, and results are read back from the controls, the rtxtOutput box and the registry.
 * ClickClosingDialogs catches and closes modal dialogs with a timer, and TearDown disposes
 * whichever form the test created.
 */
namespace TivoliTool.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using NUnit.Framework;

    /// <summary>
    /// Drives frmMain as the program joins it, from the output folder (the data files and unlock.exe),
    /// on the stand-in machine's registry that MONO_REGISTRY_PATH names.
    /// </summary>
    [TestFixture]
    public class frmMainTests
    {
        private const string ServiceKey = @"SYSTEM\CurrentControlSet\Services\BESClient";
        private const string ClientKey = @"SOFTWARE\BigFix\EnterpriseClient\Settings\Client";
        private const string RenmedorKey = @"SOFTWARE\Renmedor";
        /// <summary>
        /// This is the folder of the test assembly, where the data files, unlock.exe and the
        /// example program are looked for; SetUp and InFolder return the working directory here.
        /// </summary>
        private static readonly string OutputFolder = Path.GetDirectoryName(typeof(frmMainTests).Assembly.Location);
        /// <summary>
        /// Each test assigns the form under test through Start or directly, and TearDown disposes
        /// it.
        /// </summary>
        private frmMain form;

        [SetUp]
        public void SetUp()
        {
            // The machine of stubs/registry: the locked, running, Auto BESClient service and an empty Client key.
            Environment.CurrentDirectory = OutputFolder;
            // The false argument makes the delete do nothing when the key is absent, so a first
            // run on a fresh registry does not throw.
            Registry.LocalMachine.DeleteSubKeyTree(RenmedorKey, false);
            Registry.LocalMachine.DeleteSubKeyTree(ClientKey, false);
            // The key is recreated empty so every test starts with no property subkeys, which the
            // invalid-input test counts on.
            Registry.LocalMachine.CreateSubKey(ClientKey).Close();
            Write(ServiceKey, "DisplayName", "RenmeDor SureUpdate");
            Write(ServiceKey, "Description", "Manages the BigFix client on this computer.");
            Write(ServiceKey, "ObjectName", "LocalSystem");
            // A Start value of 2 is what the form shows as Auto; 4 shows as Disabled.
            Write(ServiceKey, "Start", 2);
            Write(ServiceKey, "ImagePath", @"C:\BESClient.exe");
            // State is the value the Status field and the details dialog's State row show.
            Write(ServiceKey, "State", "Running");
        }

        [TearDown]
        public void TearDown()
        {
            this.form.Dispose();
        }

        [Test]
        public void Start_FillsTheDropdownsFromTheDataFiles()
        {
            this.Start();
            // ReadAllLines resolves against the working directory SetUp set, so each dropdown must
            // match its file in the output folder line for line and in order.
            CollectionAssert.AreEqual(File.ReadAllLines("Teams.txt"), this.Get<ComboBox>("cbTeam").Items);
            CollectionAssert.AreEqual(File.ReadAllLines("Departments.txt"), this.Get<ComboBox>("cbDepartment").Items);
            // Locations.txt lines carry more than a name, so the items are LocationItem objects
            // and only their DisplayName is compared.
            CollectionAssert.AreEqual(new[] { "London", "New York", "Sydney" }, this.Get<ComboBox>("cbLocation").Items.Cast<LocationItem>().Select(l => l.DisplayName));
            Assert.IsTrue(this.Get<Button>("btnSaveProperties").Enabled);
        }

        [Test]
        public void Start_WithoutLocationsTxt_ShowsItsMessageAndDisablesSave()
        {
            // The temporary folder gets Teams.txt and Departments.txt but no Locations.txt, and
            // the form is created inside it, so loading sees only those two files; the asserts run
            // after the folder is restored.
            InFolder(
                folder =>
                {
                    File.Copy("Teams.txt", Path.Combine(folder, "Teams.txt"));
                    File.Copy("Departments.txt", Path.Combine(folder, "Departments.txt"));
                },
                this.Start);
            StringAssert.Contains("Locations.txt file not found!", this.Output());
            // Five expects the copied Teams.txt to hold five lines, showing the other dropdowns
            // still load when Locations.txt is missing.
            Assert.AreEqual(5, this.Get<ComboBox>("cbTeam").Items.Count);
            Assert.IsFalse(this.Get<Button>("btnSaveProperties").Enabled);
        }

        [Test]
        public void Start_ShowsTheService()
        {
            this.Start();
            Assert.AreEqual("RenmeDor SureUpdate", this.Get<TextBox>("txtName").Text);
            Assert.AreEqual("Manages the BigFix client on this computer.", this.Get<TextBox>("txtDescription").Text);
            Assert.AreEqual("Running", this.Get<TextBox>("txtStatus").Text);
            // The Start value 2 written in SetUp appears as Auto.
            Assert.AreEqual("Auto", this.Get<TextBox>("txtStartupType").Text);
            Assert.AreEqual("LocalSystem", this.Get<TextBox>("txtLogOnAs").Text);
            // With DisplayName "RenmeDor SureUpdate" the service counts as locked, so Lock is
            // checked and Start and Stop stay disabled although it is running. Tests that need an
            // unlocked service first write DisplayName "BES Client", the name found after
            // unlock.exe runs.
            Assert.IsTrue(this.Get<ToolStripMenuItem>("lockToolStripMenuItem").Checked);
            Assert.IsFalse(this.Get<ToolStripMenuItem>("startToolStripMenuItem").Enabled);
            Assert.IsFalse(this.Get<ToolStripMenuItem>("stopToolStripMenuItem").Enabled);
        }

        [Test]
        public void Start_WithoutTheService_DisablesMoreDetailsSaveAndTheServiceMenu()
        {
            // There is no false argument here: the key exists from SetUp, and a missing one would
            // throw.
            Registry.LocalMachine.DeleteSubKeyTree(ServiceKey);
            this.Start();
            StringAssert.Contains("The BESClient service was not found", this.Output());
            Assert.IsFalse(this.Get<Button>("btnAdvancedServiceInfo").Enabled);
            Assert.IsFalse(this.Get<Button>("btnSaveProperties").Enabled);
            Assert.IsFalse(this.Get<ToolStripMenuItem>("serviceToolStripMenuItem").Enabled);
        }

        [Test]
        public void Start_LoadsThePropertiesFromTheRegistry()
        {
            // Each property is its own subkey of the Client key, holding a value named "value";
            // names, values and the field list below line up index for index.
            string[] names = { "Team", "Department", "Location", "Group", "AccountID", "CustomerID", "DeviceID", "ServerID", "Platform", "Environment" };
            string[] values = { "Network", "Security", "Sydney", "G7", "A1", "C2", "D3", "S4", "AWS", "QA" };
            for (int i = 0; i < names.Length; i++)
            {
                Write(ClientKey + @"\" + names[i], "value", values[i]);
            }

            // Licensing flags are integers, 1 for ticked; CPLOS written as 0 and CPLOffice never
            // written must both leave their boxes clear.
            Write(RenmedorKey, "CPLVisio", 1);
            Write(RenmedorKey, "CPLLync", 1);
            Write(RenmedorKey, "CPLOS", 0);
            Write(RenmedorKey, "InternalLicensing", "SPLA");
            this.Start();
            string[] fields = { "cbTeam", "cbDepartment", "cbLocation", "txtGroup", "txtAccountID", "txtCustomerID", "txtDeviceID", "txtServerID", "cbPlatform", "cbEnvironment" };
            CollectionAssert.AreEqual(values, fields.Select(f => this.Get<Control>(f).Text));
            Assert.IsTrue(this.Get<CheckBox>("chkCPLVisio").Checked && this.Get<CheckBox>("chkCPLLync").Checked);
            Assert.IsFalse(this.Get<CheckBox>("chkCPLOS").Checked || this.Get<CheckBox>("chkCPLOffice").Checked);
            Assert.IsTrue(this.Get<RadioButton>("rbSPLA").Checked);
            Assert.IsFalse(this.Get<RadioButton>("rbPartner").Checked);
        }

        [Test]
        public void Start_WithoutTheClientKey_DisablesThePropertyControls()
        {
            // Deleting the key the properties live under makes the form report it and disable the
            // whole property and licensing area; the loop checks a sample of those controls and
            // names any that fails.
            Registry.LocalMachine.DeleteSubKeyTree(ClientKey);
            this.Start();
            StringAssert.Contains("Base registry key for BES properties not found!", this.Output());
            foreach (string name in new[] { "cbTeam", "cbLocation", "txtAccountID", "chkCPLOffice", "rbSPLA", "btnSaveProperties" })
            {
                Assert.IsFalse(this.Get<Control>(name).Enabled, name);
            }
        }

        [Test]
        public void Save_WritesEveryPropertyAndReportsIt()
        {
            this.Start();
            // Fill supplies every required field; Group, two licence boxes and Partner are set on
            // top of it.
            this.Fill();
            this.Get<TextBox>("txtGroup").Text = "G7";
            this.Get<CheckBox>("chkCPLOffice").Checked = true;
            this.Get<CheckBox>("chkCPLSQLServer").Checked = true;
            this.Get<RadioButton>("rbPartner").Checked = true;
            this.Get<Button>("btnSaveProperties").PerformClick();
            // The names follow the order in which the save reports them, which differs from Fill;
            // values match names by index, so New York is the location and S4 the server.
            string[] names = { "Team", "Department", "Group", "Location", "Platform", "Environment", "AccountID", "CustomerID", "DeviceID", "ServerID" };
            string[] values = { "Database", "Finance", "G7", "New York", "EPN", "PROD", "A1", "C2", "D3", "S4" };
            for (int i = 0; i < names.Length; i++)
            {
                Assert.AreEqual(values[i], Read(ClientKey + @"\" + names[i], "value"), names[i]);
                StringAssert.Contains(names[i] + " set to " + values[i], this.Output());
            }

            // Ticked boxes are stored as 1 and unticked ones as 0 even when never stored before,
            // as CPLVisio shows; the output lines spell them True and False.
            Assert.AreEqual(1, Read(RenmedorKey, "CPLOffice"));
            Assert.AreEqual(1, Read(RenmedorKey, "CPLSQLServer"));
            Assert.AreEqual(0, Read(RenmedorKey, "CPLVisio"));
            Assert.AreEqual("Partner", Read(RenmedorKey, "InternalLicensing"));
            StringAssert.Contains("CPLOffice set to True", this.Output());
            StringAssert.Contains("CPLVisio set to False", this.Output());
            StringAssert.Contains("InternalLicensing set to Partner", this.Output());
        }

        [Test]
        public void Save_WithAnEmptyGroup_KeepsTheStoredGroup()
        {
            Write(ClientKey + @"\Group", "value", "Stored");
            this.Start();
            this.Fill();
            // A Group of only a space counts as empty, so Stored survives, while the Team write
            // proves the save itself ran.
            this.Get<TextBox>("txtGroup").Text = " ";
            this.Get<Button>("btnSaveProperties").PerformClick();
            Assert.AreEqual("Stored", Read(ClientKey + @"\Group", "value"));
            Assert.AreEqual("Database", Read(ClientKey + @"\Team", "value"));
            StringAssert.DoesNotContain("Group set to", this.Output());
        }

        [Test]
        public void Save_WithAnEmptyRequiredField_ShowsTheMessageAndWritesNothing()
        {
            this.Start();
            this.Fill();
            // Whitespace counts as empty for a required field too; the click then opens a message
            // box that the timer closes and returns.
            this.Get<TextBox>("txtServerID").Text = " ";
            List<Form> dialogs = this.ClickClosingDialogs(this.Get<Button>("btnSaveProperties").PerformClick);
            Assert.AreEqual("Tivoli Tool - Invalid Input", dialogs.Single().Text);
            // Nothing was written: the Client key still has no subkeys, and the Renmedor key
            // deleted in SetUp was never created.
            Assert.AreEqual(0, Registry.LocalMachine.OpenSubKey(ClientKey).SubKeyCount);
            Assert.IsNull(Registry.LocalMachine.OpenSubKey(RenmedorKey));
        }

        [Test]
        public void ServiceLock_OnTheLockedService_RunsUnlockAndFollowsTheLiveState()
        {
            this.Start();
            // The click runs unlock.exe from the output folder, which changes the service's
            // DisplayName in the registry; the form then shows the new name, clears and disables
            // Lock, and lets the menu follow the Running state.
            this.Get<ToolStripMenuItem>("lockToolStripMenuItem").PerformClick();
            Assert.AreEqual("BES Client", Read(ServiceKey, "DisplayName"));
            Assert.AreEqual("BES Client", this.Get<TextBox>("txtName").Text);
            Assert.IsFalse(this.Get<ToolStripMenuItem>("lockToolStripMenuItem").Checked || this.Get<ToolStripMenuItem>("lockToolStripMenuItem").Enabled);
            this.AssertServiceMenu("Running", false, true);
            StringAssert.EndsWith("Unlocking service... Complete", this.Output());
        }

        [Test]
        public void ServiceLock_WhenUnlockFails_KeepsTheLockAndReportsTheError()
        {
            // The form starts in the output folder so its data files load; only the click runs in
            // the temporary folder.
            this.Start();
            // An unlock.exe that exits with code 1: the example program, which does so when given no text.
            InFolder(
                folder =>
                {
                    // unlock.exe is replaced by the example program, copied alongside
                    // Renmedor.Cryptography.dll.
                    File.Copy("Renmedor.Cryptography.Example.exe", Path.Combine(folder, "unlock.exe"));
                    File.Copy("Renmedor.Cryptography.dll", Path.Combine(folder, "Renmedor.Cryptography.dll"));
                },
                this.Get<ToolStripMenuItem>("lockToolStripMenuItem").PerformClick);
            Assert.IsTrue(this.Get<ToolStripMenuItem>("lockToolStripMenuItem").Checked);
            Assert.IsFalse(this.Get<ToolStripMenuItem>("startToolStripMenuItem").Enabled || this.Get<ToolStripMenuItem>("stopToolStripMenuItem").Enabled);
            // The failure leaves Lock set and appends, after ERROR, the program's relative path
            // and its exit code.
            StringAssert.EndsWith("Unlocking service... ERROR\n.\\unlock.exe exited with code 1", this.Output());
        }

        [Test]
        public void ServiceStopStartRestart_ChangeTheServiceAndTheMenu()
        {
            // This DisplayName makes the service unlocked, so Stop and Start are enabled and each
            // click acts.
            Write(ServiceKey, "DisplayName", "BES Client");
            this.Start();
            // Order matters: Stop needs the Running state from SetUp, Start needs the Stopped
            // state that Stop leaves, and Restart ends where it began.
            this.Get<ToolStripMenuItem>("stopToolStripMenuItem").PerformClick();
            this.AssertServiceMenu("Stopped", true, false);
            StringAssert.EndsWith("Stopping the BESClient service... Complete", this.Output());
            this.Get<ToolStripMenuItem>("startToolStripMenuItem").PerformClick();
            this.AssertServiceMenu("Running", false, true);
            StringAssert.EndsWith("Starting the BESClient service... Complete", this.Output());
            this.Get<ToolStripMenuItem>("restartToolStripMenuItem").PerformClick();
            this.AssertServiceMenu("Running", false, true);
            StringAssert.EndsWith("Restarting the BESClient service... Complete", this.Output());
        }

        [Test]
        public void ServiceStart_OnADisabledService_PrintsTheRefusal()
        {
            Write(ServiceKey, "DisplayName", "BES Client");
            // A stopped service with Start value 4, which the form shows as Disabled.
            Write(ServiceKey, "State", "Stopped");
            Write(ServiceKey, "Start", 4);
            this.Start();
            Assert.AreEqual("Disabled", this.Get<TextBox>("txtStartupType").Text);
            this.Get<ToolStripMenuItem>("startToolStripMenuItem").PerformClick();
            // The refusal is appended to the output, and the state and menu stay as they were.
            StringAssert.EndsWith("The service did not start, the following error occurred:\nCannot start service BESClient on computer '.'.", this.Output());
            this.AssertServiceMenu("Stopped", true, false);
        }

        [Test]
        public void MoreDetails_ListsTheServiceProperties()
        {
            this.Start();
            // The timer closes the details dialog after its Load has filled the list; the rows
            // become a dictionary from property name to value text, which throws if a name
            // repeats.
            Form details = this.ClickClosingDialogs(this.Get<Button>("btnAdvancedServiceInfo").PerformClick).Single();
            Assert.IsInstanceOf<frmServiceDetails>(details);
            Dictionary<string, string> rows = ((ListView)details.Controls["lvProperties"]).Items.Cast<ListViewItem>().ToDictionary(i => i.Text, i => i.SubItems[1].Text);
            // State, PathName and Caption come from the State, ImagePath and DisplayName values
            // written in SetUp.
            Assert.AreEqual("Running", rows["State"]);
            Assert.AreEqual(@"C:\BESClient.exe", rows["PathName"]);
            Assert.AreEqual("RenmeDor SureUpdate", rows["Caption"]);
        }

        [Test]
        public void Guide_ShowsTheGuide()
        {
            this.Start();
            Form guide = this.ClickClosingDialogs(this.Get<ToolStripMenuItem>("guideToolStripMenuItem").PerformClick).Single();
            Assert.IsInstanceOf<frmGuide>(guide);
            StringAssert.Contains("Each line of Locations.txt is DisplayName|Value|Relay.", guide.Controls["txtGuide"].Text);
        }

        [Test]
        public void About_ShowsTheAboutBox()
        {
            this.Start();
            List<Form> dialogs = this.ClickClosingDialogs(this.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick);
            // The About box is found by its caption.
            Assert.AreEqual("Tivoli Endpoint Manager Tool", dialogs.Single().Text);
        }

        [Test]
        public void Exit_EndsTheMessageLoop()
        {
            // There is no Start here: Application.Run shows the form and supplies the message loop
            // the timer needs.
            this.form = new frmMain();
            int ticks = 0;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The first tick clicks Exit; a second one comes only when Exit left the loop running.
                if (++ticks == 1)
                {
                    this.Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
                }
                else
                {
                    this.form.Close();
                }
            };
            timer.Start();
            Application.Run(this.form);
            timer.Dispose();
            // One tick means Exit ended Run; otherwise the second tick closes the form, so the
            // test fails instead of hanging.
            Assert.AreEqual(1, ticks);
        }

        /// <summary>
        /// Writes a value, closing the key, so that this process keeps no stale copy of it once another
        /// process (unlock.exe) writes the same key.
        /// </summary>
        private static void Write(string key, string name, object value)
        {
            RegistryKey open = Registry.LocalMachine.CreateSubKey(key);
            open.SetValue(name, value);
            open.Close();
        }

        private static object Read(string key, string name)
        {
            // OpenSubKey gives null for a missing key, so Read needs the key to exist; a missing
            // value gives null.
            RegistryKey open = Registry.LocalMachine.OpenSubKey(key);
            object value = open.GetValue(name);
            open.Close();
            return value;
        }

        /// <summary>
        /// Runs the action with a new working folder, which fill has given files from the output folder.
        /// </summary>
        private static void InFolder(Action<string> fill, Action action)
        {
            // A GUID name keeps each call's folder apart from every other folder and from earlier
            // runs.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            fill(folder);
            // The working directory changes only after fill, whose source paths are relative to
            // the output folder.
            Environment.CurrentDirectory = folder;
            action();
            // The directory is restored only when the action returns; SetUp sets it again before
            // every test regardless.
            Environment.CurrentDirectory = OutputFolder;
            Directory.Delete(folder, true);
        }

        private void Start()
        {
            this.form = new frmMain();
            this.form.Show();
            // DoEvents processes the messages queued while the form was shown, so loading has
            // finished before the caller reads the controls.
            Application.DoEvents();
        }

        private void Fill()
        {
            this.Get<ComboBox>("cbTeam").Text = "Database";
            this.Get<ComboBox>("cbDepartment").Text = "Finance";
            this.Get<ComboBox>("cbLocation").Text = "New York";
            this.Get<ComboBox>("cbPlatform").Text = "EPN";
            this.Get<ComboBox>("cbEnvironment").Text = "PROD";
            this.Get<TextBox>("txtAccountID").Text = "A1";
            this.Get<TextBox>("txtCustomerID").Text = "C2";
            this.Get<TextBox>("txtDeviceID").Text = "D3";
            this.Get<TextBox>("txtServerID").Text = "S4";
        }

        /// <summary>
        /// The service's State, in the registry and the Status field, and the menu items that follow it.
        /// </summary>
        private void AssertServiceMenu(string state, bool startEnabled, bool stopEnabled)
        {
            Assert.AreEqual(state, Read(ServiceKey, "State"));
            Assert.AreEqual(state, this.Get<TextBox>("txtStatus").Text);
            Assert.AreEqual(startEnabled, this.Get<ToolStripMenuItem>("startToolStripMenuItem").Enabled);
            Assert.AreEqual(stopEnabled, this.Get<ToolStripMenuItem>("stopToolStripMenuItem").Enabled);
            // Restart must be enabled exactly when Stop is.
            Assert.AreEqual(stopEnabled, this.Get<ToolStripMenuItem>("restartToolStripMenuItem").Enabled);
        }

        private T Get<T>(string name)
        {
            // The names must be those of frmMain's control fields; a wrong name makes GetField
            // return null and this call throw.
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.form);
        }

        private string Output()
        {
            return this.Get<RichTextBox>("rtxtOutput").Text;
        }

        /// <summary>
        /// Clicks, closing from a timer each dialog or message box that the click opens; returns them.
        /// </summary>
        private List<Form> ClickClosingDialogs(Action click)
        {
            List<Form> dialogs = new List<Form>();
            // A Windows Forms timer ticks on this thread, and the click blocks inside the dialog's
            // own message loop, which is what lets the tick run while the dialog is open.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The forms are copied to a list first because closing one changes OpenForms while
                // it is being enumerated; message boxes are caught here too, as the invalid-input
                // test relies on.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    dialogs.Add(open);
                    open.Close();
                }
            };
            timer.Start();
            click();
            // If the click opened nothing, no message loop ran, no tick came, and the returned
            // list is empty.
            timer.Dispose();
            return dialogs;
        }
    }
}
