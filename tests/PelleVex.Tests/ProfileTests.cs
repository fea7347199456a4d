/*
 * Drives the profile editor and file helpers through the real forms. The first test saves a new
 * profile, checks it in the main grid and in Profiles.xml with the password stored encrypted,
 * reopens it for editing, and shows that a save without a backup name is refused. The second test
 * shows that FileHelper.MakeBackup numbers dated copies and keeps only the newest three. The third
 * shows that column widths come back in a new main window. Each test calls NewAppPath first, so it
 * works on its own copy of the shipped data files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using static PelleVex.Tests.TestEnvironment;

namespace PelleVex.Tests
{
    public class ProfileTests
    {
        /// <summary>
        /// Single throws unless the file holds exactly one profile element, so this also proves
        /// that one save added one profile.
        /// </summary>
        private static XElement SavedProfile(string appPath) => XDocument.Load(appPath + "Profiles.xml").Root.Elements("profile").Single();

        [Fact]
        public void NewProfileIsSavedEncryptedAndEditedAgain()
        {
            string appPath = NewAppPath();
            frmMain main = new frmMain();
            main.Show();
            try
            {
                // Wrapping the click in Answer keeps any message box from blocking the test; the
                // opened editor is then read back from GlobalVariables.frmProfile.
                Answer(() => Click(main, "button_NewProfile"));
                frmProfile profile = GlobalVariables.frmProfile;
                // A fresh copy of the shipped Profiles.xml gives the first new profile the ID "1".
                Assert.Equal("1", Get<TextBox>(profile, "textBox_ID").Text);
                Get<TextBox>(profile, "textBox_BackupName").Text = "Nightly";
                Get<ComboBox>(profile, "comboBox_VMName").Text = "DevVM";
                Get<TextBox>(profile, "textBox_backupLocation").Text = "/backups/";
                Get<TextBox>(profile, "textBox_Password").Text = "mail secret";

                // Answer returns message box texts in order, so this expects exactly one box, the
                // save confirmation.
                Assert.Equal(new[] { "Settings saved successfully" }, Answer(() => Click(profile, "button_Save")));

                DataGridViewRow row = Get<DataGridView>(main, "dataGridView_Profiles").Rows[0];
                // The grid row's cells, in column order, hold the ID, backup name, VM and
                // location.
                Assert.Equal(new object[] { "1", "Nightly", "DevVM", "/backups/" }, row.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                XElement saved = SavedProfile(appPath);
                Assert.Equal("Nightly", saved.Element("YourClientName").Value);
                Assert.NotEqual("mail secret", saved.Element("Password").Value);
                // Besides the Password element differing, the plain text appears nowhere in the
                // raw file.
                Assert.DoesNotContain("mail secret", File.ReadAllText(appPath + "Profiles.xml"));

                profile.Close();
                // Closing the editor clears the global reference, so Edit has to open a new
                // instance that loads from the saved profile.
                Assert.Null(GlobalVariables.frmProfile);
                Answer(() => Click(main, "button_EditProfile"));
                profile = GlobalVariables.frmProfile;
                Assert.Equal("Nightly", Get<TextBox>(profile, "textBox_BackupName").Text);
                // The password is shown decrypted again.
                Assert.Equal("mail secret", Get<TextBox>(profile, "textBox_Password").Text);

                // This snapshot proves that the refused save below writes nothing.
                string before = File.ReadAllText(appPath + "Profiles.xml");
                Get<TextBox>(profile, "textBox_BackupName").Text = "";
                Assert.Equal(new[] { "You need a Backup Name in order to save this profile" }, Answer(() => Click(profile, "button_Save")));
                Assert.Equal(before, File.ReadAllText(appPath + "Profiles.xml"));
                profile.Close();
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void MakeBackupNumbersTheCopiesAndKeepsOnlyTheNewest()
        {
            string appPath = NewAppPath();
            string file = appPath + "Profiles.xml";
            string today = DateTime.Now.ToString("yyMMdd");
            // This lists the dated copies in ordinal order, so counters compare as numbers, for
            // example "...01" before "...02".
            Func<string[]> copies = () => Directory.GetFiles(appPath, "Profiles.xml.*").Where(f => f != file).OrderBy(f => f).ToArray();

            // With a limit of 3, three calls give counters 01 to 03. A fourth adds 04 and drops
            // 01.
            for (int i = 0; i < 3; i++) FileHelper.MakeBackup(file, 3);
            Assert.Equal(new[] { "01", "02", "03" }.Select(n => file + "." + today + n), copies());

            FileHelper.MakeBackup(file, 3);
            Assert.Equal(new[] { "02", "03", "04" }.Select(n => file + "." + today + n), copies());

            // A source that does not exist leaves no copy at all.
            FileHelper.MakeBackup(appPath + "Missing.xml", 3);
            Assert.Empty(Directory.GetFiles(appPath, "Missing.xml*"));

            string workingDirectory = Environment.CurrentDirectory;
            // Passing a relative name tests resolution against the current directory. The finally
            // restores that directory so later tests are not affected.
            Environment.CurrentDirectory = appPath;
            try
            {
                FileHelper.MakeBackup("Profiles.xml", 3);
            }
            finally
            {
                Environment.CurrentDirectory = workingDirectory;
            }
            Assert.Equal(new[] { "03", "04", "05" }.Select(n => file + "." + today + n), copies());
        }

        [Fact]
        public void MainWindowKeepsItsColumnWidths()
        {
            string appPath = NewAppPath();
            frmMain main = new frmMain();
            main.Show();
            Get<DataGridView>(main, "dataGridView_Profiles").Columns["VM"].Width = 222;
            Get<DataGridView>(main, "dataGridView_Tasks").Columns["Description"].Width = 333;
            main.Close();
            // Closing the window writes GridProfiles.xml. A new window then restores the widths of
            // both grids.
            Assert.True(File.Exists(appPath + "GridProfiles.xml"));

            main = new frmMain();
            main.Show();
            Assert.Equal(222, Get<DataGridView>(main, "dataGridView_Profiles").Columns["VM"].Width);
            Assert.Equal(333, Get<DataGridView>(main, "dataGridView_Tasks").Columns["Description"].Width);
            main.Close();
        }
    }
}
