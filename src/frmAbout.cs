/*
 * Shows an About dialog. On load, each label and button gets the painted form behind it as its
 * background image. The dialog then shows the local version read from a file and the latest
 * version fetched from the update server, chooses one of two sets of contact text and pictures
 * based on the company name, and shows the registration state. The buttons copy the contact and
 * version text, open the license form, copy a purchase link, or download the update log and open
 * it in Notepad. Most handlers silently swallow exceptions, and closing the form sets the shared
 * GlobalVariables.frmAbout reference to null.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;
using System.Diagnostics;

namespace PelleVex
{
    public partial class frmAbout : Form
    {
        private System.Windows.Forms.Form _frm;
        string currentVersion;

        /// <summary>
        /// The What's New log is downloaded to and opened from this directory, not from
        /// GlobalVariables.AppPath, which holds the local version file.
        /// </summary>
        static string RunPath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Used to build the multi-line elevation warning in the license handler.
        /// </summary>
        static string nl = Environment.NewLine;


        public frmAbout(System.Windows.Forms.Form frm)
        {
            try
            {
                _frm = frm;
                InitializeComponent();
                // A transparent BackColor lets the form's painted gradient show around this
                // picture's image.
                pictureBox1.BackColor = Color.Transparent;
                // InitializeComponent has already subscribed frmAbout_Paint, so this handler runs
                // after it on every paint, and its full-size fill is the background that stays
                // visible.
                this.Paint += new PaintEventHandler(SET_BACKGROUND);
            }
            catch
            {
            }


        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            try
            {
                // Each call hides the control and renders the form, so the captured image is the
                // painted background without that control drawn on it.
                TransparetBackground(label_Version);
                TransparetBackground(label_Latest_Version);
                TransparetBackground(label_Agorasmeno);
                TransparetBackground(label_Link_WebSite);
                TransparetBackground(label_email);
                TransparetBackground(label4);
                TransparetBackground(button1);
                TransparetBackground(button_close);
                TransparetBackground(button_Update);
                TransparetBackground(button_WhatsNew);
                TransparetBackground(button_License);
                TransparetBackground(button_BuyNow);

                button_Update.Visible = true;

                try
                {
                    // A missing or unreadable file falls back to 20010101, which still parses as a
                    // number, so the comparison below can run.
                    currentVersion = File.ReadAllText(GlobalVariables.AppPath + "versionApplication.txt");
                }
                catch
                {
                    currentVersion = "20010101";
                }


                label_Version.Text = "Current Version : " + currentVersion;

                using WebClient Client = new WebClient();

                using Stream stream = Client.OpenRead(GlobalVariables.UpdateServer + "/PelleVex/versionApplication.txt");

                // If opening the remote file fails, control jumps to the empty catch, so the
                // latest-version label keeps its designer text and the update button stays
                // "Refresh local copy".
                StreamReader reader = new StreamReader(stream);

                string ResponseVersion = reader.ReadToEnd();

                reader.Close();

                stream.Close();

                reader.Dispose();

                Client.Dispose();

                ResponseVersion = ResponseVersion.Trim();

                bool isNumeric = double.TryParse(ResponseVersion, out double d);


                // Only a non-empty reply of at most ten characters that parses as a double is
                // shown; a longer or non-numeric reply changes nothing on the form.
                if (ResponseVersion.Length <= 10 && !string.IsNullOrEmpty(ResponseVersion) && isNumeric)
                {
                    label_Latest_Version.Text = "Latest Version : " + ResponseVersion;

                    double newVer = Convert.ToDouble(ResponseVersion);
                    // A non-numeric local version throws here, after the latest-version label is
                    // already set, so the button text is not updated.
                    double OldVer = Convert.ToDouble(currentVersion);

                    ResponseVersion = ResponseVersion.Replace(" ", string.Empty);
                    // For example, local 1000 and remote 1001 give "Get updates from Web"; an
                    // equal or lower remote version gives "Refresh local copy".
                    if (newVer > OldVer && !string.IsNullOrEmpty(ResponseVersion))
                    {
                        button_Update.Text = "Get updates from Web";
                    }
                    else
                    {
                        button_Update.Text = "Refresh local copy";
                    }
                }
                else if (string.IsNullOrEmpty(ResponseVersion))
                {
                    // Reached only when the server returns an empty or whitespace-only file,
                    // because Trim above reduces such a reply to an empty string.
                    label_Latest_Version.Text = "Cannot connect to updates server";
                }

            }
            catch
            {
            }

            try
            {

                // The match ignores case because of ToLower; a null company name throws, and the
                // catch leaves both pictures hidden, as the designer set them.
                if (GlobalVariables.companyName.ToLower().Contains("srv"))
                {
                    label_Link_WebSite.Text = "Web Site: https://www.partner.example";
                    label_email.Text = "Support: support@partner.example";
                    pictureBox1.Visible = false;
                    pictureBox2.Visible = true;
                }
                else
                {
                    pictureBox1.Visible = true;
                    pictureBox2.Visible = false;
                }

            }
            catch
            {
            }


            // This call is outside any try, so an exception from it escapes Load; otherwise the
            // registration label is shown in both cases, with text matching
            // GlobalVariables.agorasmeno.
            GlobalVariables.ElegxosAgorasmenoHExpired();
            if (GlobalVariables.agorasmeno)
            {
                label_Agorasmeno.Visible = true;
                label_Agorasmeno.Text = "Your Software is Registered.";
            }
            else
            {
                label_Agorasmeno.Visible = true;
                label_Agorasmeno.Text = "Your Software is Not Registered.";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the web site, support, current version and latest version lines in that
                // order, using whatever text the load step left in each label.
                Clipboard.SetText(label_Link_WebSite.Text + Environment.NewLine + label_email.Text + Environment.NewLine + label_Version.Text + Environment.NewLine + label_Latest_Version.Text);
            }
            catch
            {
            }
        }

        private void frmAbout_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Escape closes the form from both key events, in addition to CancelButton, which
                // maps Escape to the Close button.
                if (e.KeyChar == (char)Keys.Escape)
                {
                    this.Close();
                }
            }
            catch
            {
            }
        }

        private void frmAbout_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch
            {
            }
        }

        private void button_close_Click(object sender, EventArgs e)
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
        /// Fills the whole window size with a red-to-black gradient at 45 degrees; SET_BACKGROUND
        /// then paints over the same rectangle.
        /// </summary>
        private void frmAbout_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Rectangle r = new Rectangle(0, 0, this.Width, this.Height);
                using Brush b = new LinearGradientBrush(r, Color.Red, Color.Black, 45F);
                Graphics g = e.Graphics;
                g.FillRectangle(b, r);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Paints a black-to-blue gradient at 65 degrees over the full window size; the parts
        /// outside the client area are clipped by the paint graphics.
        /// </summary>
        private void SET_BACKGROUND(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                Rectangle r = new Rectangle(0, 0, this.Width, this.Height);
                using Brush b = new LinearGradientBrush(r, System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.FromArgb(57, 128, 227), 65F);
                g.FillRectangle(b, r);
            }
            catch
            {
            }

        }


        /// <summary>
        /// Hides C, renders the form to a bitmap and crops C's rectangle as its BackgroundImage.
        /// DrawToBitmap includes the title bar and border, so titleHeight and deltaX shift client
        /// coordinates. For example, with an 8-pixel border and a 31-pixel title bar, a control at
        /// (27, 61) is cut from (35, 92). Failures are logged.
        /// </summary>
        private void TransparetBackground(Control C)
        {
            try
            {
                C.Visible = false;
                // Refresh and DoEvents let the form repaint the area without C before it is
                // rendered to the bitmap.
                C.Refresh();
                Application.DoEvents();
                Rectangle Rect1 = this.RectangleToScreen(this.ClientRectangle);
                int titleHeight = Rect1.Top - this.Top;
                int deltaX = Rect1.Left - this.Left;
                Bitmap bmp1 = new Bitmap(this.Width, this.Height);
                this.DrawToBitmap(bmp1, new Rectangle(0, 0, this.Width, this.Height));
                using Bitmap bmp = new Bitmap(bmp1);
                bmp1.Dispose();
                // A rectangle that reaches past the bitmap edge makes Clone throw; the exception
                // is logged and C stays hidden.
                bmp1 = bmp.Clone(new Rectangle(C.Location.X + deltaX, C.Location.Y + titleHeight, C.Width, C.Height), bmp.PixelFormat);
                C.BackgroundImage = bmp1;
                C.Visible = true;
            }
            catch (Exception ex)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("TransparetBackground() " + ex.Message);
            }
        }

        /// <summary>
        /// Shows the same free-version message whichever text the load step put on this button.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            System.Windows.Forms.MessageBox.Show("Thank you for trying our Free Version." + Environment.NewLine + "Please visit www.vendor.example for a full version", "Example Software Co.");
        }

        private void frmAbout_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Sets the shared reference to null once the form has closed.
                GlobalVariables.frmAbout = null;
            }
            catch
            {
            }
        }

        private void button_License_Click(object sender, EventArgs e)
        {
            // Without elevation, the handler shows a warning on how to run as administrator and
            // never opens the license form.
            if (!GlobalVariables.isElevated)
            {
                string lgtxt = "This application needs to run elevated, in order to work properly!" + nl +
                    nl +
                    "You need to be logged as the Administrator,or start the application as an Administrator." + nl +
                    nl +
                    "If you use this application from a Windows machine with a Graphical User Interface,Hold the Shift Key and right click the application's shortcut on the desktop,and click on the option: 'Run as administrator'" + nl +
                    nl +
                    "Licensing cannot continue...";

                MessageBox.Show(lgtxt, "HyperV Backup - Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Only one license form is kept, in GlobalVariables.frmLicense; ShowDialog blocks
                // until that form closes, so the cursor is reset only afterwards.
                if (GlobalVariables.frmLicense == null)
                {
                    GlobalVariables.frmLicense = new frmLicense(this);

                    GlobalVariables.frmLicense.ShowDialog();

                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    // An existing instance is brought to the front and restored instead of a
                    // second one being created.
                    GlobalVariables.frmLicense.BringToFront();
                    GlobalVariables.frmLicense.WindowState = FormWindowState.Normal;
                    Cursor.Current = Cursors.Default;
                }
            }
            catch
            {

            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            try
            {
                // If the clipboard call fails, no message is shown.
                Clipboard.SetText(@"https://www.vendor.example/hyperv-backup/");
                MessageBox.Show("We have copied HyperV Backups URL to the clipboard." + Environment.NewLine + "Please paste it to a browser to proceed with your purchase.", "PelleVex", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {

            }
        }

        private void button_WhatsNew_Click(object sender, EventArgs e)
        {
            // outFile is used only in the error message; the download and Notepad both use
            // RunPath.
            string outFile = GlobalVariables.AppPath + "UpdatesLog.txt";

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using WebClient webClient = new WebClient();

                // DownloadFile overwrites any earlier copy of the log at this path.
                webClient.DownloadFile(GlobalVariables.UpdateServer + "/PelleVex/UpdatesLog.txt", RunPath + "UpdatesLog.txt");

                Application.DoEvents();

                Process.Start("notepad.exe", RunPath + "UpdatesLog.txt");

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is also reset on failure, before the exception text is shown.
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Cannot download/open " + outFile + " from the internet " + Environment.NewLine + ex.Message);
            }
        }
	}
}
