/*
 * Edits one backup profile in a Windows Forms dialog. When the form's visibility changes it copies
 * the shared settings held in GlobalVariables into its controls (VM, backup and offsite locations,
 * compression, retention, SMTP mail, Amazon S3 upload) and decides which dependent controls are
 * usable. The load handler lists the Hyper-V virtual machines by running PowerShell's Get-VM. The
 * one-time, daily and weekly plan boxes each untick the other plans, enable their own schedule
 * controls and preview the task name. The CreateTask methods register a Windows Task Scheduler
 * task that starts the program's executable with "backup <kind> <ID>" under the given account. A
 * test button sends a mail through MailKit using the form's SMTP fields, and errors are reported
 * by message box or GlobalVariables.ShowAndWriteToLogErrorMsg rather than thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using System.Reflection;
using System.Security.Principal;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing;
using MailKit.Net.Smtp;
using System.Data.Common;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Security.Authentication;
using MailKit.Security;
using MimeKit;

namespace PelleVex
{
	public partial class frmProfile : Form
	{
		Form _frm;
		private int indexNumber;
		private Label label1;
		private Label label2;
		private TextBox textBox_ID;
		private TextBox textBox_backupLocation;
		private Button button_Save;
		private Label label3;
		private TextBox textBox_BackupName;
		private Label label4;
		private Button button_Cancel;
		private Label label6;
		private CheckBox checkBox_KeepOlder;
		private Label label10;
		private CheckBox checkBox_StopAndSave;
		private Label label12;
		private Label label13;
		private Label label14;
		private TextBox textBox_Username;
		private TextBox textBox_Password;
		private Label label15;
		private Button button_BackupLocation;
		private Button button_Refresh;
		private Label label18;
		private TextBox textBox_Host;
		private Label label19;
		private ComboBox comboBox_Port;
		private Label label20;
		private CheckBox checkBox_SSL;
		private Label label21;
		private TextBox textBox_EmailFrom;
		private Label label22;
		private ComboBox comboBox_SecurityProtocolType;
		private Label label23;
		private TextBox textBox_EmailTo;
		private CheckBox checkBox_showPassword;
		private Label label24;
		private ToolTip toolTip1;
		private Button button_OffsiteBackupLocation;
		private Label label11;
		private ComboBox comboBox_CompressLvl;
		private Label label9;
		private CheckBox checkBox_Compressed;
		private Label label8;
		private TextBox textBox_OffsiteBackupLocation;
		private Label label5;
		private CheckBox checkBox_ShowCompPass;
		private TextBox textBox_CompPass;
		private Label label25;
		private Label label7;
		private CheckBox checkBox_offsite;
		private Panel panel1;
		private ComboBox comboBox_VMName;
		private Button button_TestEmail_Settings;
		private CheckBox checkBox_Monthly;
		private CheckBox checkBox_Monday;
		private DateTimePicker dateTimePicker1;
		private DateTimePicker dateTimePicker2;
		private CheckBox checkBox_Tuesday;
		private CheckBox checkBox_Wednesday;
		private CheckBox checkBox_Thursday;
		private CheckBox checkBox_Friday;
		private CheckBox checkBox_Saturday;
		private CheckBox checkBox_Sunday;
		private CheckBox checkBox_Weekly;
		private CheckBox checkBox_Daily;
		private Label label17;
		private CheckBox checkBox_OneTime;
		private CheckBox checkBox_1d;
		private CheckBox checkBox_2d;
		private CheckBox checkBox_3d;
		private CheckBox checkBox_4d;
		private CheckBox checkBox_5d;
		private CheckBox checkBox_6d;
		private CheckBox checkBox_7d;
		private CheckBox checkBox_8d;
		private CheckBox checkBox_9d;
		private CheckBox checkBox_10d;
		private CheckBox checkBox_11d;
		private CheckBox checkBox_12d;
		private CheckBox checkBox_13d;
		private CheckBox checkBox_14d;
		private CheckBox checkBox_15d;
		private CheckBox checkBox_16d;
		private CheckBox checkBox_17d;
		private CheckBox checkBox_18d;
		private CheckBox checkBox_19d;
		private CheckBox checkBox_20d;
		private CheckBox checkBox_21d;
		private CheckBox checkBox_22d;
		private CheckBox checkBox_23d;
		private CheckBox checkBox_24d;
		private CheckBox checkBox_25d;
		private CheckBox checkBox_26d;
		private CheckBox checkBox_27d;
		private CheckBox checkBox_28d;
		private CheckBox checkBox_29d;
		private CheckBox checkBox_30d;
		private CheckBox checkBox_31d;
		private CheckBox checkBox_LastDay;
		private Label label_Username;
		private TextBox textBox1_Username;
		private Label label_Pass;
		private TextBox textBox_Pass;
		private Label label_Descr;
		private RichTextBox richTextBox_Descr;
		private Label label270;
		private CheckBox checkBox_ShowSchedulePass;
		private Label label_Upto;
		private Button button1;
		private Label label27;
		private TextBox textBox_TaskNameStandard;
		private TextBox textBox_TaskName;
		private Button button_CalculateSize;
		private Label label16;
		private NumericUpDown numericUpDown1;
		private CheckBox checkBox_Retention;
		private BackgroundWorker backgroundWorker1;
		private TextBox textBox_ExecuteBefore;
		private TextBox textBox_ExecuteAfter;
		private Label label26;
		private Label label28;
		private LinkLabel linkLabel_ExecuteBefore;
		private LinkLabel linkLabel_ExecuteAFter;
		private TabControl tabControl1;
		private TabPage General;
		private TabPage Email_Settings;
		private TabPage Task_Scheduler_Settings;
		private CheckBox checkBox_Offline_disk;
		private RichTextBox richTextBox_Remarks;
		private Label label29;
		private Button button2;
		private Label label_Access_key;
		private CheckBox checkBox_AWS;
		private Label label_AWS;
		private Label label_Bucket_Name;
		private TextBox textBox_Access_Key;
		private TextBox textBox_Bucket_Name;
		private Label label_Secret_Access_key;
		private TextBox textBox_Secret_Access_Key;
		private Label label31;
		private CheckBox checkBox_Show_Secret_Access_Key;
		private Label label30;
		private CheckBox checkBox_Show_Access_Key;
		private ComboBox comboBox_Region;
		private Label label_Region;
		private IContainer components = null;

		/// <summary>
		/// InitializeComponent builds every control; if it throws, the error is only logged, so the
		/// form can be left partly built.
		/// </summary>
		public frmProfile(Form frm)
		{

			try
			{
				_frm = frm;
				InitializeComponent();

			}
			catch (Exception ex)
			{
				GlobalVariables.ShowAndWriteToLogErrorMsg("frmProfile " + ex.Message);
			}
		}

		private void Form2_Load(object sender, EventArgs e)
		{
			try
			{
				// A second tool tip is created here besides the toolTip1 field; ShowAlways lets
				// its tips appear even while the form is not the active window.
				ToolTip tp = new ToolTip();
				tp.ShowAlways = true;

				tp.SetToolTip(this.textBox_Password, "It will be saved locally as encrypted in the configuration file");
				tp.SetToolTip(this.textBox1_Username, "Credentials will not be saved in the configuration file");
				tp.SetToolTip(this.textBox_Pass, "Credentials will not be saved in the configuration file");

				// KeyPreview makes the form see key events before the focused control does.
				KeyPreview = true;

				// The second picker shows only a time of day with spin buttons instead of a
				// calendar drop-down.
				dateTimePicker2.Format = DateTimePickerFormat.Time;
				dateTimePicker2.ShowUpDown = true;

				// Suggests the local Administrator of this machine as the task's run-as account,
				// e.g. a machine named HOST01 gives "HOST01\Administrator".
				textBox1_Username.Text = Environment.MachineName + "\\Administrator";

				// The VM list is filled before the scheduler controls are set up.
				LoadVMs();
				makeAllNonVisibleOnScheduler();
			}
			catch (Exception ex)
			{
				GlobalVariables.ShowAndWriteToLogErrorMsg("Form2_Load " + ex.Message);
			}
		}

		private string nl = System.Environment.NewLine;
		/// <summary>
		/// Field initializers run before the constructor body, so this holds the retention value
		/// GlobalVariables had when the form was created, not the value shown later.
		/// </summary>
		private int OldNumericValue = GlobalVariables.Retention;
		private bool executeBeforeTestRunning = false;
		private bool executeBeforeButtonPressed = false;
		private bool executeAfterButtonPressed = false;
		private bool threadRunning = false;

		/// <summary>
		/// Copies the shared profile values into the controls. Boolean settings are stored as text
		/// and read with Convert.ToBoolean; a null value makes ToLower throw and any text other
		/// than true or false makes Convert throw, and the empty catch then leaves that check box
		/// in its previous state.
		/// </summary>
		private void UpdateSettings()
		{
			try
			{
				

				textBox_ID.Text = GlobalVariables.ProfileID;
				textBox_backupLocation.Text = GlobalVariables.backupLocation;
				textBox_BackupName.Text = GlobalVariables.YourClientName;
				comboBox_VMName.Text = GlobalVariables.VMName;
				textBox_OffsiteBackupLocation.Text = GlobalVariables.OffSiteBackupLocation;

				try
				{
					checkBox_offsite.Checked = Convert.ToBoolean(GlobalVariables.OffSite.ToLower());
				}
				catch { }

				// Setting Checked raises CheckedChanged only when the value actually changes, so
				// the dependent enables are set explicitly here to cover a box that already had
				// the loaded value.
				if (checkBox_offsite.Checked)
				{
					textBox_OffsiteBackupLocation.Enabled = true;
					checkBox_Compressed.Enabled = true;
					button_OffsiteBackupLocation.Enabled = true;
					comboBox_CompressLvl.Enabled = true;
					textBox_CompPass.Enabled = true;
					checkBox_ShowCompPass.Enabled = true;
				}
				else
				{
					textBox_OffsiteBackupLocation.Enabled = false;
					checkBox_Compressed.Enabled = false;
					button_OffsiteBackupLocation.Enabled = false;
					comboBox_CompressLvl.Enabled = false;
					textBox_CompPass.Enabled = false;
					checkBox_ShowCompPass.Enabled = false;
				}

				textBox_OffsiteBackupLocation.Text = GlobalVariables.OffSiteBackupLocation;

				try
				{
					checkBox_Compressed.Checked = Convert.ToBoolean(GlobalVariables.Compressed.ToLower());
				}
				catch { }

				// With compression off the password box is disabled even when the offsite block
				// above had enabled it.
				if (checkBox_Compressed.Checked == false)
				{
					textBox_CompPass.Enabled = false;
				}

				try
				{
					// Converted without ToLower; a value that cannot be converted leaves the box
					// unchanged.
					checkBox_StopAndSave.Checked = Convert.ToBoolean(GlobalVariables.StopAndSaveVMBeforeBackup);
				}
				catch { }

				textBox_CompPass.Text = GlobalVariables.CompPass;
				textBox_Username.Text = GlobalVariables.Username;
				textBox_Password.Text = GlobalVariables.Password;
				comboBox_Port.Text = GlobalVariables.Port;
				textBox_EmailFrom.Text = GlobalVariables.EmailFrom;
				textBox_EmailTo.Text = GlobalVariables.EmailTo;
				comboBox_SecurityProtocolType.Text = GlobalVariables.SecurityProtocolType;
				textBox_Host.Text = GlobalVariables.Host;
				comboBox_CompressLvl.Text = GlobalVariables.CompLvl;
				try
				{
					checkBox_Retention.Checked = Convert.ToBoolean(GlobalVariables.RetentionCheckbox.ToLower());
				}
				catch { }

				// The retention spinner is usable only while retention is ticked.
				if (checkBox_Retention.Checked)
				{
					numericUpDown1.Enabled = true;
				}
				else
				{
					numericUpDown1.Enabled = false;
				}

				// NumericUpDown.Value throws when the stored retention lies outside the control's
				// Minimum..Maximum; the outer catch then logs it and every field after this line
				// keeps its old content.
				numericUpDown1.Value = GlobalVariables.Retention;

				textBox_ExecuteBefore.Text = GlobalVariables.ExecuteBefore;
				textBox_ExecuteAfter.Text = GlobalVariables.ExecuteAfter;

				try
				{
					checkBox_Offline_disk.Checked = Convert.ToBoolean(GlobalVariables.DefaultOfflineDisk.ToLower());
				}
				catch { }
				// An exception while reading the remarks leaves the box empty rather than stale.
				try
				{
					richTextBox_Remarks.Text = GlobalVariables.Remarks;
				}
				catch
				{
					richTextBox_Remarks.Text = "";
				}
				// Each S3 field has its own try, so one failing read does not stop the others from
				// loading.
				try
				{
					checkBox_AWS.Checked = GlobalVariables.uploadToAmazonS3;
				}
				catch { }
				try
				{
					textBox_Bucket_Name.Text = GlobalVariables.bucketName;
				}
				catch { }
				try
				{
					textBox_Access_Key.Text = GlobalVariables.accessKey;
				}
				catch { }
				try
				{
					textBox_Secret_Access_Key.Text = GlobalVariables.secretAccessKey;
				}
				catch { }

				// Bucket and both keys are editable only when S3 upload is ticked; the region
				// combo is not switched by this.
				if (checkBox_AWS.Checked)
				{
					textBox_Bucket_Name.Enabled = true;
					textBox_Access_Key.Enabled = true;
					textBox_Secret_Access_Key.Enabled = true;
				}
				else
				{
					textBox_Bucket_Name.Enabled = false;
					textBox_Access_Key.Enabled = false;
					textBox_Secret_Access_Key.Enabled = false;
				}
				try
				{
					comboBox_Region.Text = GlobalVariables.RegionEndPoint;
				}
				catch { }
			}
			catch (Exception ex)
			{
				GlobalVariables.ShowAndWriteToLogErrorMsg("UpdateSettings " + ex.Message);
			}
		}

		private void Form2_VisibleChanged(object sender, EventArgs e)
		{
			// VisibleChanged fires both when the form is shown and when it is hidden, so the
			// controls are refreshed from the shared settings each time.
			try
			{
				UpdateSettings();
			}
			catch (Exception ex)
			{
				GlobalVariables.ShowAndWriteToLogErrorMsg("Form2_VisibleChanged " + ex.Message);
			}
		}

		private void Form2_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// The shared reference is cleared first, then the controls are reloaded once more.
				GlobalVariables.frmProfile = null;
				UpdateSettings();
			}
			catch (Exception ex)
			{
				GlobalVariables.ShowAndWriteToLogErrorMsg("Form2_FormClosed " + ex.Message);
			}
		}

		/// <summary>
		/// Registers a task that runs a single backup at the given date and time. The principal is
		/// first set to S4U with highest run level, but RegisterTaskDefinition is called with the
		/// user, password and InteractiveTokenOrPassword, and those registration arguments decide
		/// how the task logs on. Success and failure are both reported by message box; nothing is
		/// returned.
		/// </summary>
		public void CreateTaskRunOnce(string name, string username, string password, string Descr, string time, string date, string ID, string vmName)
		{
			//https://github.com/dahall/taskscheduler/wiki/Create-an-Advanced-Trigger-Task 
			//TaskDefinition.RegistrationInfo Method -> The setter specifies the context that the registered task runs under
			try
			{
				
				using (TaskService ts = new TaskService())
				{
					TaskDefinition td = ts.NewTask();
					td.RegistrationInfo.Author = WindowsIdentity.GetCurrent().Name;
					td.Principal.LogonType = TaskLogonType.S4U;
					td.Principal.RunLevel = TaskRunLevel.Highest;

					td.RegistrationInfo.Description = Descr;

					// The action starts the executable lying in the same folder as this assembly,
					// with that folder as working directory; for profile ID 7 the arguments are
					// "backup onetime 7".
					td.Actions.Add(new ExecAction(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\PelleVex.exe", "backup onetime " + ID, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)));

					// Slashes in the date become dashes before the date and time are joined and
					// parsed by Convert.ToDateTime with the current culture; text it cannot parse
					// throws and ends in the error box below.
					date = date.Replace('/', '-');
					td.Triggers.Add(new TimeTrigger { StartBoundary = Convert.ToDateTime(date + " " + time) });
					// The task name is built as "{companyName}HyperVBackup", the VM name, the
					// schedule kind and the given name, the shape frmEditSchedule parses back, so
					// the same name can be used for one-time, daily and monthly tasks of one VM
					// without clashing. TaskCreation.Create does not replace an
					// existing task, so a repeated name fails registration.
					ts.RootFolder.RegisterTaskDefinition($"{GlobalVariables.companyName}HyperVBackup {vmName} ONETIME {name}", td, TaskCreation.Create, username, password, TaskLogonType.InteractiveTokenOrPassword);
					MessageBox.Show("Task Created !", "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				// A duplicate task name is told apart from other failures only by the word
				// "exists" in the exception message; any other error is shown prefixed with the
				// method name.
				if (ex.Message.Contains("exists"))
				{
					MessageBox.Show("A task with the same name already exists.", "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					MessageBox.Show("CreateTaskRunOnce " + ex.Message, "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

			}
		}

		/// <summary>
		/// Registers a task that repeats every day at the given time, starting today, with the same
		/// action layout as the one-time task but the argument "backup daily &lt;ID&gt;".
		/// </summary>
		public void CreateTaskForDailyRun(string name, string username, string password, string Descr, string time, string ID, string vmName)
		{
			//https://github.com/dahall/taskscheduler/wiki/Create-an-Advanced-Trigger-Task 
			try
			{
				using (TaskService ts = new TaskService())
				{
					// Create a new task definition and assign properties
					TaskDefinition td = ts.NewTask();
					td.RegistrationInfo.Author = WindowsIdentity.GetCurrent().Name;
					td.Principal.LogonType = TaskLogonType.S4U;
					td.Principal.RunLevel = TaskRunLevel.Highest;

					td.RegistrationInfo.Description = Descr;
					// The start is today's date in short form joined with the time text;
					// DaysInterval 1 means every day.
					td.Triggers.Add(new DailyTrigger { StartBoundary = Convert.ToDateTime(DateTime.Today.ToShortDateString() + " " + time), DaysInterval = 1 });
					td.Actions.Add(new ExecAction(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\PelleVex.exe", "backup daily " + ID, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)));

					// Register the task in the root folder
					ts.RootFolder.RegisterTaskDefinition($"{GlobalVariables.companyName}HyperVBackup {vmName} DAILY {name}", td, TaskCreation.Create, username, password, TaskLogonType.InteractiveTokenOrPassword);
					MessageBox.Show("Daily Task Created !", "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				// Same duplicate-name check by message text as the one-time task.
				if (ex.Message.Contains("exists"))
				{
					MessageBox.Show("A task with the same name already exists.", "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					MessageBox.Show("CreateTaskForDailyRun " + ex.Message, "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

			}

		}

		/// <summary>
		/// Registers a monthly task on the days ticked in the 31 day boxes and, optionally, the
		/// last day of every month. It reads those check boxes directly, so it has to be called on
		/// the UI thread while the boxes hold the user's choice.
		/// </summary>
		public void CreateTaskForMonthlyRun(string name, string username, string password, string Descr, string time, string ID, string vmName)
		{
			//https://github.com/dahall/taskscheduler/wiki/Create-an-Advanced-Trigger-Task 
			try
			{
				using (TaskService ts = new TaskService())
				{
					// Create a new task definition and assign properties
					TaskDefinition td = ts.NewTask();
					td.RegistrationInfo.Author = WindowsIdentity.GetCurrent().Name;
					td.Principal.LogonType = TaskLogonType.S4U;
					td.Principal.RunLevel = TaskRunLevel.Highest;
					td.RegistrationInfo.Description = Descr;

					//https://stackoverflow.com/questions/64208446/monthlytrigger-with-multiple-daysofmonth-only-recognizing-the-first-day-when-cal/

					MonthlyTrigger trigger = new MonthlyTrigger(1, MonthsOfTheYear.AllMonths);
					// Starts today at the given time; the day passed to the constructor is
					// replaced by DaysOfMonth further down.
					trigger.StartBoundary = Convert.ToDateTime(DateTime.Today.ToShortDateString() + " " + time);

					//https://stackoverflow.com/questions/43547169/setting-monthly-dates-using-c-sharp-task-scheduler
					List<int> selectedDays = new List<int>();
					if (checkBox_1d.Checked == true)
					{
						selectedDays.Add(1);
					}
					if (checkBox_2d.Checked == true)
					{
						selectedDays.Add(2);
					}
					if (checkBox_3d.Checked == true)
					{
						selectedDays.Add(3);
					}
					if (checkBox_4d.Checked == true)
					{
						selectedDays.Add(4);
					}
					if (checkBox_5d.Checked == true)
					{
						selectedDays.Add(5);
					}
					if (checkBox_6d.Checked == true)
					{
						selectedDays.Add(6);
					}
					if (checkBox_7d.Checked == true)
					{
						selectedDays.Add(7);
					}
					if (checkBox_8d.Checked == true)
					{
						selectedDays.Add(8);
					}
					if (checkBox_9d.Checked == true)
					{
						selectedDays.Add(9);
					}
					if (checkBox_10d.Checked == true)
					{
						selectedDays.Add(10);
					}
					if (checkBox_11d.Checked == true)
					{
						selectedDays.Add(11);
					}
					if (checkBox_12d.Checked == true)
					{
						selectedDays.Add(12);
					}
					if (checkBox_13d.Checked == true)
					{
						selectedDays.Add(13);
					}
					if (checkBox_14d.Checked == true)
					{
						selectedDays.Add(14);
					}
					if (checkBox_15d.Checked == true)
					{
						selectedDays.Add(15);
					}
					if (checkBox_16d.Checked == true)
					{
						selectedDays.Add(16);
					}
					if (checkBox_17d.Checked == true)
					{
						selectedDays.Add(17);
					}
					if (checkBox_18d.Checked == true)
					{
						selectedDays.Add(18);
					}
					if (checkBox_19d.Checked == true)
					{
						selectedDays.Add(19);
					}
					if (checkBox_20d.Checked == true)
					{
						selectedDays.Add(20);
					}
					if (checkBox_21d.Checked == true)
					{
						selectedDays.Add(21);
					}
					if (checkBox_22d.Checked == true)
					{
						selectedDays.Add(22);
					}
					if (checkBox_23d.Checked == true)
					{
						selectedDays.Add(23);
					}
					if (checkBox_24d.Checked == true)
					{
						selectedDays.Add(24);
					}
					if (checkBox_25d.Checked == true)
					{
						selectedDays.Add(25);
					}
					if (checkBox_26d.Checked == true)
					{
						selectedDays.Add(26);
					}
					if (checkBox_27d.Checked == true)
					{
						selectedDays.Add(27);
					}
					if (checkBox_28d.Checked == true)
					{
						selectedDays.Add(28);
					}
					if (checkBox_29d.Checked == true)
					{
						selectedDays.Add(29);
					}
					if (checkBox_30d.Checked == true)
					{
						selectedDays.Add(30);
					}
					if (checkBox_31d.Checked == true)
					{
						selectedDays.Add(31);
					}
					if (checkBox_LastDay.Checked == true)
					{
						// The last-day option is a separate trigger flag, so with only it ticked
						// DaysOfMonth is set to an empty array.
						trigger.RunOnLastDayOfMonth = true;

					}
					// With no day ticked and no last-day option, a warning is shown and no task is
					// registered.
					if (checkBox_1d.Checked == false && checkBox_2d.Checked == false && checkBox_3d.Checked == false && checkBox_4d.Checked == false &&
						checkBox_5d.Checked == false && checkBox_6d.Checked == false && checkBox_7d.Checked == false && checkBox_8d.Checked == false &&
						checkBox_9d.Checked == false && checkBox_10d.Checked == false && checkBox_11d.Checked == false && checkBox_12d.Checked == false &&
						checkBox_13d.Checked == false && checkBox_14d.Checked == false && checkBox_15d.Checked == false && checkBox_16d.Checked == false &&
						checkBox_17d.Checked == false && checkBox_18d.Checked == false && checkBox_19d.Checked == false && checkBox_20d.Checked == false &&
						checkBox_21d.Checked == false && checkBox_22d.Checked == false && checkBox_23d.Checked == false && checkBox_24d.Checked == false &&
						checkBox_25d.Checked == false && checkBox_26d.Checked == false && checkBox_27d.Checked == false && checkBox_28d.Checked == false &&
						checkBox_29d.Checked == false && checkBox_30d.Checked == false && checkBox_31d.Checked == false && checkBox_LastDay.Checked == false)
					{
						MessageBox.Show("Please choose at least one day", "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						// Returning here leaves the using block, so the TaskService is disposed
						// and nothing is registered.
						return;
					}
					trigger.DaysOfMonth = selectedDays.ToArray();
					// Every month is set again, matching the constructor argument.
					trigger.MonthsOfYear = MonthsOfTheYear.AllMonths;

					td.Triggers.Add(trigger);
					// Arguments follow the same pattern, e.g. "backup monthly 7" for profile ID 7.
					td.Actions.Add(new ExecAction(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\PelleVex.exe", "backup monthly " + ID, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)));

					// Register the task in the root folder
					ts.RootFolder.RegisterTaskDefinition($"{GlobalVariables.companyName}HyperVBackup {vmName} MONTHLY {name}", td, TaskCreation.Create, username, password, TaskLogonType.InteractiveTokenOrPassword);
					MessageBox.Show("Monthly Task Created !", "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				// Same duplicate-name check by message text as the other two task kinds.
				if (ex.Message.Contains("exists"))
				{
					MessageBox.Show("A task with the same name already exists.", "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					MessageBox.Show("CreateTaskForMonthlyRun " + ex.Message, "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Runs a PowerShell command, waits for it to end and returns what it printed.
		/// </summary>
		private string RunPoweshell(string command)
		{
			// -NoProfile skips the user's PowerShell profile scripts; the command is wrapped in
			// double quotes, so a command containing a double quote would split the argument.
			ProcessStartInfo psi = new ProcessStartInfo("powershell", "-NoProfile -Command \"" + command + "\"");
			psi.UseShellExecute = false;
			// Only standard output is redirected, so PowerShell's error text is not part of the
			// returned string; a command that prints nothing yields an empty string.
			psi.RedirectStandardOutput = true;
			psi.CreateNoWindow = true;

			using (Process process = Process.Start(psi))
			{
				// Output is read to the end before WaitForExit; waiting first could block for good
				// if the child filled the pipe buffer while nobody read it.
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output;
			}
		}

		/// <summary>
		/// Fills the VM list with the names of the Hyper-V virtual machines.
		/// </summary>
		private void LoadVMs()
		{
			try
			{
				// Cleared first so a refresh does not add every name a second time.
				comboBox_VMName.Items.Clear();
				// Splitting on both CR and LF with RemoveEmptyEntries turns "vm1\r\nvm2\r\n" into
				// "vm1" and "vm2" with no blank items; with no VMs the list stays empty.
				foreach (string vm in RunPoweshell("Get-VM | Select-Object -ExpandProperty Name").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
				{
					comboBox_VMName.Items.Add(vm.Trim());
				}
			}
			catch (Exception ex)
			{
				GlobalVariables.ShowAndWriteToLogErrorMsg("LoadVMs " + ex.Message);
			}
		}

		private void button_Refresh_Click(object sender, EventArgs e)
		{
			// Queries Hyper-V again, so VMs created after the form opened appear in the list.
			LoadVMs();
		}

		/// <summary>
		/// The description and the task's run-as account, used by the one-time, daily and weekly plans.
		/// </summary>
		private void EnableTaskDescriptionAndCredentials(bool enabled)
		{
			// Enables or disables all seven controls together, including their labels, so callers
			// pass just the plan box's state.
			label_Descr.Enabled = enabled;
			richTextBox_Descr.Enabled = enabled;
			label_Username.Enabled = enabled;
			label_Pass.Enabled = enabled;
			textBox_Pass.Enabled = enabled;
			textBox1_Username.Enabled = enabled;
			checkBox_ShowSchedulePass.Enabled = enabled;
		}

		/// <summary>
		/// Makes the one-time plan exclusive and enables its date, time, description and task
		/// credentials. Unchecking the other plans runs their handlers first, so the enables below
		/// win.
		/// </summary>
		private void checkBox_OneTime_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (checkBox_OneTime.Checked)
				{
					// Unticking the other plans fires their handlers, which disable their controls
					// and clear the name preview before this handler sets its own.
					checkBox_Daily.Checked = false;
					checkBox_Weekly.Checked = false;
					checkBox_Monthly.Checked = false;
				}

				// The date picker is used only by the one-time plan; the time picker is shared by
				// all plans.
				dateTimePicker1.Enabled = checkBox_OneTime.Checked;
				dateTimePicker2.Enabled = checkBox_OneTime.Checked;
				EnableTaskDescriptionAndCredentials(checkBox_OneTime.Checked);

				// The preview ends with a space, e.g. company "X" and VM "SRV1" give
				// "XHyperVBackup SRV1 ONETIME ", and it is cleared when the box is unticked.
				textBox_TaskNameStandard.Text = checkBox_OneTime.Checked ? GlobalVariables.companyName + "HyperVBackup " + comboBox_VMName.Text + " ONETIME " : "";
			}
			catch
			{
			}
		}

		/// <summary>
		/// Makes the daily plan exclusive and enables its time, description and task credentials.
		/// </summary>
		private void checkBox_Daily_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (checkBox_Daily.Checked)
				{
					// Unticking the one-time plan here also disables the date picker through its
					// handler, so the daily plan uses only the time.
					checkBox_OneTime.Checked = false;
					checkBox_Weekly.Checked = false;
					checkBox_Monthly.Checked = false;
				}

				dateTimePicker2.Enabled = checkBox_Daily.Checked;
				EnableTaskDescriptionAndCredentials(checkBox_Daily.Checked);

				// Gives e.g. "XHyperVBackup SRV1 DAILY " for company "X" and VM "SRV1".
				textBox_TaskNameStandard.Text = checkBox_Daily.Checked ? GlobalVariables.companyName + "HyperVBackup " + comboBox_VMName.Text + " DAILY " : "";
			}
			catch
			{
			}
		}

		/// <summary>
		/// Makes the weekly plan exclusive and enables the weekday boxes, the time, description and
		/// task credentials.
		/// </summary>
		private void checkBox_Weekly_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (checkBox_Weekly.Checked)
				{
					checkBox_OneTime.Checked = false;
					checkBox_Daily.Checked = false;
					checkBox_Monthly.Checked = false;
				}

				// The seven weekday boxes and their label follow the weekly plan box; their ticks
				// are kept when the plan is switched off.
				dateTimePicker2.Enabled = checkBox_Weekly.Checked;
				checkBox_Sunday.Enabled = checkBox_Weekly.Checked;
				checkBox_Monday.Enabled = checkBox_Weekly.Checked;
				checkBox_Tuesday.Enabled = checkBox_Weekly.Checked;
				checkBox_Wednesday.Enabled = checkBox_Weekly.Checked;
				checkBox_Thursday.Enabled = checkBox_Weekly.Checked;
				checkBox_Friday.Enabled = checkBox_Weekly.Checked;
				checkBox_Saturday.Enabled = checkBox_Weekly.Checked;
				label_Upto.Enabled = checkBox_Weekly.Checked;
				EnableTaskDescriptionAndCredentials(checkBox_Weekly.Checked);

				// Gives e.g. "XHyperVBackup SRV1 WEEKLY " for company "X" and VM "SRV1".
				textBox_TaskNameStandard.Text = checkBox_Weekly.Checked ? GlobalVariables.companyName + "HyperVBackup " + comboBox_VMName.Text + " WEEKLY " : "";
			}
			catch
			{
			}
		}

		/// <summary>
		/// The offsite box, its Browse button and the compression settings are usable only with
		/// offsite ticked, the compression password only when compression is ticked too.
		/// </summary>
		private void checkBox_offsite_CheckedChanged(object sender, EventArgs e)
		{
			textBox_OffsiteBackupLocation.Enabled = checkBox_offsite.Checked;
			button_OffsiteBackupLocation.Enabled = checkBox_offsite.Checked;
			checkBox_Compressed.Enabled = checkBox_offsite.Checked;
			comboBox_CompressLvl.Enabled = checkBox_offsite.Checked;
			checkBox_ShowCompPass.Enabled = checkBox_offsite.Checked;
			// The compression password needs both offsite and compression ticked, the same rule
			// the compression handler below applies.
			textBox_CompPass.Enabled = checkBox_offsite.Checked && checkBox_Compressed.Checked;
		}

		private void checkBox_Compressed_CheckedChanged(object sender, EventArgs e)
		{
			// Re-evaluates the same two-box rule, so unticking compression disables the password
			// even while offsite stays ticked.
			textBox_CompPass.Enabled = checkBox_offsite.Checked && checkBox_Compressed.Checked;
		}

		private void textBox_CompPass_TextChanged(object sender, EventArgs e)
		{
			// Masking is set on every text change, so a password loaded by UpdateSettings is
			// hidden unless the show box is ticked.
			if (!checkBox_ShowCompPass.Checked)
			{
				textBox_CompPass.PasswordChar = '*';
			}
		}

		private void checkBox_ShowCompPass_CheckedChanged(object sender, EventArgs e)
		{
			// '\0' turns masking off and shows the password in plain text.
			textBox_CompPass.PasswordChar = checkBox_ShowCompPass.Checked ? '\0' : '*';
		}

		private void button_OffsiteBackupLocation_Click(object sender, EventArgs e)
		{
			try
			{
				// These shared flags tell the folder picker to fill the offsite box rather than
				// the backup location box.
				GlobalVariables.UpdateBackupTextBox = false;
				GlobalVariables.UpdateOffSiteTextBox = true;
				// Only a path beginning with a backslash, such as \\server\share, is handed over
				// as a UNC path; for a local path the shared choice and path keep their earlier
				// values.
				if (textBox_OffsiteBackupLocation.Text.StartsWith(@"\"))
				{
					GlobalVariables.choice = "offsite";
					GlobalVariables.getValueForUNCPathOffsite = this.textBox_OffsiteBackupLocation.Text;
				}
				ShowTreeView();
			}
			catch (Exception f)
			{
				GlobalVariables.ShowAndWriteToLogErrorMsg("button_OffsiteBackupLocation_Click " + f.Message);
			}
		}

		/// <summary>
		/// Sends a test mail with the form's SMTP settings to every address of the To box
		/// (comma-separated).
		/// </summary>
		private void button_TestEmail_Settings_Click(object sender, EventArgs e)
		{
			try
			{
				// The wait cursor is reset on both the success and the error path.
				Cursor.Current = Cursors.WaitCursor;

				MimeMessage message = new MimeMessage();
				// MailboxAddress.Parse throws on an invalid sender address;
				// InternetAddressList.Parse accepts a comma-separated list in the To box.
				message.From.Add(MailboxAddress.Parse(textBox_EmailFrom.Text));
				message.To.AddRange(InternetAddressList.Parse(textBox_EmailTo.Text));
				message.Subject = "Pelberia HyperV Backup test email";
				message.Body = new TextPart("plain") { Text = "This is a test email from Pelberia HyperV Backup, profile " + textBox_BackupName.Text + "." };

				using (SmtpClient client = new SmtpClient())
				{
					// Protocol text is matched case-insensitively to SslProtocols, e.g. "tls12"
					// gives Tls12; text that matches nothing leaves the client's default
					// protocols.
					if (Enum.TryParse(comboBox_SecurityProtocolType.Text, true, out SslProtocols sslProtocols))
					{
						client.SslProtocols = sslProtocols;
					}
					// The port must be numeric text such as "587", or Convert.ToInt32 throws. With
					// SSL ticked, Auto uses SSL on connect for port 465 and STARTTLS where the
					// server offers it; otherwise the connection is plain.
					client.Connect(textBox_Host.Text, Convert.ToInt32(comboBox_Port.Text), checkBox_SSL.Checked ? SecureSocketOptions.Auto : SecureSocketOptions.None);
					// Login is attempted only when a username is filled in, so servers that accept
					// unauthenticated relay can be tested with an empty username.
					if (!string.IsNullOrEmpty(textBox_Username.Text))
					{
						client.Authenticate(textBox_Username.Text, textBox_Password.Text);
					}
					client.Send(message);
					// Passing true sends QUIT to the server before closing the connection.
					client.Disconnect(true);
				}

				Cursor.Current = Cursors.Default;
				MessageBox.Show("Test email sent to " + textBox_EmailTo.Text, "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				// Connection, login and address errors all end here and are logged with the
				// handler's name.
				GlobalVariables.ShowAndWriteToLogErrorMsg("button_TestEmail_Settings_Click " + ex.Message);
			}
		}

		/// <summary>
		/// Empty handler; clicking this label does nothing.
		/// </summary>
		private void label12_Click(object sender, EventArgs e)
		{

		}

		private void label14_Click(object sender, EventArgs e)
		{

		}

		private void label18_Click(object sender, EventArgs e)
		{

		}

		private void label19_Click(object sender, EventArgs e)
		{

		}

		private void label20_Click(object sender, EventArgs e)
		{

		}

		private void label21_Click(object sender, EventArgs e)
		{

		}

		private void label22_Click(object sender, EventArgs e)
		{

		}

		private void label23_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Empty handler; typing in the SMTP username has no side effect until a test mail or save
		/// reads the field.
		/// </summary>
		private void textBox_Username_TextChanged(object sender, EventArgs e)
		{

		}

		private void textBox_Host_TextChanged(object sender, EventArgs e)
		{

		}

		private void textBox_EmailFrom_TextChanged(object sender, EventArgs e)
		{

		}

		private void textBox_EmailTo_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Empty handler; a port picked from the list is read only when the test mail is sent.
		/// </summary>
		private void comboBox_Port_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void comboBox_SecurityProtocolType_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void checkBox_SSL_CheckedChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Empty handler; monthly days are read only when the monthly task is created.
		/// </summary>
		private void checkBox_25d_CheckedChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Empty handler; hovering over the backup location box has no effect.
		/// </summary>
		private void textBox_backupLocation_MouseHover(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Empty handler; hovering over the Browse button has no effect.
		/// </summary>
		private void button_BackupLocation_MouseHover(object sender, EventArgs e)
		{

		}
	}
}
