/*
 * Turns the profile form's state into a weekly Windows Task Scheduler task and into saved entries
 * in Profiles.xml and Disks.xml. CreateTaskForWeeklyRun reads the seven day check boxes, accepts
 * only one day or a pair of days, and registers a task that runs PelleVex.exe with "backup weekly"
 * and the profile ID. button_Save_Click checks the required fields, copies every control into the
 * profile element whose ID matches, adds any element the file lacks, saves both XML files and then
 * reloads the main form's grid. Picking a folder goes through one shared tree-view window kept in
 * GlobalVariables, steered by flags that button_BackupLocation_Click sets and
 * UpdatetxtBackupLocation reads. Both XML files are read from GlobalVariables.AppPath when
 * RunningFromProgramData is set, and otherwise from the current working directory.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using NLog;
using Microsoft.Win32.TaskScheduler;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Net.Http;
using static System.Net.Mime.MediaTypeNames;
using static System.Net.WebRequestMethods;
using Amazon.S3.Model;
using System.Net.Mail;
using System.Net;
using System.Linq;
using System.Xml.Linq;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using Amazon.S3;
using Amazon;
using System.Threading.Tasks;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Util;

namespace PelleVex
{
    public partial class frmProfile : Form
    {
        /// <summary>
        /// Create new backup task for weekly run
        /// </summary>
        /// <param name="name"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="Descr"></param>
        /// <param name="time"></param>
        /// <param name="ID"></param>
        /// <param name="vmName"></param>
        public void CreateTaskForWeeklyRun(string name, string username, string password, string Descr, string time,
        string ID, string vmName)
        {
            // Every failure from here through registration, including an unparsable time, ends in
            // the single catch below, which only shows a message box and logs nothing.
            try
            {

                // TaskService connects to the local Task Scheduler and is disposed when the using
                // block ends, including on the early return when no valid day pattern is found.
                using (TaskService ts = new TaskService())
                {
                    // Create a new task definition and assign properties
                    TaskDefinition td = ts.NewTask();
                    // The author is the Windows account running this form, in the name form
                    // WindowsIdentity reports, such as a domain or machine name followed by a
                    // backslash and the user name.
                    td.RegistrationInfo.Author = WindowsIdentity.GetCurrent().Name;
                    // The definition asks for S4U logon and the highest run level; the
                    // registration call further down passes its own logon type together with the
                    // given username and password.
                    td.Principal.LogonType = TaskLogonType.S4U;
                    td.Principal.RunLevel = TaskRunLevel.Highest;
                    td.RegistrationInfo.Description = Descr;

                    WeeklyTrigger trigger = new WeeklyTrigger();
                    // The start boundary joins today's date with the time text and parses the
                    // result back under the current culture, so "22:00" gives today at 22:00; both
                    // formatting and parsing use the same culture, and text that is not a valid
                    // time throws a FormatException.
                    trigger.StartBoundary = Convert.ToDateTime(DateTime.Today.ToShortDateString() + " " + time);
                    // An interval of 1 makes the trigger fire every week on the days chosen below,
                    // with no weeks skipped.
                    trigger.WeeksInterval = 1;

                    // daysSelected is only used to list the chosen days in the confirmation
                    // message after registration.
                    string daysSelected = "";

                    // daysCount is 1 or 2 once a branch matches and is the only check that decides
                    // whether the task is registered.
                    int daysCount = 0;

                    // Monday
                    if (checkBox_Monday.Checked)
                    {
                        // Each branch in this block needs Monday plus exactly one other named day,
                        // with all five remaining boxes clear; for example, Monday and Tuesday
                        // alone give the flags Monday|Tuesday, "MONDAY TUESDAY" and a count of 2.
                        if ((checkBox_Monday.Checked && checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            // DaysOfTheWeek is a flags enum, so OR-ing two members schedules both
                            // days on the one trigger.
                            trigger.DaysOfWeek = DaysOfTheWeek.Monday | DaysOfTheWeek.Tuesday;
                            daysSelected = "MONDAY TUESDAY";
                            daysCount = 2;
                        }
                        else if ((checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Monday | DaysOfTheWeek.Wednesday;
                            daysSelected = "MONDAY WEDNESDAY";
                            daysCount = 2;
                        }
                        else if ((checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Monday | DaysOfTheWeek.Thursday;
                            daysSelected = "MONDAY THURSDAY";
                            daysCount = 2;
                        }
                        else if ((checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Monday | DaysOfTheWeek.Friday;
                            daysSelected = "MONDAY FRIDAY";
                            daysCount = 2;
                        }
                        else if ((checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Monday | DaysOfTheWeek.Saturday;
                            daysSelected = "MONDAY SATURDAY";
                            daysCount = 2;
                        }
                        else if ((checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Monday | DaysOfTheWeek.Sunday;
                            daysSelected = "MONDAY SUNDAY";
                            daysCount = 2;
                        }
                        else if ((checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            // This branch is reached only when Monday is the single ticked box,
                            // which gives a one-day schedule.
                            trigger.DaysOfWeek = DaysOfTheWeek.Monday;
                            daysSelected = "MONDAY";
                            daysCount = 1;
                        }
                    }

                    // Tuesday
                    if (checkBox_Tuesday.Checked)
                    {
                        // Pairs with Monday are handled in the Monday block, so this block only
                        // pairs Tuesday with a later day. When Monday and Tuesday are both ticked,
                        // this block is still entered, but every branch here needs Monday clear,
                        // so the earlier assignment stays as it is.
                        if ((!checkBox_Monday.Checked && checkBox_Tuesday.Checked &&
                        checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                        !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Tuesday | DaysOfTheWeek.Wednesday;
                            daysSelected = "TUESDAY WEDNESDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Tuesday | DaysOfTheWeek.Thursday;
                            daysSelected = "TUESDAY THURSDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Tuesday | DaysOfTheWeek.Friday;
                            daysSelected = "TUESDAY FRIDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Tuesday | DaysOfTheWeek.Saturday;
                            daysSelected = "TUESDAY SATURDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked &&
                            !checkBox_Friday.Checked && !checkBox_Saturday.Checked && checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Tuesday | DaysOfTheWeek.Sunday;
                            daysSelected = "TUESDAY SUNDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            // Tuesday alone gives a one-day schedule; the Monday block was skipped
                            // because Monday is clear.
                            trigger.DaysOfWeek = DaysOfTheWeek.Tuesday;
                            daysSelected = "TUESDAY";
                            daysCount = 1;
                        }
                    }

                    // Wednesday
                    if (checkBox_Wednesday.Checked)
                    {
                        // Wednesday pairs only with Thursday through Sunday here; for example,
                        // Tuesday and Wednesday were already set by the Tuesday block, and the
                        // Monday-clear and Tuesday-clear tests keep this block from overwriting
                        // them.
                        if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                        checkBox_Wednesday.Checked && checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                        !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Wednesday | DaysOfTheWeek.Thursday;
                            daysSelected = "WEDNESDAY THURSDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Wednesday | DaysOfTheWeek.Friday;
                            daysSelected = "WEDNESDAY FRIDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Wednesday | DaysOfTheWeek.Saturday;
                            daysSelected = "WEDNESDAY SATURDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Wednesday | DaysOfTheWeek.Sunday;
                            daysSelected = "WEDNESDAY SUNDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            checkBox_Wednesday.Checked && !checkBox_Thursday.Checked &&
                            !checkBox_Friday.Checked && !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Wednesday;
                            daysSelected = "WEDNESDAY";
                            daysCount = 1;
                        }
                    }

                    // Thursday
                    if (checkBox_Thursday.Checked)
                    {
                        // For example, with Thursday and Sunday ticked, the Monday to Wednesday
                        // blocks are skipped, this block sets Thursday|Sunday with a count of 2,
                        // and the Sunday test further down fails because Thursday is ticked.
                        if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                        !checkBox_Wednesday.Checked && checkBox_Thursday.Checked && checkBox_Friday.Checked &&
                        !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Thursday | DaysOfTheWeek.Friday;
                            daysSelected = "THURSDAY FRIDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Thursday | DaysOfTheWeek.Saturday;
                            daysSelected = "THURSDAY SATURDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Thursday | DaysOfTheWeek.Sunday;
                            daysSelected = "THURSDAY SUNDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Thursday;
                            daysSelected = "THURSDAY";
                            daysCount = 1;
                        }
                    }

                    // Friday
                    if (checkBox_Friday.Checked)
                    {
                        // For example, with Tuesday and Friday ticked, the Tuesday block sets
                        // "TUESDAY FRIDAY"; this block is still entered, but each branch needs
                        // Tuesday clear, so the result is unchanged.
                        if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                        !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && checkBox_Friday.Checked &&
                        checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Friday | DaysOfTheWeek.Saturday;
                            daysSelected = "FRIDAY SATURDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Friday | DaysOfTheWeek.Sunday;
                            daysSelected = "FRIDAY SUNDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && checkBox_Friday.Checked &&
                            !checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Friday;
                            daysSelected = "FRIDAY";
                            daysCount = 1;
                        }
                    }

                    // Saturday
                    if (checkBox_Saturday.Checked)
                    {
                        // Only Saturday with Sunday, or Saturday alone, can match here, because
                        // every pair with an earlier day was covered above.
                        if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                        !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                        checkBox_Saturday.Checked && checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Saturday | DaysOfTheWeek.Sunday;
                            daysSelected = "SATURDAY SUNDAY";
                            daysCount = 2;
                        }
                        else if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                            !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                            checkBox_Saturday.Checked && !checkBox_Sunday.Checked))
                        {
                            trigger.DaysOfWeek = DaysOfTheWeek.Saturday;
                            daysSelected = "SATURDAY";
                            daysCount = 1;
                        }
                    }

                    // Sunday
                    if ((!checkBox_Monday.Checked && !checkBox_Tuesday.Checked &&
                        !checkBox_Wednesday.Checked && !checkBox_Thursday.Checked && !checkBox_Friday.Checked &&
                        !checkBox_Saturday.Checked && checkBox_Sunday.Checked))
                    {
                        // The test around this assignment is not nested under a Sunday check; it
                        // matches only when Sunday is the one ticked box, because Sunday pairs are
                        // all set in the earlier blocks.
                        trigger.DaysOfWeek = DaysOfTheWeek.Sunday;
                        daysSelected = "SUNDAY";
                        daysCount = 1;
                    }

                    // daysCount stays 0 whenever no day, or three or more days, are ticked,
                    // because every branch above demands an exact pattern over all seven boxes; in
                    // that case no task is registered.
                    if (daysCount == 0)
                    {
                        // The return comes before the trigger is added to the definition, so
                        // nothing is registered and the using block disposes the service.
                        MessageBox.Show("Please choose up to 2 days", "Pelberia HyperV Backup",
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Add the time trigger
                    td.Triggers.Add(trigger);

                    // The action runs PelleVex.exe from the folder of the running assembly, with
                    // that same folder as working directory, so the executable must sit beside
                    // this assembly.
                    td.Actions.Add(new ExecAction(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)
                    + @"\PelleVex.exe", "backup weekly " + ID,
                    Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)));

                    // The task name is built from the company prefix, the VM name and the profile
                    // name, in the shape frmEditSchedule parses back;
                    // TaskCreation.Create fails when that name is already registered, which the
                    // catch reports by looking for "exists" in the message.
                    ts.RootFolder.RegisterTaskDefinition($"{GlobalVariables.companyName}HyperVBackup {vmName}" +
                        " WEEKLY " + name, td, TaskCreation.Create, username, password,
                        TaskLogonType.InteractiveTokenOrPassword);

                    // The message lists the days as set by the matching branch, for example "Days:
                    // MONDAY FRIDAY".
                    MessageBox.Show("Weekly Task Created !" + Environment.NewLine +
                        "Days: " + daysSelected, "Pelberia HyperV Backup",
                                           MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception ex)
            {
                // Any exception whose message contains the word "exists" is shown as a duplicate
                // task name, whatever its type.
                if (ex.Message.Contains("exists"))
                {
                    MessageBox.Show("A task with the same name already exists.", "Pelberia HyperV Backup",
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Any other failure is shown with the method name in front of the exception
                    // text.
                    MessageBox.Show("CreateTaskForWeeklyRun " + ex.Message, "Pelberia HyperV Backup",
                                           MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }

        }


        /// <summary>
        /// Save backup profile
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void button_Save_Click(object sender, EventArgs e)
        {
            // A failure anywhere in the save, including in either XML file, goes to the outer
            // catch, which logs the error and shows it.
            try
            {
                // The three required fields are checked in this order, and the first empty one
                // shows a warning and returns before either XML file is loaded.
                if (string.IsNullOrEmpty(textBox_BackupName.Text))
                {
                    MessageBox.Show("You need a Backup Name in order to save this profile",
                                           "Profile Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (string.IsNullOrEmpty(comboBox_VMName.Text))
                {
                    MessageBox.Show("You need a VM Name in order to save this profile",
                                           "Profile Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (string.IsNullOrEmpty(textBox_backupLocation.Text))
                {
                    MessageBox.Show("You need a Backup Location in order to save this profile",
                                           "Profile Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The Amazon S3 fields are required only when the upload box is ticked; bucket,
                // access key, secret key and region are checked in that order, and the first empty
                // one ends the save.
                if (checkBox_AWS.Checked)
                {
                    if (string.IsNullOrEmpty(textBox_Bucket_Name.Text))
                    {
                        MessageBox.Show("You need a bucket name in order to save Amazon S3 settings",
                                               "Profile Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (string.IsNullOrEmpty(textBox_Access_Key.Text))
                    {
                        MessageBox.Show("You need an access key in order to save Amazon S3 settings",
                                               "Profile Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (string.IsNullOrEmpty(textBox_Secret_Access_Key.Text))
                    {
                        MessageBox.Show("You need a secret access key in order to save Amazon S3 settings",
                                               "Profile Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (string.IsNullOrEmpty(comboBox_Region.Text))
                    {
                        MessageBox.Show("You need to selected region in order to save Amazon S3 settings",
                                               "Profile Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                //Open file with settings
                XDocument xConfig;
                // The same path choice is used again when the file is saved, so the load and the
                // save always point at the same Profiles.xml.
                if (GlobalVariables.RunningFromProgramData)
                {
                    xConfig = XDocument.Load(GlobalVariables.AppPath + "Profiles.xml");
                }
                else
                {
                    xConfig = XDocument.Load(@"Profiles.xml");
                }

                // FirstOrDefault takes the first profile whose ID matches the ID text box and
                // returns null when none matches. In that case the first assignment below throws,
                // the outer catch logs it, and no file is written, so this handler only updates an
                // existing profile.
                XElement profile = xConfig.Element("PROFILES").Elements("profile").Where(
                    idElement => idElement.Element("ID").Value == this.textBox_ID.Text).FirstOrDefault();

                // The elements from ID through CompLvl are set directly, so each must already be
                // present in the profile; if one is missing, a NullReferenceException stops the
                // whole save before anything is written.
                profile.Element("ID").Value = this.textBox_ID.Text;

                profile.Element("YourClientName").Value = this.textBox_BackupName.Text;

                profile.Element("VMName").Value = this.comboBox_VMName.Text;

                profile.Element("backupLocation").Value = this.textBox_backupLocation.Text;

                profile.Element("OffSiteBackupLocation").Value = this.textBox_OffsiteBackupLocation.Text;

                // Check box states are stored through bool.ToString(), so the file holds "True" or
                // "False".
                profile.Element("StopAndSaveVMBeforeBackup").Value = this.checkBox_StopAndSave.Checked.ToString();

                profile.Element("OffSite").Value = this.checkBox_offsite.Checked.ToString();

                profile.Element("Host").Value = this.textBox_Host.Text;

                profile.Element("Port").Value = this.comboBox_Port.Text;

                profile.Element("SecurityProtocolType").Value = this.comboBox_SecurityProtocolType.Text;

                profile.Element("Username").Value = this.textBox_Username.Text;

                // The password is passed through GlobalVariables.Encrypt before it is stored, and
                // so are the S3 access key and secret key further down.
                profile.Element("Password").Value = GlobalVariables.Encrypt(this.textBox_Password.Text);

                profile.Element("EmailFrom").Value = this.textBox_EmailFrom.Text;
                profile.Element("EmailTo").Value = this.textBox_EmailTo.Text;

                profile.Element("Compressed").Value = checkBox_Compressed.Checked.ToString();

                profile.Element("CompPass").Value = this.textBox_CompPass.Text;

                profile.Element("CompLvl").Value = this.comboBox_CompressLvl.Text;

                // From here on, each element is set inside its own try. When Element returns null,
                // the NullReferenceException is caught and a new element with the same value is
                // appended, so a profile that lacks the element gains it on this save.
                try
                {
                    profile.Element("RetentionCheck").Value = this.checkBox_Retention.Checked.ToString();
                }
                catch
                {
                    profile.Add(new XElement("RetentionCheck", this.checkBox_Retention.Checked.ToString()));
                }

                try
                {
                    // The NumericUpDown value is a decimal, so the stored text is its decimal
                    // form, for example "7".
                    profile.Element("Retention").Value = this.numericUpDown1.Value.ToString();
                }
                catch
                {
                    profile.Add(new XElement("Retention", this.numericUpDown1.Value.ToString()));
                }

                try
                {
                    // The timestamp uses DateTime.ToString() with no format, so the text follows
                    // the current culture's date and time pattern.
                    profile.Element("Updated").Value = DateTime.Now.ToString();
                }
                catch
                {
                    profile.Add(new XElement("Updated", DateTime.Now.ToString()));
                }

                try
                {
                    // The before and after commands come from GlobalVariables and not from a
                    // control on this form, so whatever value was last put there is written.
                    profile.Element("ExecuteBefore").Value = GlobalVariables.ExecuteBefore;
                }
                catch
                {
                    profile.Add(new XElement("ExecuteBefore", GlobalVariables.ExecuteBefore));
                }

                try
                {
                    profile.Element("ExecuteAfter").Value = GlobalVariables.ExecuteAfter;
                }
                catch
                {
                    profile.Add(new XElement("ExecuteAfter", GlobalVariables.ExecuteAfter));
                }

                try
                {
                    profile.Element("DriveDefaultOfflineStatus").Value = checkBox_Offline_disk.Checked.ToString();
                }
                catch
                {
                    profile.Add(new XElement("DriveDefaultOfflineStatus", checkBox_Offline_disk.Checked.ToString()));
                }

                try
                {
                    profile.Element("UploadToAmazonS3").Value = this.checkBox_AWS.Checked.ToString();
                }
                catch
                {
                    profile.Add(new XElement("UploadToAmazonS3", this.checkBox_AWS.Checked.ToString()));
                }

                try
                {
                    // The S3 settings are written even when the upload box is clear, in which case
                    // they may be empty strings.
                    profile.Element("BucketName").Value = this.textBox_Bucket_Name.Text;
                }
                catch
                {
                    profile.Add(new XElement("BucketName", this.textBox_Bucket_Name.Text));
                }

                try
                {
                    // When Element returns null, Encrypt runs again in the catch to build the
                    // appended element.
                    profile.Element("AccessKey").Value = GlobalVariables.Encrypt(this.textBox_Access_Key.Text);
                }
                catch
                {
                    profile.Add(new XElement("AccessKey", GlobalVariables.Encrypt(this.textBox_Access_Key.Text)));
                }

                try
                {
                    profile.Element("SecretAccessKey").Value = GlobalVariables.Encrypt(this.textBox_Secret_Access_Key.Text);
                }
                catch
                {
                    profile.Add(new XElement("SecretAccessKey", GlobalVariables.Encrypt(this.textBox_Secret_Access_Key.Text)));
                }

                try
                {
                    profile.Element("Remarks").Value = this.richTextBox_Remarks.Text;
                }
                catch
                {
                    profile.Add(new XElement("Remarks", this.richTextBox_Remarks.Text));
                }

                try
                {
                    profile.Element("Region").Value = this.comboBox_Region.Text;
                }
                catch
                {
                    profile.Add(new XElement("Region", this.comboBox_Region.Text));
                }

                // Profiles.xml is saved before Disks.xml is touched, so the profile changes stay
                // saved even if the disk step below throws.
                if (GlobalVariables.RunningFromProgramData)
                {
                    xConfig.Save(GlobalVariables.AppPath + "Profiles.xml");
                }
                else
                {
                    xConfig.Save(@"Profiles.xml");
                }

                // The drive name is taken from the backup location's root: "E:\Backups\" gives the
                // root "E:\", and removing the colon and the backslashes leaves "E". A UNC root
                // such as "\\server\share" becomes "servershare" after the same removal.
                var drive = new FileInfo(textBox_backupLocation.Text);
                string getDriveLetter = Path.GetPathRoot(drive.FullName);
                getDriveLetter = getDriveLetter.Replace(":", string.Empty);
                getDriveLetter = getDriveLetter.Replace(@"\", string.Empty);

                XDocument xConfigDisks;
                if (GlobalVariables.RunningFromProgramData)
                {
                    xConfigDisks = XDocument.Load(GlobalVariables.AppPath + "Disks.xml");
                }
                else
                {
                    xConfigDisks = XDocument.Load(@"Disks.xml");
                }

                // FirstOrDefault returns null when no disk entry has that drive name, and the
                // empty catch below then swallows the NullReferenceException.
                XElement getDisks = xConfigDisks.Element("DISKS").Elements("disk").Where(
                idElement => idElement.Element("DriveName").Value == getDriveLetter.Trim()).FirstOrDefault();

                // When no disk matches, or the matching entry has no DriveDefaultOfflineStatus
                // element, the flag is left unchanged and the save still goes ahead.
                try
                {
                    getDisks.Element("DriveDefaultOfflineStatus").Value = checkBox_Offline_disk.Checked.ToString();
                }
                catch { }


                // Disks.xml is saved even when no disk entry was changed, which rewrites the file
                // with the same content.
                if (GlobalVariables.RunningFromProgramData)
                {
                    xConfigDisks.Save(GlobalVariables.AppPath + "Disks.xml");
                }
                else
                {
                    xConfigDisks.Save(@"Disks.xml");
                }


                //Refresh grid
                frmMain f = (frmMain)_frm;
                // The grid reload and the success message come only after both files are saved;
                // the cast of _frm to frmMain throws if it holds another form type, and the outer
                // catch handles that case.
                f.reloadGrid();

                MessageBox.Show("Settings saved successfully", "Profile Settings",
                MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                // The message starts with the handler name, so the log entry shows that the
                // failure came from the save.
                GlobalVariables.ShowAndWriteToLogErrorMsg("button_Save_Click " + ex.Message);
            }
        }


        /// <summary>
        /// Any exception from Close is swallowed, so this button never reports an error.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch
            {

            }
        }


        /// <summary>
        /// Pressing Escape while the form receives the key closes it; exceptions from Close are
        /// ignored.
        /// </summary>
        private void Form2_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch
            {

            }
        }


        private void Form2_KeyPress(object sender, KeyPressEventArgs e)
        {

            // (char)Keys.Escape is character 27, the ESC character that KeyPress reports for the
            // Escape key.
            try
            {
                // This covers the same key as the KeyDown handler.
                if (e.KeyChar == (char)Keys.Escape)
                {
                    Close();
                }
            }
            catch
            {

            }

        }

        private void Form2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }


        private void label15_Click(object sender, EventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps one shared tree-view window in GlobalVariables.frmTreeview. The first call creates
        /// it with this form passed to its constructor; later calls show it again, bring it to the
        /// front and restore it if it is minimized.
        /// </summary>
        private void ShowTreeView()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (GlobalVariables.frmTreeview == null)
                {
                    // The window is created and shown only when the shared reference is null, so
                    // the constructor and the first Show see the path and choice values the caller
                    // set just before.
                    GlobalVariables.frmTreeview = new frmTreeView(this);
                    GlobalVariables.frmTreeview.Show();
                }
                else
                {
                    GlobalVariables.frmTreeview.Show();
                    GlobalVariables.frmTreeview.BringToFront();
                    if (GlobalVariables.frmTreeview.WindowState == FormWindowState.Minimized)
                    {
                        GlobalVariables.frmTreeview.WindowState = FormWindowState.Normal;
                    }
                }

                // The UNC path values and the choice are cleared right after the window is shown,
                // so any code that reads them after this call sees empty strings.
                GlobalVariables.getValueForUNCPathBackuplocation = "";
                GlobalVariables.getValueForUNCPathOffsite = "";
                GlobalVariables.choice = "";
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                // Errors are written through PrintErrorToConsoleAndWriteToLog with the method name
                // in front, and the wait cursor set above is not reset on this path.
                GlobalVariables.PrintErrorToConsoleAndWriteToLog(true, "ShowTreeView: " + ex.Message, "", false);
            }
        }

        private void button_BackupLocation_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // These flags send the path picked in the tree view to the backup location box and
                // not to the off-site box, because UpdatetxtBackupLocation branches on
                // UpdateBackupTextBox.
                GlobalVariables.UpdateBackupTextBox = true;
                GlobalVariables.UpdateOffSiteTextBox = false;
                // A location that starts with a backslash, such as a UNC path "\\server\share", is
                // passed on with the choice "backuplocation" so the tree view can start from it; a
                // drive path leaves both values as they were.
                if (textBox_backupLocation.Text.StartsWith(@"\"))
                {
                    GlobalVariables.choice = "backuplocation";
                    GlobalVariables.getValueForUNCPathBackuplocation = this.textBox_backupLocation.Text;
                }
                ShowTreeView();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception f)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("button_BackupLocation_Click " + f.Message);
            }
        }


        /// <summary>
        /// Writes a chosen folder into one of the two location boxes, always ending with a
        /// backslash.
        /// </summary>
        public void UpdatetxtBackupLocation(string FullPAth)
        {
            try
            {

                // A path without a trailing backslash gets one, so "D:\Backups" becomes
                // "D:\Backups\"; a path that already ends with one is unchanged. A null path
                // throws here and is logged.
                if (!FullPAth.EndsWith(@"\"))
                {
                    FullPAth = FullPAth + @"\";
                }


                // Only UpdateBackupTextBox is read here: true fills the backup location box, and
                // false fills the off-site box, whatever UpdateOffSiteTextBox holds.
                if (GlobalVariables.UpdateBackupTextBox)
                {
                    textBox_backupLocation.Text = FullPAth;
                    textBox_backupLocation.Refresh();
                }
                else
                {
                    textBox_OffsiteBackupLocation.Text = FullPAth;
                }

                // Refresh repaints the whole form, so the new text shows at once.
                Refresh();
            }
            catch (Exception ex)
            {
                GlobalVariables.PrintErrorToConsoleAndWriteToLog(true, "UpdatetxtBackupLocation: " + ex.Message, "", false);
            }
        }

        /// <summary>
        /// Each change of the password text sets the mask back to '*' while the show-password box
        /// is clear.
        /// </summary>
        private void textBox_Password_TextChanged(object sender, EventArgs e)
        {
            if (!checkBox_showPassword.Checked)
            {
                try
                {
                    textBox_Password.PasswordChar = '*';
                }
                catch
                {

                }
            }
        }

        private void checkBox_showPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_showPassword.Checked)
            {
                try
                {
                    // Inside this branch the box is ticked, so the expression always gives '\0',
                    // which turns masking off and shows the password as plain text.
                    textBox_Password.PasswordChar = checkBox_showPassword.Checked ? '\0' : '*';
                }
                catch
                {

                }
            }
            else
            {
                try
                {
                    // Clearing the box sets the '*' mask again, the same mask the TextChanged
                    // handler applies.
                    textBox_Password.PasswordChar = '*';
                }
                catch
                {

                }
            }
        }

     
    }

}
