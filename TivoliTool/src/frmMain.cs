/*
 * Lets an operator inspect and control one Windows service found through WMI, and edit property
 * values kept under two HKLM registry keys. On Load the form fills the team, department and
 * location lists from text files in the working directory. It then looks up the service, decides
 * from its caption whether it is locked, sets the Service menu to match, and copies the stored
 * properties and licensing flags into the controls. The Save handler validates the controls and
 * writes back the same subkey and value names that Load reads. Menu actions work through
 * ServiceController or external lock and unlock programs, then re-read the shared BESService
 * object, and progress and errors are appended to the activity box through the Output overloads.
 */
namespace TivoliTool
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using System.IO;
    using System.Management;
    using System.ServiceProcess;
    using System.Security;
    
    public partial class frmMain : Form
    {
        /// <summary>
        /// WMI query built once in Load and kept for the form's lifetime; it is used only to count
        /// how many services carry the queried name.
        /// </summary>
        private ObjectQuery query;
        /// <summary>
        /// Wraps the query; Get is called once, in Load, to decide whether the service exists.
        /// </summary>
        private ManagementObjectSearcher searcher;
        /// <summary>
        /// Bound to the service by its key path, and null until Load finds exactly one match.
        /// RefreshServiceInfo and InitializeServiceMenuCommandItems dereference it without a check,
        /// so they must run only after that branch has set it; when it is not set, Load disables
        /// the Service menu and the buttons that lead to them.
        /// </summary>
        private ManagementObject BESService;
        /// <summary>
        /// Holds the external lock or unlock process of the current click, so the finally block can
        /// close its handle; each click replaces it with a new instance.
        /// </summary>
        private Process LockOrUnlockProcess;

        /// <summary>
        /// InitializeComponent creates the controls and wires the Load and Shown handlers, which do
        /// all the data loading; nothing is read from disk, the registry or WMI before Load.
        /// </summary>
        public frmMain()
        {
            this.InitializeComponent();
        }

        #region UI Actions

        /// <summary>
        /// Appends text in the given color and then restores the previous selection color, so later
        /// plain appends are not tinted. The caret is moved to the end so the box scrolls to the
        /// newest output.
        /// </summary>
        private void Output(string data, Color color, bool newLine)
        {
            if (newLine)
            {
                this.rtxtOutput.AppendText(Environment.NewLine);
            }

            Color oldColor = this.rtxtOutput.SelectionColor;
            this.rtxtOutput.SelectionColor = color;
            this.rtxtOutput.AppendText(data);
            this.rtxtOutput.SelectionStart = this.rtxtOutput.Text.Length;
            this.rtxtOutput.ScrollToCaret();
            this.rtxtOutput.SelectionColor = oldColor;
        }

        /// <summary>
        /// Same as the colored overload, but uses whatever selection color is current. When newLine
        /// is true, the line break goes before the text.
        /// </summary>
        private void Output(string data, bool newLine)
        {
            if (newLine)
            {
                this.rtxtOutput.AppendText(Environment.NewLine);
            }

            this.rtxtOutput.AppendText(data);
            this.rtxtOutput.SelectionStart = this.rtxtOutput.Text.Length;
            this.rtxtOutput.ScrollToCaret();
        }

        /// <summary>
        /// Appends without a line break, so the text continues the current line, for example
        /// "Complete" after "Starting ... ".
        /// </summary>
        private void Output(string data)
        {
            this.rtxtOutput.AppendText(data);
            this.rtxtOutput.SelectionStart = this.rtxtOutput.Text.Length;
            this.rtxtOutput.ScrollToCaret();
        }

        #endregion

        #region Control Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Application.Exit ends the message loop for every open form, so any modal dialog opened
        /// from this form closes as well.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void lockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Checked state of the Lock menu item is the form's only record of whether the
            // service is locked; this handler chooses which external program to run from it.
            string sFileName = string.Empty;
            bool bLock;
            if (this.lockToolStripMenuItem.Checked)
            {//Currently Locked, unlock it.
                // Both program paths are relative, so they resolve against the current working
                // directory, the same way the text files in Load do.
                sFileName = ".\\unlock.exe";
                bLock = false;
                this.Output("Unlocking service... ", true);
            }
            else
            {//Currently unlocked, lock it
                sFileName = ".\\lock.exe";
                bLock = true;
                this.Output("Locking service... ", true);
            }

            try
            {
                // The wait cursor is reset in the success path and in the catch, so every exit
                // from the try restores the default cursor.
                Cursor.Current = Cursors.WaitCursor;
                this.LockOrUnlockProcess = new Process();
                this.LockOrUnlockProcess.StartInfo.FileName = sFileName;
                // Counts the milliseconds already waited, in 1000 ms steps, for the timeout check
                // inside the loop.
                int iWaited = 0;
                // If the program file is missing or cannot start, Start throws; the catch prints
                // ERROR with the message, and the menu state and Checked flag stay as they were.
                this.LockOrUnlockProcess.Start();
                // Waits in one-second slices. Once iWaited passes 30000, after about 31 seconds,
                // Kill is called on each further tick until the process exits.
                while (!this.LockOrUnlockProcess.WaitForExit(1000))
                {
                    iWaited += 1000;
                    if (iWaited > 30000)
                    {
                        this.Output("Taking too long, attempting to kill the process.", Color.Red, false);
                        this.LockOrUnlockProcess.Kill();
                    }
                }

                // A killed or failed run leaves the lock as it was and is reported as an error.
                if (this.LockOrUnlockProcess.ExitCode != 0)
                {
                    throw new Exception(sFileName + " exited with code " + this.LockOrUnlockProcess.ExitCode);
                }

                // The checked state is toggled only after the external program has exited with
                // code 0. It then tracks locked (checked) versus unlocked.
                this.lockToolStripMenuItem.Checked = !this.lockToolStripMenuItem.Checked;
                if (bLock)
                {
                    this.startToolStripMenuItem.Enabled = false;
                    this.stopToolStripMenuItem.Enabled = false;
                    this.restartToolStripMenuItem.Enabled = false;
                }
                else
                {
                    // After unlocking, the start, stop and restart items are re-derived from the
                    // live service state rather than being enabled blindly.
                    this.InitializeServiceMenuCommandItems();
                    // This leaves the Lock item in the same state Load gives an unlocked service:
                    // unchecked and disabled.
                    this.lockToolStripMenuItem.Enabled = false;
                }

                // Re-reads the service so the caption, status and other boxes show what the
                // external program changed.
                this.RefreshServiceInfo();

                // No line break is added, so "Complete" finishes the "Locking service... " or
                // "Unlocking service... " line started above.
                this.Output("Complete", false);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // ERROR continues the progress line, and the exception text then goes on its own
                // red line below it.
                this.Output("ERROR", Color.Red, false);
                this.Output(ex.Message, Color.Red, true);
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                // Close releases the Process handle whether the run succeeded, failed or was
                // killed.
                if (this.LockOrUnlockProcess != null)
                {
                    this.LockOrUnlockProcess.Close();
                }
            }
        }

        /// <summary>
        /// Runs once before the form is first shown. The order matters: the lists are filled from
        /// files first, so the registry values read later can select matching items, and the
        /// service lookup gates every step after it.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The existence checks use ".\\" paths and the reads use bare names. Both resolve
            // against the current working directory, not the executable's folder.
            if (!File.Exists(".\\Teams.txt"))
            {
                // A missing team file only leaves the list empty; the team box is a plain
                // drop-down, so the stored value or typed text still works.
                this.Output("Teams.txt file not found! Can't load dropdown.", Color.Red, true);
            }
            else
            {
                // ReadAllLines keeps blank lines as empty items, and the combo box is Sorted, so
                // entries show alphabetically whatever their order in the file, for example "Ops"
                // before "Web" even if listed last.
                List<string> sTeams = new List<string>();
                sTeams.AddRange(File.ReadAllLines("Teams.txt"));
                this.cbTeam.Items.AddRange(sTeams.ToArray());
            }

            // Same pattern as the team list, for departments.
            if (!File.Exists(".\\Departments.txt"))
            {
                this.Output("Departments.txt file not found! Can't load dropdown.", Color.Red, true);
            }
            else
            {
                List<string> sDepartments = new List<string>();
                sDepartments.AddRange(File.ReadAllLines("Departments.txt"));
                this.cbDepartment.Items.AddRange(sDepartments.ToArray());
            }

            if (!File.Exists(".\\Locations.txt"))
            {
                this.Output("Locations.txt file not found! Can't load dropdown.", Color.Red, true);
                this.Output("The Locations.txt file also includes associated relays, without it, property managagement will be disabled.", Color.Red, true);
                // Saving needs a selected LocationItem, so saving is disabled when no locations
                // could be loaded.
                this.btnSaveProperties.Enabled = false;
            }
            else
            {
                // Locations must be loaded before the registry read below, because the stored
                // location can only be selected by matching text against items already in the
                // list.
                List<string> sLocations = new List<string>();
                sLocations.AddRange(File.ReadAllLines("Locations.txt"));
                string[] sSplit;
                LocationItem lItem;
                // Fields after the third are ignored: "A|B|C|D" builds an item from A, B and C.
                foreach (string loc in sLocations)
                {
                    // Each line is expected as three '|'-separated fields. Empty fields are
                    // dropped before indexing, so a blank line, or a line with fewer than three
                    // non-empty fields, throws here and stops the rest of the load.
                    sSplit = loc.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    // The combo box shows DisplayName and uses Value as ValueMember, as set in the
                    // designer. The save handler writes DisplayName back to the registry.
                    lItem = new LocationItem(sSplit[0], sSplit[1], sSplit[2]);
                    this.cbLocation.Items.Add(lItem);
                }
            }

            // A WQL query on the service's short name; the number of results distinguishes an
            // installed service (1) from an absent one (0).
            this.query = new ObjectQuery("SELECT * FROM Win32_Service WHERE name = 'BESClient'");
            this.searcher = new ManagementObjectSearcher(query);
            // Exactly one match is required. Every later step that touches BESService depends on
            // this branch having run.
            if (this.searcher.Get().Count == 1)
            {
                // The object is bound by its key path rather than taken from the search result;
                // later Get calls refresh this same instance in place.
                this.BESService = new ManagementObject("Win32_Service.Name='BESClient'");

                // A service whose caption equals this exact string is treated as locked. The
                // start, stop and restart items are disabled then, and only Lock (which runs
                // unlock) stays usable.
                if (this.BESService.Properties["Caption"].Value.ToString() == "RenmeDor SureUpdate")
                {
                    this.lockToolStripMenuItem.Checked = true;
                    this.startToolStripMenuItem.Enabled = false;
                    this.stopToolStripMenuItem.Enabled = false;
                    this.restartToolStripMenuItem.Enabled = false;
                }
                else
                {
                    // For an unlocked service the Lock item is both unchecked and disabled.
                    // Locking is therefore never offered from this form, only unlocking.
                    this.lockToolStripMenuItem.Checked = false;
                    this.lockToolStripMenuItem.Enabled = false;
                    this.InitializeServiceMenuCommandItems();
                }

                // Each property lives in its own subkey with a single "value" string. Subkeys that
                // are missing are skipped, and the field keeps its default.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\BigFix\EnterpriseClient\Settings\Client", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);
                // The base key is opened read-only, so loading works for users who can read but
                // not write HKLM.
                if (key != null)
                {
                    Microsoft.Win32.RegistryKey subkey = key.OpenSubKey("Team", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);
                    if (subkey != null)
                    {
                        // GetValue returns the given default, an empty string, when the subkey has
                        // no "value" entry, so the box is cleared rather than left at its designer
                        // text.
                        object val = subkey.GetValue("value", string.Empty);
                        // cbTeam uses the default DropDown style, so any stored text is shown even
                        // when it is not one of the loaded teams.
                        this.cbTeam.Text = val.ToString();
                        subkey.Close();
                    }

                    subkey = key.OpenSubKey("Department", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);
                    if (subkey != null)
                    {
                        object val = subkey.GetValue("value", string.Empty);
                        // cbDepartment is also a free-text DropDown, so an unlisted stored
                        // department still appears.
                        this.cbDepartment.Text = val.ToString();
                        subkey.Close();
                    }

                    subkey = key.OpenSubKey("Location", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);
                    if (subkey != null)
                    {
                        object val = subkey.GetValue("value", string.Empty);
                        // cbLocation is a DropDownList, so setting Text only selects an item whose
                        // display text matches exactly. A stored value missing from Locations.txt
                        // leaves nothing selected.
                        this.cbLocation.Text = val.ToString();
                        subkey.Close();
                    }

                    subkey = key.OpenSubKey("Group", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);
                    if (subkey != null)
                    {
                        object val = subkey.GetValue("value", string.Empty);
                        // Group is a plain text box, so the stored value shows exactly as written.
                        this.txtGroup.Text = val.ToString();
                        subkey.Close();
                    }

                    subkey = key.OpenSubKey("AccountID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);
                    if (subkey != null)
                    {
                        object val = subkey.GetValue("value", string.Empty);
                        // The four ID boxes take their stored text as is; nothing here checks
                        // format or length.
                        this.txtAccountID.Text = val.ToString();
                        subkey.Close();
                    }

                    subkey = key.OpenSubKey("CustomerID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);
                    if (subkey != null)
                    {
                        object val = subkey.GetValue("value", string.Empty);
                        this.txtCustomerID.Text = val.ToString();
                        subkey.Close();
                    }

                    subkey = key.OpenSubKey("DeviceID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);
                    if (subkey != null)
                    {
                        object val = subkey.GetValue("value", string.Empty);
                        this.txtDeviceID.Text = val.ToString();
                        subkey.Close();
                    }

                    subkey = key.OpenSubKey("ServerID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);
                    if (subkey != null)
                    {
                        object val = subkey.GetValue("value", string.Empty);
                        this.txtServerID.Text = val.ToString();
                        subkey.Close();
                    }

                    subkey = key.OpenSubKey("Platform", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);
                    if (subkey != null)
                    {
                        object val = subkey.GetValue("value", string.Empty);
                        // cbPlatform is a DropDownList with six fixed items, so only a stored
                        // value that exactly matches one of them is selected; any other text
                        // leaves it blank, and Save then refuses until one is chosen.
                        this.cbPlatform.Text = val.ToString();
                        subkey.Close();
                    }

                    subkey = key.OpenSubKey("Environment", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);
                    if (subkey != null)
                    {
                        object val = subkey.GetValue("value", string.Empty);
                        // cbEnvironment behaves like cbPlatform: a stored "PROD" selects that
                        // item, while an unlisted value leaves the box empty.
                        this.cbEnvironment.Text = val.ToString();
                        subkey.Close();
                    }

                    // Every subkey is closed inside its own branch; closing the base key here
                    // finishes the first registry pass.
                    key.Close();
                }
                else
                {
                    // Without the base key, every property editor and the Save button are
                    // disabled. The licensing boxes below can still be filled from the second key,
                    // but they cannot be changed.
                    this.Output("Base registry key for BES properties not found! Cannot manage properties.", Color.Red, true);
                    this.cbDepartment.Enabled = false;
                    this.cbLocation.Enabled = false;
                    this.cbTeam.Enabled = false;
                    this.txtGroup.Enabled = false;
                    this.cbEnvironment.Enabled = false;
                    this.cbPlatform.Enabled = false;
                    this.txtAccountID.Enabled = false;
                    this.txtCustomerID.Enabled = false;
                    this.txtDeviceID.Enabled = false;
                    this.txtServerID.Enabled = false;
                    this.chkCPLExchange.Enabled = false;
                    this.chkCPLLync.Enabled = false;
                    this.chkCPLOffice.Enabled = false;
                    this.chkCPLOS.Enabled = false;
                    this.chkCPLProject.Enabled = false;
                    this.chkCPLRDS.Enabled = false;
                    this.chkCPLSharepoint.Enabled = false;
                    this.chkCPLSQLServer.Enabled = false;
                    this.chkCPLVisio.Enabled = false;
                    this.chkCPLVS.Enabled = false;
                    this.rbPartner.Enabled = false;
                    this.rbSPLA.Enabled = false;
                    this.btnSaveProperties.Enabled = false;
                }

                //Get the properties contained within HKLM\SOFTWARE\Renmedor where they exist
                key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Renmedor", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);
                if (key != null)
                {
                    // The default is the integer 0, so a missing value parses as "0" and gives
                    // false.
                    object regKeyVal = key.GetValue("CPLOffice", 0);
                    // Missing values default to 0, which gives unchecked. Any non-zero integer
                    // checks the box, for example 1 or 2 both give true. A value that does not
                    // parse as an integer throws, and nothing below it in this handler runs.
                    this.chkCPLOffice.Checked = Convert.ToBoolean(Int32.Parse(regKeyVal.ToString()));

                    regKeyVal = key.GetValue("CPLProject", 0);
                    this.chkCPLProject.Checked = Convert.ToBoolean(Int32.Parse(regKeyVal.ToString()));

                    regKeyVal = key.GetValue("CPLVisio", 0);
                    this.chkCPLVisio.Checked = Convert.ToBoolean(Int32.Parse(regKeyVal.ToString()));

                    regKeyVal = key.GetValue("CPLRDS", 0);
                    this.chkCPLRDS.Checked = Convert.ToBoolean(Int32.Parse(regKeyVal.ToString()));

                    regKeyVal = key.GetValue("CPLVS", 0);
                    this.chkCPLVS.Checked = Convert.ToBoolean(Int32.Parse(regKeyVal.ToString()));

                    regKeyVal = key.GetValue("CPLSharepoint", 0);
                    this.chkCPLSharepoint.Checked = Convert.ToBoolean(Int32.Parse(regKeyVal.ToString()));

                    regKeyVal = key.GetValue("CPLExchange", 0);
                    this.chkCPLExchange.Checked = Convert.ToBoolean(Int32.Parse(regKeyVal.ToString()));

                    regKeyVal = key.GetValue("CPLOS", 0);
                    this.chkCPLOS.Checked = Convert.ToBoolean(Int32.Parse(regKeyVal.ToString()));

                    regKeyVal = key.GetValue("CPLSQLServer", 0);
                    this.chkCPLSQLServer.Checked = Convert.ToBoolean(Int32.Parse(regKeyVal.ToString()));

                    regKeyVal = key.GetValue("CPLLync", 0);
                    this.chkCPLLync.Checked = Convert.ToBoolean(Int32.Parse(regKeyVal.ToString()));

                    // The default here is an empty string, unlike the checkbox values, because
                    // this value holds text rather than a number.
                    regKeyVal = key.GetValue("InternalLicensing", string.Empty);
                    // Only "Partner" and "SPLA" select a radio button. Any other stored text
                    // leaves both unchecked.
                    if (regKeyVal.ToString() != string.Empty)
                    {
                        if (regKeyVal.ToString() == "Partner")
                        {
                            this.rbPartner.Checked = true;
                        }
                        else if (regKeyVal.ToString() == "SPLA")
                        {
                            this.rbSPLA.Checked = true;
                        }
                    }

                    // Closing happens only on the normal path; a parse failure above skips it.
                    key.Close();
                }

                // Fills the service information panel; this runs only in the branch where
                // BESService was set.
                this.RefreshServiceInfo();
            }
            else
            {
                // With no service found, the Service menu, the details button and Save are all
                // disabled, leaving only File and Help usable.
                this.Output("The BESClient service was not found, therefore this tool is of no use to you.", Color.Red, true);
                this.btnAdvancedServiceInfo.Enabled = false;
                this.btnSaveProperties.Enabled = false;
                this.serviceToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Copies five WMI properties of the service into the read-only boxes of the service panel.
        /// Called after Load and after every lock, start, stop or restart, and it requires
        /// BESService to be set.
        /// </summary>
        private void RefreshServiceInfo()
        {
            // Get re-reads the WMI object so that the values below reflect the current service
            // state rather than the state cached at load.
            this.BESService.Get();
            this.txtDescription.Text = this.BESService.Properties["Description"].Value.ToString();
            // StartName is the account the service runs under, shown as "Log On As".
            this.txtLogOnAs.Text = this.BESService.Properties["StartName"].Value.ToString();
            // Caption is the display name, the same property Load compares to detect the locked
            // state, so a lock or unlock shows up here.
            this.txtName.Text = this.BESService.Properties["Caption"].Value.ToString();
            // StartMode holds WMI's start type text, such as "Auto", "Manual" or "Disabled".
            this.txtStartupType.Text = this.BESService.Properties["StartMode"].Value.ToString();
            // State holds WMI's status text, such as "Running" or "Stopped", the same values
            // InitializeServiceMenuCommandItems switches on.
            this.txtStatus.Text = this.BESService.Properties["State"].Value.ToString();
        }

        /// <summary>
        /// Shows fixed text in a modal message box; the version shown is a literal here, not read
        /// from assembly attributes.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string msg = "'Tivoli Enpoint Manager Tool'\r\n\r\n" +
                "A ©AlraZo Jammy Jam\r\n\r\n" +
                "Version: 1.1\r\nAuthor: Alex Sample\r\nDept: Security\r\n\r\n" + 
                "Utility contributions by Jordan Example, CSO\r\n";
            MessageBox.Show(msg, "Tivoli Endpoint Manager Tool");
        }

        /// <summary>
        /// ShowDialog is modal, so this form does not respond until the details dialog closes.
        /// </summary>
        private void btnAdvancedServiceInfo_Click(object sender, EventArgs e)
        {
            frmServiceDetails frmServiceInfo = new frmServiceDetails();
            frmServiceInfo.ShowDialog();
        }

        /// <summary>
        /// Starts the service and waits for Running, then sets the menu items to the same state the
        /// "Running" case of InitializeServiceMenuCommandItems gives.
        /// </summary>
        private void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Output("Starting the BESClient service... ", true);
                // Uses the same short service name as the WMI query in Load.
                ServiceController sController = new ServiceController("BESClient");
                // Start throws if the service cannot be started, for example when it is already
                // running; the general catch prints that message in red.
                sController.Start();
                // Waits at most 15 seconds. On timeout the menu items are left unchanged and only
                // the message is shown.
                sController.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(15));
                // Continues the "Starting ... " line with no line break.
                this.Output("Complete", false);
                this.startToolStripMenuItem.Enabled = false;
                this.stopToolStripMenuItem.Enabled = true;
                this.restartToolStripMenuItem.Enabled = true;
                // Re-reads WMI so the status box shows the new state.
                this.RefreshServiceInfo();
            }
            catch (System.ServiceProcess.TimeoutException)
            {
                // The fully qualified name is needed because this is
                // System.ServiceProcess.TimeoutException, which WaitForStatus throws, not
                // System.TimeoutException.
                this.Output("The service did not start within the 15 second timeout period", Color.Red, true);
            }
            catch (Exception ex)
            {
                this.Output("The service did not start, the following error occurred:", Color.Red, true);
                this.Output(ex.Message, Color.Red, true);
            }
        }

        /// <summary>
        /// Mirror of the start handler: stops, waits up to 15 seconds for Stopped, then applies the
        /// menu state of the "Stopped" case.
        /// </summary>
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Output("Stopping the BESClient service... ", true);
                ServiceController sController = new ServiceController("BESClient");
                // Stop throws if the service is not running or cannot be stopped; the general
                // catch reports it.
                sController.Stop();
                sController.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(15));
                this.Output("Complete", false);
                // Stop and Restart are disabled and Start is enabled, matching what a stopped
                // service allows.
                this.stopToolStripMenuItem.Enabled = false;
                this.restartToolStripMenuItem.Enabled = false;
                this.startToolStripMenuItem.Enabled = true;
                this.RefreshServiceInfo();
            }
            catch (System.ServiceProcess.TimeoutException)
            {
                this.Output("The service did not stop within the 15 second timeout period", Color.Red, true);
            }
            catch (Exception ex)
            {
                this.Output("The service did not stop, the following error occurred:", Color.Red, true);
                this.Output(ex.Message, Color.Red, true);
            }
        }

        /// <summary>
        /// Restart is two independent try blocks, a stop phase and a start phase, each with its own
        /// 15 second wait and its own error messages.
        /// </summary>
        private void restartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Output("Restarting the BESClient service... ", true);
                ServiceController sController = new ServiceController("BESClient");
                // The start attempt below runs even when this stop step failed or timed out.
                // "Complete" is printed only by the start step.
                sController.Stop();
                sController.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(15));
                // After a successful stop the menu is set to the stopped state first, so if the
                // start phase below fails, the menu still matches a stopped service.
                this.stopToolStripMenuItem.Enabled = false;
                this.restartToolStripMenuItem.Enabled = false;
                this.startToolStripMenuItem.Enabled = true;
                this.RefreshServiceInfo();
            }
            catch (System.ServiceProcess.TimeoutException)
            {
                this.Output("The service did not stop within the 15 second timeout period", Color.Red, true);
            }
            catch (Exception ex)
            {
                this.Output("The service did not stop, the following error occurred:", Color.Red, true);
                this.Output(ex.Message, Color.Red, true);
            }

            try
            {
                // A new controller is created for the start phase rather than reusing the one from
                // the stop phase.
                ServiceController sController = new ServiceController("BESClient");
                sController.Start();
                sController.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(15));
                // "Complete" lands on the "Restarting ... " line when both phases succeed; if the
                // stop phase printed an error, it follows that error line instead.
                this.Output("Complete", false);
                this.startToolStripMenuItem.Enabled = false;
                this.stopToolStripMenuItem.Enabled = true;
                this.restartToolStripMenuItem.Enabled = true;
                this.RefreshServiceInfo();
            }
            catch (System.ServiceProcess.TimeoutException)
            {
                this.Output("The service did not start within the 15 second timeout period", Color.Red, true);
            }
            catch (Exception ex)
            {
                this.Output("The service did not start, the following error occurred:", Color.Red, true);
                this.Output(ex.Message, Color.Red, true);
            }
        }

        /// <summary>
        /// This method serves to initialise the start, stop and restart options
        /// based upon the current property "State" of the service
        /// </summary>
        private void InitializeServiceMenuCommandItems()
        {
            // Refreshes first so the switch sees the live State rather than the value cached when
            // the object was created.
            this.BESService.Get();
            // WMI reports State as text, so the switch compares against the exact strings
            // "Running" and "Stopped".
            string state = this.BESService.Properties["State"].Value.ToString();
            switch (state)
            {
                case "Running":
                    this.startToolStripMenuItem.Enabled = false;
                    this.stopToolStripMenuItem.Enabled = true;
                    this.restartToolStripMenuItem.Enabled = true;
                    break;
                case "Stopped":
                    this.stopToolStripMenuItem.Enabled = false;
                    this.restartToolStripMenuItem.Enabled = false;
                    this.startToolStripMenuItem.Enabled = true;
                    break;
                // For transitional states such as "Start Pending", all three commands are left
                // enabled and the state is reported.
                default:
                    this.stopToolStripMenuItem.Enabled = true;
                    this.restartToolStripMenuItem.Enabled = true;
                    this.startToolStripMenuItem.Enabled = true;
                    this.Output("Service is in unexpected state: " + state, Color.Red, true);
                    break;
            }
        }

        /// <summary>
        /// Validates the required fields, then writes each property as a "value" string in its own
        /// subkey under the client settings key. It then writes the licensing flags to the second
        /// HKLM key, printing one output line for each value written.
        /// </summary>
        private void btnSaveProperties_Click(object sender, EventArgs e)
        {
            // This stays true only when every required field has non-whitespace text. Group is the
            // single field left out of the check.
            bool bValid = true;
            // Trim makes whitespace-only input count as empty, so a Device ID of "   " fails the
            // check just as an empty one does.
            if (this.cbTeam.Text.Trim() == string.Empty ||
                this.cbLocation.Text.Trim() == string.Empty ||
                this.cbDepartment.Text.Trim() == string.Empty ||
                this.cbPlatform.Text.Trim() == string.Empty ||
                this.txtAccountID.Text.Trim() == string.Empty ||
                this.txtCustomerID.Text.Trim() == string.Empty ||
                this.txtDeviceID.Text.Trim() == string.Empty ||
                this.txtServerID.Text.Trim() == string.Empty ||
                this.cbEnvironment.Text.Trim() == string.Empty)
            {
                bValid = false;
                MessageBox.Show("All properties except 'Group' must be filled out", "Tivoli Tool - Invalid Input");
            }

            if (!bValid)
            {
                return;
            }

            try
            {
                //// Treating writes to HKLM\SOFTWARE\BigFix\EnterpriseClient\Settings\Client
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\BigFix\EnterpriseClient\Settings\Client", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);

                if (key != null)
                {
                    Microsoft.Win32.RegistryKey subkey = key.OpenSubKey("Team", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    // CreateSubKey returns a key that is closed at once. The subkey is reopened
                    // with write access so that SetValue has a writable handle. The same pattern
                    // repeats for each property below.
                    if (subkey == null)
                    {
                        // Flush pushes the new subkey out before it is reopened below.
                        key.CreateSubKey("Team", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree).Close();
                        key.Flush();
                        subkey = key.OpenSubKey("Team", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    }

                    string val = this.cbTeam.Text.Trim();
                    // Written as REG_SZ under the name "value", the same name Load reads back.
                    subkey.SetValue("value", val, Microsoft.Win32.RegistryValueKind.String);
                    subkey.Close();
                    // Each successful write prints its own line, so the output shows how far the
                    // save got if a later step fails.
                    this.Output("Team set to " + val, true);

                    subkey = key.OpenSubKey("Department", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    if (subkey == null)
                    {
                        key.CreateSubKey("Department", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree).Close();
                        key.Flush();
                        subkey = key.OpenSubKey("Department", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    }

                    val = this.cbDepartment.Text.Trim();
                    subkey.SetValue("value", val, Microsoft.Win32.RegistryValueKind.String);
                    subkey.Close();
                    this.Output("Department set to " + val, true);

                    // When Group is left empty, the existing registry value is left as it is
                    // rather than cleared.
                    if (this.txtGroup.Text.Trim() != string.Empty)
                    {//Group is optional
                        subkey = key.OpenSubKey("Group", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                        if (subkey == null)
                        {
                            key.CreateSubKey("Group", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree).Close();
                            key.Flush();
                            subkey = key.OpenSubKey("Group", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                        }

                        val = this.txtGroup.Text.Trim();
                        subkey.SetValue("value", val, Microsoft.Win32.RegistryValueKind.String);
                        subkey.Close();
                        this.Output("Group set to " + val, true);
                    }

                    subkey = key.OpenSubKey("Location", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    if (subkey == null)
                    {
                        key.CreateSubKey("Location", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree).Close();
                        key.Flush();
                        subkey = key.OpenSubKey("Location", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    }

                    // This relies on a selected item. Text alone is not enough because the stored
                    // value is DisplayName from the LocationItem.
                    LocationItem litem = (LocationItem)this.cbLocation.SelectedItem;
                    // DisplayName is stored because Load restores the selection by setting Text,
                    // which matches the displayed name.
                    subkey.SetValue("value", litem.DisplayName, Microsoft.Win32.RegistryValueKind.String);
                    subkey.Close();
                    this.Output("Location set to " + litem.DisplayName, true);

                    subkey = key.OpenSubKey("Platform", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    if (subkey == null)
                    {
                        key.CreateSubKey("Platform", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree).Close();
                        key.Flush();
                        subkey = key.OpenSubKey("Platform", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    }
                    
                    val = this.cbPlatform.Text.Trim();
                    subkey.SetValue("value", val, Microsoft.Win32.RegistryValueKind.String);
                    subkey.Close();
                    this.Output("Platform set to " + val, true);

                    subkey = key.OpenSubKey("Environment", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    if (subkey == null)
                    {
                        key.CreateSubKey("Environment", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree).Close();
                        key.Flush();
                        subkey = key.OpenSubKey("Environment", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    }

                    val = this.cbEnvironment.Text.Trim();
                    subkey.SetValue("value", val, Microsoft.Win32.RegistryValueKind.String);
                    subkey.Close();
                    this.Output("Environment set to " + val, true);

                    subkey = key.OpenSubKey("AccountID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    if (subkey == null)
                    {
                        key.CreateSubKey("AccountID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree).Close();
                        key.Flush();
                        subkey = key.OpenSubKey("AccountID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    }

                    val = this.txtAccountID.Text.Trim();
                    subkey.SetValue("value", val, Microsoft.Win32.RegistryValueKind.String);
                    subkey.Close();
                    this.Output("AccountID set to " + val, true);

                    subkey = key.OpenSubKey("CustomerID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    if (subkey == null)
                    {
                        key.CreateSubKey("CustomerID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree).Close();
                        key.Flush();
                        subkey = key.OpenSubKey("CustomerID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    }

                    val = this.txtCustomerID.Text.Trim();
                    subkey.SetValue("value", val, Microsoft.Win32.RegistryValueKind.String);
                    subkey.Close();
                    this.Output("CustomerID set to " + val, true);

                    subkey = key.OpenSubKey("DeviceID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    if (subkey == null)
                    {
                        key.CreateSubKey("DeviceID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree).Close();
                        key.Flush();
                        subkey = key.OpenSubKey("DeviceID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    }

                    val = this.txtDeviceID.Text.Trim();
                    subkey.SetValue("value", val, Microsoft.Win32.RegistryValueKind.String);
                    subkey.Close();
                    this.Output("DeviceID set to " + val, true);

                    subkey = key.OpenSubKey("ServerID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    if (subkey == null)
                    {
                        key.CreateSubKey("ServerID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree).Close();
                        key.Flush();
                        subkey = key.OpenSubKey("ServerID", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    }

                    val = this.txtServerID.Text.Trim();
                    subkey.SetValue("value", val, Microsoft.Win32.RegistryValueKind.String);
                    subkey.Close();
                    this.Output("ServerID set to " + val, true);
                    // The base key is closed only on the normal path; an exception above skips
                    // this.
                    key.Close();
                }
                else
                {
                    // The licensing values below are still written even when this key is missing.
                    MessageBox.Show("Expected base registry key 'Client' not found.");
                    this.Output("'Client' base key not found. No properties can be set.", Color.Red, true);
                }

                //// Treat writes to HKLM\SOFTWARE\Renmedor
                key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Renmedor", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                // This key is created on demand, unlike the Client key, whose absence skips those
                // properties entirely.
                if (key == null)
                {
                    // CreateSubKey creates any missing parents in the path; the returned handle is
                    // closed and the key reopened, the same pattern as the client subkeys.
                    Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Renmedor", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree).Close();
                    Microsoft.Win32.Registry.LocalMachine.Flush();
                    key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Renmedor", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                }
                
                // Stored as DWORD 1 or 0 so that the Int32.Parse read in frmMain_Load can
                // round-trip it.
                key.SetValue("CPLOffice", (this.chkCPLOffice.Checked ? 1 : 0), Microsoft.Win32.RegistryValueKind.DWord);
                // The output reports the checkbox state as True or False, while the registry holds
                // 1 or 0.
                this.Output("CPLOffice set to " + (this.chkCPLOffice.Checked ? "True" : "False"), true);
                
                key.SetValue("CPLProject", (this.chkCPLProject.Checked ? 1 : 0), Microsoft.Win32.RegistryValueKind.DWord);
                this.Output("CPLProject set to " + (this.chkCPLProject.Checked ? "True" : "False"), true);
                
                key.SetValue("CPLVisio", (this.chkCPLVisio.Checked ? 1 : 0), Microsoft.Win32.RegistryValueKind.DWord);
                this.Output("CPLVisio set to " + (this.chkCPLVisio.Checked ? "True" : "False"), true);
                
                key.SetValue("CPLRDS", (this.chkCPLRDS.Checked ? 1 : 0), Microsoft.Win32.RegistryValueKind.DWord);
                this.Output("CPLRDS set to " + (this.chkCPLRDS.Checked ? "True" : "False"), true);
                
                key.SetValue("CPLVS", (this.chkCPLVS.Checked ? 1 : 0), Microsoft.Win32.RegistryValueKind.DWord);
                this.Output("CPLVS set to " + (this.chkCPLVS.Checked ? "True" : "False"), true);
                
                key.SetValue("CPLSharepoint", (this.chkCPLSharepoint.Checked ? 1 : 0), Microsoft.Win32.RegistryValueKind.DWord);
                this.Output("CPLSharepoint set to " + (this.chkCPLSharepoint.Checked ? "True" : "False"), true);
                
                key.SetValue("CPLExchange", (this.chkCPLExchange.Checked ? 1 : 0), Microsoft.Win32.RegistryValueKind.DWord);
                this.Output("CPLExchange set to " + (this.chkCPLExchange.Checked ? "True" : "False"), true);
                
                key.SetValue("CPLOS", (this.chkCPLOS.Checked ? 1 : 0), Microsoft.Win32.RegistryValueKind.DWord);
                this.Output("CPLOS set to " + (this.chkCPLOS.Checked ? "True" : "False"), true);
                
                key.SetValue("CPLSQLServer", (this.chkCPLSQLServer.Checked ? 1 : 0), Microsoft.Win32.RegistryValueKind.DWord);
                this.Output("CPLSQLServer set to " + (this.chkCPLSQLServer.Checked ? "True" : "False"), true);
                
                key.SetValue("CPLLync", (this.chkCPLLync.Checked ? 1 : 0), Microsoft.Win32.RegistryValueKind.DWord);
                this.Output("CPLLync set to " + (this.chkCPLLync.Checked ? "True" : "False"), true);

                // When neither radio button is checked, any existing InternalLicensing value is
                // kept.
                if (this.rbPartner.Checked)
                {
                    // The stored text must match exactly what Load compares against, "Partner" or
                    // "SPLA", or the radio button will not be restored.
                    key.SetValue("InternalLicensing", "Partner", Microsoft.Win32.RegistryValueKind.String);
                    this.Output("InternalLicensing set to Partner", true);
                }
                else if (this.rbSPLA.Checked)
                {
                    key.SetValue("InternalLicensing", "SPLA", Microsoft.Win32.RegistryValueKind.String);
                    this.Output("InternalLicensing set to SPLA", true);
                }

                // Closing happens only on the normal path; an exception above skips it.
                key.Close();
            }
            catch (Exception ex)
            {
                // Values written before the failure stay written; the lines already printed show
                // which ones succeeded.
                this.Output("An error occurred while trying to create a registry key or set a registry value:", Color.Red, true);
                this.Output(ex.Message, Color.Red, true);
            }
        }

        /// <summary>
        /// Opens the guide as a modal dialog; this form waits until it closes.
        /// </summary>
        private void guideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmGuide guide = new frmGuide();
            guide.ShowDialog();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load because controls cannot take focus before the
            // form is visible.
            this.cbTeam.Focus();
        }
        #endregion
    }
}
