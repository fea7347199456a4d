/*
 * Drives the profile form's VM list and size calculation with the VMs that UseVMs provides: DevVM
 * with two disks and Dev's VM with one. Each test opens the form through New profile, which also
 * adds a profile in the fresh AppPath. Dispose closes the profile form only if one was opened.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PelleVex.Tests.TestEnvironment;

namespace PelleVex.Tests
{
    public class HyperVTests : IDisposable
    {
        private readonly frmMain main = new frmMain();
        private frmProfile profile;

        public HyperVTests()
        {
            NewAppPath();
            UseVMs(("DevVM", new[] { 1024 * 1024, 512 * 1024 }), ("Dev's VM", new[] { 100 }));
            main.Show();
        }

        public void Dispose()
        {
            profile?.Close();
            main.Close();
        }

        private void OpenNewProfile()
        {
            Answer(() => Click(main, "button_NewProfile"));
            profile = GlobalVariables.frmProfile;
        }

        [Fact]
        public void ProfileListsTheVMsAndRefreshLoadsThemAgain()
        {
            OpenNewProfile();
            ComboBox vms = Get<ComboBox>(profile, "comboBox_VMName");
            // The expected order is Dev's VM, then DevVM, the reverse of the order passed to
            // UseVMs.
            Assert.Equal(new[] { "Dev's VM", "DevVM" }, vms.Items.Cast<string>());

            UseVMs(("TestVM", new[] { 1 }));
            Click(profile, "button_Refresh");
            // Refresh must replace the list with the new VMs, not add TestVM to the old ones.
            Assert.Equal(new[] { "TestVM" }, vms.Items.Cast<string>());
        }

        [Fact]
        public void CalculateSizeAddsUpTheDisksOfTheVM()
        {
            OpenNewProfile();
            Assert.Equal(new[] { "Please select a VM in order to calculate size" }, Answer(() => Click(profile, "button_CalculateSize")));

            Get<ComboBox>(profile, "comboBox_VMName").Text = "DevVM";
            Get<TextBox>(profile, "textBox_backupLocation").Text = @"\\server\backups\";
            // A location starting with two backslashes counts as UNC and is refused before any
            // size is worked out.
            Assert.Equal(new[] { "Not possible to calculate free space for a UNC drive." }, Answer(() => Click(profile, "button_CalculateSize")));

            Get<TextBox>(profile, "textBox_backupLocation").Text = GlobalVariables.AppPath;
            // Turning offsite on with AppPath as the offsite location adds the second estimate
            // line checked below.
            Get<CheckBox>(profile, "checkBox_offsite").Checked = true;
            Get<TextBox>(profile, "textBox_OffsiteBackupLocation").Text = GlobalVariables.AppPath;
            string message = Answer(() => Click(profile, "button_CalculateSize")).Single();

            Assert.Contains(GlobalVariables.AppPath + " free space: ", message);
            // The disks are 1024*1024 and 512*1024 bytes, 1,572,864 in total, which is 1.5 MB.
            Assert.Contains("DevVM VM Size: 1.5 MB", message);
            Assert.Contains("Estimated free space after backup : ", message);
            Assert.Contains("Estimated free space after offsite backup: ", message);
        }
    }
}
