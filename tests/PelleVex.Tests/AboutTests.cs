/*
 * Checks the About window against a Python HTTP server started on a free loopback port and serving
 * stubs/updates; its address becomes GlobalVariables.UpdateServer. Also checks that licence
 * registration is refused. Each test gets a fresh frmMain and AppPath. Dispose kills the server if
 * it is still running, then closes About and main.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PelleVex.Tests.TestEnvironment;

namespace PelleVex.Tests
{
    public class AboutTests : IDisposable
    {
        private readonly frmMain main = new frmMain();
        private readonly Process server;

        public AboutTests()
        {
            NewAppPath();
            int port = FreePort();
            server = StartServer("python3", "-m http.server " + port + " --bind 127.0.0.1 --directory stubs/updates", port);
            GlobalVariables.UpdateServer = "http://127.0.0.1:" + port;
            main.Show();
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            GlobalVariables.frmAbout?.Close();
            main.Close();
        }

        [Fact]
        public void AboutShowsBothVersionsAndWhatsNewNeedsTheServer()
        {
            string log = AppDomain.CurrentDomain.BaseDirectory + "UpdatesLog.txt";
            // Deleted first so that the Contains check below sees only what this run wrote.
            File.Delete(log);
            Answer(() => Click(main, "button_About"));
            frmAbout about = GlobalVariables.frmAbout;

            Assert.Equal("Current Version : 20261201", Get<Label>(about, "label_Version").Text);
            Assert.Equal("Latest Version : 20261215", Get<Label>(about, "label_Latest_Version").Text);
            Assert.Equal("Get updates from Web", Get<Button>(about, "button_Update").Text);
            Assert.Equal("Your Software is Not Registered.", Get<Label>(about, "label_Agorasmeno").Text);

            // While the server is up, What's new gives no texts and writes the downloaded notes
            // into UpdatesLog.txt.
            Assert.Empty(Answer(() => Click(about, "button_WhatsNew")));
            Assert.Contains("Stand-in release", File.ReadAllText(log));

            server.Kill();
            // Waiting for the exit makes sure the port is closed before the second click, which
            // must give exactly one text reporting the failed download.
            server.WaitForExit();
            Assert.StartsWith("Cannot download/open ", Answer(() => Click(about, "button_WhatsNew")).Single());
        }

        [Fact]
        public void LicenceRegistrationIsRefused()
        {
            Answer(() => Click(main, "button_About"));
            frmLicense license = new frmLicense(GlobalVariables.frmAbout);
            license.Show();
            try
            {
                Get<TextBox>(license, "textBox_Email").Text = "";
                // An empty email is refused before anything else is checked.
                Assert.Equal(new[] { "Please fill in 'Your Email'" }, Answer(() => Click(license, "btnVerify")));

                Get<TextBox>(license, "textBox_Email").Text = "abc";
                Get<RichTextBox>(license, "richTextBox_License").Text = "AAAA-BBBB-CCCC";
                Assert.Equal(new[] { "Please type a valid email" }, Answer(() => Click(license, "btnVerify")));

                Get<TextBox>(license, "textBox_Email").Text = "buyer@example.com";
                // A well-formed email with a licence text gives two texts: the connection notice
                // first, then the (Err#4) refusal.
                var texts = Answer(() => Click(license, "btnVerify"), expected: 2);
                Assert.StartsWith("You Need to be Connected to the Internet", texts[0]);
                Assert.StartsWith("(Err#4) Your License Cannot be Registered !", texts[1]);

                // Even after the registration attempt, the check leaves agorasmeno false.
                GlobalVariables.ElegxosAgorasmenoHExpired();
                Assert.False(GlobalVariables.agorasmeno);
            }
            finally
            {
                license.Close();
            }
        }
    }
}
