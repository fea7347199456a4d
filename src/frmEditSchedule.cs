/*
 * Edits one existing scheduled backup task in Windows Task Scheduler through the
 * Microsoft.Win32.TaskScheduler library. On load it reads the selected task's full name and
 * description from GlobalVariables and splits the name into a fixed part, a VM name and a user
 * suffix. It then ticks the matching kind box and reads the trigger text back into the pickers and
 * day boxes. The four kind boxes work as mutually exclusive switches, and their handlers enable
 * only the controls that kind uses. Saving checks the days, reads the old task's ID argument,
 * deletes the old task, registers a new one of the chosen kind and asks the main form to refresh
 * its task grid.
 */
using Microsoft.Win32.TaskScheduler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using File = System.IO.File;

namespace PelleVex
{
    public partial class frmEditSchedule : Form
    {

        /// <summary>
        /// The owner form given to the constructor. button_Save_Click casts it to frmMain so it can
        /// refresh the task grid afterwards.
        /// </summary>
        Form _frm;
        /// <summary>
        /// Cleared at the start of each save. A create method sets it true only after registration
        /// and its success message, and sets it false again when registration throws.
        /// </summary>
        bool readyToDelete = false;
        /// <summary>
        /// VM name cut out of the selected task's name in frmEditSchedule_Load. The kind handlers
        /// put it into textBox_TaskNameStandard and the create methods put it into the new task's
        /// name, so it must be assigned before any kind box is ticked.
        /// </summary>
        string vmName;
        /// <summary>
        /// Fixed part of the selected name, up to and including the kind keyword, as sliced in
        /// frmEditSchedule_Load.
        /// </summary>
        string standardName;
        /// <summary>
        /// Last word of the old task's action text, set by GetIdOfTask during a save and passed on
        /// as the final argument of the new task's command line. It stays null until a lookup finds
        /// a match, and a later lookup that finds nothing leaves the earlier value in place.
        /// </summary>
        string ID;
        /// <summary>
        /// Stores the owner form and builds the controls. Any exception is swallowed, so
        /// construction itself never reports a failure to the caller.
        /// </summary>
        public frmEditSchedule(Form frm)
        {
            try
            {
                _frm = frm;


                InitializeComponent();


            }
            catch { }
        }


        #region ---------EVENTS---------

        #region Form Events
        /// <summary>
        /// Runs before the form is first shown and fills it from
        /// GlobalVariables.selectedScheduleName and selectedScheduleDescr, so both must be set
        /// before the form is displayed. Any exception is logged and leaves the form filled only as
        /// far as it got, for example a name without the "{companyName}HyperVBackup" prefix.
        /// </summary>
        private void frmEditSchedule_Load(object sender, EventArgs e)
        {
            // Turns the second picker into a time-only spin control. Only its TimeOfDay is used
            // when saving, while dateTimePicker1 supplies the day for one-time tasks.
            dateTimePicker2.Format = DateTimePickerFormat.Time;
            dateTimePicker2.ShowUpDown = true;


            // The account is not read back from the existing task. Every edit therefore starts
            // with this machine-local default and an empty password box.
            textBox1_Username.Text = Environment.MachineName + @"\Administrator";

            try
            {
                ToolTip tp = new ToolTip();
                // ShowAlways keeps the hints working even when this form is not the active window.
                tp.ShowAlways = true;
                tp.SetToolTip(this.textBox1_Username, "Credentials will not be saved in the configuration file");
                tp.SetToolTip(this.textBox_Pass, "Credentials will not be saved in the configuration file");


                // name stays empty if no kind keyword is found in the selected name. task_Name
                // only stages the suffix on its way to textBox_TaskName.
                string name = "";
                string task_Name = "";

                // The kind handlers that run below only enable or disable the description box and
                // never change its text, so this value survives them.
                this.richTextBox_Descr.Text = GlobalVariables.selectedScheduleDescr;




                // Keywords are tested in the order MONTHLY, WEEKLY, DAILY, ONETIME with a
                // case-sensitive Contains. The first one found anywhere in the name decides the
                // kind, even if it appears in the user's own suffix. All four branches repeat the
                // same slicing with a different keyword.
                if (GlobalVariables.selectedScheduleName.Contains("MONTHLY"))
                {
                    string keyword = "MONTHLY";
                    name = GlobalVariables.selectedScheduleName;

                    // Everything after the first occurrence of the keyword, trimmed, is the
                    // editable suffix. Example: "{prefix} vm1 MONTHLY Nightly" gives "Nightly",
                    // and a name that ends in the keyword gives an empty suffix.
                    task_Name = name.Substring(name.IndexOf(keyword) + keyword.Length).Trim();


                    // Substring's second argument is a length, not an end index. Here it equals
                    // the keyword's position, so the slice is exactly the text before the keyword
                    // only when the prefix starts at index 0; for "{prefix} vm1 MONTHLY Nightly"
                    // it is "{prefix} vm1 ". If the prefix is absent, IndexOf returns -1,
                    // Substring throws, and the outer catch logs the error.
                    vmName = name.Substring(name.IndexOf($"{GlobalVariables.companyName}HyperVBackup"), name.IndexOf(keyword));

                    // Removing the prefix and trimming leaves the VM name: "{prefix} vm1 " becomes
                    // " vm1 " and then "vm1". Replace removes every occurrence of the prefix text,
                    // including any inside the VM name.
                    vmName = vmName.Replace($"{ GlobalVariables.companyName}HyperVBackup", string.Empty).Trim();

                    // The standard part runs up to and including the keyword, without the space
                    // that follows it.
                    this.textBox_TaskNameStandard.Text = name.Substring(0, name.IndexOf(keyword) + keyword.Length);

                    this.textBox_TaskName.Text = task_Name;

                    // Same slice as the standard text box, for example "{prefix} vm1 MONTHLY"
                    // without a trailing space.
                    standardName = name.Substring(0, name.IndexOf(keyword) + keyword.Length);

                    // Ticking the box fires checkBox_Monthly_CheckedChanged. That handler unchecks
                    // the other kinds, enables the day boxes and credential fields, and rewrites
                    // textBox_TaskNameStandard from vmName with a trailing space, replacing the
                    // text set just above. This is why vmName must be assigned first.
                    this.checkBox_Monthly.Checked = true;
                }
                else if (GlobalVariables.selectedScheduleName.Contains("WEEKLY"))
                {
                    string keyword = "WEEKLY";

                    name = GlobalVariables.selectedScheduleName;

                    task_Name = name.Substring(name.IndexOf(keyword) + keyword.Length).Trim();

                    // Same length-as-position slice as in the MONTHLY branch, this time ending
                    // where WEEKLY starts.
                    vmName = name.Substring(name.IndexOf($"{GlobalVariables.companyName}HyperVBackup"), name.IndexOf(keyword));

                    vmName = vmName.Replace($"{ GlobalVariables.companyName}HyperVBackup", string.Empty).Trim();


                    this.textBox_TaskNameStandard.Text = name.Substring(0, name.IndexOf(keyword) + keyword.Length);

                    this.textBox_TaskName.Text = task_Name;

                    standardName = name.Substring(0, name.IndexOf(keyword) + keyword.Length);
                    // Fires checkBox_Weekly_CheckedChanged, which enables the seven weekday boxes.
                    // The weekdays themselves are ticked later by LoadScheduleSettings.
                    this.checkBox_Weekly.Checked = true;
                }
                else if (GlobalVariables.selectedScheduleName.Contains("DAILY"))
                {
                    string keyword = "DAILY";
                    name = GlobalVariables.selectedScheduleName;

                    task_Name = name.Substring(name.IndexOf(keyword) + keyword.Length).Trim();


                    // Same slice as in the MONTHLY branch, this time ending where DAILY starts.
                    vmName = name.Substring(name.IndexOf($"{GlobalVariables.companyName}HyperVBackup"), name.IndexOf(keyword));

                    vmName = vmName.Replace($"{ GlobalVariables.companyName}HyperVBackup", string.Empty).Trim();

                    this.textBox_TaskNameStandard.Text = name.Substring(0, name.IndexOf(keyword) + keyword.Length);

                    this.textBox_TaskName.Text = task_Name;

                    standardName = name.Substring(0, name.IndexOf(keyword) + keyword.Length);

                    // Fires the daily handler, which enables only the time picker among the
                    // schedule controls.
                    this.checkBox_Daily.Checked = true;


                }
                else if (GlobalVariables.selectedScheduleName.Contains("ONETIME"))
                {
                    string keyword = "ONETIME";
                    name = GlobalVariables.selectedScheduleName;

                    task_Name = name.Substring(name.IndexOf(keyword) + keyword.Length).Trim();


                    // Same slice as in the MONTHLY branch, this time ending where ONETIME starts.
                    vmName = name.Substring(name.IndexOf($"{GlobalVariables.companyName}HyperVBackup"), name.IndexOf(keyword));

                    vmName = vmName.Replace($"{ GlobalVariables.companyName}HyperVBackup", string.Empty).Trim();

                    this.textBox_TaskNameStandard.Text = name.Substring(0, name.IndexOf(keyword) + keyword.Length);

                    this.textBox_TaskName.Text = task_Name;

                    standardName = name.Substring(0, name.IndexOf(keyword) + keyword.Length);

                    // Fires the one-time handler, the only handler that enables the date picker as
                    // well as the time picker.
                    this.checkBox_OneTime.Checked = true;
                }

                // Runs after the kind box is ticked, so the weekday or month-day boxes it ticks
                // are already enabled. It is also called when no keyword matched, with an empty
                // name. In that case no kind handler has run and the schedule controls keep their
                // designer values.
                LoadScheduleSettings(name);

            }
            catch (Exception err)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("frmEditSchedule_Load: " + err.Message);
            }
        }


        /// <summary>
        /// Sets Enabled to false, leaving the controls visible, on both pickers, every weekday and
        /// month-day box, the day-limit label, the description and every credential control. The
        /// kind boxes, the task name boxes and the buttons stay usable.
        /// </summary>
        private void makeAllNonVisibleOnScheduler()
        {
            try
            {
                this.dateTimePicker1.Enabled = false;
                this.dateTimePicker2.Enabled = false;
                this.checkBox_Sunday.Enabled = false;
                this.checkBox_Monday.Enabled = false;
                this.checkBox_Tuesday.Enabled = false;
                this.checkBox_Wednesday.Enabled = false;
                this.checkBox_Thursday.Enabled = false;
                this.checkBox_Friday.Enabled = false;
                this.checkBox_Saturday.Enabled = false;
                this.checkBox_1d.Enabled = false;
                this.checkBox_2d.Enabled = false;
                this.checkBox_3d.Enabled = false;
                this.checkBox_4d.Enabled = false;
                this.checkBox_5d.Enabled = false;
                this.checkBox_6d.Enabled = false;
                this.checkBox_7d.Enabled = false;
                this.checkBox_8d.Enabled = false;
                this.checkBox_9d.Enabled = false;
                this.checkBox_10d.Enabled = false;
                this.checkBox_11d.Enabled = false;
                this.checkBox_12d.Enabled = false;
                this.checkBox_13d.Enabled = false;
                this.checkBox_14d.Enabled = false;
                this.checkBox_15d.Enabled = false;
                this.checkBox_16d.Enabled = false;
                this.checkBox_17d.Enabled = false;
                this.checkBox_18d.Enabled = false;
                this.checkBox_19d.Enabled = false;
                this.checkBox_20d.Enabled = false;
                this.checkBox_21d.Enabled = false;
                this.checkBox_22d.Enabled = false;
                this.checkBox_23d.Enabled = false;
                this.checkBox_24d.Enabled = false;
                this.checkBox_25d.Enabled = false;
                this.checkBox_26d.Enabled = false;
                this.checkBox_27d.Enabled = false;
                this.checkBox_28d.Enabled = false;
                this.checkBox_29d.Enabled = false;
                this.checkBox_30d.Enabled = false;
                this.checkBox_31d.Enabled = false;
                this.checkBox_LastDay.Enabled = false;
                this.label_Upto.Enabled = false;
                this.label_Descr.Enabled = false;
                this.richTextBox_Descr.Enabled = false;

                this.label_Username.Enabled = false;
                this.label_Pass.Enabled = false;
                this.textBox_Pass.Enabled = false;
                this.textBox1_Username.Enabled = false;
                this.checkBox_ShowSchedulePass.Enabled = false;


            }
            catch { }
        }
        #endregion
        /// <summary>
        /// Replaces the selected task with one built from the form, in this order: check the input,
        /// confirm, read the old ID, delete the old task, register the new task, refresh the main
        /// grid. The create methods handle their own registration errors, so the refresh also runs
        /// after a failed registration.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {

            try
            {
                // Reset here, so it ends true only if this save registers a task successfully.
                readyToDelete = false;

                // At least one kind must be ticked. The kind handlers keep at most one ticked at a
                // time, so exactly one create method is chosen below.
                if (!checkBox_OneTime.Checked && !checkBox_Daily.Checked && !checkBox_Weekly.Checked && !checkBox_Monthly.Checked)
                {
                    MessageBox.Show("Fill all the information needed to edit this task", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The weekly and monthly day rules are checked here, before the old task is
                // deleted below, so a refused choice of days leaves that task in place.
                int weekDays = new[] { checkBox_Monday, checkBox_Tuesday, checkBox_Wednesday, checkBox_Thursday, checkBox_Friday, checkBox_Saturday, checkBox_Sunday }.Count(day => day.Checked);
                // Weekly accepts one or two weekdays. Example: Monday, Wednesday and Friday give
                // weekDays 3 and are refused here. CreateTaskForWeeklyRun only builds one- and
                // two-day combinations.
                if (checkBox_Weekly.Checked && (weekDays == 0 || weekDays > 2))
                {
                    MessageBox.Show("Please choose up to 2 days", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Monthly needs at least one of the 31 number boxes or Last. Last alone passes,
                // which leads CreateTaskForMonthlyRun to an empty DaysOfMonth list with
                // RunOnLastDayOfMonth set.
                if (checkBox_Monthly.Checked && !new[] { checkBox_1d, checkBox_2d, checkBox_3d, checkBox_4d, checkBox_5d, checkBox_6d, checkBox_7d, checkBox_8d, checkBox_9d, checkBox_10d, checkBox_11d, checkBox_12d, checkBox_13d, checkBox_14d, checkBox_15d, checkBox_16d, checkBox_17d, checkBox_18d, checkBox_19d, checkBox_20d, checkBox_21d, checkBox_22d, checkBox_23d, checkBox_24d, checkBox_25d, checkBox_26d, checkBox_27d, checkBox_28d, checkBox_29d, checkBox_30d, checkBox_31d, checkBox_LastDay }.Any(day => day.Checked))
                {
                    MessageBox.Show("Please choose at least one day", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                // Answering No returns before anything in Task Scheduler changes.
                DialogResult dr = MessageBox.Show("Do you want to save changes ?", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                    return;

                // The wait cursor shows while this handler blocks the UI thread with Task
                // Scheduler calls.
                Cursor.Current = Cursors.WaitCursor;

                // The cast runs before any task is touched. An owner that is not a frmMain
                // therefore throws InvalidCastException into the catch below while the old task
                // still exists.
                frmMain frm = (frmMain)_frm;

                // Must run before DeleteTask, because the ID is read from the old task's action
                // and nothing is left to read once the task is deleted. The new task receives the
                // same ID as the last word of its command line.
                GetIdOfTask(GlobalVariables.selectedScheduleName);

                // The old task is removed before the new one is registered. The create methods use
                // TaskCreation.Create, which fails on a name that is already taken, and the edited
                // name is often the same as the old one. If registration then fails, the old task
                // is not put back.
                try
                {
                    //Delete the task that is being edited
                    DeleteTask(GlobalVariables.selectedScheduleName);
                }
                catch
                {
                    MessageBox.Show("Error DeleteTask(): ", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

                // Each create method receives only the user suffix from textBox_TaskName and
                // builds the full name from companyName, vmName and the kind.
                // textBox_TaskNameStandard is not read when saving.
                if (checkBox_OneTime.Checked) //ONE TIME
                {
                    // dateTimePicker1 gives the day and dateTimePicker2 the time. Both travel as
                    // culture-formatted strings and are parsed back into one DateTime inside
                    // CreateTaskRunOnce.
                    DateTime dt = dateTimePicker1.Value;

                    CreateTaskRunOnce(textBox_TaskName.Text, textBox1_Username.Text, textBox_Pass.Text, richTextBox_Descr.Text, dateTimePicker2.Value.TimeOfDay.ToString(), dt.ToShortDateString(), ID, vmName);
                }
                else if (checkBox_Daily.Checked) //DAILY
                {
                    // Daily, weekly and monthly runs take only the time. Each create method adds
                    // today's date to form the start boundary.
                    CreateTaskForDailyRun(textBox_TaskName.Text, textBox1_Username.Text, textBox_Pass.Text, richTextBox_Descr.Text, dateTimePicker2.Value.TimeOfDay.ToString(), ID, vmName);

                }
                else if (checkBox_Weekly.Checked) //WEEKLY 
                {
                    // The weekday selection is not passed in; CreateTaskForWeeklyRun reads the
                    // weekday boxes itself.
                    CreateTaskForWeeklyRun(textBox_TaskName.Text, textBox1_Username.Text, textBox_Pass.Text, richTextBox_Descr.Text, dateTimePicker2.Value.TimeOfDay.ToString(), ID, vmName);

                }
                else if (checkBox_Monthly.Checked) //MONTHLY
                {
                    // CreateTaskForMonthlyRun reads the month-day boxes and Last directly from the
                    // form.
                    CreateTaskForMonthlyRun(textBox_TaskName.Text, textBox1_Username.Text, textBox_Pass.Text, richTextBox_Descr.Text, dateTimePicker2.Value.TimeOfDay.ToString(), ID, vmName);
                }
                else
                {
                    MessageBox.Show("Fill all the information needed to create a task", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Refreshes the main form's task list whether or not the registration above
                // succeeded. After a failed registration the grid no longer shows the deleted old
                // task.
                frm.updateGridTasks();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception err)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("button_Save_Click: " + err.Message);
            }
        }


        /// <summary>
        /// Finds the task whose name equals taskFullName, ignoring case, in every folder through
        /// AllTasks. It stores the last space-separated word of that task's actions text in ID. The
        /// result is the ID only when that text ends with the "backup &lt;kind&gt; &lt;ID&gt;"
        /// arguments the create methods here build. If several tasks match, the last one visited
        /// wins.
        /// </summary>
        private void GetIdOfTask(string taskFullName)
        {
            try
            {
                // TaskService connects to the local Task Scheduler, and the using block releases
                // the connection once the search ends.
                using (TaskService ts = new TaskService())
                {
                    foreach (Microsoft.Win32.TaskScheduler.Task task in ts.RootFolder.AllTasks)
                    {
                        if (task.Name.ToLower() == taskFullName.ToLower())
                        {
                            ID = task.Definition.Actions.ToString();

                            string[] actionWords = ID.Split(' ');

                            // Example: actions text ending in "backup daily 42" splits into words
                            // whose last is "42", and that becomes ID. An ID containing spaces
                            // comes back as its final word only.
                            ID = actionWords[actionWords.Length - 1];
                        }

                    }
                }
            }
            catch (Exception err)
            {
                // A failure here is only logged, so the save goes on to delete and re-create the
                // task with whatever ID already holds.
                GlobalVariables.ShowAndWriteToLogErrorMsg("GetIdOfTask: " + err.Message);
            }
        }

        /// <summary>
        /// Deletes a task from the root folder by name when GetTask finds it. A task that is not
        /// found is skipped without a message, and any error is logged instead of thrown, so the
        /// caller continues in every case.
        /// </summary>
        private void DeleteTask(string taskName)
        {
            try
            {
                using (TaskService ts = new TaskService())
                {
                    // GetTask treats the name as a path from the root folder, so only a root-level
                    // task is found here. GetIdOfTask, by contrast, searches every folder.
                    if (ts.GetTask(taskName) is not null)
                    {
                        ts.RootFolder.DeleteTask(taskName);
                    }
                }
            }
            catch (Exception err)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("DeleteTask: " + err.Message);
            }

        }


        private void frmEditSchedule_VisibleChanged(object sender, EventArgs e)
        {
        }




        // Translate text
        private string TranslateText(string input, string languagePair)
        {
            // Inserts the input text and the language pair into the query string exactly as given
            // and asks for English page text with UTF-8 input.
            string url = String.Format("http://www.google.com/translate_t?hl=en&ie=UTF8&text={0}&langpair={1}", input, languagePair);
            // A new HttpClient is created for each call.
            HttpClient _webClient = new HttpClient();

            // Waiting on Result makes the request synchronous on the calling thread. The method
            // has no catch, so a failed request reaches the caller as an AggregateException.
            string result = _webClient.GetStringAsync(url).Result;

            // The reply is cut in three steps: drop everything up to the first '<span title="',
            // then up to the next '>', then keep what comes before the following '</span>'.
            // Example: '<span title="x">Hallo</span>' yields "Hallo". If '</span>' is not found,
            // the last Substring receives length -1 and throws.
            result = result.Substring(result.IndexOf("<span title=\"") + "<span title=\"".Length);
            result = result.Substring(result.IndexOf(">") + 1);
            result = result.Substring(0, result.IndexOf("</span>"));
            return result.Trim();
        }


        //SchedulerRelated
        private void LoadScheduleSettings(string name)
        {
            // Reads the trigger of the task whose trimmed name equals the given name back into the
            // pickers and day boxes. It does this by slicing the text that the task's Triggers
            // collection returns from ToString. Parsing depends on English marker words in that
            // text ("at", "on", "every", "day", " of"). Any failure is logged and leaves the
            // controls set as far as parsing got.
            try
            {
                string taskName = name.Trim();

                using (TaskService ts = new TaskService())
                {
                    foreach (Microsoft.Win32.TaskScheduler.Task task in ts.RootFolder.AllTasks)
                    {
                        // Only names containing companyName, ignoring case, go on to the exact
                        // comparison below. The loop still visits every task in every folder.
                        if (task.Name.ToLower().Contains(GlobalVariables.companyName.ToLower()))
                        {

                            // The comparison is case-sensitive, unlike GetIdOfTask, which
                            // lowercases both sides.
                            if (task.Name.Trim() == taskName)
                            {

                                // All triggers are joined into one string. The slicing below reads
                                // it as a single trigger, which is what the create methods here
                                // register.
                                string taskTrigger = task.Definition.Triggers.ToString();

                                // The kind is picked from the lowercased task name in the order
                                // onetime, daily, weekly, monthly. frmEditSchedule_Load tests the
                                // keywords in a different order.
                                if (taskName.ToLower().Contains("onetime"))
                                {
                                    // The length argument is the index of "on" minus 2. That
                                    // equals the gap between "at" and "on" only when "at" sits at
                                    // index 0. Example: "At 14:30 on ..." has "on" at 9, so the
                                    // slice starts at 2 with length 7 and gives " 14:30 ".
                                    string hour = taskTrigger.Substring(taskTrigger.ToLower().IndexOf("at") + 2, taskTrigger.ToLower().IndexOf("on") - 2);
                                    // Everything after the first "on" is taken as the date and
                                    // parsed with the current culture's rules.
                                    string days = taskTrigger.Substring(taskTrigger.ToLower().IndexOf("on") + 2);

                                    // This picker receives the full date. When saving, only its
                                    // date part is used, through ToShortDateString.
                                    this.dateTimePicker1.Value = Convert.ToDateTime(days);

                                    // Convert.ToDateTime on a bare time gives today's date at that
                                    // time. Only the time part matters in this picker.
                                    this.dateTimePicker2.Value = Convert.ToDateTime(hour);

                                }
                                else if (taskName.ToLower().Contains("daily"))
                                {
                                    // Same length arithmetic with "every" as the end marker.
                                    // Example: "At 03:00 every day" has "every" at 9, giving "
                                    // 03:00 ".
                                    string time = taskTrigger.Substring(taskTrigger.ToLower().IndexOf("at") + 2, taskTrigger.ToLower().IndexOf("every") - 2);


                                    this.dateTimePicker2.Value = Convert.ToDateTime(time);

                                }
                                else if (taskName.ToLower().Contains("weekly"))
                                {
                                    List<string> days = new List<string>();
                                    // DayNames of the current culture starts with Sunday at index
                                    // 0, so Monday is days[1] and Sunday is days[0]. The trigger
                                    // text must use the culture's language for these names to be
                                    // found.
                                    foreach (var dayName in System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.DayNames)
                                    {
                                        days.Add(dayName);

                                    }

                                    // Same slice as in the daily branch, ending at the first
                                    // "every".
                                    string time = taskTrigger.Substring(taskTrigger.ToLower().IndexOf("at") + 2, taskTrigger.ToLower().IndexOf("every") - 2);

                                    this.dateTimePicker2.Value = Convert.ToDateTime(time);


                                    // Commas become spaces. The Contains tests below ignore word
                                    // boundaries, so a day name that appears anywhere in the text
                                    // ticks its box.
                                    string triggerTest = taskTrigger.Replace(",", " ");




                                    if (triggerTest.ToLower().Contains(days[1].ToLower()))
                                    {
                                        this.checkBox_Monday.Checked = true;
                                    }
                                    if (triggerTest.ToLower().Contains(days[2].ToLower()))
                                    {
                                        this.checkBox_Tuesday.Checked = true;
                                    }
                                    if (triggerTest.ToLower().Contains(days[3].ToLower()))
                                    {
                                        this.checkBox_Wednesday.Checked = true;
                                    }
                                    if (triggerTest.ToLower().Contains(days[4].ToLower()))
                                    {
                                        this.checkBox_Thursday.Checked = true;
                                    }
                                    if (triggerTest.ToLower().Contains(days[5].ToLower()))
                                    {
                                        this.checkBox_Friday.Checked = true;
                                    }
                                    if (triggerTest.ToLower().Contains(days[6].ToLower()))
                                    {
                                        this.checkBox_Saturday.Checked = true;
                                    }
                                    if (triggerTest.ToLower().Contains(days[0].ToLower()))
                                    {
                                        this.checkBox_Sunday.Checked = true;
                                    }
                                }
                                else if (taskName.ToLower().Contains("monthly"))
                                {
                                    // Same arithmetic as in the one-time branch, ending at the
                                    // first "on", so "at" must again start the text.
                                    string time = taskTrigger.Substring(taskTrigger.ToLower().IndexOf("at") + 2, taskTrigger.ToLower().IndexOf("on") - 2);

                                    this.dateTimePicker2.Value = Convert.ToDateTime(time);


                                    // The slice between "day" and " of" is expected to hold the
                                    // day numbers, separated by commas with or without spaces.
                                    string days = taskTrigger.Substring(taskTrigger.ToLower().IndexOf("day") + 3, taskTrigger.ToLower().IndexOf(" of") - taskTrigger.ToLower().IndexOf("day") - 3).Trim();

                                    // Spaces are removed before splitting, so "1, 15, last"
                                    // becomes "1", "15" and "last". Entries are compared as exact,
                                    // case-sensitive strings, so "01" or "Last" tick nothing.
                                    string[] daysOfMonth = days.Replace(" ", "").Split(',');


                                    // Each entry ticks at most one box, and entries that match no
                                    // box are ignored.
                                    for (int i = 0; i < daysOfMonth.Length; i++)
                                    {
                                        if (daysOfMonth[i] == "1") { this.checkBox_1d.Checked = true; }
                                        if (daysOfMonth[i] == "2") { this.checkBox_2d.Checked = true; }
                                        if (daysOfMonth[i] == "3") { this.checkBox_3d.Checked = true; }
                                        if (daysOfMonth[i] == "4") { this.checkBox_4d.Checked = true; }
                                        if (daysOfMonth[i] == "5") { this.checkBox_5d.Checked = true; }
                                        if (daysOfMonth[i] == "6") { this.checkBox_6d.Checked = true; }
                                        if (daysOfMonth[i] == "7") { this.checkBox_7d.Checked = true; }
                                        if (daysOfMonth[i] == "8") { this.checkBox_8d.Checked = true; }
                                        if (daysOfMonth[i] == "9") { this.checkBox_9d.Checked = true; }
                                        if (daysOfMonth[i] == "10") { this.checkBox_10d.Checked = true; }
                                        if (daysOfMonth[i] == "11") { this.checkBox_11d.Checked = true; }
                                        if (daysOfMonth[i] == "12") { this.checkBox_12d.Checked = true; }
                                        if (daysOfMonth[i] == "13") { this.checkBox_13d.Checked = true; }
                                        if (daysOfMonth[i] == "14") { this.checkBox_14d.Checked = true; }
                                        if (daysOfMonth[i] == "15") { this.checkBox_15d.Checked = true; }
                                        if (daysOfMonth[i] == "16") { this.checkBox_16d.Checked = true; }
                                        if (daysOfMonth[i] == "17") { this.checkBox_17d.Checked = true; }
                                        if (daysOfMonth[i] == "18") { this.checkBox_18d.Checked = true; }
                                        if (daysOfMonth[i] == "19") { this.checkBox_19d.Checked = true; }
                                        if (daysOfMonth[i] == "20") { this.checkBox_20d.Checked = true; }
                                        if (daysOfMonth[i] == "21") { this.checkBox_21d.Checked = true; }
                                        if (daysOfMonth[i] == "22") { this.checkBox_22d.Checked = true; }
                                        if (daysOfMonth[i] == "23") { this.checkBox_23d.Checked = true; }
                                        if (daysOfMonth[i] == "24") { this.checkBox_24d.Checked = true; }
                                        if (daysOfMonth[i] == "25") { this.checkBox_25d.Checked = true; }
                                        if (daysOfMonth[i] == "26") { this.checkBox_26d.Checked = true; }
                                        if (daysOfMonth[i] == "27") { this.checkBox_27d.Checked = true; }
                                        if (daysOfMonth[i] == "28") { this.checkBox_28d.Checked = true; }
                                        if (daysOfMonth[i] == "29") { this.checkBox_29d.Checked = true; }
                                        if (daysOfMonth[i] == "30") { this.checkBox_30d.Checked = true; }
                                        if (daysOfMonth[i] == "31") { this.checkBox_31d.Checked = true; }
                                        if (daysOfMonth[i] == "last") { this.checkBox_LastDay.Checked = true; }
                                    }


                                }

                            }

                        }
                    }
                }
            }
            catch (Exception err)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("LoadScheduleSettings: " + err.Message);

            }
        }

        private void frmEditSchedule_FormClosing(object sender, FormClosingEventArgs e)
        {


        }







        ////SchedulerRelated
        private void checkBox_OneTime_CheckedChanged(object sender, EventArgs e)
        {
            // Handles both directions of the One Time box. Ticking first unchecks the other kinds,
            // and each of their handlers runs its unchecked branch, disabling the pickers,
            // credentials and description. Only afterwards are this kind's controls enabled, so
            // the two steps must stay in this order. Unticking disables them again and clears the
            // standard name.
            try
            {
                if (checkBox_OneTime.Checked)
                {
                    // Setting a box that is already false raises no CheckedChanged. Only the
                    // handler of the previously ticked kind actually runs.
                    this.checkBox_Daily.Checked = false;
                    this.checkBox_Weekly.Checked = false;
                    this.checkBox_Monthly.Checked = false;

                    // One Time is the only kind whose handler enables the date picker.
                    this.dateTimePicker1.Enabled = true;
                    this.dateTimePicker2.Enabled = true;
                    this.checkBox_Sunday.Enabled = false;
                    this.checkBox_Monday.Enabled = false;
                    this.checkBox_Tuesday.Enabled = false;
                    this.checkBox_Wednesday.Enabled = false;
                    this.checkBox_Thursday.Enabled = false;
                    this.checkBox_Friday.Enabled = false;
                    this.checkBox_Saturday.Enabled = false;
                    this.label_Upto.Enabled = false;

                    this.checkBox_1d.Enabled = false;
                    this.checkBox_2d.Enabled = false;
                    this.checkBox_3d.Enabled = false;
                    this.checkBox_4d.Enabled = false;
                    this.checkBox_5d.Enabled = false;
                    this.checkBox_6d.Enabled = false;
                    this.checkBox_7d.Enabled = false;
                    this.checkBox_8d.Enabled = false;
                    this.checkBox_9d.Enabled = false;
                    this.checkBox_10d.Enabled = false;
                    this.checkBox_11d.Enabled = false;
                    this.checkBox_12d.Enabled = false;
                    this.checkBox_13d.Enabled = false;
                    this.checkBox_14d.Enabled = false;
                    this.checkBox_15d.Enabled = false;
                    this.checkBox_16d.Enabled = false;
                    this.checkBox_17d.Enabled = false;
                    this.checkBox_18d.Enabled = false;
                    this.checkBox_19d.Enabled = false;
                    this.checkBox_20d.Enabled = false;
                    this.checkBox_21d.Enabled = false;
                    this.checkBox_22d.Enabled = false;
                    this.checkBox_23d.Enabled = false;
                    this.checkBox_24d.Enabled = false;
                    this.checkBox_25d.Enabled = false;
                    this.checkBox_26d.Enabled = false;
                    this.checkBox_27d.Enabled = false;
                    this.checkBox_28d.Enabled = false;
                    this.checkBox_29d.Enabled = false;
                    this.checkBox_30d.Enabled = false;
                    this.checkBox_31d.Enabled = false;
                    this.checkBox_LastDay.Enabled = false;




                    this.label_Descr.Enabled = true;
                    this.richTextBox_Descr.Enabled = true;
                    this.label_Username.Enabled = true;
                    this.label_Pass.Enabled = true;
                    this.textBox_Pass.Enabled = true;
                    this.textBox1_Username.Enabled = true;

                    this.checkBox_ShowSchedulePass.Enabled = true;



                    // The text ends with a space so the suffix in textBox_TaskName reads as a
                    // separate word. The create methods build the registered name themselves with
                    // the same layout.
                    this.textBox_TaskNameStandard.Text = $"{GlobalVariables.companyName}HyperVBackup {vmName} ONETIME ";

                }

                //// MAKE NON VISIBLE ////
                if (!checkBox_OneTime.Checked)
                {
                    // This branch also runs when another kind's handler unchecks this box. That
                    // handler then re-enables its own controls after this one returns.
                    this.dateTimePicker1.Enabled = false;
                    this.dateTimePicker2.Enabled = false;

                    this.label_Username.Enabled = false;
                    this.label_Pass.Enabled = false;
                    this.textBox_Pass.Enabled = false;
                    this.textBox1_Username.Enabled = false;
                    this.checkBox_ShowSchedulePass.Enabled = false;
                    this.label_Descr.Enabled = false;
                    this.richTextBox_Descr.Enabled = false;

                    this.textBox_TaskNameStandard.Text = "";
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same two-branch pattern as the One Time handler. Among the schedule controls only the
        /// time picker is enabled, while the weekday and month-day boxes stay disabled.
        /// </summary>
        private void checkBox_Daily_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Daily.Checked)
                {
                    this.checkBox_OneTime.Checked = false;
                    this.checkBox_Weekly.Checked = false;
                    this.checkBox_Monthly.Checked = false;

                    // CreateTaskForDailyRun uses today's date for the start, so the date picker is
                    // disabled.
                    this.dateTimePicker1.Enabled = false;
                    this.dateTimePicker2.Enabled = true;
                    this.checkBox_Sunday.Enabled = false;
                    this.checkBox_Monday.Enabled = false;
                    this.checkBox_Tuesday.Enabled = false;
                    this.checkBox_Wednesday.Enabled = false;
                    this.checkBox_Thursday.Enabled = false;
                    this.checkBox_Friday.Enabled = false;
                    this.checkBox_Saturday.Enabled = false;
                    this.label_Upto.Enabled = false;

                    this.checkBox_1d.Enabled = false;
                    this.checkBox_2d.Enabled = false;
                    this.checkBox_3d.Enabled = false;
                    this.checkBox_4d.Enabled = false;
                    this.checkBox_5d.Enabled = false;
                    this.checkBox_6d.Enabled = false;
                    this.checkBox_7d.Enabled = false;
                    this.checkBox_8d.Enabled = false;
                    this.checkBox_9d.Enabled = false;
                    this.checkBox_10d.Enabled = false;
                    this.checkBox_11d.Enabled = false;
                    this.checkBox_12d.Enabled = false;
                    this.checkBox_13d.Enabled = false;
                    this.checkBox_14d.Enabled = false;
                    this.checkBox_15d.Enabled = false;
                    this.checkBox_16d.Enabled = false;
                    this.checkBox_17d.Enabled = false;
                    this.checkBox_18d.Enabled = false;
                    this.checkBox_19d.Enabled = false;
                    this.checkBox_20d.Enabled = false;
                    this.checkBox_21d.Enabled = false;
                    this.checkBox_22d.Enabled = false;
                    this.checkBox_23d.Enabled = false;
                    this.checkBox_24d.Enabled = false;
                    this.checkBox_25d.Enabled = false;
                    this.checkBox_26d.Enabled = false;
                    this.checkBox_27d.Enabled = false;
                    this.checkBox_28d.Enabled = false;
                    this.checkBox_29d.Enabled = false;
                    this.checkBox_30d.Enabled = false;
                    this.checkBox_31d.Enabled = false;
                    this.checkBox_LastDay.Enabled = false;


                    this.label_Descr.Enabled = true;
                    this.richTextBox_Descr.Enabled = true;
                    this.label_Username.Enabled = true;
                    this.label_Pass.Enabled = true;
                    this.textBox_Pass.Enabled = true;
                    this.textBox1_Username.Enabled = true;
                    this.checkBox_ShowSchedulePass.Enabled = true;

                    // Same layout as in the other kind handlers, with DAILY as the keyword.
                    this.textBox_TaskNameStandard.Text = $"{GlobalVariables.companyName}HyperVBackup {vmName} DAILY ";

                }

                //// MAKE NON VISIBLE ////
                if (!checkBox_Daily.Checked)
                {
                    // Only the time picker and the shared credential and description controls need
                    // turning off, since a ticked Daily never enabled the other schedule controls.
                    this.dateTimePicker2.Enabled = false;

                    this.label_Username.Enabled = false;
                    this.label_Pass.Enabled = false;
                    this.textBox_Pass.Enabled = false;
                    this.textBox1_Username.Enabled = false;
                    this.checkBox_ShowSchedulePass.Enabled = false;
                    this.label_Descr.Enabled = false;
                    this.richTextBox_Descr.Enabled = false;

                    this.textBox_TaskNameStandard.Text = "";
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Same two-branch pattern. Ticking enables the seven weekday boxes and the "up to two
        /// days" label, together with the time picker and the shared fields.
        /// </summary>
        private void checkBox_Weekly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Weekly.Checked)
                {
                    this.checkBox_Daily.Checked = false;
                    this.checkBox_OneTime.Checked = false;
                    this.checkBox_Monthly.Checked = false;

                    this.dateTimePicker1.Enabled = false;
                    this.dateTimePicker2.Enabled = true;
                    this.checkBox_Sunday.Enabled = true;
                    this.checkBox_Monday.Enabled = true;
                    this.checkBox_Tuesday.Enabled = true;
                    this.checkBox_Wednesday.Enabled = true;
                    this.checkBox_Thursday.Enabled = true;
                    this.checkBox_Friday.Enabled = true;
                    this.checkBox_Saturday.Enabled = true;
                    // The label is enabled and disabled together with the weekday boxes it
                    // describes.
                    this.label_Upto.Enabled = true;

                    this.checkBox_1d.Enabled = false;
                    this.checkBox_2d.Enabled = false;
                    this.checkBox_3d.Enabled = false;
                    this.checkBox_4d.Enabled = false;
                    this.checkBox_5d.Enabled = false;
                    this.checkBox_6d.Enabled = false;
                    this.checkBox_7d.Enabled = false;
                    this.checkBox_8d.Enabled = false;
                    this.checkBox_9d.Enabled = false;
                    this.checkBox_10d.Enabled = false;
                    this.checkBox_11d.Enabled = false;
                    this.checkBox_12d.Enabled = false;
                    this.checkBox_13d.Enabled = false;
                    this.checkBox_14d.Enabled = false;
                    this.checkBox_15d.Enabled = false;
                    this.checkBox_16d.Enabled = false;
                    this.checkBox_17d.Enabled = false;
                    this.checkBox_18d.Enabled = false;
                    this.checkBox_19d.Enabled = false;
                    this.checkBox_20d.Enabled = false;
                    this.checkBox_21d.Enabled = false;
                    this.checkBox_22d.Enabled = false;
                    this.checkBox_23d.Enabled = false;
                    this.checkBox_24d.Enabled = false;
                    this.checkBox_25d.Enabled = false;
                    this.checkBox_26d.Enabled = false;
                    this.checkBox_27d.Enabled = false;
                    this.checkBox_28d.Enabled = false;
                    this.checkBox_29d.Enabled = false;
                    this.checkBox_30d.Enabled = false;
                    this.checkBox_31d.Enabled = false;
                    this.checkBox_LastDay.Enabled = false;


                    this.label_Descr.Enabled = true;
                    this.richTextBox_Descr.Enabled = true;
                    this.label_Username.Enabled = true;
                    this.label_Pass.Enabled = true;
                    this.textBox_Pass.Enabled = true;
                    this.textBox1_Username.Enabled = true;

                    this.checkBox_ShowSchedulePass.Enabled = true;

                    // Same layout as in the other kind handlers, with WEEKLY as the keyword.
                    this.textBox_TaskNameStandard.Text = $"{GlobalVariables.companyName}HyperVBackup {vmName} WEEKLY ";

                }
                // Unticking disables the weekday boxes but keeps their ticks. Returning to Weekly
                // shows the earlier choice, and CreateTaskForWeeklyRun would read it.
                if (!checkBox_Weekly.Checked)
                {
                    this.dateTimePicker2.Enabled = false;
                    this.checkBox_Sunday.Enabled = false;
                    this.checkBox_Monday.Enabled = false;
                    this.checkBox_Tuesday.Enabled = false;
                    this.checkBox_Wednesday.Enabled = false;
                    this.checkBox_Thursday.Enabled = false;
                    this.checkBox_Friday.Enabled = false;
                    this.checkBox_Saturday.Enabled = false;
                    this.label_Upto.Enabled = false;

                    this.label_Username.Enabled = false;
                    this.label_Pass.Enabled = false;
                    this.textBox_Pass.Enabled = false;
                    this.textBox1_Username.Enabled = false;
                    this.checkBox_ShowSchedulePass.Enabled = false;
                    this.label_Descr.Enabled = false;
                    this.richTextBox_Descr.Enabled = false;

                    this.label_Descr.Enabled = false;
                    this.richTextBox_Descr.Enabled = false;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Same two-branch pattern. Ticking enables the 31 number boxes and Last, together with the
        /// time picker and the shared fields.
        /// </summary>
        private void checkBox_Monthly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Monthly.Checked)
                {
                    this.checkBox_Daily.Checked = false;
                    this.checkBox_Weekly.Checked = false;
                    this.checkBox_OneTime.Checked = false;

                    this.dateTimePicker1.Enabled = false;
                    this.dateTimePicker2.Enabled = true;
                    this.checkBox_Sunday.Enabled = false;
                    this.checkBox_Monday.Enabled = false;
                    this.checkBox_Tuesday.Enabled = false;
                    this.checkBox_Wednesday.Enabled = false;
                    this.checkBox_Thursday.Enabled = false;
                    this.checkBox_Friday.Enabled = false;
                    this.checkBox_Saturday.Enabled = false;
                    this.label_Upto.Enabled = false;

                    this.checkBox_1d.Enabled = true;
                    this.checkBox_2d.Enabled = true;
                    this.checkBox_3d.Enabled = true;
                    this.checkBox_4d.Enabled = true;
                    this.checkBox_5d.Enabled = true;
                    this.checkBox_6d.Enabled = true;
                    this.checkBox_7d.Enabled = true;
                    this.checkBox_8d.Enabled = true;
                    this.checkBox_9d.Enabled = true;
                    this.checkBox_10d.Enabled = true;
                    this.checkBox_11d.Enabled = true;
                    this.checkBox_12d.Enabled = true;
                    this.checkBox_13d.Enabled = true;
                    this.checkBox_14d.Enabled = true;
                    this.checkBox_15d.Enabled = true;
                    this.checkBox_16d.Enabled = true;
                    this.checkBox_17d.Enabled = true;
                    this.checkBox_18d.Enabled = true;
                    this.checkBox_19d.Enabled = true;
                    this.checkBox_20d.Enabled = true;
                    this.checkBox_21d.Enabled = true;
                    this.checkBox_22d.Enabled = true;
                    this.checkBox_23d.Enabled = true;
                    this.checkBox_24d.Enabled = true;
                    this.checkBox_25d.Enabled = true;
                    this.checkBox_26d.Enabled = true;
                    this.checkBox_27d.Enabled = true;
                    this.checkBox_28d.Enabled = true;
                    this.checkBox_29d.Enabled = true;
                    this.checkBox_30d.Enabled = true;
                    this.checkBox_31d.Enabled = true;
                    this.checkBox_LastDay.Enabled = true;



                    this.label_Descr.Enabled = true;
                    this.richTextBox_Descr.Enabled = true;
                    this.label_Username.Enabled = true;
                    this.label_Pass.Enabled = true;
                    this.textBox_Pass.Enabled = true;
                    this.textBox1_Username.Enabled = true;
                    this.checkBox_ShowSchedulePass.Enabled = true;

                    // Same layout as in the other kind handlers, with MONTHLY as the keyword.
                    this.textBox_TaskNameStandard.Text = $"{GlobalVariables.companyName}HyperVBackup {vmName} MONTHLY ";

                }
                // As with the weekday boxes, ticks on the day boxes survive unticking and reappear
                // when Monthly is ticked again.
                if (!checkBox_Monthly.Checked)
                {
                    this.dateTimePicker2.Enabled = false;
                    this.checkBox_1d.Enabled = false;
                    this.checkBox_2d.Enabled = false;
                    this.checkBox_3d.Enabled = false;
                    this.checkBox_4d.Enabled = false;
                    this.checkBox_5d.Enabled = false;
                    this.checkBox_6d.Enabled = false;
                    this.checkBox_7d.Enabled = false;
                    this.checkBox_8d.Enabled = false;
                    this.checkBox_9d.Enabled = false;
                    this.checkBox_10d.Enabled = false;
                    this.checkBox_11d.Enabled = false;
                    this.checkBox_12d.Enabled = false;
                    this.checkBox_13d.Enabled = false;
                    this.checkBox_14d.Enabled = false;
                    this.checkBox_15d.Enabled = false;
                    this.checkBox_16d.Enabled = false;
                    this.checkBox_17d.Enabled = false;
                    this.checkBox_18d.Enabled = false;
                    this.checkBox_19d.Enabled = false;
                    this.checkBox_20d.Enabled = false;
                    this.checkBox_21d.Enabled = false;
                    this.checkBox_22d.Enabled = false;
                    this.checkBox_23d.Enabled = false;
                    this.checkBox_24d.Enabled = false;
                    this.checkBox_25d.Enabled = false;
                    this.checkBox_26d.Enabled = false;
                    this.checkBox_27d.Enabled = false;
                    this.checkBox_28d.Enabled = false;
                    this.checkBox_29d.Enabled = false;
                    this.checkBox_30d.Enabled = false;
                    this.checkBox_31d.Enabled = false;
                    this.checkBox_LastDay.Enabled = false;
                    this.label_Username.Enabled = false;
                    this.label_Pass.Enabled = false;
                    this.textBox_Pass.Enabled = false;
                    this.textBox1_Username.Enabled = false;
                    this.checkBox_ShowSchedulePass.Enabled = false;
                    this.label_Descr.Enabled = false;
                    this.richTextBox_Descr.Enabled = false;

                    this.textBox_TaskNameStandard.Text = "";
                }

            }
            catch { }
        }

        /// <summary>
        /// Registers a single-run task named "{companyName}HyperVBackup {vmName} ONETIME {name}"
        /// that starts PelleVex.exe with "backup onetime &lt;ID&gt;". frmEditSchedule_Load parses
        /// this name shape and GetIdOfTask parses this argument shape, so any change must be made
        /// in all three places. The catch shows a duplicate-name warning when the message contains
        /// "exists".
        /// </summary>
        public void CreateTaskRunOnce(string name, string username, string password, string Descr, string time, string date, string ID, string vmName)
        {
            try
            {
                using (TaskService ts = new TaskService())
                {
                    // Author records the account running this program, which need not be the
                    // account the task is registered under.
                    TaskDefinition td = ts.NewTask();
                    td.RegistrationInfo.Author = WindowsIdentity.GetCurrent().Name;

                    // The definition's principal gets S4U and the highest run level.
                    // RegisterTaskDefinition below is passed InteractiveTokenOrPassword with the
                    // entered account and password.
                    td.Principal.LogonType = TaskLogonType.S4U;
                    td.Principal.RunLevel = TaskRunLevel.Highest;

                    td.RegistrationInfo.Description = Descr;


                    //EXE           
                    if (GlobalVariables.RunningFromProgramData == true)
                    {
                        // The program path is always this assembly's folder plus PelleVex.exe;
                        // only the working directory depends on RunningFromProgramData. When it is
                        // set, the directory is AppPath without its last character, such as a
                        // trailing backslash. An empty AppPath makes Remove throw, and the catch
                        // reports it.
                        td.Actions.Add(new ExecAction(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\PelleVex.exe", "backup onetime " + ID, GlobalVariables.AppPath.Remove(GlobalVariables.AppPath.Length - 1)));
                    }
                    else
                    {
                        td.Actions.Add(new ExecAction(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\PelleVex.exe", "backup onetime " + ID, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)));

                    }

                    // Slashes in the culture's short date become dashes. Convert.ToDateTime then
                    // reads the result with the same culture that produced it, so the day and
                    // month keep their order.
                    date = date.Replace('/', '-');


                    // A TimeTrigger fires once at StartBoundary.
                    td.Triggers.Add(new TimeTrigger
                    {
                        StartBoundary = Convert.ToDateTime(date + " " + time),

                    });

                    // The format string always puts a space between the kind and the suffix, even
                    // when the suffix is empty. TaskCreation.Create throws if the name is already
                    // taken.
                    ts.RootFolder.RegisterTaskDefinition($@"{GlobalVariables.companyName}HyperVBackup {vmName} ONETIME {name}", td, TaskCreation.Create, username, password, TaskLogonType.InteractiveTokenOrPassword, null);



                    // The success message appears before readyToDelete is set, while the
                    // TaskService is still open.
                    MessageBox.Show("Changes saved successfully !", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                readyToDelete = true;
            }
            catch (Exception ex)
            {
                readyToDelete = false;
                // A duplicate is recognised only by the word "exists" in the exception message, so
                // the test depends on the message's language. Every other failure shows its raw
                // message.
                if (ex.Message.Contains("exists"))
                {
                    MessageBox.Show("A task with the same name already exists.", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("CreateTaskRunOnce: " + ex.Message, $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Registers "{companyName}HyperVBackup {vmName} DAILY {name}" so that it fires every day
        /// at the chosen time and starts PelleVex.exe with "backup daily &lt;ID&gt;".
        /// </summary>
        public void CreateTaskForDailyRun(string name, string username, string password, string Descr, string time, string ID, string vmName)
        {
            try
            {
                using (TaskService ts = new TaskService())
                {
                    TaskDefinition td = ts.NewTask();
                    td.RegistrationInfo.Author = WindowsIdentity.GetCurrent().Name;

                    td.Principal.LogonType = TaskLogonType.S4U;
                    td.Principal.RunLevel = TaskRunLevel.Highest;

                    td.RegistrationInfo.Description = Descr;


                    // DaysInterval 1 repeats every day, starting today at the chosen time.
                    DailyTrigger dt = new DailyTrigger();
                    // ToShortDateString and Convert.ToDateTime both use the current culture, so
                    // the round trip keeps the day and month in place. Example: time "06:15:00"
                    // gives today at 06:15.
                    dt.StartBoundary = Convert.ToDateTime(DateTime.Today.ToShortDateString() + " " + time);
                    dt.DaysInterval = 1;

                    td.Triggers.Add(dt);

                    //EXE
                    if (GlobalVariables.RunningFromProgramData == true)
                    {
                        td.Actions.Add(new ExecAction(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\PelleVex.exe", "backup daily " + ID, GlobalVariables.AppPath.Remove(GlobalVariables.AppPath.Length - 1)));
                    }
                    else
                    {
                        td.Actions.Add(new ExecAction(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\PelleVex.exe", "backup daily " + ID, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)));

                    }

                    // Registered as "{companyName}HyperVBackup {vmName} DAILY {name}". A name
                    // clash throws and is reported by the catch below.
                    ts.RootFolder.RegisterTaskDefinition($@"{GlobalVariables.companyName}HyperVBackup {vmName} DAILY {name}", td, TaskCreation.Create, username, password, TaskLogonType.InteractiveTokenOrPassword);

                    MessageBox.Show("Changes saved successfully !", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                readyToDelete = true;
            }
            catch (Exception ex)
            {
                readyToDelete = false;

                // Same duplicate-name test as in the other create methods.
                if (ex.Message.Contains("exists"))
                {
                    MessageBox.Show("A task with the same name already exists.", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("CreateTaskForDailyRun: " + ex.Message, $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Registers "{companyName}HyperVBackup {vmName} MONTHLY {name}" with a monthly trigger on
        /// the ticked day numbers and, when Last is ticked, on each month's last day. The task
        /// starts PelleVex.exe with "backup monthly &lt;ID&gt;". The day boxes are read from the
        /// form rather than passed in.
        /// </summary>
        public void CreateTaskForMonthlyRun(string name, string username, string password, string Descr, string time, string ID, string vmName)
        {
            try
            {
                using (TaskService ts = new TaskService())
                {
                    TaskDefinition td = ts.NewTask();
                    td.RegistrationInfo.Author = WindowsIdentity.GetCurrent().Name;

                    td.Principal.LogonType = TaskLogonType.S4U;
                    td.Principal.RunLevel = TaskRunLevel.Highest;

                    td.RegistrationInfo.Description = Descr;


                    /// TRIGGER
                    MonthlyTrigger dt = new MonthlyTrigger(1, MonthsOfTheYear.AllMonths);

                    // The start boundary is today's date at the chosen time, built the same way as
                    // in the daily method.
                    dt.StartBoundary = Convert.ToDateTime(DateTime.Today.ToShortDateString() + " " + time);

                    // Collects the ticked numbers in ascending order. Example: boxes 1 and 15 give
                    // [1, 15], which later replaces the day 1 given to the constructor.
                    List<int> myDaysCheckBoxList = new List<int>();

                    if (this.checkBox_1d.Checked) { myDaysCheckBoxList.Add(1); }
                    if (this.checkBox_2d.Checked) { myDaysCheckBoxList.Add(2); }
                    if (this.checkBox_3d.Checked) { myDaysCheckBoxList.Add(3); }
                    if (this.checkBox_4d.Checked) { myDaysCheckBoxList.Add(4); }
                    if (this.checkBox_5d.Checked) { myDaysCheckBoxList.Add(5); }
                    if (this.checkBox_6d.Checked) { myDaysCheckBoxList.Add(6); }
                    if (this.checkBox_7d.Checked) { myDaysCheckBoxList.Add(7); }
                    if (this.checkBox_8d.Checked) { myDaysCheckBoxList.Add(8); }
                    if (this.checkBox_9d.Checked) { myDaysCheckBoxList.Add(9); }
                    if (this.checkBox_10d.Checked) { myDaysCheckBoxList.Add(10); }
                    if (this.checkBox_11d.Checked) { myDaysCheckBoxList.Add(11); }
                    if (this.checkBox_12d.Checked) { myDaysCheckBoxList.Add(12); }
                    if (this.checkBox_13d.Checked) { myDaysCheckBoxList.Add(13); }
                    if (this.checkBox_14d.Checked) { myDaysCheckBoxList.Add(14); }
                    if (this.checkBox_15d.Checked) { myDaysCheckBoxList.Add(15); }
                    if (this.checkBox_16d.Checked) { myDaysCheckBoxList.Add(16); }
                    if (this.checkBox_17d.Checked) { myDaysCheckBoxList.Add(17); }
                    if (this.checkBox_18d.Checked) { myDaysCheckBoxList.Add(18); }
                    if (this.checkBox_19d.Checked) { myDaysCheckBoxList.Add(19); }
                    if (this.checkBox_20d.Checked) { myDaysCheckBoxList.Add(20); }
                    if (this.checkBox_21d.Checked) { myDaysCheckBoxList.Add(21); }
                    if (this.checkBox_22d.Checked) { myDaysCheckBoxList.Add(22); }
                    if (this.checkBox_23d.Checked) { myDaysCheckBoxList.Add(23); }
                    if (this.checkBox_24d.Checked) { myDaysCheckBoxList.Add(24); }
                    if (this.checkBox_25d.Checked) { myDaysCheckBoxList.Add(25); }
                    if (this.checkBox_26d.Checked) { myDaysCheckBoxList.Add(26); }
                    if (this.checkBox_27d.Checked) { myDaysCheckBoxList.Add(27); }
                    if (this.checkBox_28d.Checked) { myDaysCheckBoxList.Add(28); }
                    if (this.checkBox_29d.Checked) { myDaysCheckBoxList.Add(29); }
                    if (this.checkBox_30d.Checked) { myDaysCheckBoxList.Add(30); }
                    if (this.checkBox_31d.Checked) { myDaysCheckBoxList.Add(31); }

                    // Last is a separate flag on the trigger, not a number in the list.
                    if (this.checkBox_LastDay.Checked) { dt.RunOnLastDayOfMonth = true; }
                    // Same rule as in button_Save_Click. Returning here registers nothing, shows
                    // no success message and leaves readyToDelete as it was.
                    if (!this.checkBox_1d.Checked && !this.checkBox_2d.Checked && !this.checkBox_3d.Checked && !this.checkBox_4d.Checked && !this.checkBox_5d.Checked && !this.checkBox_6d.Checked && !this.checkBox_7d.Checked && !this.checkBox_8d.Checked && !this.checkBox_9d.Checked && !this.checkBox_10d.Checked && !this.checkBox_11d.Checked && !this.checkBox_12d.Checked && !this.checkBox_13d.Checked && !this.checkBox_14d.Checked && !this.checkBox_15d.Checked && !this.checkBox_16d.Checked && !this.checkBox_17d.Checked && !this.checkBox_18d.Checked && !this.checkBox_19d.Checked && !this.checkBox_20d.Checked && !this.checkBox_21d.Checked && !this.checkBox_22d.Checked && !this.checkBox_23d.Checked && !this.checkBox_24d.Checked && !this.checkBox_25d.Checked && !this.checkBox_26d.Checked && !this.checkBox_27d.Checked && !this.checkBox_28d.Checked && !this.checkBox_29d.Checked && !this.checkBox_30d.Checked && !this.checkBox_31d.Checked && !this.checkBox_LastDay.Checked)
                    {
                        MessageBox.Show("Please choose at least one day", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;

                    }


                    // Replaces the constructor's day 1. With only Last ticked the array is empty,
                    // and the trigger rests on RunOnLastDayOfMonth alone.
                    dt.DaysOfMonth = myDaysCheckBoxList.ToArray();
                    // All twelve months, the same as passed to the constructor.
                    dt.MonthsOfYear = MonthsOfTheYear.AllMonths;

                    td.Triggers.Add(dt);


                    //EXE
                    if (GlobalVariables.RunningFromProgramData == true)
                    {
                        // Same program path and working-directory rule as in CreateTaskRunOnce,
                        // with "backup monthly" as the argument.
                        td.Actions.Add(new ExecAction(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\PelleVex.exe", "backup monthly " + ID, GlobalVariables.AppPath.Remove(GlobalVariables.AppPath.Length - 1)));
                    }
                    else
                    {
                        td.Actions.Add(new ExecAction(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\PelleVex.exe", "backup monthly " + ID, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)));

                    }

                    // TaskCreation.Create throws if the name already exists, and the catch below
                    // reports it.
                    ts.RootFolder.RegisterTaskDefinition($@"{GlobalVariables.companyName}HyperVBackup {vmName} MONTHLY {name}", td, TaskCreation.Create, username, password, TaskLogonType.InteractiveTokenOrPassword, null);

                    MessageBox.Show("Changes saved successfully !", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                readyToDelete = true;
            }
            catch (Exception ex)
            {
                readyToDelete = false;

                if (ex.Message.Contains("exists"))
                {
                    MessageBox.Show("A task with the same name already exists.", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("CreateTaskForMonthlyRun: " + ex.Message, $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Registers "{companyName}HyperVBackup {vmName} WEEKLY {name}" so that it fires every week
        /// on one or two checked weekdays and starts PelleVex.exe with "backup weekly &lt;ID&gt;".
        /// </summary>
        public void CreateTaskForWeeklyRun(string name, string username, string password, string Descr, string time, string ID, string vmName)
        {
            try
            {
                using (TaskService ts = new TaskService())
                {
                    TaskDefinition td = ts.NewTask();
                    td.RegistrationInfo.Author = WindowsIdentity.GetCurrent().Name;

                    td.Principal.LogonType = TaskLogonType.S4U;
                    td.Principal.RunLevel = TaskRunLevel.Highest;

                    td.RegistrationInfo.Description = Descr;

                    //TRIGGER
                    WeeklyTrigger dt = new WeeklyTrigger(DaysOfTheWeek.Sunday);

                    // The start boundary is today's date at the chosen time, built the same way as
                    // in the daily method.
                    dt.StartBoundary = Convert.ToDateTime(DateTime.Today.ToShortDateString() + " " + time);
                    // WeeksInterval 1 repeats every week on the chosen days.
                    dt.WeeksInterval = 1;

                    string daysSelected = "";

                    int daysCount = 0;

                    // The blocks below cover every selection of one or two days exactly once. Each
                    // pair is handled in the block of its earlier day in Monday-to-Saturday order,
                    // Sunday is paired inside that block, and Sunday alone is handled last. At
                    // most one branch can therefore match, so daysSelected never holds two
                    // fragments. Example: Tuesday and Friday checked match only the third Tuesday
                    // branch, giving daysCount 2 and "TUESDAY FRIDAY". Three or more checked
                    // days match no branch.
                    if (checkBox_Monday.Checked)
                    {
                        // Each branch spells out all seven boxes so that it matches one exact
                        // selection. The repeated checkBox_Monday.Checked term is always true
                        // inside this block.
                        if (checkBox_Monday.Checked && checkBox_Tuesday.Checked && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            // DaysOfWeek is a flags value, so two days are combined with |. This
                            // replaces the Sunday given to the constructor.
                            dt.DaysOfWeek = DaysOfTheWeek.Monday | DaysOfTheWeek.Tuesday;
                            daysSelected += "MONDAY TUESDAY";
                            daysCount += 2;

                        }
                        else if (checkBox_Monday.Checked && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Monday | DaysOfTheWeek.Wednesday;
                            daysSelected += "MONDAY WEDNESDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Monday | DaysOfTheWeek.Thursday;
                            daysSelected += "MONDAY THURSDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Monday | DaysOfTheWeek.Friday;
                            daysSelected += "MONDAY FRIDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Monday | DaysOfTheWeek.Saturday;
                            daysSelected += "MONDAY SATURDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Monday | DaysOfTheWeek.Sunday;
                            daysSelected += "MONDAY SUNDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            // Monday alone is the last branch of this block and needs every other
                            // box unticked.
                            dt.DaysOfWeek = DaysOfTheWeek.Monday;
                            daysSelected += "MONDAY";
                            daysCount += 1;
                        }
                    }
                    // Pairs with Monday were handled in the block above, so every branch here
                    // requires Monday unticked. Each tests Tuesday with a later weekday or with
                    // Sunday.
                    if (checkBox_Tuesday.Checked)
                    {

                        if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked && checkBox_Wednesday.Checked && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Tuesday | DaysOfTheWeek.Wednesday;
                            daysSelected += "TUESDAY WEDNESDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Tuesday | DaysOfTheWeek.Thursday;
                            daysSelected += "TUESDAY THURSDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Tuesday | DaysOfTheWeek.Friday;
                            daysSelected += "TUESDAY FRIDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Tuesday | DaysOfTheWeek.Saturday;
                            daysSelected += "TUESDAY SATURDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Tuesday | DaysOfTheWeek.Sunday;
                            daysSelected += "TUESDAY SUNDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Tuesday;
                            daysSelected += "TUESDAY";
                            daysCount += 1;
                        }
                    }
                    // Every branch here requires Monday and Tuesday unticked, because their pairs
                    // with Wednesday were matched in earlier blocks.
                    if (checkBox_Wednesday.Checked)
                    {

                        if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked && checkBox_Thursday.Checked && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Wednesday | DaysOfTheWeek.Thursday;
                            daysSelected += "WEDNESDAY THURSDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked && checkBox_Thursday.Checked == false && checkBox_Friday.Checked && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Wednesday | DaysOfTheWeek.Friday;
                            daysSelected += "WEDNESDAY FRIDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Wednesday | DaysOfTheWeek.Saturday;
                            daysSelected += "WEDNESDAY SATURDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Wednesday | DaysOfTheWeek.Sunday;
                            daysSelected += "WEDNESDAY SUNDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Wednesday;
                            daysSelected += "WEDNESDAY";
                            daysCount += 1;
                        }
                    }
                    // Thursday pairs only with Friday, Saturday or Sunday here, because earlier
                    // days' pairs were matched in their own blocks.
                    if (checkBox_Thursday.Checked)
                    {
                        if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked && checkBox_Friday.Checked && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Thursday | DaysOfTheWeek.Friday;
                            daysSelected += "THURSDAY FRIDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked && checkBox_Friday.Checked == false && checkBox_Saturday.Checked && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Thursday | DaysOfTheWeek.Saturday;
                            daysSelected += "THURSDAY SATURDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Thursday | DaysOfTheWeek.Sunday;
                            daysSelected += "THURSDAY SUNDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Thursday;
                            daysSelected += "THURSDAY";
                            daysCount += 1;
                        }
                    }
                    // Friday pairs only with Saturday or Sunday here.
                    if (checkBox_Friday.Checked)
                    {
                        if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked && checkBox_Saturday.Checked && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Friday | DaysOfTheWeek.Saturday;
                            daysSelected += "FRIDAY SATURDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Friday | DaysOfTheWeek.Sunday;
                            daysSelected += "FRIDAY SUNDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Friday;
                            daysSelected += "FRIDAY";
                            daysCount += 1;
                        }
                    }
                    // Saturday's only remaining pair is with Sunday.
                    if (checkBox_Saturday.Checked)
                    {
                        if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked && checkBox_Sunday.Checked)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Saturday | DaysOfTheWeek.Sunday;
                            daysSelected += "SATURDAY SUNDAY";
                            daysCount += 2;
                        }
                        else if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked && checkBox_Sunday.Checked == false)
                        {
                            dt.DaysOfWeek = DaysOfTheWeek.Saturday;
                            daysSelected += "SATURDAY";
                            daysCount += 1;
                        }
                    }
                    // Sunday alone needs a separate test, because every pair containing Sunday was
                    // matched in the other day's block.
                    if (checkBox_Monday.Checked == false && checkBox_Tuesday.Checked == false && checkBox_Wednesday.Checked == false && checkBox_Thursday.Checked == false && checkBox_Friday.Checked == false && checkBox_Saturday.Checked == false && checkBox_Sunday.Checked)
                    {
                        dt.DaysOfWeek = DaysOfTheWeek.Sunday;
                        daysSelected += "SUNDAY";
                        daysCount += 1;
                    }



                    // Zero means no branch matched: either no weekday or three or more are ticked.
                    // The method then returns without registering a task or showing a success
                    // message.
                    if (daysCount == 0)
                    {
                        MessageBox.Show("Please choose up to 2 days", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }


                    // The trigger carries the DaysOfWeek set by the single matching branch.
                    // Because of the return above, the constructor's Sunday is never registered on
                    // its own.
                    td.Triggers.Add(dt);

                    //EXE
                    if (GlobalVariables.RunningFromProgramData == true)
                    {
                        // Same program path and working-directory rule as in CreateTaskRunOnce,
                        // with "backup weekly" as the argument.
                        td.Actions.Add(new ExecAction(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\PelleVex.exe", "backup weekly " + ID, GlobalVariables.AppPath.Remove(GlobalVariables.AppPath.Length - 1)));
                    }
                    else
                    {
                        td.Actions.Add(new ExecAction(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\PelleVex.exe", "backup weekly " + ID, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)));
                    }

                    // TaskCreation.Create throws if the name already exists, and the catch below
                    // reports it.
                    ts.RootFolder.RegisterTaskDefinition($@"{GlobalVariables.companyName}HyperVBackup {vmName} WEEKLY {name}", td, TaskCreation.Create, username, password, TaskLogonType.InteractiveTokenOrPassword, null);

                    // daysSelected is used only to list the chosen days in this message.
                    MessageBox.Show("Changes saved successfully !" + Environment.NewLine + "Days: " + daysSelected, $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                readyToDelete = true;
            }
            catch (Exception ex)
            {
                readyToDelete = false;

                if (ex.Message.Contains("exists"))
                {
                    MessageBox.Show("A task with the same name already exists.", $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else
                {
                    MessageBox.Show("CreateTaskForWeeklyRun: " + ex.Message, $"{GlobalVariables.companyName} HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }

        /// <summary>
        /// Masks the password from the first change unless Show is ticked. The designer sets no
        /// PasswordChar, so the box is unmasked only until its text first changes.
        /// </summary>
        private void textBox_Pass_TextChanged(object sender, EventArgs e)
        {
            if (!checkBox_ShowSchedulePass.Checked)
            {
                try
                {
                    textBox_Pass.PasswordChar = '*';
                }
                catch { }
            }
        }

        /// <summary>
        /// Ticking Show sets PasswordChar to '\0', which displays the text as typed. Unticking
        /// restores '*'.
        /// </summary>
        private void checkBox_ShowSchedulePass_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ShowSchedulePass.Checked)
            {
                try
                {
                    textBox_Pass.PasswordChar = checkBox_ShowSchedulePass.Checked ? '\0' : '*';
                }
                catch { }
            }
            else
            {
                try
                {
                    textBox_Pass.PasswordChar = '*';
                }
                catch { }
            }

        }

        /// <summary>
        /// Closes without saving. The FormClosed handler then clears the global reference to this
        /// form.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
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
        /// The form's KeyPress is raised only while the form itself holds focus, because KeyPreview
        /// keeps its default of false.
        /// </summary>
        private void frmEditSchedule_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The designer also sets CancelButton to button_Cancel, so Escape closes the form
                // through that button as well.
                if (e.KeyChar == (char)Keys.Escape)
                {
                    this.Close();
                }
            }
            catch
            { }
        }

        private void checkBox_1d_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void textBox_TaskName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears GlobalVariables.frmEditSchedule on every close, whether by the Close button,
        /// Escape or the title bar. Errors are logged with the method name.
        /// </summary>
        private void frmEditSchedule_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                GlobalVariables.frmEditSchedule = null;
            }
            catch (Exception er)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("frmEditSchedule_FormClosed: " + er.Message);
            }
        }



        #endregion
    }
}
