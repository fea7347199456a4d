/*
 * Registration dialog for a product license. On load it pre-fills the email and license boxes from
 * values saved in the registry. Register checks both fields and the email's format, asks for
 * confirmation, then starts an asynchronous request to the update server carrying the license,
 * email, board serial, MAC and LAN address. An "OK" reply saves both values back to the registry,
 * sets GlobalVariables.agorasmeno and closes the form. Two gradient Paint handlers and the
 * TransparetBackground helper give the buttons a backdrop cut from the painted form.
 */
using System;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Threading;
using System.Drawing;
using Microsoft.Win32;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using System.Net.NetworkInformation;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Management;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Web;

namespace PelleVex
{
    public class frmLicense : Form
    {
        private static System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();
        private static string nl = Environment.NewLine;
        private Form _frm;
        private Label label1;
        private Label label2;
        private TextBox textBox_Email;
        private Label label3;
        private RichTextBox richTextBox_License;
        private Button btnVerify;
        private Button button_Close;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent subscribes frmLicense_Paint first, so set_background is added
        /// second. Handlers run in subscription order, so its gradient is painted last and is the
        /// one that shows.
        /// </summary>
        public frmLicense(Form frm)
        {
            _frm = frm;
            InitializeComponent();
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.set_background);
        }

        /// <summary>
        /// Both buttons get their backdrops here, after the form exists, because
        /// TransparetBackground needs the form's painted pixels.
        /// </summary>
        private void frmLicense_Load(object sender, EventArgs e)
        {
            TransparetBackground(btnVerify);
            TransparetBackground(button_Close);
            try
            {
                // Registry.GetValue returns the "" default when the value is missing. It returns
                // null when the key itself is missing, and the ToString call then throws; the
                // empty catch leaves the boxes blank in that case.
                textBox_Email.Text = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Pelberia USA llc\\PelleVex", "YourEmail", "").ToString();
                richTextBox_License.Text = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Pelberia USA llc\\PelleVex", "YourLicense", "").ToString();
            }
            catch { }
        }

        private void frmLicense_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Clears the static reference held in GlobalVariables once this instance has
                // closed.
                GlobalVariables.frmLicense = null;
            }
            catch { }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox_Email.Text == "") { MessageBox.Show("Please fill in 'Your Email'", "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_Email.Focus();
                return; }
            if (richTextBox_License.Text == "") { MessageBox.Show("Please fill in 'Your License'", "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                richTextBox_License.Focus();
                return; }
            bool flag = false;
            try
            {
                MailAddress m = new MailAddress(textBox_Email.Text);
                flag = (m.Address == textBox_Email.Text);

            }

#pragma warning disable CS0168 // The variable 'ex' is declared but never used
            catch (FormatException ex) {
#pragma warning restore CS0168 // The variable 'ex' is declared but never used
            }
            if (flag == false) { MessageBox.Show("Please type a valid email", "Pelberia HyperV Backup!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_Email.Focus();
                return; }
            // Button2 makes "No" the default answer, so pressing Enter cancels.
            DialogResult reply = MessageBox.Show("You Need to be Connected to the Internet in order to Register your License." + nl + nl + "Register now ? ", "Pelberia HyperV Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            if (reply == DialogResult.No) return;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // KaneTonElenxoEdo is async void, so this handler returns at once and the request runs
            // on its own. The license is trimmed before it is sent.
            KaneTonElenxoEdo(this.richTextBox_License.Text.Trim());
        }

        private async void KaneTonElenxoEdo(string license)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                // A registration made earlier in this process sets this flag (see below), and a
                // second attempt is refused.
                if (GlobalVariables.agorasmeno == true)
                {
                    MessageBox.Show("Your License is already Registered !", "Pelberia HyperV Backup!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


                string Guid = "00000000-0000-0000-0000-000000000000";
                string MotherBoard = "";
                try
                {
                    ManagementObjectSearcher ComSerial = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");

                    // Only the last board's serial is kept. A failed read on one object or on the
                    // whole query both give "N/A".
                    foreach (ManagementObject current in ComSerial.Get())
                    {
                        try
                        {
                            MotherBoard = current.GetPropertyValue("SerialNumber").ToString();
                        }
                        catch
                        {
                            MotherBoard = "N/A";
                        }
                    }
                }
                catch
                {
                    MotherBoard = "N/A";
                }

                Type myType = typeof(frmLicense);
                string appName = myType.Namespace;
                // The license goes through this helper and is appended unescaped. Email, Guid,
                // board serial and app name are URL-encoded, and any colons in the MAC become
                // underscores.
                license = GlobalVariables.Base64UrlEncode(license);
                string mail = textBox_Email.Text;
                // Adds a User-Agent to the static client shared by every instance of this form.
                client.DefaultRequestHeaders.Add("User-Agent", "PelberiaCSharpEfarmogi");
                string url = GlobalVariables.UpdateServer + "/CheckVersion3/Default.aspx?";
                string mac_addr = GlobalVariables.GetMACAddress();
                url += "sNo=" + license
                    + "&payer_email=" + HttpUtility.UrlEncode(mail )
                    + "&Guid=" + HttpUtility.UrlEncode(Guid)
                    + "&MBoard=" + HttpUtility.UrlEncode(MotherBoard)
                    + "&mac_adr=" + mac_addr.Replace(":", "_")
                    + "&app=" + HttpUtility.UrlEncode(appName)
                    + "&lan_adr=" + GlobalVariables.GetLocalIP();

                string content = "N/A";

                // Makes up to 10 attempts, pausing 1000 ms after each failure. If every attempt
                // fails, content stays "N/A". That matches neither reply check and leads to Err#4.
                for (int i = 0; i < 10; i++)
                {
                    try
                    {
                        content = await client.GetStringAsync(url);
                        break;
                    }
                    catch (Exception ex3)
                    {
                        content = "N/A";
                        Thread.Sleep(1000);
                    }
                }

                // This is a case-sensitive substring test, so any reply containing "OK" anywhere
                // counts as success.
                if (content.Contains("OK"))
                {
                    try
                    {
                        // Invoke runs the change on the button's owning thread and disables
                        // Register once the server has accepted the license.
                        this.btnVerify.Invoke(new MethodInvoker(delegate () { this.btnVerify.Enabled = false; }));
                        MessageBox.Show("Your License is now Registered !" + nl + "Please close/reopen your application now to complete the registration !", "Pelberia HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Random rnd = new Random();

                        try
                        {
                            #pragma warning disable CS0612 // Type or member is obsolete
                                        // Next(151, 300) gives a value from 151 to 299, stored
                                        // under a separate key before the email and license are
                                        // saved.
                                        Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\VB and VBA Program Settings\\Common\\Frame Settings", "ToolBar", rnd.Next(151, 300));
                            #pragma warning restore CS0612 // Type or member is obsolete
                            // Writing under HKEY_LOCAL_MACHINE usually needs administrator rights.
                            // If it fails, the catch shows Err#1 and agorasmeno stays false.
                            Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Pelberia USA llc\\PelleVex", "YourEmail", this.textBox_Email.Text);
                            Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Pelberia USA llc\\PelleVex", "YourLicense", this.richTextBox_License.Text);
                            GlobalVariables.agorasmeno = true;
                        }
                        catch
                        {
                            DialogResult usersReply = MessageBox.Show("(Err#1) Unfortunately your License Cannot be Saved to this Computer !" + nl + "Please contact us on support@vendor.example to assist you.", "Pelberia HyperV Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                        }

                        // The form closes after any server "OK", even if the values could not be
                        // saved.
                        this.Invoke(new MethodInvoker(delegate () { this.Close(); }));
                        
                    }
                    catch
                    {
                        DialogResult usersReply = MessageBox.Show("(Err#2) Your License Cannot be Registered !" + nl + "Please contact us on support@vendor.example to assist you.", "Pelberia HyperV Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                    }
                }
                else if (content.Contains("Hello World5"))
                {
                    DialogResult usersReply = MessageBox.Show("(Err#3) You have exceeded your purchased licenses." + nl + "Please contact us on support@vendor.example to assist you.", "Pelberia HyperV Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                }
                else
                {
                    DialogResult usersReply = MessageBox.Show("(Err#4) Your License Cannot be Registered !" + nl + "Please contact us on support@vendor.example to assist you.", "Pelberia HyperV Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex4)
            {
                // Catches any other failure in the method, such as the URL build or a dialog call.
                // The finally block restores the cursor on every path, including the early
                // "already registered" return.
                DialogResult usersReply = MessageBox.Show("(Err#5) Your License Cannot be Registered !" + nl + "Please contact us on support@vendor.example to assist you.", "Pelberia HyperV Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch { }
        }

        /// <summary>
        /// KeyDown and KeyPress both close the form on Escape.
        /// </summary>
        private void frmLicense_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch { }
        }

        private void frmLicense_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Escape)
                {
                    this.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Red-to-black gradient at 45 degrees over the whole window. set_background paints over it
        /// afterwards.
        /// </summary>
        private void frmLicense_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
                using Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.Red, Color.Black, 45.0F);
                Graphics g = e.Graphics;
                g.FillRectangle(brush, rect);
            }
            catch { }
        }

        /// <summary>
        /// Black-to-blue gradient at 65 degrees covering the full window size, title area included.
        /// </summary>
        private void set_background(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
                using Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(0, 0, 0), Color.FromArgb(57, 128, 227), 65.0F);
                g.FillRectangle(brush, rect);
            }
            catch { }

        }

        /// <summary>
        /// Hides the control and lets pending paint messages run, so the form redraws without it.
        /// It then captures the whole window to a bitmap and crops the patch behind the control.
        /// Control locations are client-relative and the capture is window-relative, so the crop is
        /// shifted by the title height and side border. With a 31 px title and 8 px border, a
        /// button at (213, 272) is cut from (221, 303).
        /// </summary>
        private void TransparetBackground(Control C)
        {
            try
            {
                C.Visible = false;
                C.Refresh();
                Application.DoEvents();
                System.Drawing.Rectangle rct = this.RectangleToScreen(this.ClientRectangle);
                int titleHeight = rct.Top - this.Top;
                int deltaX = rct.Left - this.Left;

                Bitmap img = new Bitmap(this.Width, this.Height);
                this.DrawToBitmap(img, new Rectangle(0, 0, this.Width, this.Height));
                using Bitmap bmp = new Bitmap(img);
                img.Dispose();
                // The clone is a separate bitmap, so it stays valid after bmp is disposed at the
                // end of the scope. It becomes the control's background.
                img = bmp.Clone(new Rectangle(C.Location.X + deltaX, C.Location.Y + titleHeight, C.Width, C.Height), bmp.PixelFormat);

                C.BackgroundImage = img;
                C.Visible = true;
            }
            catch (Exception Ex)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("TransparetBackground() " + Ex.Message);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It wires Register to button1_Click and Close to button2_Click, and
        /// attaches the form's Load, FormClosed, Paint and key handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Email = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.richTextBox_License = new System.Windows.Forms.RichTextBox();
            this.btnVerify = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Add your email and license below:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Your Email";
            // 
            // textBox_Email
            // 
            this.textBox_Email.Location = new System.Drawing.Point(88, 57);
            this.textBox_Email.Name = "textBox_Email";
            this.textBox_Email.Size = new System.Drawing.Size(296, 23);
            this.textBox_Email.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label3.Location = new System.Drawing.Point(2, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "Your License";
            // 
            // richTextBox_License
            // 
            this.richTextBox_License.Location = new System.Drawing.Point(88, 119);
            this.richTextBox_License.Name = "richTextBox_License";
            this.richTextBox_License.Size = new System.Drawing.Size(296, 131);
            this.richTextBox_License.TabIndex = 4;
            this.richTextBox_License.Text = "";
            // 
            // btnVerify
            // 
            this.btnVerify.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnVerify.Location = new System.Drawing.Point(213, 272);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(75, 23);
            this.btnVerify.TabIndex = 5;
            this.btnVerify.Text = "&Register";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_Close
            // 
            this.button_Close.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_Close.Location = new System.Drawing.Point(309, 272);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 6;
            this.button_Close.Text = "&Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.ClientSize = new System.Drawing.Size(419, 306);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.btnVerify);
            this.Controls.Add(this.richTextBox_License);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_Email);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "frmLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "License";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLicense_FormClosed);
            this.Load += new System.EventHandler(this.frmLicense_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmLicense_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLicense_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmLicense_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
