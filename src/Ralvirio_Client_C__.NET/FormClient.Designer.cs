namespace PelviDor
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnRead = new System.Windows.Forms.Button();
            this.textBoxText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.lstLog = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSpeaker = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbPitch = new System.Windows.Forms.ComboBox();
            this.txtAPIKey = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAudioFiles = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbPunctuation = new System.Windows.Forms.ComboBox();
            this.lblPuncDes = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbFormat = new System.Windows.Forms.ComboBox();
            this.cmbTone = new System.Windows.Forms.ComboBox();
            this.cmbGain = new System.Windows.Forms.ComboBox();
            this.cmbSpeechSpeed = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnGetCredit = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCredit = new System.Windows.Forms.Label();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.cmbMethod = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbQuality = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbSilenceEnd = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbSilenceBegin = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tltMethod = new System.Windows.Forms.ToolTip(this.components);
            this.cmbBase64Encode = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(15, 72);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(270, 34);
            this.btnRead.TabIndex = 15;
            this.btnRead.Text = "Read Text";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // textBoxText
            // 
            this.textBoxText.AcceptsReturn = true;
            this.textBoxText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBoxText.Location = new System.Drawing.Point(15, 238);
            this.textBoxText.Multiline = true;
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBoxText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxText.Size = new System.Drawing.Size(788, 55);
            this.textBoxText.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 222);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Text";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(196, -32);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(87, 20);
            this.button1.TabIndex = 0;
            this.button1.Text = "127.0.0.1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // lstLog
            // 
            this.lstLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstLog.FormattingEnabled = true;
            this.lstLog.Location = new System.Drawing.Point(15, 300);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(788, 56);
            this.lstLog.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(356, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Speaker:";
            // 
            // cmbSpeaker
            // 
            this.cmbSpeaker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeaker.FormattingEnabled = true;
            this.cmbSpeaker.Items.AddRange(new object[] {
            "Female",
            "Male"});
            this.cmbSpeaker.Location = new System.Drawing.Point(463, 5);
            this.cmbSpeaker.Name = "cmbSpeaker";
            this.cmbSpeaker.Size = new System.Drawing.Size(103, 21);
            this.cmbSpeaker.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(586, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Pitch:";
            // 
            // cmbPitch
            // 
            this.cmbPitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPitch.FormattingEnabled = true;
            this.cmbPitch.Items.AddRange(new object[] {
            "0.10",
            "0.15",
            "0.20",
            "0.25",
            "0.30",
            "0.35",
            "0.40",
            "0.45",
            "0.50",
            "0.55"});
            this.cmbPitch.Location = new System.Drawing.Point(672, 32);
            this.cmbPitch.Name = "cmbPitch";
            this.cmbPitch.Size = new System.Drawing.Size(103, 21);
            this.cmbPitch.TabIndex = 5;
            // 
            // txtAPIKey
            // 
            this.txtAPIKey.Location = new System.Drawing.Point(88, 10);
            this.txtAPIKey.Name = "txtAPIKey";
            this.txtAPIKey.Size = new System.Drawing.Size(197, 20);
            this.txtAPIKey.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "API Key:";
            // 
            // btnAudioFiles
            // 
            this.btnAudioFiles.Location = new System.Drawing.Point(151, 111);
            this.btnAudioFiles.Name = "btnAudioFiles";
            this.btnAudioFiles.Size = new System.Drawing.Size(134, 33);
            this.btnAudioFiles.TabIndex = 17;
            this.btnAudioFiles.Text = "Show in Folder";
            this.btnAudioFiles.UseVisualStyleBackColor = true;
            this.btnAudioFiles.Click += new System.EventHandler(this.btnAudioFiles_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(356, 167);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 30);
            this.label7.TabIndex = 2;
            this.label7.Text = "Symbols and Punctuations:";
            // 
            // cmbPunctuation
            // 
            this.cmbPunctuation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPunctuation.FormattingEnabled = true;
            this.cmbPunctuation.Items.AddRange(new object[] {
            "Female",
            "Male"});
            this.cmbPunctuation.Location = new System.Drawing.Point(463, 165);
            this.cmbPunctuation.Name = "cmbPunctuation";
            this.cmbPunctuation.Size = new System.Drawing.Size(312, 21);
            this.cmbPunctuation.TabIndex = 13;
            this.cmbPunctuation.SelectedIndexChanged += new System.EventHandler(this.cmbPunctuation_SelectedIndexChanged);
            // 
            // lblPuncDes
            // 
            this.lblPuncDes.AutoSize = true;
            this.lblPuncDes.Location = new System.Drawing.Point(460, 189);
            this.lblPuncDes.Name = "lblPuncDes";
            this.lblPuncDes.Size = new System.Drawing.Size(22, 13);
            this.lblPuncDes.TabIndex = 6;
            this.lblPuncDes.Text = "× +";
            this.lblPuncDes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(356, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Format:";
            // 
            // cmbFormat
            // 
            this.cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormat.FormattingEnabled = true;
            this.cmbFormat.Location = new System.Drawing.Point(463, 138);
            this.cmbFormat.Name = "cmbFormat";
            this.cmbFormat.Size = new System.Drawing.Size(312, 21);
            this.cmbFormat.TabIndex = 12;
            // 
            // cmbTone
            // 
            this.cmbTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTone.FormattingEnabled = true;
            this.cmbTone.Items.AddRange(new object[] {
            "0.10",
            "0.15",
            "0.20",
            "0.25",
            "0.30",
            "0.35",
            "0.40",
            "0.45",
            "0.50",
            "0.55"});
            this.cmbTone.Location = new System.Drawing.Point(672, 6);
            this.cmbTone.Name = "cmbTone";
            this.cmbTone.Size = new System.Drawing.Size(103, 21);
            this.cmbTone.TabIndex = 3;
            // 
            // cmbGain
            // 
            this.cmbGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGain.FormattingEnabled = true;
            this.cmbGain.Items.AddRange(new object[] {
            "Female",
            "Male"});
            this.cmbGain.Location = new System.Drawing.Point(463, 32);
            this.cmbGain.Name = "cmbGain";
            this.cmbGain.Size = new System.Drawing.Size(103, 21);
            this.cmbGain.TabIndex = 4;
            // 
            // cmbSpeechSpeed
            // 
            this.cmbSpeechSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeechSpeed.FormattingEnabled = true;
            this.cmbSpeechSpeed.Items.AddRange(new object[] {
            "Female",
            "Male"});
            this.cmbSpeechSpeed.Location = new System.Drawing.Point(463, 58);
            this.cmbSpeechSpeed.Name = "cmbSpeechSpeed";
            this.cmbSpeechSpeed.Size = new System.Drawing.Size(103, 21);
            this.cmbSpeechSpeed.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(586, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Tone:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(356, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Gain:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(356, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Speed:";
            // 
            // btnGetCredit
            // 
            this.btnGetCredit.Location = new System.Drawing.Point(151, 34);
            this.btnGetCredit.Name = "btnGetCredit";
            this.btnGetCredit.Size = new System.Drawing.Size(134, 26);
            this.btnGetCredit.TabIndex = 1;
            this.btnGetCredit.Text = "Update Remaining Credit";
            this.btnGetCredit.UseVisualStyleBackColor = true;
            this.btnGetCredit.Click += new System.EventHandler(this.btnGetCredit_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Credit:";
            // 
            // lblCredit
            // 
            this.lblCredit.AutoSize = true;
            this.lblCredit.Location = new System.Drawing.Point(85, 42);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(13, 13);
            this.lblCredit.TabIndex = 12;
            this.lblCredit.Text = "0";
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new System.Drawing.Point(15, 111);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(134, 33);
            this.btnOpenFile.TabIndex = 16;
            this.btnOpenFile.Text = "Open Latest Audio";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // cmbMethod
            // 
            this.cmbMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMethod.FormattingEnabled = true;
            this.cmbMethod.Items.AddRange(new object[] {
            "PlainText",
            "Json"});
            this.cmbMethod.Location = new System.Drawing.Point(672, 58);
            this.cmbMethod.Name = "cmbMethod";
            this.cmbMethod.Size = new System.Drawing.Size(103, 21);
            this.cmbMethod.TabIndex = 7;
            this.tltMethod.SetToolTip(this.cmbMethod, "Method of sending the data with Json structure");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(586, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Method:";
            // 
            // cmbQuality
            // 
            this.cmbQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuality.FormattingEnabled = true;
            this.cmbQuality.Items.AddRange(new object[] {
            "PlainText",
            "Json"});
            this.cmbQuality.Location = new System.Drawing.Point(463, 111);
            this.cmbQuality.Name = "cmbQuality";
            this.cmbQuality.Size = new System.Drawing.Size(103, 21);
            this.cmbQuality.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(356, 114);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "Quality:";
            // 
            // cmbSilenceEnd
            // 
            this.cmbSilenceEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSilenceEnd.FormattingEnabled = true;
            this.cmbSilenceEnd.Items.AddRange(new object[] {
            "PlainText",
            "Json"});
            this.cmbSilenceEnd.Location = new System.Drawing.Point(672, 85);
            this.cmbSilenceEnd.Name = "cmbSilenceEnd";
            this.cmbSilenceEnd.Size = new System.Drawing.Size(103, 21);
            this.cmbSilenceEnd.TabIndex = 9;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(586, 88);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "End silence:";
            // 
            // cmbSilenceBegin
            // 
            this.cmbSilenceBegin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSilenceBegin.FormattingEnabled = true;
            this.cmbSilenceBegin.Items.AddRange(new object[] {
            "Female",
            "Male"});
            this.cmbSilenceBegin.Location = new System.Drawing.Point(463, 85);
            this.cmbSilenceBegin.Name = "cmbSilenceBegin";
            this.cmbSilenceBegin.Size = new System.Drawing.Size(103, 21);
            this.cmbSilenceBegin.TabIndex = 8;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(356, 88);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 13);
            this.label14.TabIndex = 21;
            this.label14.Text = "Begin silence:";
            // 
            // cmbBase64Encode
            // 
            this.cmbBase64Encode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBase64Encode.DropDownWidth = 140;
            this.cmbBase64Encode.FormattingEnabled = true;
            this.cmbBase64Encode.Items.AddRange(new object[] {
            "PlainText",
            "Json"});
            this.cmbBase64Encode.Location = new System.Drawing.Point(672, 112);
            this.cmbBase64Encode.Name = "cmbBase64Encode";
            this.cmbBase64Encode.Size = new System.Drawing.Size(103, 21);
            this.cmbBase64Encode.TabIndex = 11;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(586, 114);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Base64:";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(815, 369);
            this.Controls.Add(this.cmbBase64Encode);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cmbSilenceEnd);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cmbSilenceBegin);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmbQuality);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cmbMethod);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbTone);
            this.Controls.Add(this.cmbGain);
            this.Controls.Add(this.cmbSpeechSpeed);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblCredit);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cmbFormat);
            this.Controls.Add(this.lblPuncDes);
            this.Controls.Add(this.cmbPitch);
            this.Controls.Add(this.cmbPunctuation);
            this.Controls.Add(this.cmbSpeaker);
            this.Controls.Add(this.lstLog);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAPIKey);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxText);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnOpenFile);
            this.Controls.Add(this.btnAudioFiles);
            this.Controls.Add(this.btnGetCredit);
            this.Controls.Add(this.btnRead);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(820, 407);
            this.Name = "frmMain";
            this.Text = "RalvirioCloud Client";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormClient_FormClosed);
            this.Load += new System.EventHandler(this.FormClient_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
