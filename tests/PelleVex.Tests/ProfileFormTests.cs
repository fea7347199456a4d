/*
 * Tests the profile form that New profile opens in the constructor: the folder picker for both
 * location boxes, the offsite and compression checkboxes that enable other controls, the test
 * email against a local aiosmtpd server, and the Execute before/after links. Dispose closes the
 * profile form, then main.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PelleVex.Tests.TestEnvironment;

namespace PelleVex.Tests
{
    public class ProfileFormTests : IDisposable
    {
        private readonly frmMain main = new frmMain();
        private readonly frmProfile profile;

        public ProfileFormTests()
        {
            NewAppPath();
            main.Show();
            Answer(() => Click(main, "button_NewProfile"));
            profile = GlobalVariables.frmProfile;
        }

        public void Dispose()
        {
            profile.Close();
            main.Close();
        }

        private TreeNode Child(TreeNodeCollection nodes, string path)
        {
            // The path must equal a node's Tag exactly. Expand then fills that node's children
            // through the picker's BeforeExpand.
            TreeNode node = nodes.Cast<TreeNode>().Single(n => (string)n.Tag == path);
            node.Expand();
            return node;
        }

        /// <summary>Opens the picker with the given Browse button and chooses AppPath's folder in it.</summary>
        private TreeView Browse(string button)
        {
            Click(profile, button);
            frmTreeView picker = GlobalVariables.frmTreeview;
            TreeView tree = Get<TreeView>(picker, "treeView1");
            // The walk goes from / to AppPath's parent and then to AppPath without its trailing
            // slash, matching the Tags, which hold paths in the form Directory.GetDirectories
            // returns them.
            string folder = GlobalVariables.AppPath.TrimEnd('/');
            TreeNode tmp = Child(Child(tree.Nodes, "/").Nodes, Path.GetDirectoryName(folder));
            tree.SelectedNode = Child(tmp.Nodes, folder);
            Click(picker, "button_Select");
            return tree;
        }

        [Fact]
        public void PickerHandsTheChosenFolderToTheBackupOrOffsiteBox()
        {
            // The box is expected to hold the chosen folder followed by a backslash, not AppPath's
            // own trailing slash.
            string chosen = GlobalVariables.AppPath.TrimEnd('/') + @"\";
            Browse("button_BackupLocation");
            Assert.Equal(chosen, Get<TextBox>(profile, "textBox_backupLocation").Text);
            Assert.Null(GlobalVariables.frmTreeview);

            // The offsite controls start disabled. Checking offsite enables the offsite box, its
            // button, the compression checkbox and the level, but the password box needs
            // Compressed as well.
            Assert.False(Get<Button>(profile, "button_OffsiteBackupLocation").Enabled);
            Get<CheckBox>(profile, "checkBox_offsite").Checked = true;
            Assert.True(new[] { "textBox_OffsiteBackupLocation", "button_OffsiteBackupLocation", "checkBox_Compressed", "comboBox_CompressLvl" }.All(c => Get<Control>(profile, c).Enabled));
            Assert.False(Get<TextBox>(profile, "textBox_CompPass").Enabled);
            Get<CheckBox>(profile, "checkBox_Compressed").Checked = true;
            Assert.True(Get<TextBox>(profile, "textBox_CompPass").Enabled);

            // A UNC path typed into the offsite box must appear as a root node of the next picker,
            // next to the drives.
            Get<TextBox>(profile, "textBox_OffsiteBackupLocation").Text = @"\\nas\offsite";
            TreeView tree = Browse("button_OffsiteBackupLocation");
            Assert.Contains(@"\\nas\offsite", tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(chosen, Get<TextBox>(profile, "textBox_OffsiteBackupLocation").Text);
        }

        [Fact]
        public void TestMailReachesTheSmtpServerOrShowsTheError()
        {
            int port = FreePort();
            Get<TextBox>(profile, "textBox_Host").Text = "127.0.0.1";
            Get<ComboBox>(profile, "comboBox_Port").Text = port.ToString();
            Get<TextBox>(profile, "textBox_EmailFrom").Text = "backup@example.com";
            Get<TextBox>(profile, "textBox_EmailTo").Text = "admin@example.com, ops@example.com";

            System.Diagnostics.Process smtp = StartServer("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:" + port, port);
            try
            {
                // The success text names the whole comma-separated To box.
                Assert.Equal(new[] { "Test email sent to admin@example.com, ops@example.com" }, Answer(() => Click(profile, "button_TestEmail_Settings")));
            }
            finally
            {
                // The pause gives the server time to print the message before it is killed; its
                // output is read only after Kill.
                System.Threading.Thread.Sleep(500);
                smtp.Kill();
            }
            string received = smtp.StandardOutput.ReadToEnd();
            Assert.Contains("Subject: Pelberia HyperV Backup test email", received);
            Assert.Contains("ops@example.com", received);

            // With the server gone, the same click gives one error text that starts with the
            // handler's name.
            string error = Answer(() => Click(profile, "button_TestEmail_Settings")).Single();
            Assert.StartsWith("button_TestEmail_Settings_Click ", error);
        }

        [Fact]
        public void ExecuteBeforeRunsTheCommandAndShowsItsExitCode()
        {
            string file = GlobalVariables.AppPath + "before.txt";
            // The sleep keeps Before running while After is clicked.
            Get<TextBox>(profile, "textBox_ExecuteBefore").Text = "sleep 1; echo ran > " + file + "; exit 3";
            Get<TextBox>(profile, "textBox_ExecuteAfter").Text = "exit 4";
            LinkLabel link = Get<LinkLabel>(profile, "linkLabel_ExecuteBefore");
            Action clickAfter = () => Raise(Get<LinkLabel>(profile, "linkLabel_ExecuteAFter"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));

            // Execute After, clicked while Before still runs, is ignored.
            var texts = Answer(() => { Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null)); clickAfter(); }, expected: 3);
            // There are three texts: a confirmation for each link, then Before's exit code 3.
            Assert.Equal(new[] { "Are you sure ?", "Are you sure ?" }, texts.Take(2));
            Assert.Contains("Exit code: 3", texts[2]);
            Assert.Equal("ran", File.ReadAllText(file).Trim());

            while (Get<System.ComponentModel.BackgroundWorker>(profile, "backgroundWorker1").IsBusy) Application.DoEvents();
            // Once backgroundWorker1 is idle, After runs and gives a confirmation followed by exit
            // code 4.
            Assert.Contains("Exit code: 4", Answer(clickAfter, expected: 2)[1]);

            Get<TextBox>(profile, "textBox_ExecuteAfter").Text = "";
            // An empty After box gives a single message, with no confirmation first.
            Assert.Equal(new[] { "Nothing to execute" }, Answer(clickAfter));
        }
    }
}
