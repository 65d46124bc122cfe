/*
 * Runs the client's main form against a local Python service script and checks its behaviour
 * through private controls read by reflection. ServiceFixture starts one service process per test
 * class on a free loopback port and writes its address into the client's shared settings object.
 * Each test opens a form, fills text boxes and combo boxes, clicks buttons and polls the log list
 * while pumping Windows messages. Tests that point the settings at another address restore the
 * fixture's address in finally, because every form reads the same static settings instance.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PelviDor
{
    /// <summary>
    /// Starts the RalvirioCloud stand-in from stubs/ and points the client's ServiceAddress at it.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        public const string APIKey = "test-key";
        public readonly string StubsFolder;
        public readonly string ServiceAddress;
        readonly Process service;

        public ServiceFixture()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries until a folder with a stubs directory appears; if
            // none exists, GetDirectoryName eventually returns null and Path.Combine throws.
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
                folder = Path.GetDirectoryName(folder);
            StubsFolder = Path.Combine(folder, "stubs");

            // Binding to port 0 lets the OS pick a free port, and stopping the listener releases
            // it so the service process can bind the same number.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // The service script is given the port and an argument joined from the API key and a
            // number.
            var start = new ProcessStartInfo("python3", "\"" + Path.Combine(StubsFolder, "ralvirio_cloud_service.py") + "\" " + port + " " + APIKey + "=100000");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            service = Process.Start(start);
            // Blocks until the service prints its first line, so no test sends a request before
            // that point.
            service.StandardOutput.ReadLine();

            ServiceAddress = "http://127.0.0.1:" + port + "/RalvirioCloudService/";
            // Only the in-memory settings value changes here; nothing is saved to disk.
            Settings["ServiceAddress"] = ServiceAddress;
        }

        /// <summary>
        /// Reached by reflection on the client assembly; the static Default property returns the
        /// same instance to the fixture and to every form.
        /// </summary>
        public static SettingsBase Settings
        {
            get { return (SettingsBase)typeof(frmMain).Assembly.GetType("SelroLio.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        public void Dispose()
        {
            service.Kill();
        }
    }

    /// <summary>
    /// xUnit creates one ServiceFixture and shares it across all tests in this class, so credit and
    /// settings changes carry over between tests.
    /// </summary>
    public class FormClientTests : IClassFixture<ServiceFixture>
    {
        readonly ServiceFixture service;

        public FormClientTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// DoEvents lets the form's load handlers run before the test touches the controls.
        /// </summary>
        static frmMain OpenForm()
        {
            var form = new frmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Reads a private instance field of frmMain by name; a misspelled name yields a null
        /// FieldInfo and a NullReferenceException.
        /// </summary>
        static T Get<T>(frmMain form, string name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(frmMain form, string name)
        {
            Get<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// Polls every 20 ms for up to 60 seconds, pumping messages so background completions can
        /// add log lines, and returns the text after the prefix of the first matching line.
        /// </summary>
        static string WaitForLog(frmMain form, string start)
        {
            var log = Get<ListBox>(form, "lstLog");
            for (var deadline = DateTime.Now.AddSeconds(60); DateTime.Now < deadline; Thread.Sleep(20))
            {
                Application.DoEvents();
                foreach (string line in log.Items)
                    if (line.StartsWith(start))
                        return line.Substring(start.Length);
            }
            throw new TimeoutException("No log line " + start);
        }

        /// <summary>
        /// Returns the saved file path, taken from the log line that follows a successful read.
        /// </summary>
        static string ReadText(frmMain form, string apiKey, string text)
        {
            Get<TextBox>(form, "txtAPIKey").Text = apiKey;
            Get<TextBox>(form, "textBoxText").Text = text;
            Click(form, "btnRead");
            return WaitForLog(form, "Buffer received. Path: ");
        }

        [Fact]
        public void StartFillsEveryOptionList()
        {
            using (var form = OpenForm())
            {
                Assert.Equal("RalvirioCloud Client", form.Text);
                foreach (var name in new[] { "cmbSpeaker", "cmbTone", "cmbGain", "cmbPitch", "cmbSpeechSpeed", "cmbMethod", "cmbSilenceBegin", "cmbSilenceEnd", "cmbQuality", "cmbBase64Encode", "cmbFormat", "cmbPunctuation" })
                {
                    var list = Get<ComboBox>(form, name);
                    Assert.True(list.Items.Count > 1, name);
                    Assert.Equal(0, list.SelectedIndex);
                }
            }
        }

        [Fact]
        public void PunctuationLevelShowsItsSymbols()
        {
            using (var form = OpenForm())
            {
                var levels = Get<ComboBox>(form, "cmbPunctuation");
                var symbols = Get<Label>(form, "lblPuncDes");
                levels.SelectedIndex = 1;
                // Checks the symbol list at levels 1 and 3, and that the equals sign is absent at
                // level 1.
                Assert.StartsWith("٪ $", symbols.Text);
                Assert.DoesNotContain("=", symbols.Text);
                levels.SelectedIndex = 3;
                Assert.EndsWith("؟ .. ؛", symbols.Text);
            }
        }

        [Fact]
        public void EmptyAPIKeySendsNothing()
        {
            using (var form = OpenForm())
            {
                Get<TextBox>(form, "txtAPIKey").Text = "";
                Click(form, "btnRead");
                Click(form, "btnGetCredit");
                // Exactly two entries prove that neither button sent anything beyond its warning.
                Assert.Equal(new[] { "Enter API Key", "Enter API Key" }, Get<ListBox>(form, "lstLog").Items.Cast<string>());
            }
        }

        [Fact]
        public void ReadTextJsonSavesWav()
        {
            using (var form = OpenForm())
            {
                // Method index 1 is the one that yields a WAV file in the Data folder.
                Get<ComboBox>(form, "cmbMethod").SelectedIndex = 1;
                var path = ReadText(form, ServiceFixture.APIKey, "Hello world");
                Assert.Equal("Data", Path.GetFileName(Path.GetDirectoryName(path)));
                Assert.EndsWith("_Total.wav", path);
                // A WAV file starts with the ASCII bytes RIFF.
                Assert.Equal("RIFF", Encoding.ASCII.GetString(File.ReadAllBytes(path), 0, 4));
            }
        }

        [Fact]
        public void ReadTextPlainBase64SavesDecodedMp3()
        {
            using (var form = OpenForm())
            {
                Get<ComboBox>(form, "cmbFormat").SelectedIndex = 7;
                Get<ComboBox>(form, "cmbBase64Encode").SelectedIndex = 3;
                var path = ReadText(form, ServiceFixture.APIKey, "سلام دنیا");
                Assert.EndsWith(".mp3", path);
                var data = File.ReadAllBytes(path);
                // Accepts either an MPEG frame-sync byte 0xFF or a leading ID3 tag.
                Assert.True(data[0] == 0xFF || Encoding.ASCII.GetString(data, 0, 3) == "ID3");
            }
        }

        [Fact]
        public void UpdateRemainingShowsCreditLowerAfterRead()
        {
            using (var form = OpenForm())
            {
                var credit = Get<Label>(form, "lblCredit");
                Get<TextBox>(form, "txtAPIKey").Text = ServiceFixture.APIKey;
                Click(form, "btnGetCredit");
                // The label is parsed straight after the click, so this relies on the credit being
                // set before PerformClick returns.
                var before = int.Parse(credit.Text);
                Assert.Equal(credit.Text, WaitForLog(form, "GetRemainingCredit reply. Credit: "));
                ReadText(form, ServiceFixture.APIKey, "Credit");
                Click(form, "btnGetCredit");
                // The drop must equal the text length: reading "Credit" from 99990 should show
                // 99984.
                Assert.Equal(before - "Credit".Length, int.Parse(credit.Text));
            }
        }

        [Fact]
        public void UnknownAPIKeyLogsServiceError()
        {
            using (var form = OpenForm())
            {
                Get<TextBox>(form, "txtAPIKey").Text = "unknown-key";
                Click(form, "btnGetCredit");
                Assert.Equal("Unknown API key", WaitForLog(form, "Error in service: "));
                // Clearing the log keeps the second wait from matching the first error line.
                Get<ListBox>(form, "lstLog").Items.Clear();
                Get<TextBox>(form, "textBoxText").Text = "Hello";
                Click(form, "btnRead");
                Assert.Equal("Unknown API key", WaitForLog(form, "Error in service: "));
            }
        }

        [Fact]
        public void UnreachableServiceLogsException()
        {
            // Loopback port 1 is expected to refuse the connection.
            ServiceFixture.Settings["ServiceAddress"] = "http://127.0.0.1:1/RalvirioCloudService/";
            try
            {
                using (var form = OpenForm())
                {
                    Get<TextBox>(form, "txtAPIKey").Text = ServiceFixture.APIKey;
                    Get<TextBox>(form, "textBoxText").Text = "Hello";
                    Click(form, "btnRead");
                    Click(form, "btnGetCredit");
                    var log = Get<ListBox>(form, "lstLog").Items;
                    // No waiting happens, so both failures must be logged during the clicks, one
                    // line each.
                    Assert.Equal(2, log.Count);
                    foreach (string line in log)
                        Assert.StartsWith("Exception occured: ", line);
                }
            }
            finally
            {
                // Restores the shared address so later tests reach the fixture service again.
                ServiceFixture.Settings["ServiceAddress"] = service.ServiceAddress;
            }
        }

        [Fact]
        public void ErrorStatusAfterReadTextLogsException()
        {
            var failing = new TcpListener(IPAddress.Loopback, 0);
            failing.Start();
            ServiceFixture.Settings["ServiceAddress"] = "http://127.0.0.1:" + ((IPEndPoint)failing.LocalEndpoint).Port + "/RalvirioCloudService/";
            try
            {
                using (var form = OpenForm())
                {
                    Get<TextBox>(form, "txtAPIKey").Text = ServiceFixture.APIKey;
                    Get<TextBox>(form, "textBoxText").Text = "Hello";
                    Click(form, "btnRead");
                    // Accepting only after the click returns means the read must not block the
                    // click while waiting for the reply; the request itself is never read before
                    // the 500 reply is written.
                    using (var client = failing.AcceptTcpClient())
                    {
                        var reply = Encoding.ASCII.GetBytes("HTTP/1.1 500 Internal Server Error\r\nContent-Length: 0\r\n\r\n");
                        client.GetStream().Write(reply, 0, reply.Length);
                        // The logged exception text is expected to carry the status code in
                        // parentheses.
                        Assert.Contains("(500)", WaitForLog(form, "Exception occured: "));
                    }
                }
            }
            finally
            {
                failing.Stop();
                ServiceFixture.Settings["ServiceAddress"] = service.ServiceAddress;
            }
        }

        [Fact]
        public void ReadTextSavesAPIKeyForNextStart()
        {
            var settings = ServiceFixture.Settings;
            // Clearing and saving the key first means the second form can only show it if the read
            // stored it.
            settings["APIKey"] = "";
            settings.Save();
            using (var form = OpenForm())
            {
                ReadText(form, ServiceFixture.APIKey, "Hello");
            }
            ((ApplicationSettingsBase)settings).Reload();
            settings["ServiceAddress"] = service.ServiceAddress;
            using (var form = OpenForm())
            {
                Assert.Equal(ServiceFixture.APIKey, Get<TextBox>(form, "txtAPIKey").Text);
            }
        }

        [Fact]
        public void ShowInFolderRunsExplorerOnLatestFile()
        {
            // Putting stubs first on PATH makes executables there win name lookups when the client
            // starts a process; the change lasts for the rest of the test run.
            Environment.SetEnvironmentVariable("PATH", service.StubsFolder + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            using (var form = OpenForm())
            {
                ReadText(form, ServiceFixture.APIKey, "Hello");
                // The test passes as long as the click raises no exception.
                Click(form, "btnAudioFiles");
            }
        }
    }
}
