/*
 * Holds the application's shared state and helpers as static members: the profile being edited,
 * open forms, picker hand-over values, and the elevation and registration flags. LoadProfile
 * copies one profile XML element into these fields, and UploadFileAWS reads the bucket, keys and
 * region from them, so a profile must be loaded before uploading. Secrets are stored as Base64 of
 * a random IV followed by AES cipher text. The key comes from CreateAes, which derives it from
 * fixed inputs, so Encrypt and Decrypt round-trip across runs. The other helpers log through NLog,
 * show message boxes, run test commands through cmd.exe, read the registry and query network
 * interfaces.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Amazon;
using Amazon.S3;
using Amazon.S3.Transfer;
using Microsoft.Win32;
using NLog;

namespace PelleVex
{
    public static class GlobalVariables
    {
        /// <summary>
        /// The static constructor points NLog's configuration at PelleVex.log after this logger is
        /// created.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static string nl = Environment.NewLine;

        public static string companyName = "Pelberia";

        /// <summary>
        /// Profiles.xml, Disks.xml and versionApplication.txt ship beside the executable, so the
        /// data files are read from AppPath, which always ends with a separator.
        /// </summary>
        public static string AppPath = Path.GetDirectoryName(typeof(GlobalVariables).Assembly.Location) + Path.DirectorySeparatorChar;
        /// <summary>
        /// Program checks this flag to choose between AppPath's Profiles.xml and one in the working
        /// directory.
        /// </summary>
        public static bool RunningFromProgramData = true;

        /// <summary>
        /// The vendor's update and licence server; the environment variable PELLEVEX_UPDATE_SERVER
        /// points it elsewhere.
        /// </summary>
        public static string UpdateServer = Environment.GetEnvironmentVariable("PELLEVEX_UPDATE_SERVER") ?? "https://updates.vendor.example";

        /// <summary>
        /// This is computed once, when the class is first used, so it never changes while the
        /// process runs.
        /// </summary>
        public static bool isElevated = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        /// <summary>
        /// This stays false until ElegxosAgorasmenoHExpired runs, and that method overwrites it on
        /// every call.
        /// </summary>
        public static bool agorasmeno = false;

        // Open forms, one of each at a time
        public static frmProfile frmProfile;
        public static frmAbout frmAbout;
        public static frmLicense frmLicense;
        public static frmEditSchedule frmEditSchedule;
        public static frmTreeView frmTreeview;

        // Schedule chosen in the main window's task grid
        public static string selectedScheduleName = "";
        public static string selectedScheduleDescr = "";

        // Folder picker hand-over
        public static bool UpdateBackupTextBox;
        public static bool UpdateOffSiteTextBox;
        public static string getValueForUNCPathBackuplocation = "";
        public static string getValueForUNCPathOffsite = "";
        public static string choice = "";

        // The profile being edited
        public static string ProfileID;
        public static string YourClientName;
        public static string VMName;
        public static string backupLocation;
        public static string OffSiteBackupLocation;
        public static string StopAndSaveVMBeforeBackup;
        public static string OffSite;
        public static string Host;
        public static string Port;
        public static string SecurityProtocolType;
        public static string Username;
        public static string Password;
        public static string EmailFrom;
        public static string EmailTo;
        public static string Compressed;
        public static string CompPass;
        public static string CompLvl;
        public static string RetentionCheckbox;
        /// <summary>
        /// LoadProfile gives 0 when the Retention element is missing.
        /// </summary>
        public static int Retention;
        public static string ExecuteBefore;
        public static string ExecuteAfter;
        public static string DefaultOfflineDisk;
        public static bool uploadToAmazonS3;
        public static string bucketName;
        public static string accessKey;
        public static string secretAccessKey;
        public static string Remarks;
        public static string RegionEndPoint;

        static GlobalVariables()
        {
            // Static field initializers run before this body, so AppPath is already set and the
            // log file lands beside the executable.
            LogManager.Setup().LoadConfiguration(builder => builder.ForLogger().WriteToFile(AppPath + "PelleVex.log"));
        }

        /// <summary>
        /// Loads a profile element of Profiles.xml under the names frmProfile.button_Save_Click
        /// writes; the mail password and both S3 keys are decrypted.
        /// </summary>
        public static void LoadProfile(XElement profile)
        {
            // The string cast of a missing element yields null rather than throwing, so absent
            // optional elements leave their fields null.
            ProfileID = (string)profile.Element("ID");
            YourClientName = (string)profile.Element("YourClientName");
            VMName = (string)profile.Element("VMName");
            backupLocation = (string)profile.Element("backupLocation");
            OffSiteBackupLocation = (string)profile.Element("OffSiteBackupLocation");
            StopAndSaveVMBeforeBackup = (string)profile.Element("StopAndSaveVMBeforeBackup");
            OffSite = (string)profile.Element("OffSite");
            Host = (string)profile.Element("Host");
            Port = (string)profile.Element("Port");
            SecurityProtocolType = (string)profile.Element("SecurityProtocolType");
            Username = (string)profile.Element("Username");
            // Decrypt throws on a missing or non-Base64 element, so LoadProfile stops at that
            // point with the earlier fields already overwritten. The same applies to both S3 keys.
            Password = Decrypt((string)profile.Element("Password"));
            EmailFrom = (string)profile.Element("EmailFrom");
            EmailTo = (string)profile.Element("EmailTo");
            Compressed = (string)profile.Element("Compressed");
            CompPass = (string)profile.Element("CompPass");
            CompLvl = (string)profile.Element("CompLvl");
            RetentionCheckbox = (string)profile.Element("RetentionCheck");
            // Convert.ToInt32 turns a null string into 0 and throws FormatException on non-numeric
            // text.
            Retention = Convert.ToInt32((string)profile.Element("Retention"));
            ExecuteBefore = (string)profile.Element("ExecuteBefore");
            ExecuteAfter = (string)profile.Element("ExecuteAfter");
            DefaultOfflineDisk = (string)profile.Element("DriveDefaultOfflineStatus");
            // A missing element becomes false; only text such as "True" or "false" parses, and
            // anything else throws FormatException.
            uploadToAmazonS3 = Convert.ToBoolean((string)profile.Element("UploadToAmazonS3"));
            bucketName = (string)profile.Element("BucketName");
            accessKey = Decrypt((string)profile.Element("AccessKey"));
            secretAccessKey = Decrypt((string)profile.Element("SecretAccessKey"));
            Remarks = (string)profile.Element("Remarks");
            RegionEndPoint = (string)profile.Element("Region");
        }

        private static Aes CreateAes()
        {
            Aes aes = Aes.Create();
            // The password, salt and iteration count are constant, so every call derives the same
            // key. Changing any of them makes every stored secret unreadable.
            using (Rfc2898DeriveBytes keyBytes = new Rfc2898DeriveBytes(companyName + "HyperVBackup", Encoding.UTF8.GetBytes("PelleVex.Profiles"), 1000))
            {
                // A 32-byte key selects AES-256. The IV is the random one Aes.Create generated,
                // and Encrypt stores it.
                aes.Key = keyBytes.GetBytes(32);
            }
            return aes;
        }

        /// <summary>
        /// AES with a fresh IV each time; the result is Base64 of the IV followed by the cipher text.
        /// </summary>
        public static string Encrypt(string clearText)
        {
            using (Aes aes = CreateAes())
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                // With the default PKCS7 padding, a 5-byte text pads to one 16-byte block.
                // Prefixed with the 16-byte IV, that is 32 bytes, or 44 Base64 characters.
                byte[] clearBytes = Encoding.UTF8.GetBytes(clearText);
                byte[] cipherBytes = encryptor.TransformFinalBlock(clearBytes, 0, clearBytes.Length);
                return Convert.ToBase64String(aes.IV.Concat(cipherBytes).ToArray());
            }
        }

        public static string Decrypt(string cipherText)
        {
            // The first 16 bytes are the IV, matching AES's block size and the order Encrypt
            // writes.
            byte[] allBytes = Convert.FromBase64String(cipherText);
            using (Aes aes = CreateAes())
            {
                // Input shorter than 16 bytes gives a short IV, and this assignment throws.
                aes.IV = allBytes.Take(16).ToArray();
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(allBytes, 16, allBytes.Length - 16));
                }
            }
        }

        public static void ShowAndWriteToLogErrorMsg(string msg)
        {
            logger.Error(msg);
            MessageBox.Show(msg, companyName + " HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Writes the message, with any details after it, to the console and the log (as an error
        /// or as information); showMessage also shows it.
        /// </summary>
        public static void PrintErrorToConsoleAndWriteToLog(bool isError, string message, string details, bool showMessage)
        {
            // For example, "Copy failed" with details "disk full" becomes "Copy failed disk full",
            // while null or empty details leave the message alone.
            string text = message + (string.IsNullOrEmpty(details) ? "" : " " + details);
            Console.WriteLine(text);
            logger.Log(isError ? LogLevel.Error : LogLevel.Info, text);
            if (showMessage)
            {
                MessageBox.Show(text, companyName + " HyperV Backup", MessageBoxButtons.OK, isError ? MessageBoxIcon.Error : MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs a profile's before or after command through cmd.exe /c, waits for it and shows its
        /// exit code and output.
        /// </summary>
        public static void ExecuteBeforeAndAfterTest(string command, string beforeOrAfter)
        {
            try
            {
                // /c makes cmd exit after running the command text, which is passed through
                // unchanged.
                ProcessStartInfo psi = new ProcessStartInfo("cmd.exe", "/c " + command);
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                psi.CreateNoWindow = true;

                using (Process process = Process.Start(psi))
                {
                    // Standard output is read fully and then standard error, so the two are shown
                    // one after the other, not interleaved.
                    string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                    // ExitCode is only available after the process has exited, so this wait comes
                    // before the message.
                    process.WaitForExit();

                    MessageBox.Show("Execute " + beforeOrAfter + ": " + command + nl + "Exit code: " + process.ExitCode + nl + output,
                        companyName + " HyperV Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // frmProfile calls this from a BackgroundWorker thread, so start failures reach
                // the user through this message box.
                ShowAndWriteToLogErrorMsg("ExecuteBeforeAndAfterTest " + ex.Message);
            }
        }

        /// <summary>
        /// Uploads a file, or with isDirectory a whole folder, to the profile's S3 bucket with the
        /// profile's keys and region (a RegionEndpoint field name such as "USEast1").
        /// </summary>
        public static void UploadFileAWS(bool isDirectory, string path)
        {
            try
            {
                // The region text is matched by reflection to a public static field name. An
                // unknown or null name makes GetField return null or throw, and either way the
                // catch below reports it.
                RegionEndpoint region = (RegionEndpoint)typeof(RegionEndpoint).GetField(RegionEndPoint).GetValue(null);

                using (AmazonS3Client client = new AmazonS3Client(accessKey, secretAccessKey, region))
                using (TransferUtility fileTransferUtility = new TransferUtility(client))
                {
                    if (isDirectory)
                    {
                        // This uploads every file under path, in all subfolders.
                        fileTransferUtility.UploadDirectory(path, bucketName, "*", SearchOption.AllDirectories);
                    }
                    else
                    {
                        // With only a bucket given, the object key is the file name.
                        fileTransferUtility.Upload(path, bucketName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged but not rethrown, so callers cannot tell that an
                // upload failed.
                ShowAndWriteToLogErrorMsg("UploadFileAWS " + ex.Message);
            }
        }

        /// <summary>
        /// Registered when frmLicense has stored the email and licence of a successful
        /// registration in the registry.
        /// </summary>
        public static void ElegxosAgorasmenoHExpired()
        {
            try
            {
                string key = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Pelberia USA llc\\PelleVex";
                // Registry.GetValue returns null when the key is missing and "" when the value is
                // missing. A non-string value becomes null through as. All of these count as
                // unregistered.
                agorasmeno = !string.IsNullOrEmpty(Registry.GetValue(key, "YourEmail", "") as string)
                    && !string.IsNullOrEmpty(Registry.GetValue(key, "YourLicense", "") as string);
            }
            catch (Exception ex)
            {
                // Registry read failures, such as denied access, also mean unregistered.
                agorasmeno = false;
                logger.Error("ElegxosAgorasmenoHExpired " + ex.Message);
            }
        }

        /// <summary>
        /// URL-safe Base64 without padding.
        /// </summary>
        public static string Base64UrlEncode(string text)
        {
            // For example, "ab" encodes to "YWI=", which becomes "YWI" once the padding is
            // trimmed.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        /// <summary>
        /// The first active network interface's address, its bytes joined by colons.
        /// </summary>
        public static string GetMACAddress()
        {
            // "First" follows the order GetAllNetworkInterfaces returns. An empty string means no
            // interface is up.
            NetworkInterface nic = ActiveInterfaces().FirstOrDefault();
            // Each byte becomes two uppercase hex digits, so six bytes give a string like
            // "00:15:5D:01:02:03".
            return nic == null ? "" : string.Join(":", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// This machine's first IPv4 address on an active network interface.
        /// </summary>
        public static string GetLocalIP()
        {
            // Only IPv4 addresses qualify, so a machine with IPv6 alone gets an empty string.
            IPAddress address = ActiveInterfaces().SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(u => u.Address)
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return address == null ? "" : address.ToString();
        }

        private static System.Collections.Generic.IEnumerable<NetworkInterface> ActiveInterfaces()
        {
            // The filter is lazy, so each caller re-enumerates the interfaces and sees their
            // current status.
            return NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
        }
    }
}
