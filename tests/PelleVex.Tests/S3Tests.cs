/*
 * Checks GlobalVariables.UploadFileAWS against a local moto S3 server started on a free port. A
 * profile with encrypted credentials and a bucket name is loaded, and the bucket is created
 * through a direct client. A successful upload must show no message box and store identical bytes
 * under the file name. A missing file must show one error message and add no object. The finally
 * clears the endpoint variable and kills the server even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Amazon;
using Amazon.S3;
using Xunit;
using static PelleVex.Tests.TestEnvironment;

namespace PelleVex.Tests
{
    public class S3Tests
    {
        [Fact]
        public void UploadFileAWSPutsTheFileInTheProfilesBucketOrReportsTheError()
        {
            string appPath = NewAppPath();
            int port = FreePort();
            System.Diagnostics.Process moto = StartServer("python3", "-m moto.server -H 127.0.0.1 -p " + port, port);
            // The test's own client takes no service URL, so this variable is what points it at
            // the local server.
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL", "http://127.0.0.1:" + port);
            try
            {
                // The credentials go through Encrypt because the profile holds them encrypted;
                // Region names the same endpoint the direct client uses.
                GlobalVariables.LoadProfile(new XElement("profile",
                    new XElement("Password", GlobalVariables.Encrypt("")),
                    new XElement("UploadToAmazonS3", "True"),
                    new XElement("BucketName", "pellevex-backups"),
                    new XElement("AccessKey", GlobalVariables.Encrypt("AKIAEXAMPLE")),
                    new XElement("SecretAccessKey", GlobalVariables.Encrypt("secret-example")),
                    new XElement("Region", "USEast1")));
                using (AmazonS3Client s3 = new AmazonS3Client("AKIAEXAMPLE", "secret-example", RegionEndpoint.USEast1))
                {
                    s3.PutBucket("pellevex-backups");
                    File.WriteAllBytes(appPath + "check.png", new byte[] { 1, 2, 3, 250 });

                    Assert.Empty(Answer(() => GlobalVariables.UploadFileAWS(false, appPath + "check.png")));
                    using (MemoryStream copy = new MemoryStream())
                    {
                        s3.GetObject("pellevex-backups", "check.png").ResponseStream.CopyTo(copy);
                        Assert.Equal(new byte[] { 1, 2, 3, 250 }, copy.ToArray());
                    }

                    // The missing file gives exactly one message box, whose text begins with the
                    // method name.
                    Assert.StartsWith("UploadFileAWS ", Answer(() => GlobalVariables.UploadFileAWS(false, appPath + "missing.png")).Single());
                    // Only the earlier upload exists, stored under the bare file name without its
                    // folder.
                    Assert.Equal(new[] { "check.png" }, s3.ListObjects("pellevex-backups").S3Objects.Select(o => o.Key));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL", null);
                moto.Kill();
            }
        }
    }
}
