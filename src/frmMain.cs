/*
 * Shows the backup profiles from Profiles.xml in one grid and, in a second grid, the scheduled
 * tasks whose names contain GlobalVariables.companyName; four buttons open the profile, schedule
 * and About forms. Both grids are rebuilt from their sources on load, and the task grid is rebuilt
 * again on every activation. The chosen profile, or the chosen task's name and description, goes
 * to the child form through GlobalVariables before that form is built. A non-null form reference
 * in GlobalVariables brings the open form forward instead of making a second one. Grid layouts are
 * restored on load and written on closing.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32.TaskScheduler;

namespace PelleVex
{
    /// <summary>
    /// The main window: the backup profiles of Profiles.xml and the scheduled backup tasks.
    /// </summary>
    public class frmMain : Form
    {
        private DataGridView dataGridView_Profiles;
        private DataGridView dataGridView_Tasks;
        private Button button_NewProfile;
        private Button button_EditProfile;
        private Button button_EditSchedule;
        private Button button_About;

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses the same rule as Program.Main for its dated copy: the file is under AppPath when
        /// running from ProgramData, otherwise it is a relative path resolved against the current
        /// working directory.
        /// </summary>
        private string ProfilesFile()
        {
            return GlobalVariables.RunningFromProgramData ? GlobalVariables.AppPath + "Profiles.xml" : "Profiles.xml";
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Each of these two calls catches and reports its own errors, so a missing
                // Profiles.xml or a failing task service does not stop the layout files below from
                // being applied.
                reloadGrid();
                updateGridTasks();

                // The layout files are optional: until a first FormClosing has written them, the
                // grids keep the columns set up in InitializeComponent.
                if (File.Exists(GlobalVariables.AppPath + "GridProfiles.xml"))
                {
                    dataGridView_Profiles.LoadConfiguration(GlobalVariables.AppPath + "GridProfiles.xml");
                }
                if (File.Exists(GlobalVariables.AppPath + "GridTasks.xml"))
                {
                    dataGridView_Tasks.LoadConfiguration(GlobalVariables.AppPath + "GridTasks.xml");
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("frmMain_Load " + ex.Message);
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Layouts always go to AppPath, whatever RunningFromProgramData says, so they can sit
            // in a different folder from Profiles.xml.
            dataGridView_Profiles.SaveConfiguration(GlobalVariables.AppPath + "GridProfiles.xml");
            dataGridView_Tasks.SaveConfiguration(GlobalVariables.AppPath + "GridTasks.xml");
        }

        /// <summary>
        /// Tasks made in the profile form show once the main window is active again.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            updateGridTasks();
        }

        public void reloadGrid()
        {
            try
            {
                // Cleared first so that a reload replaces the rows instead of appending a second
                // copy of every profile.
                dataGridView_Profiles.Rows.Clear();

                // If PROFILES is missing, Element returns null, the loop throws and the catch
                // reports it. A missing child element casts to null and leaves its cell empty.
                // Cell order matches the columns ID, Name, VM, Backup Location.
                foreach (XElement profile in XDocument.Load(ProfilesFile()).Element("PROFILES").Elements("profile"))
                {
                    dataGridView_Profiles.Rows.Add((string)profile.Element("ID"), (string)profile.Element("YourClientName"),
                        (string)profile.Element("VMName"), (string)profile.Element("backupLocation"));
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("reloadGrid " + ex.Message);
            }
        }

        public void updateGridTasks()
        {
            try
            {
                dataGridView_Tasks.Rows.Clear();

                // The service is disposed once the loop ends; the rows keep only the name and
                // description strings, not the Task objects.
                using (TaskService ts = new TaskService())
                {
                    foreach (Microsoft.Win32.TaskScheduler.Task task in ts.RootFolder.AllTasks)
                    {
                        // string.Contains is ordinal and case-sensitive, and it matches the text
                        // anywhere in the name, so any task whose name contains companyName is
                        // listed.
                        if (task.Name.Contains(GlobalVariables.companyName))
                        {
                            // A task with no description leaves a null cell value, which
                            // button_EditSchedule_Click turns into an empty string.
                            dataGridView_Tasks.Rows.Add(task.Name, task.Definition.RegistrationInfo.Description);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("updateGridTasks " + ex.Message);
            }
        }

        /// <summary>
        /// Adds a profile with the next ID and every element the profile form saves, then opens it.
        /// </summary>
        private void button_NewProfile_Click(object sender, EventArgs e)
        {
            try
            {
                XDocument xConfig = XDocument.Load(ProfilesFile());
                XElement profiles = xConfig.Element("PROFILES");
                // The new ID is the highest existing ID plus one, not the count: with IDs 1, 2 and
                // 5 it is 6, and with no profiles DefaultIfEmpty(0) gives 1. A missing ID element
                // converts to 0, but an empty or non-numeric ID throws FormatException, and then
                // nothing is added.
                string ID = (profiles.Elements("profile").Select(p => Convert.ToInt32((string)p.Element("ID"))).DefaultIfEmpty(0).Max() + 1).ToString();

                // Flags are stored as the text False, Retention starts at 2, and Password,
                // AccessKey and SecretAccessKey hold Encrypt of an empty string rather than empty
                // text. Updated uses the current culture's date format, so its text differs
                // between machines.
                profiles.Add(new XElement("profile",
                    new XElement("ID", ID),
                    new XElement("YourClientName", ""),
                    new XElement("VMName", ""),
                    new XElement("backupLocation", ""),
                    new XElement("OffSiteBackupLocation", ""),
                    new XElement("StopAndSaveVMBeforeBackup", "False"),
                    new XElement("OffSite", "False"),
                    new XElement("Host", ""),
                    new XElement("Port", ""),
                    new XElement("SecurityProtocolType", ""),
                    new XElement("Username", ""),
                    new XElement("Password", GlobalVariables.Encrypt("")),
                    new XElement("EmailFrom", ""),
                    new XElement("EmailTo", ""),
                    new XElement("Compressed", "False"),
                    new XElement("CompPass", ""),
                    new XElement("CompLvl", ""),
                    new XElement("RetentionCheck", "False"),
                    new XElement("Retention", "2"),
                    new XElement("Updated", DateTime.Now.ToString()),
                    new XElement("ExecuteBefore", ""),
                    new XElement("ExecuteAfter", ""),
                    new XElement("DriveDefaultOfflineStatus", "False"),
                    new XElement("UploadToAmazonS3", "False"),
                    new XElement("BucketName", ""),
                    new XElement("AccessKey", GlobalVariables.Encrypt("")),
                    new XElement("SecretAccessKey", GlobalVariables.Encrypt("")),
                    new XElement("Remarks", ""),
                    new XElement("Region", "")));

                // Saved before the reload because reloadGrid reads the file from disk, not this
                // in-memory document.
                xConfig.Save(ProfilesFile());
                reloadGrid();

                // The new profile was appended last and reloadGrid adds rows in document order, so
                // the last row is the new one. Setting CurrentCell makes it the CurrentRow that
                // the edit handler reads.
                dataGridView_Profiles.CurrentCell = dataGridView_Profiles.Rows[dataGridView_Profiles.Rows.Count - 1].Cells[0];
                // If a profile form is already open, the edit handler only brings it forward, so
                // the new profile is saved and listed but not opened.
                button_EditProfile_Click(sender, e);
            }
            catch (Exception ex)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("button_NewProfile_Click " + ex.Message);
            }
        }

        /// <summary>
        /// Loads the selected profile and opens it; only one profile form is open at a time.
        /// </summary>
        private void button_EditProfile_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVariables.frmProfile != null)
                {
                    GlobalVariables.frmProfile.BringToFront();
                    return;
                }

                // With an empty grid CurrentRow is null, and this line throws into the catch.
                string ID = dataGridView_Profiles.CurrentRow.Cells[0].Value.ToString();
                // The profile is looked up by its ID text in a fresh load of the file, so changes
                // saved after the grid was filled are included. First throws if the ID is no
                // longer in the file.
                GlobalVariables.LoadProfile(XDocument.Load(ProfilesFile()).Element("PROFILES").Elements("profile").First(p => (string)p.Element("ID") == ID));

                // The constructor receives only this window, so the profile reaches the form
                // through the LoadProfile call above, which has to come first.
                GlobalVariables.frmProfile = new frmProfile(this);
                GlobalVariables.frmProfile.Show();
            }
            catch (Exception ex)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("button_EditProfile_Click " + ex.Message);
            }
        }

        private void button_EditSchedule_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVariables.frmEditSchedule != null)
                {
                    GlobalVariables.frmEditSchedule.BringToFront();
                    return;
                }

                // Follows the same CurrentRow rule as profiles: with no task rows this throws into
                // the catch.
                GlobalVariables.selectedScheduleName = dataGridView_Tasks.CurrentRow.Cells[0].Value.ToString();
                // The ?? guard covers tasks without a description, whose cell value is null and
                // would otherwise make ToString throw.
                GlobalVariables.selectedScheduleDescr = (dataGridView_Tasks.CurrentRow.Cells[1].Value ?? "").ToString();

                GlobalVariables.frmEditSchedule = new frmEditSchedule(this);
                GlobalVariables.frmEditSchedule.Show();
            }
            catch (Exception ex)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("button_EditSchedule_Click " + ex.Message);
            }
        }

        private void button_About_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVariables.frmAbout == null)
                {
                    GlobalVariables.frmAbout = new frmAbout(this);
                    GlobalVariables.frmAbout.Show();
                }
                else
                {
                    GlobalVariables.frmAbout.BringToFront();
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("button_About_Click " + ex.Message);
            }
        }

        /// <summary>
        /// Grids are read-only, allow single full-row selection and have no blank new-row line, so
        /// Rows.Count is the number of data rows and CurrentRow is never a placeholder row. Column
        /// names are the header text with its spaces removed; for example, Backup Location becomes
        /// BackupLocation.
        /// </summary>
        private DataGridView NewGrid(string name, int top, params string[] columns)
        {
            DataGridView grid = new DataGridView();
            grid.Name = name;
            grid.Location = new System.Drawing.Point(12, top);
            grid.Size = new System.Drawing.Size(760, 200);
            grid.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            grid.AllowUserToAddRows = false;
            grid.ReadOnly = true;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            foreach (string column in columns)
            {
                grid.Columns.Add(column.Replace(" ", ""), column);
            }
            return grid;
        }

        /// <summary>
        /// Every button is 110 wide at y = 12. InitializeComponent places them 116 apart, at x =
        /// 12, 128, 244 and 360, leaving a 6-pixel gap between them.
        /// </summary>
        private Button NewButton(string text, int left, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Location = new System.Drawing.Point(left, 12);
            button.Size = new System.Drawing.Size(110, 28);
            button.Click += click;
            return button;
        }

        /// <summary>
        /// The Profiles grid starts at y = 50 and is 200 high, so it ends at 250; the Tasks grid
        /// starts at y = 262. Both are anchored left, right and top, so they widen with the window
        /// but keep their height.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_NewProfile = NewButton("New profile", 12, this.button_NewProfile_Click);
            this.button_EditProfile = NewButton("Edit profile", 128, this.button_EditProfile_Click);
            this.button_EditSchedule = NewButton("Edit schedule", 244, this.button_EditSchedule_Click);
            this.button_About = NewButton("About", 360, this.button_About_Click);
            this.dataGridView_Profiles = NewGrid("dataGridView_Profiles", 50, "ID", "Name", "VM", "Backup Location");
            this.dataGridView_Tasks = NewGrid("dataGridView_Tasks", 262, "Task", "Description");

            this.ClientSize = new System.Drawing.Size(784, 474);
            this.Controls.Add(this.button_NewProfile);
            this.Controls.Add(this.button_EditProfile);
            this.Controls.Add(this.button_EditSchedule);
            this.Controls.Add(this.button_About);
            this.Controls.Add(this.dataGridView_Profiles);
            this.Controls.Add(this.dataGridView_Tasks);
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pelberia HyperV Backup";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
        }
    }
}
