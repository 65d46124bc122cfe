/*
 * Collects text and voice settings from the form, posts them as JSON to a remote service, and
 * saves the audio bytes it returns; it can also ask the same service for the remaining credit of
 * an API key. The constructor fills each option combo box with ComboBoxItem entries. The send path
 * casts each SelectedItem back to ComboBoxItem and reads its Value. The read request's body is
 * written synchronously, but its reply is handled in a callback that saves the file, records it in
 * latestFile and logs through AddLog, which marshals onto the UI thread. The credit query blocks
 * the UI thread until the reply arrives.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using SelroLio.Properties;


namespace PelviDor
{
    public partial class frmMain : Form
    {
        #region Variables
        /// <summary>
        /// Folder under the startup path where received audio is saved. It is set once in the
        /// constructor, which creates it if absent.
        /// </summary>
        string appFolder;
        /// <summary>
        /// Path of the most recently saved audio file, set by the reply callback. It stays empty
        /// until a read succeeds, and both the open and show buttons check for that.
        /// </summary>
        string latestFile = "";

        /// <summary>
        /// Control fields created and laid out by InitializeComponent; initializeComboBoxes later
        /// replaces the designer's placeholder items in the option lists.
        /// </summary>
        private Button btnRead;
        private TextBox textBoxText;
        private Label label1;
        private Button button1;
        private ListBox lstLog;
        private Label label4;
        private ComboBox cmbSpeaker;
        private Label label5;
        private ComboBox cmbPitch;
        private TextBox txtAPIKey;
        private Label label2;
        private Button btnAudioFiles;
        private Label label7;
        private ComboBox cmbPunctuation;
        private Label lblPuncDes;
        private Label label8;
        private ComboBox cmbFormat;
        private ComboBox cmbTone;
        private ComboBox cmbGain;
        private ComboBox cmbSpeechSpeed;
        private Label label9;
        private Label label10;
        private Label label11;
        private Button btnGetCredit;
        private Label label6;
        private Label lblCredit;
        private Button btnOpenFile;
        private ComboBox cmbMethod;
        private Label label3;
        private ComboBox cmbQuality;
        private Label label12;
        private ComboBox cmbSilenceEnd;
        private Label label13;
        private ComboBox cmbSilenceBegin;
        private Label label14;
        private ToolTip tltMethod;
        private ComboBox cmbBase64Encode;
        private Label label15;

        #endregion

        public frmMain()
        {
            InitializeComponent();

            // Must follow InitializeComponent because the combo boxes exist only after it. It
            // swaps the designer strings for ComboBoxItem entries, which the send code casts to.
            initializeComboBoxes();
            // Restores the key that btnRead_Click saved to user settings on an earlier run.
            txtAPIKey.Text = SelroLio.Properties.Settings.Default.APIKey;

            appFolder = Path.Combine(Application.StartupPath, "Data");
            if (!Directory.Exists(appFolder))
                Directory.CreateDirectory(appFolder);

            // cmbMethod keeps its designer items, so index 0 is PlainText and index 1 is Json;
            // SendRESTReadTextRequest branches on that index.
            cmbMethod.SelectedIndex = 0;

            CenterToScreen();
        }

        /// <summary>
        /// Each list shows Text and sends Value. Index 0 is selected in every list filled here, so
        /// a request sent without touching the options uses the first entry of each.
        /// </summary>
        private void initializeComboBoxes()
        {
            cmbSpeaker.Items.Clear();
            // The Default entry sends an empty speaker string; the other entries send Speakers
            // constants.
            cmbSpeaker.Items.AddRange(new object[] { new ComboBoxItem() { Value = "", Text = "Default" }, new ComboBoxItem() { Value = Speakers.Female1, Text = "Female" }, new ComboBoxItem() { Value = Speakers.Male1, Text = "Male1" }, new ComboBoxItem() { Value = Speakers.Male2, Text = "Male2" } });

            // Pitch sends 0 to 10, parsed with int.Parse on send; 0 is the Default entry.
            cmbPitch.Items.Clear(); cmbPitch.Items.AddRange(new object[] { new ComboBoxItem() { Value = 0, Text = "Default" }, new ComboBoxItem() { Value = 1, Text = "Level 1 (Low)" }, new ComboBoxItem() { Value = 2, Text = "Level 2" }, new ComboBoxItem() { Value = 3, Text = "Level 3" }, new ComboBoxItem() { Value = 4, Text = "Level 4" }, new ComboBoxItem() { Value = 5, Text = "Level 5" }, new ComboBoxItem() { Value = 6, Text = "Level 6" }, new ComboBoxItem() { Value = 7, Text = "Level 7 (Normal)" }, new ComboBoxItem() { Value = 8, Text = "Level 8" }, new ComboBoxItem() { Value = 9, Text = "Level 9" }, new ComboBoxItem() { Value = 10, Text = "Level 10 (High)" } });

            // Symbol sets shown under the punctuation list; each higher level joins more of them,
            // one set per line.
            var delimiters1 = "٪ $ £ € ¥ ¾ ½ ¼ α β γ Γ δ Δ ε ζ η Θ θ λ Λ μ ν ξ π Π ρ Σ σ Φ φ Ψ ψ Ω ω";
            var delimiters2 = "= + @ × / && # ° √ ÷ ±";
            var delimiters3 = ". _ ، , ( ) : ? ! < > - \" ; [ ] { } * » « ... ^ '  \\ | ¡ ¿ ~ © ؟ .. ؛";
            // Tag holds only the display text for lblPuncDes, while Value is the level that is
            // sent. Default and Level 2 show the same two sets.
            cmbPunctuation.Items.Clear(); cmbPunctuation.Items.AddRange(new object[] { new ComboBoxItem() { Value = 0, Text = "Default", Tag = delimiters1 + Environment.NewLine + delimiters2 }, new ComboBoxItem() { Value = 1, Text = "Level 1", Tag = delimiters1 }, new ComboBoxItem() { Value = 2, Text = "Level 2 (Default)", Tag = delimiters1 + Environment.NewLine + delimiters2 }, new ComboBoxItem() { Value = 3, Text = "Level 3", Tag = delimiters1 + Environment.NewLine + delimiters2 + Environment.NewLine + delimiters3 } });

            // Default sends an empty format. The reply callback maps only the MP3 and OGG
            // constants to their own extensions, so Default, RAW and all wave entries are saved as
            // .wav.
            cmbFormat.Items.Clear(); cmbFormat.Items.AddRange(new object[] { new ComboBoxItem() { Value = "", Text = "Default" }, new ComboBoxItem() { Value = CloudReadTextParameters.FORMATS_WAV_16K_MONO, Text = "Wave 16KHz Mono (Default)" }, new ComboBoxItem() { Value = CloudReadTextParameters.FORMATS_WAV_16K_MONO_ALAW, Text = "Wave-aLaw 16KHz Mono" }, new ComboBoxItem() { Value = CloudReadTextParameters.FORMATS_WAV_16K_MONO_MULAW, Text = "Wave-muLaw 16KHz Mono" }, new ComboBoxItem() { Value = CloudReadTextParameters.FORMATS_WAV_8K_MONO, Text = "Wave 8KHz Mono" }, new ComboBoxItem() { Value = CloudReadTextParameters.FORMATS_WAV_8K_MONO_ALAW, Text = "Wave-aLaw 8KHz Mono" }, new ComboBoxItem() { Value = CloudReadTextParameters.FORMATS_WAV_8K_MONO_MULAW, Text = "Wave-muLaw 8KHz Mono" }, new ComboBoxItem() { Value = CloudReadTextParameters.FORMATS_MP3_32K_MONO, Text = "MP3 32Kbps Mono" }, new ComboBoxItem() { Value = CloudReadTextParameters.FORMATS_OGG_32K_MONO, Text = "OGG (Opus) 32Kbps Mono" }, new ComboBoxItem() { Value = CloudReadTextParameters.FORMATS_RAW, Text = "RAW Wave 16KHz Mono (Without Header)" } });
            cmbFormat.SelectedIndex = 0;

            // Setting the index raises SelectedIndexChanged, which was wired in
            // InitializeComponent, so lblPuncDes shows the Default entry's symbols from the start.
            cmbPunctuation.SelectedIndex = 0;
            cmbSpeaker.SelectedIndex = 0;
            cmbPitch.SelectedIndex = 0;

            // Speed sends 0 to 10, with 0 as Default.
            cmbSpeechSpeed.Items.Clear(); cmbSpeechSpeed.Items.AddRange(new object[] { new ComboBoxItem() { Value = 0, Text = "Default" }, new ComboBoxItem() { Value = 1, Text = "Level 1 (Slower)" }, new ComboBoxItem() { Value = 2, Text = "Level 2" }, new ComboBoxItem() { Value = 3, Text = "Level 3" }, new ComboBoxItem() { Value = 4, Text = "Level 4" }, new ComboBoxItem() { Value = 5, Text = "Level 5 (Normal)" }, new ComboBoxItem() { Value = 6, Text = "Level 6" }, new ComboBoxItem() { Value = 7, Text = "Level 7 " }, new ComboBoxItem() { Value = 8, Text = "Level 8" }, new ComboBoxItem() { Value = 9, Text = "Level 9" }, new ComboBoxItem() { Value = 10, Text = "Level 10 (Faster)" } });
            cmbSpeechSpeed.SelectedIndex = 0;

            cmbTone.Items.Clear();
            // Tone has the widest range, 0 to 19.
            cmbTone.Items.AddRange(new object[] { new ComboBoxItem() { Value = 0, Text = "Default" }, new ComboBoxItem() { Value = 1, Text = "Level 1 (Bass)" }, new ComboBoxItem() { Value = 2, Text = "Level 2" }, new ComboBoxItem() { Value = 3, Text = "Level 3" }, new ComboBoxItem() { Value = 4, Text = "Level 4" }, new ComboBoxItem() { Value = 5, Text = "Level 5 " }, new ComboBoxItem() { Value = 6, Text = "Level 6" }, new ComboBoxItem() { Value = 7, Text = "Level 7 " }, new ComboBoxItem() { Value = 8, Text = "Level 8" }, new ComboBoxItem() { Value = 9, Text = "Level 9" }, new ComboBoxItem() { Value = 10, Text = "Level 10 (Normal)" }, new ComboBoxItem() { Value = 11, Text = "Level 11" }, new ComboBoxItem() { Value = 12, Text = "Level 12" }, new ComboBoxItem() { Value = 13, Text = "Level 13" }, new ComboBoxItem() { Value = 14, Text = "Level 14" }, new ComboBoxItem() { Value = 15, Text = "Level 15" }, new ComboBoxItem() { Value = 16, Text = "Level 16" }, new ComboBoxItem() { Value = 17, Text = "Level 17" }, new ComboBoxItem() { Value = 18, Text = "Level 18" }, new ComboBoxItem() { Value = 19, Text = "Level 19 (Treble)" } });
            cmbTone.SelectedIndex = 0;

            cmbGain.Items.Clear();
            // Gain sends 0 to 5.
            cmbGain.Items.AddRange(new object[] { new ComboBoxItem() { Value = 0, Text = "Default" }, new ComboBoxItem() { Value = 1, Text = "Level 1 (Lower)" }, new ComboBoxItem() { Value = 2, Text = "Level 2" }, new ComboBoxItem() { Value = 3, Text = "Level 3 (Normal)" }, new ComboBoxItem() { Value = 4, Text = "Level 4" }, new ComboBoxItem() { Value = 5, Text = "Level 5 (Higher)" } });
            cmbGain.SelectedIndex = 0;

            // Both silence lists send -1 for Default and 0 to 5 for a chosen number of seconds, so
            // Default and None send different values.
            cmbSilenceBegin.Items.Clear(); cmbSilenceBegin.Items.AddRange(new object[] { new ComboBoxItem() { Value = -1, Text = "Default" }, new ComboBoxItem() { Value = 0, Text = "None (Default)" }, new ComboBoxItem() { Value = 1, Text = "1 second" }, new ComboBoxItem() { Value = 2, Text = "2 seconds" }, new ComboBoxItem() { Value = 3, Text = "3 seconds" }, new ComboBoxItem() { Value = 4, Text = "4 seconds" }, new ComboBoxItem() { Value = 5, Text = "5 seconds" } });
            cmbSilenceBegin.SelectedIndex = 0;

            cmbSilenceEnd.Items.Clear(); cmbSilenceEnd.Items.AddRange(new object[] { new ComboBoxItem() { Value = -1, Text = "Default" }, new ComboBoxItem() { Value = 0, Text = "None (Default)" }, new ComboBoxItem() { Value = 1, Text = "1 second" }, new ComboBoxItem() { Value = 2, Text = "2 seconds" }, new ComboBoxItem() { Value = 3, Text = "3 seconds" }, new ComboBoxItem() { Value = 4, Text = "4 seconds" }, new ComboBoxItem() { Value = 5, Text = "5 seconds" } });
            cmbSilenceEnd.SelectedIndex = 0;

            cmbQuality.Items.Clear();
            // Quality sends CloudReadTextParameters constants as strings rather than numbers.
            cmbQuality.Items.AddRange(new object[] { new ComboBoxItem() { Value = CloudReadTextParameters.QUALITY_DEFAULT, Text = "Default" }, new ComboBoxItem() { Value = CloudReadTextParameters.QUALITY_NORMAL, Text = "Normal" }, new ComboBoxItem() { Value = CloudReadTextParameters.QUALITY_LOW, Text = "Low" } });
            cmbQuality.SelectedIndex = 0;

            cmbBase64Encode.Items.Clear();
            // Each Value is compared with Base64Encode members cast to int, once before sending to
            // encode the text and once in the reply callback to decode the audio, so these numbers
            // must match that enum.
            cmbBase64Encode.Items.AddRange(new object[] { new ComboBoxItem() { Value = 1, Text = "None (Default)" }, new ComboBoxItem() { Value = 2, Text = "Input Parameters" }, new ComboBoxItem() { Value = 3, Text = "Output Parameters" }, new ComboBoxItem() { Value = 4, Text = "Input and Output Parameters" } });
            cmbBase64Encode.SelectedIndex = 0;
        }

        private void FormClient_Load(object sender, EventArgs e)
        {
        }

        private void FormClient_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Reads the controls and uploads the body on the UI thread, then returns while
        /// BeginGetResponse waits for the audio. The outer catch covers failures up to the upload;
        /// the inner one covers the reply.
        /// </summary>
        private void SendRESTReadTextRequest()
        {
            try
            {
                // The same GUID appears in the log line and in the saved file name, which ties a
                // log entry to its file.
                var guid = Guid.NewGuid().ToString();

                // The method choice changes only the endpoint and the content type; the body is
                // serialized JSON in both cases.
                var serviceAddress = SelroLio.Properties.Settings.Default.ServiceAddress + "ReadTextPlain/";
                if (cmbMethod.SelectedIndex == 1) //Json
                {
                    serviceAddress = SelroLio.Properties.Settings.Default.ServiceAddress + "ReadText/";
                }
                var request = (HttpWebRequest)WebRequest.Create(serviceAddress);
                // 120000 ms is two minutes.
                request.Timeout = 120000;
                request.Method = "POST";
                if (cmbMethod.SelectedIndex == 1) //Json
                {
                    request.ContentType = "application/json;charset=utf-8";
                }
                else
                {
                    request.ContentType = "text/plain;charset=utf-8";
                }

                var readTextParams = new CloudReadTextParameters();
                readTextParams.Text = textBoxText.Text;
                readTextParams.APIKey = txtAPIKey.Text;
                // String settings pass Value through ToString; numeric ones go through ToString
                // and int.Parse, so a Default entry yields 0, -1 or an empty string depending on
                // the list.
                readTextParams.Speaker = ((ComboBoxItem)cmbSpeaker.SelectedItem).Value.ToString();
                readTextParams.PunctuationLevel = int.Parse(((ComboBoxItem)cmbPunctuation.SelectedItem).Value.ToString());
                readTextParams.PitchLevel = int.Parse(((ComboBoxItem)cmbPitch.SelectedItem).Value.ToString());
                readTextParams.SpeechSpeedLevel = int.Parse(((ComboBoxItem)cmbSpeechSpeed.SelectedItem).Value.ToString());
                readTextParams.ToneLevel = int.Parse(((ComboBoxItem)cmbTone.SelectedItem).Value.ToString());
                readTextParams.GainLevel = int.Parse(((ComboBoxItem)cmbGain.SelectedItem).Value.ToString());
                readTextParams.Format = ((ComboBoxItem)cmbFormat.SelectedItem).Value.ToString();
                readTextParams.BeginningSilence = int.Parse(((ComboBoxItem)cmbSilenceBegin.SelectedItem).Value.ToString());
                readTextParams.EndingSilence = int.Parse(((ComboBoxItem)cmbSilenceEnd.SelectedItem).Value.ToString());
                readTextParams.Quality = ((ComboBoxItem)cmbQuality.SelectedItem).Value.ToString();
                readTextParams.EndingSilence = int.Parse(((ComboBoxItem)cmbSilenceEnd.SelectedItem).Value.ToString());
                readTextParams.Base64Encode = int.Parse(((ComboBoxItem)cmbBase64Encode.SelectedItem).Value.ToString());

                // Only the text is encoded. It is converted to UTF-8 bytes first, so "ab" becomes
                // bytes 61 62 and then "YWI=".
                if (readTextParams.Base64Encode == (int)Base64Encode.InputAndOutputParams || readTextParams.Base64Encode == (int)Base64Encode.InputParams)
                {
                    readTextParams.Text = Convert.ToBase64String(Encoding.UTF8.GetBytes(readTextParams.Text));
                }

                var json = JsonConvert.SerializeObject(readTextParams);

                var encoding = new UTF8Encoding();
                Byte[] byteArray = encoding.GetBytes(json);
                // ContentLength must be the byte count, not the character count, because non-ASCII
                // characters take more than one UTF-8 byte.
                request.ContentLength = byteArray.Length;
                // Disposing the request stream finishes the upload before the response is awaited.
                using (var dataStream = request.GetRequestStream())
                {
                    dataStream.Write(byteArray, 0, byteArray.Length);
                }

                AddLog("ReadText request sent. Guid: " + guid);

                // The callback runs off the UI thread, so it adds log entries through AddLog's
                // Invoke.
                request.BeginGetResponse(delegate(IAsyncResult ar)
                {
                    // Must invoke SetInvariantCulture to make sure Int parse won't change.
                    Program.SetInvariantCulture();
                    try
                    {
                        // A non-success status such as 4xx or 5xx makes EndGetResponse throw a
                        // WebException, which the inner catch logs.
                        using (var response = (HttpWebResponse)request.EndGetResponse(ar))
                        {
                            // Only 200 produces a file. A 202 reply is logged as a service error
                            // with its description, and any other successful status logs nothing.
                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                using (MemoryStream ms = new MemoryStream())
                                {
                                    // The whole body is buffered in memory before it is written.
                                    response.GetResponseStream().CopyTo(ms);
                                    byte[] data = ms.ToArray();

                                    // With output encoding on, the body is Base64 text in ASCII,
                                    // which is decoded back to the raw audio bytes here.
                                    if(readTextParams.Base64Encode == (int)Base64Encode.OutputParams || readTextParams.Base64Encode == (int)Base64Encode.InputAndOutputParams)
                                    {
                                        data = Convert.FromBase64String(Encoding.ASCII.GetString(data));
                                    }

                                    var format = ((ComboBoxItem)cmbFormat.SelectedItem).Value.ToString();
                                    String fileExt = String.Empty;
                                    if (format == CloudReadTextParameters.FORMATS_MP3_32K_MONO) fileExt = "mp3";
                                    else if (format == CloudReadTextParameters.FORMATS_OGG_32K_MONO) fileExt = "ogg";
                                    else fileExt = "wav";

                                    // The file name joins a timestamp, the GUID and "Total" with
                                    // the chosen extension, so repeated reads never overwrite each
                                    // other.
                                    String path = Path.Combine(appFolder, DateTime.Now.ToString("yyyyMMdd_hhmmss", CultureInfo.InvariantCulture) + "_" + guid + "_" + "Total." + fileExt);
                                    // latestFile holds a rooted path, so Path.Combine(appFolder,
                                    // latestFile) in the button handlers returns it unchanged.
                                    latestFile = path;
                                    File.WriteAllBytes(path, data);
                                    AddLog("Buffer received. Path: " + path);
                                }
                            }
                            else if (response.StatusCode == HttpStatusCode.Accepted)
                            {
                                AddLog("Error in service: " + response.StatusDescription);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions thrown in the callback are logged here; the outer catch
                        // cannot see them because it has already returned.
                        AddLog("Exception occured: " + ex.Message);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                // Covers failures before the reply, such as a bad service address, a failed
                // upload, or int.Parse on a selected value.
                AddLog("Exception occured: " + ex.Message);
            }
        }

        /// <summary>
        /// Same POST pattern as the read request, but fully synchronous: GetResponse blocks the UI
        /// thread for up to the timeout. It has no catch, so exceptions reach btnGetCredit_Click.
        /// </summary>
        private void UpdateCredit()
        {
            var serviceAddress = SelroLio.Properties.Settings.Default.ServiceAddress + "GetRemainingCredit/";
            var request = (HttpWebRequest)WebRequest.Create(serviceAddress);
            request.Timeout = 120000;
            request.Method = "POST";
            request.ContentType = "application/json;charset=utf-8";

            // The credit body carries only the API key.
            var creditInfo = new CreditParameters();
            creditInfo.APIKey = txtAPIKey.Text;
            var json = JsonConvert.SerializeObject(creditInfo);

            var encoding = new UTF8Encoding();
            Byte[] byteArray = encoding.GetBytes(json);

            request.ContentLength = byteArray.Length;
            using (var dataStream = request.GetRequestStream())
            {
                dataStream.Write(byteArray, 0, byteArray.Length);
            }

            AddLog("GetRemainingCredit request sent.");

            using (var response = (HttpWebResponse)request.GetResponse())
            {
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        response.GetResponseStream().CopyTo(ms);
                        byte[] data = ms.ToArray();
                        // The reply is decoded as UTF-8 and shown as-is, without being parsed as a
                        // number.
                        String credit = encoding.GetString(data);
                        AddLog("GetRemainingCredit reply. Credit: " + credit);
                        // Safe to set directly because this runs on the UI thread, unlike the read
                        // callback.
                        lblCredit.Text = credit;
                    }
                }
                else if (response.StatusCode == HttpStatusCode.Accepted)
                {
                    AddLog("Error in service: " + response.StatusDescription);
                }

            }
        }


        private void btnRead_Click(object sender, EventArgs e)
        {
            // An empty key stops the read before anything is saved or sent.
            if (String.IsNullOrEmpty(txtAPIKey.Text))
            {
                AddLog("Enter API Key");
                return;
            }
            // Saving here lets the constructor restore the key on the next start.
            SelroLio.Properties.Settings.Default.APIKey = txtAPIKey.Text;
            SelroLio.Properties.Settings.Default.Save();

            SendRESTReadTextRequest();
        }

        /// <summary>
        /// Checks for a key, then runs the credit query; the catch logs any network or WebException
        /// failure from UpdateCredit instead of letting it reach the message loop.
        /// </summary>
        private void btnGetCredit_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(txtAPIKey.Text))
                {
                    AddLog("Enter API Key");
                    return;
                }


                UpdateCredit();
            }
            catch (Exception ex)
            {
                AddLog("Exception occured: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the data folder, or an Explorer window with the latest file selected when that
        /// file still exists.
        /// </summary>
        private void btnAudioFiles_Click(object sender, EventArgs e)
        {
            String path = Path.Combine(appFolder, latestFile);
            if (String.IsNullOrEmpty(latestFile) || !File.Exists(path))
            {
                Process.Start(appFolder);
            }
            else
            {
                // The "/select," argument makes Explorer open the containing folder with this file
                // highlighted.
                Process.Start("explorer.exe", "/select," + path);
            }
        }

        /// <summary>
        /// Copies the chosen level's symbol sets from Tag into lblPuncDes; the null check covers
        /// the moments when the list has no selection.
        /// </summary>
        private void cmbPunctuation_SelectedIndexChanged(object sender, EventArgs e)
        {
            var obj = (ComboBoxItem)cmbPunctuation.SelectedItem;
            if (obj != null)
            {
                lblPuncDes.Text = obj.Tag;
            }
        }

        /// <summary>
        /// Opens the latest file through the shell with its associated program; it does nothing
        /// until a read has saved a file.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(latestFile))
            {
                Process.Start(Path.Combine(appFolder, latestFile));
            }
        }

        /// <summary>
        /// Invoke runs the delegate on the UI thread and waits for it, so both the UI thread and
        /// the reply callback can log. Selecting the last item scrolls the list to the newest
        /// entry.
        /// </summary>
        private void AddLog(string text)
        {
            this.Invoke(new Action(delegate ()
            {
                lstLog.Items.Add(text);
                lstLog.SelectedIndex = lstLog.Items.Count - 1;
            }));
        }
    }
}
