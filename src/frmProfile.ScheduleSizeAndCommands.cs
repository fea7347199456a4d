/*
 * Event handlers and helpers for the profile form's schedule, size-check, command and S3 settings.
 * Plan check boxes switch groups of controls on and off. button1_Click_1 checks the input and
 * hands the form's values to the CreateTask method for the chosen plan. The size check runs a
 * PowerShell Get-VHD query into VMSize.txt, adds up its FileSize lines and compares the total with
 * the backup drive's free space. The two command links set a flag and then start
 * backgroundWorker1, whose DoWork reads and clears that flag, with threadRunning guarding against
 * a second run.
 */
using System;
using System.ComponentModel;
using System.Management;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using System.Diagnostics;
using System.Web;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.Net.Mail;
using System.Net.Http;
using System.Security.Principal;
using System.Text.Json;
using System.Runtime.CompilerServices;
using Microsoft.Win32.TaskScheduler;
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;
using MailKit.Net.Smtp;
using MimeKit.Text;
using MimeKit;
using System.Net.Security;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace PelleVex
{
    public partial class frmProfile : Form
    {
        /// <summary>
        /// Switches the schedule controls to monthly mode when checked. It enables the time picker,
        /// the day-of-month boxes 1 to 31, LastDay, the credentials and the description, and
        /// disables the date picker and the weekday boxes. When unchecked, it disables the
        /// monthly-specific controls again. It leaves the weekday boxes and dateTimePicker1 as they
        /// are.
        /// </summary>
        private void checkBox_Monthly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Monthly.Checked)
                {
                    // Clearing the other plan boxes keeps a single plan selected. Each assignment
                    // raises that box's CheckedChanged event only if its value actually changes.
                    checkBox_Daily.Checked = false;
                    checkBox_Weekly.Checked = false;
                    checkBox_OneTime.Checked = false;
                    dateTimePicker1.Enabled = false;
                    dateTimePicker2.Enabled = true;

                    checkBox_Sunday.Enabled = false;
                    checkBox_Monday.Enabled = false;
                    checkBox_Tuesday.Enabled = false;
                    checkBox_Wednesday.Enabled = false;
                    checkBox_Thursday.Enabled = false;
                    checkBox_Friday.Enabled = false;
                    checkBox_Saturday.Enabled = false;
                    label_Upto.Enabled = false;

                    checkBox_1d.Enabled = true;
                    checkBox_2d.Enabled = true;
                    checkBox_3d.Enabled = true;
                    checkBox_4d.Enabled = true;
                    checkBox_5d.Enabled = true;
                    checkBox_6d.Enabled = true;
                    checkBox_7d.Enabled = true;
                    checkBox_8d.Enabled = true;
                    checkBox_9d.Enabled = true;
                    checkBox_10d.Enabled = true;
                    checkBox_11d.Enabled = true;
                    checkBox_12d.Enabled = true;
                    checkBox_13d.Enabled = true;
                    checkBox_14d.Enabled = true;
                    checkBox_15d.Enabled = true;
                    checkBox_16d.Enabled = true;
                    checkBox_17d.Enabled = true;
                    checkBox_18d.Enabled = true;
                    checkBox_19d.Enabled = true;
                    checkBox_20d.Enabled = true;
                    checkBox_21d.Enabled = true;
                    checkBox_22d.Enabled = true;
                    checkBox_23d.Enabled = true;
                    checkBox_24d.Enabled = true;
                    checkBox_25d.Enabled = true;
                    checkBox_26d.Enabled = true;
                    checkBox_27d.Enabled = true;
                    checkBox_28d.Enabled = true;
                    checkBox_29d.Enabled = true;
                    checkBox_30d.Enabled = true;
                    checkBox_31d.Enabled = true;
                    checkBox_LastDay.Enabled = true;
                    label_Descr.Enabled = true;
                    richTextBox_Descr.Enabled = true;
                    label_Username.Enabled = true;
                    label_Pass.Enabled = true;
                    textBox_Pass.Enabled = true;
                    textBox1_Username.Enabled = true;
                    checkBox_ShowSchedulePass.Enabled= true;

                    // Builds the standard name by plain concatenation, so an empty VM combo still
                    // yields a name. For example, companyName "X" and VM "SQL01" give
                    // "XHyperVBackup SQL01 MONTHLY " with a trailing space. button1_Click_1 reads
                    // textBox_TaskName, not this box.
                    textBox_TaskNameStandard.Text = GlobalVariables.companyName + "HyperVBackup " + comboBox_VMName.Text + " MONTHLY ";
                }

                
                // This test is the exact complement of the one above, and nothing in the first
                // block changes checkBox_Monthly, so exactly one of the two blocks runs.
                // label_Upto is not re-enabled here.
                if (!checkBox_Monthly.Checked)
                {
                    dateTimePicker2.Enabled = false;

                    checkBox_1d.Enabled = false;
                    checkBox_2d.Enabled = false;
                    checkBox_3d.Enabled = false;
                    checkBox_4d.Enabled = false;
                    checkBox_5d.Enabled = false;
                    checkBox_6d.Enabled = false;
                    checkBox_7d.Enabled = false;
                    checkBox_8d.Enabled = false;
                    checkBox_9d.Enabled = false;
                    checkBox_10d.Enabled = false;
                    checkBox_11d.Enabled = false;
                    checkBox_12d.Enabled = false;
                    checkBox_13d.Enabled = false;
                    checkBox_14d.Enabled = false;
                    checkBox_15d.Enabled = false;
                    checkBox_16d.Enabled = false;
                    checkBox_17d.Enabled = false;
                    checkBox_18d.Enabled = false;
                    checkBox_19d.Enabled = false;
                    checkBox_20d.Enabled = false;
                    checkBox_21d.Enabled = false;
                    checkBox_22d.Enabled = false;
                    checkBox_23d.Enabled = false;
                    checkBox_24d.Enabled = false;
                    checkBox_25d.Enabled = false;
                    checkBox_26d.Enabled = false;
                    checkBox_27d.Enabled = false;
                    checkBox_28d.Enabled = false;
                    checkBox_29d.Enabled = false;
                    checkBox_30d.Enabled = false;
                    checkBox_31d.Enabled = false;
                    checkBox_LastDay.Enabled = false;
                    label_Username.Enabled = false;
                    label_Pass.Enabled = false;
                    textBox_Pass.Enabled = false;
                    textBox1_Username.Enabled = false;
                    checkBox_ShowSchedulePass.Enabled= false;
                    label_Descr.Enabled = false;
                    richTextBox_Descr.Enabled = false;
                    // Clearing the standard name means an unchecked monthly plan leaves no
                    // leftover name.
                    textBox_TaskNameStandard.Text = "";
                }
                    

            }
            catch
            {
            }
        }

        /// <summary>
        /// Re-applies the mask on every text change unless the show box is ticked. Assigning the
        /// same PasswordChar again has no visible effect.
        /// </summary>
        private void textBox_Pass_TextChanged(object sender, EventArgs e)
        {
            if (!checkBox_ShowSchedulePass.Checked)
            {
                try
                {
                    textBox_Pass.PasswordChar = '*';
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// A PasswordChar of '\0' turns masking off in WinForms. Inside the checked branch the
        /// conditional therefore always yields '\0', and the else branch restores '*'.
        /// </summary>
        private void checkBox_ShowSchedulePass_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_ShowSchedulePass.Checked)
            {
                try
                {
                    textBox_Pass.PasswordChar = (this.checkBox_ShowSchedulePass.Checked ? '\0' : '*');
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    textBox_Pass.PasswordChar = '*';
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Only sets Enabled to false; Visible is not touched despite the method's name. It covers
        /// both pickers, the weekday and day-of-month boxes, the credentials and the description.
        /// It does not touch the four plan check boxes or textBox_TaskNameStandard.
        /// </summary>
        private void makeAllNonVisibleOnScheduler()
        {
            try
            {


                dateTimePicker1.Enabled = false;
                dateTimePicker2.Enabled = false;
                checkBox_Sunday.Enabled = false;
                checkBox_Monday.Enabled = false;
                checkBox_Tuesday.Enabled = false;
                checkBox_Wednesday.Enabled = false;
                checkBox_Thursday.Enabled = false;
                checkBox_Friday.Enabled = false;
                checkBox_Saturday.Enabled = false;
                checkBox_1d.Enabled = false;
                checkBox_2d.Enabled = false;
                checkBox_3d.Enabled = false;
                checkBox_4d.Enabled = false;
                checkBox_5d.Enabled = false;
                checkBox_6d.Enabled = false;
                checkBox_7d.Enabled = false;
                checkBox_8d.Enabled = false;
                checkBox_9d.Enabled = false;
                checkBox_10d.Enabled = false;
                checkBox_11d.Enabled = false;
                checkBox_12d.Enabled = false;
                checkBox_13d.Enabled = false;
                checkBox_14d.Enabled = false;
                checkBox_15d.Enabled = false;
                checkBox_16d.Enabled = false;
                checkBox_17d.Enabled = false;
                checkBox_18d.Enabled = false;
                checkBox_19d.Enabled = false;
                checkBox_20d.Enabled = false;
                checkBox_21d.Enabled = false;
                checkBox_22d.Enabled = false;
                checkBox_23d.Enabled = false;
                checkBox_24d.Enabled = false;
                checkBox_25d.Enabled = false;
                checkBox_26d.Enabled = false;
                checkBox_27d.Enabled = false;
                checkBox_28d.Enabled = false;
                checkBox_29d.Enabled = false;
                checkBox_30d.Enabled = false;
                checkBox_31d.Enabled = false;
                checkBox_LastDay.Enabled = false;
                label_Upto.Enabled = false;
                label_Descr.Enabled = false;
                richTextBox_Descr.Enabled = false;
                label_Username.Enabled = false;
                label_Pass.Enabled = false;
                textBox_Pass.Enabled = false;
                textBox1_Username.Enabled = false;
                checkBox_ShowSchedulePass.Enabled = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates the scheduled task for whichever plan box is ticked, testing them in the order
        /// one-time, daily, weekly, monthly, so the first ticked box wins.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {



                // The VM warning fires only when some plan is ticked. With no plan ticked and an
                // empty VM name, control falls through to the final "select a schedule plan"
                // message instead.
                if ((checkBox_OneTime.Checked || checkBox_Daily.Checked || checkBox_Weekly.Checked || checkBox_Monthly.Checked) && comboBox_VMName.Text == "")
                {
                    MessageBox.Show("Please specify VM Name and choose a schedule plan in order to create a schedule !", "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                if (checkBox_OneTime.Checked)
                {
                    // Only the one-time plan passes a date. It comes from dateTimePicker1 as a
                    // short date string in the current culture.
                    DateTime yourDate = this.dateTimePicker1.Value;

                    // The run time comes from dateTimePicker2's TimeOfDay. TimeSpan.ToString gives
                    // "hh:mm:ss", for example "14:30:05", plus a seven-digit fraction when the
                    // value has sub-second ticks.
                    CreateTaskRunOnce(textBox_TaskName.Text, textBox1_Username.Text, textBox_Pass.Text, richTextBox_Descr.Text, dateTimePicker2.Value.TimeOfDay.ToString(), yourDate.ToShortDateString(), textBox_ID.Text, comboBox_VMName.Text);
                }
                else if (checkBox_Daily.Checked)
                {

                    // Daily, weekly and monthly plans get only the time string. Their day
                    // selection is not passed as an argument here.
                    CreateTaskForDailyRun(textBox_TaskName.Text, textBox1_Username.Text, textBox_Pass.Text, richTextBox_Descr.Text, dateTimePicker2.Value.TimeOfDay.ToString(), textBox_ID.Text, comboBox_VMName.Text);

                }
                else if (checkBox_Weekly.Checked)
                {
                    CreateTaskForWeeklyRun(textBox_TaskName.Text, textBox1_Username.Text, textBox_Pass.Text, richTextBox_Descr.Text, dateTimePicker2.Value.TimeOfDay.ToString(), textBox_ID.Text, comboBox_VMName.Text);
                }
                else if (checkBox_Monthly.Checked)
                {
                    CreateTaskForMonthlyRun(textBox_TaskName.Text, textBox1_Username.Text, textBox_Pass.Text, richTextBox_Descr.Text, dateTimePicker2.Value.TimeOfDay.ToString(), textBox_ID.Text, comboBox_VMName.Text);
                }

                else
                {
                    MessageBox.Show("Please select a schedule plan", "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch
            {
            }
        }

        private void textBox_EmailTo_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void textBox_EmailTo_Enter(object sender, EventArgs e)
        {
            try
            {
                // The cast assumes the handler is attached only to TextBox controls. Any other
                // sender throws InvalidCastException, which the empty catch swallows, so no
                // tooltip appears.
                TextBox textBox = (TextBox)sender;
                int VisibleTime = 1500; //in milliseconds

                // The form's tooltip shows at the box's top-left corner each time the box gains focus.
                toolTip1.Show("Separate Emails by Comma", textBox, 0, 0, VisibleTime);
            }
            catch
            {
            }
        }

        private void label_Username_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_Username_TextChanged(object sender, EventArgs e)
        {

        }

        private void label_Pass_Click(object sender, EventArgs e)
        {

        }

        private void label_Descr_Click(object sender, EventArgs e)
        {

        }

        private void richTextBox_Descr_TextChanged(object sender, EventArgs e)
        {

        }

        private void label270_Click(object sender, EventArgs e)
        {

        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void checkBox_1d_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Estimates the space left after a backup by comparing the VM's virtual disk file sizes
        /// with the free space on the backup drive, and on the offsite drive when offsite backup is
        /// ticked.
        /// </summary>
        private void button_CalculateSize_Click(object sender, EventArgs e)
        {

            try
            {
                if (String.IsNullOrEmpty(comboBox_VMName.Text))
                {
                    MessageBox.Show("Please select a VM in order to calculate size", "Pelberia HyperV Backup", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return;
                }

                // DriveInfo rejects UNC paths, so a share such as \\server\backups is refused here
                // before any PowerShell work starts.
                if (textBox_backupLocation.Text.StartsWith(@"\\"))
                {
                    MessageBox.Show("Not possible to calculate free space for a UNC drive.", "Pelberia HyperV Backup", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                    return;
                }


                // The wait cursor is reset both before the result message and in the catch block,
                // so it does not stay on after a failure.
                Cursor.Current = Cursors.WaitCursor;

                //Delete Existing File
                if (File.Exists(GlobalVariables.AppPath + "VMSize.txt"))
                {

                    // Deleting the old output means a PowerShell run that writes nothing makes
                    // ReadAllLines throw FileNotFoundException. Sizes from an earlier VM are never
                    // read back.
                    File.Delete(GlobalVariables.AppPath + "VMSize.txt");
                }

                // Single quotes are doubled because both values sit inside PowerShell
                // single-quoted strings. For example, the VM name Bob's VM becomes 'Bob''s VM'.
                // The > redirection writes Get-VHD's formatted text, not structured data.
                string str = "Get-VM '" + comboBox_VMName.Text.Replace("'", "''") + "' | Select-Object VMId | Get-VHD  > '" + GlobalVariables.AppPath.Replace("'", "''") + "VMSize.txt'";

                // VMSize.txt is read right after this call returns, so the script must have
                // finished writing the file by then.
                RunPoweshell(str);

                /* Get Free or SpaceUsed By HyperV VM */
                FileInfo file = new FileInfo(textBox_backupLocation.Text);
                // The root of the full path picks the drive. For example, D:\Backups\VM gives D:\,
                // and a relative path is first resolved against the current directory.
                string driveLetter = Path.GetPathRoot(file.FullName);
                DriveInfo drive = new DriveInfo(driveLetter);

                long vmSize = 0;
                // AvailableFreeSpace honours per-user disk quotas, so it can be lower than the
                // drive's total free space.
                long platz1 = drive.AvailableFreeSpace;

                string[] array = File.ReadAllLines(GlobalVariables.AppPath + "VMSize.txt");

                // Scans every output line for "FileSize". A VM with several disks produces one
                // such line per disk.
                for (int i = 0; i < array.Length; i++)
                {
                    if (array[i].Contains("FileSize"))
                    {
                        // A value containing another colon would split into more parts, but only
                        // part 1 is used. Text that is not a number throws FormatException and
                        // ends in the catch block.
                        string[] PowerShellResult1 = array[i].Split(':');
                        // long.Parse accepts leading and trailing spaces by default, so a line
                        // such as "FileSize : 42949672960" parses after splitting on the colon.
                        // Each disk has its own line, and the VM size is their sum.
                        vmSize += long.Parse(PowerShellResult1[1]);

                    }
                }
                

                // The result can be negative when the VM is larger than the free space.
                // FormatBytes then shows raw bytes: -5368709120 fails the >= 1024 test and prints
                // as "-5368709120 B".
                long neu_Free = platz1 - vmSize;

                string offsiteMsg = "";
                // Repeats the free-space arithmetic for the offsite location using the same
                // vmSize. The UNC test above checks only the main location, so an offsite path
                // that DriveInfo rejects ends in the catch block.
                if (checkBox_offsite.Checked)
                {
                    /* Get Free or SpaceUsed By HyperV VM */
                    FileInfo file_offsite = new FileInfo(textBox_OffsiteBackupLocation.Text);
                    string driveLetter_offsite = Path.GetPathRoot(file_offsite.FullName);
                    DriveInfo drive_offsite = new DriveInfo(driveLetter_offsite);
                    string platz_offsite = FormatBytes(drive_offsite.AvailableFreeSpace);


                    long neu_Free_offsite = drive_offsite.AvailableFreeSpace - vmSize;

                    // The offsite lines are appended to the same message. They are separated with
                    // nl, while the main lines use "\n".
                    offsiteMsg = nl +
                                    "  " + textBox_OffsiteBackupLocation.Text + " free space: " +
                                    platz_offsite + nl +
                                    "  Estimated free space after offsite backup: " +
                                    FormatBytes(neu_Free_offsite);
                }


                Cursor.Current = Cursors.Default;

                MessageBox.Show(
                    "  " + textBox_backupLocation.Text + " free space: " +  FormatBytes(platz1)  + "\n" +
                    "  " + comboBox_VMName.Text + " VM Size: " + FormatBytes(vmSize) + "\n" +
                    "  Estimated free space after backup : " +
                    FormatBytes(neu_Free) + offsiteMsg, "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                // Every failure in the steps above, such as a missing output file, a parse error
                // or a bad drive, leads to this one generic error box.
                Cursor.Current = Cursors.Default;

                string text = "button_CalculateSize_Click" + nl +
                              "Drives Out Of Scope of this machine" + nl +
                              "Under Construction...";
                MessageBox.Show(text, "Pelberia HyperV Backup", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }




        }

        /// <summary>
        /// Repeatedly divides by 1024 while the value is at least 1024, moving one suffix each
        /// step. For example, 1610612736 becomes 1572864 (MB step), then 1536, then 1.5, giving
        /// "1.5 GB".
        /// </summary>
        private static String FormatBytes(long bytes)
        {
            try
            {

                string[] Suffix = { "B", "KB", "MB", "GB", "TB" };
                int i;
                // dblSByte keeps the unrounded quotient of the last step, while bytes is truncated
                // by integer division. The fraction is captured before the truncation, which is
                // why 1536 bytes prints as "1.5 KB" and not "1 KB".
                double dblSByte = bytes;

                for (i = 0; i < Suffix.Length && bytes >= 1024; i++, bytes /= 1024)
                {
                    dblSByte = bytes / 1024.0;
                }

                // The "0.##" pattern shows at most two decimals and drops trailing zeros. For
                // example, 3221225472 prints as "3 GB".
                return String.Format("{0:0.##} {1}", dblSByte, Suffix[i]);
            }
            catch (Exception)
            {
                return "Error: FormatBytes()";
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Values 0 and 1 are pushed up to 2. The assignment raises ValueChanged once more,
                // and that second pass sees 2 and stops. If 2 lies outside the control's range,
                // the exception is swallowed.
                if (numericUpDown1.Value == 0 || numericUpDown1.Value == 1)
                {
                    numericUpDown1.Value = 2;
                }
            }
            catch (Exception)
            {
            }
        }

        private void checkBox_Retention_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The retention count can be edited only while retention is ticked.
                if (checkBox_Retention.Checked)
                {
                    numericUpDown1.Enabled = true;
                }
                else
                {
                    numericUpDown1.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on a thread-pool thread. Exactly one of the two flags must be true for a command to
        /// run. If both are true or both are false, the worker does nothing and the flags stay as
        /// they are.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (executeAfterButtonPressed == true && executeBeforeButtonPressed == false)
            {


                // threadRunning blocks a second command while one is running. It is reset only
                // after ExecuteBeforeAndAfterTest returns.
                if (threadRunning) return;
                threadRunning = true;
                GlobalVariables.ExecuteBeforeAndAfterTest(GlobalVariables.ExecuteAfter, "After");

                threadRunning = false;
                // Clearing the flag lets the next After click be told apart from a Before click.
                executeAfterButtonPressed = false;
            }

            else if (executeAfterButtonPressed == false && executeBeforeButtonPressed == true)
            {

                if (threadRunning) return;
                threadRunning = true;
                GlobalVariables.ExecuteBeforeAndAfterTest(GlobalVariables.ExecuteBefore, "Before");

                threadRunning = false;
                executeBeforeButtonPressed = false;
            }
            
        }

        /// <summary>
        /// Runs the stored Before command in the background after a Yes/No confirmation, unless the
        /// command text is empty.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (string.IsNullOrEmpty(GlobalVariables.ExecuteBefore) == true)
            {
                MessageBox.Show("Nothing to execute", "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                
                string title = "Pelberia HyperV Backup";
                const string message = "Are you sure ?";
                const MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                var dialogResult = MessageBox.Show(message, title, buttons, MessageBoxIcon.Question);
               
                // While the worker still runs the other command, the click is ignored, as
                // RunWorkerAsync would throw and leave the flag set.
                if (dialogResult == DialogResult.No || backgroundWorker1.IsBusy) return;
                else
                {
                    // The flag must be set before RunWorkerAsync, because DoWork reads it on the
                    // worker thread to pick the command.
                    executeBeforeButtonPressed = true;
                    backgroundWorker1.RunWorkerAsync();
                }


            }
        }

        private void textBox_ExecuteBefore_TextChanged(object sender, EventArgs e)
        {
            // The global value follows every keystroke, so the link always runs whatever text is
            // in the box at that moment.
            GlobalVariables.ExecuteBefore = textBox_ExecuteBefore.Text;
        }

        private void textBox_ExecuteAfter_TextChanged(object sender, EventArgs e)
        {
            // Same live copy as for ExecuteBefore, feeding the After link and DoWork.
            GlobalVariables.ExecuteAfter = textBox_ExecuteAfter.Text;
        }

        /// <summary>
        /// Mirror of linkLabel1_LinkClicked for the After command. It sets
        /// executeAfterButtonPressed instead.
        /// </summary>
        private void linkLabel_ExecuteAFter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (String.IsNullOrEmpty(GlobalVariables.ExecuteAfter) == true)
            {
                MessageBox.Show("Nothing to execute", "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                
                string title = "Pelberia HyperV Backup";
                const string message = "Are you sure ?";
                const MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                var dialogResult = MessageBox.Show(message, title, buttons, MessageBoxIcon.Question);
                
                // Same busy check as the Before link, so a click during a running command is
                // dropped with no message.
                if (dialogResult == DialogResult.No || backgroundWorker1.IsBusy) return;
                else
                {
                    executeAfterButtonPressed = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                
            }
        }

        private void General_Click(object sender, EventArgs e)
        {

        }

        private void checkBox_Offline_disk_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox_StopAndSave_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Email_Settings_Click(object sender, EventArgs e)
        {

        }

        private void Task_Scheduler_Settings_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            // Passes false and a fixed local file path to GlobalVariables.UploadFileAWS. What the
            // flag selects is decided there.
            GlobalVariables.UploadFileAWS(false, @"C:\Sources\Visual Studio 2010\Projects\PelleVex_NEW\PelleVex\PelleVex\bin\Debug\net7.0-windows\check.png");
        }
        /// <summary>
        /// Uploads the single file path "Tiny" to a fixed bucket in the USEast1 region, with the
        /// BucketOwnerRead canned ACL. TransferUtility.Upload blocks the calling thread until the
        /// transfer ends.
        /// </summary>
        private void UploadFileAWS()
        {
            IAmazonS3 client = new AmazonS3Client("YOUR_ACCESS_KEY_ID", "YOUR_SECRET_ACCESS_KEY", RegionEndpoint.USEast1);
            var uploadRequest = new TransferUtilityUploadRequest
            {
                FilePath = "Tiny",
                BucketName = "certify-me",
                CannedACL = Amazon.S3.S3CannedACL.BucketOwnerRead
            };

            var fileTransferUtility = new TransferUtility(client);
            fileTransferUtility.Upload(uploadRequest);
        }

        /// <summary>
        /// Uploads every file under the relative folder "Tiny", subfolders included through
        /// AllDirectories and "*", with object keys prefixed by "tiny". There is no await, so the
        /// whole upload runs synchronously on the caller's thread before the returned task
        /// completes.
        /// </summary>
        private static async System.Threading.Tasks.Task UploadDirAsync(string accessKey, string secretAccessKey, string bucketName, string filePath, string FolderName)
        {
            try
            {
                string wildCard = "*"; ;
                string existingBucketName = "certify-me";
                string directoryPath = "Tiny";

                var s3Client = new AmazonS3Client("YOUR_ACCESS_KEY_ID", "YOUR_SECRET_ACCESS_KEY", RegionEndpoint.USEast1);
                var directoryTransferUtility = new TransferUtility(s3Client);

                var request = new TransferUtilityUploadDirectoryRequest
                {
                    BucketName = existingBucketName,
                    Directory = directoryPath,
                    KeyPrefix = "tiny",
                    SearchOption = SearchOption.AllDirectories,
                    SearchPattern = wildCard
                };
                directoryTransferUtility.UploadDirectory(request);
            }
            catch (AmazonS3Exception e)
            {
                MessageBox.Show("Error encountered ***. Message:'{0}' when writing an object", e.Message);
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The bucket, key and region fields can be edited only while the AWS box is ticked.
        /// Unticking does not clear their text.
        /// </summary>
        private void checkBox_AWS_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AWS.Checked)
            {
                textBox_Bucket_Name.Enabled = true;
                textBox_Access_Key.Enabled = true;
                textBox_Secret_Access_Key.Enabled = true;
                comboBox_Region.Enabled = true;
               

            }
            else
            {
                textBox_Bucket_Name.Enabled = false;
                textBox_Access_Key.Enabled = false;
                textBox_Secret_Access_Key.Enabled = false;
                comboBox_Region.Enabled = false;
                
            }
        }

        /// <summary>
        /// Same masking rule as textBox_Pass_TextChanged, applied to the access key field.
        /// </summary>
        private void textBox_Access_Key_TextChanged(object sender, EventArgs e)
        {
            if (!checkBox_Show_Access_Key.Checked)
            {
                try
                {
                    textBox_Access_Key.PasswordChar = '*';
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same show/hide toggle as the schedule password. In the checked branch the conditional
        /// always yields '\0'.
        /// </summary>
        private void checkBox_Show_Access_Key_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_Show_Access_Key.Checked)
            {
                try
                {
                    textBox_Access_Key.PasswordChar = (this.checkBox_Show_Access_Key.Checked ? '\0' : '*');
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    textBox_Access_Key.PasswordChar = '*';
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Masks the secret access key on every change unless its show box is ticked.
        /// </summary>
        private void textBox_Secret_Access_Key_TextChanged(object sender, EventArgs e)
        {
            if (!checkBox_Show_Secret_Access_Key.Checked)
            {
                try
                {
                    textBox_Secret_Access_Key.PasswordChar = '*';
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Shows the secret key unmasked only while its box is ticked, and masks it again with '*'
        /// otherwise.
        /// </summary>
        private void checkBox_Show_Secret_Access_Key_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_Show_Secret_Access_Key.Checked)
            {
                try
                {
                    textBox_Secret_Access_Key.PasswordChar = (this.checkBox_Show_Secret_Access_Key.Checked ? '\0' : '*');
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    textBox_Secret_Access_Key.PasswordChar = '*';
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit Dispose (disposing
        /// true), then lets Form release the window and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
