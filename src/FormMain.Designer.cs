namespace Sample_S245
{
	partial class FormMain
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。必要に応じて false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.timerStatus = new System.Windows.Forms.Timer();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.lstPortName = new System.Windows.Forms.ListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lstCountryCode = new System.Windows.Forms.ListBox();
			this.btnConnect = new System.Windows.Forms.Button();
			this.btnDisconnect = new System.Windows.Forms.Button();
			this.btnSendText = new System.Windows.Forms.Button();
			this.btnSendBinary = new System.Windows.Forms.Button();
			this.btnSendDataFile = new System.Windows.Forms.Button();
			this.btnAbort = new System.Windows.Forms.Button();
			this.btnGetStatus = new System.Windows.Forms.Button();
			this.txtStatus = new System.Windows.Forms.TextBox();
			this.btnSettings = new System.Windows.Forms.Button();
			this.btnProperties = new System.Windows.Forms.Button();
			this.btnDetail = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// timerStatus
			// 
			this.timerStatus.Interval = 500;
			this.timerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(3, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(107, 14);
			this.label1.Text = "Bluetooth Port";
			// 
			// lstPortName
			// 
			this.lstPortName.Items.Add("COM1:");
			this.lstPortName.Items.Add("COM2:");
			this.lstPortName.Items.Add("COM3:");
			this.lstPortName.Items.Add("COM4:");
			this.lstPortName.Items.Add("COM5:");
			this.lstPortName.Items.Add("COM6:");
			this.lstPortName.Items.Add("COM7:");
			this.lstPortName.Items.Add("COM8:");
			this.lstPortName.Items.Add("COM9:");
			this.lstPortName.Items.Add("BSP1:");
			this.lstPortName.Items.Add("BSP2:");
			this.lstPortName.Items.Add("BSP3:");
			this.lstPortName.Items.Add("BSP4:");
			this.lstPortName.Items.Add("BSP5:");
			this.lstPortName.Items.Add("BSP6:");
			this.lstPortName.Items.Add("BSP7:");
			this.lstPortName.Items.Add("BSP8:");
			this.lstPortName.Items.Add("BSP9:");
			this.lstPortName.Location = new System.Drawing.Point(3, 22);
			this.lstPortName.Name = "lstPortName";
			this.lstPortName.Size = new System.Drawing.Size(108, 50);
			this.lstPortName.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(128, 5);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(107, 14);
			this.label2.Text = "Country";
			// 
			// lstCountryCode
			// 
			this.lstCountryCode.Items.Add("ENGLISH_USA");
			this.lstCountryCode.Items.Add("FRENCH");
			this.lstCountryCode.Items.Add("GERMAN");
			this.lstCountryCode.Items.Add("ENGLISH_UK");
			this.lstCountryCode.Items.Add("DANISH1");
			this.lstCountryCode.Items.Add("SWEDISH");
			this.lstCountryCode.Items.Add("ITALIAN");
			this.lstCountryCode.Items.Add("SPANISH1");
			this.lstCountryCode.Items.Add("JAPANESE");
			this.lstCountryCode.Items.Add("NORWEGIAN");
			this.lstCountryCode.Items.Add("DANISH2");
			this.lstCountryCode.Items.Add("SPANISH2");
			this.lstCountryCode.Items.Add("LATIN_AMERICA");
			this.lstCountryCode.Location = new System.Drawing.Point(130, 22);
			this.lstCountryCode.Name = "lstCountryCode";
			this.lstCountryCode.Size = new System.Drawing.Size(107, 50);
			this.lstCountryCode.TabIndex = 3;
			this.lstCountryCode.SelectedIndexChanged += new System.EventHandler(this.lstCountryCode_SelectedIndexChanged);
			// 
			// btnConnect
			// 
			this.btnConnect.Location = new System.Drawing.Point(3, 92);
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.Size = new System.Drawing.Size(107, 20);
			this.btnConnect.TabIndex = 4;
			this.btnConnect.Text = "Connect";
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
			// 
			// btnDisconnect
			// 
			this.btnDisconnect.Location = new System.Drawing.Point(130, 92);
			this.btnDisconnect.Name = "btnDisconnect";
			this.btnDisconnect.Size = new System.Drawing.Size(107, 20);
			this.btnDisconnect.TabIndex = 5;
			this.btnDisconnect.Text = "Disconnect";
			this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
			// 
			// btnSendText
			// 
			this.btnSendText.Location = new System.Drawing.Point(4, 121);
			this.btnSendText.Name = "btnSendText";
			this.btnSendText.Size = new System.Drawing.Size(107, 20);
			this.btnSendText.TabIndex = 6;
			this.btnSendText.Text = "SendText";
			this.btnSendText.Click += new System.EventHandler(this.btnSendText_Click);
			// 
			// btnSendBinary
			// 
			this.btnSendBinary.Location = new System.Drawing.Point(130, 121);
			this.btnSendBinary.Name = "btnSendBinary";
			this.btnSendBinary.Size = new System.Drawing.Size(107, 20);
			this.btnSendBinary.TabIndex = 7;
			this.btnSendBinary.Text = "SendBinary";
			this.btnSendBinary.Click += new System.EventHandler(this.btnSendBinary_Click);
			// 
			// btnSendDataFile
			// 
			this.btnSendDataFile.Location = new System.Drawing.Point(4, 150);
			this.btnSendDataFile.Name = "btnSendDataFile";
			this.btnSendDataFile.Size = new System.Drawing.Size(107, 20);
			this.btnSendDataFile.TabIndex = 8;
			this.btnSendDataFile.Text = "SendDataFile";
			this.btnSendDataFile.Click += new System.EventHandler(this.btnSendDataFile_Click);
			// 
			// btnAbort
			// 
			this.btnAbort.Location = new System.Drawing.Point(130, 150);
			this.btnAbort.Name = "btnAbort";
			this.btnAbort.Size = new System.Drawing.Size(107, 20);
			this.btnAbort.TabIndex = 9;
			this.btnAbort.Text = "Abort";
			this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
			// 
			// btnGetStatus
			// 
			this.btnGetStatus.Location = new System.Drawing.Point(4, 179);
			this.btnGetStatus.Name = "btnGetStatus";
			this.btnGetStatus.Size = new System.Drawing.Size(107, 20);
			this.btnGetStatus.TabIndex = 10;
			this.btnGetStatus.Text = "GetStatus(OFF)";
			this.btnGetStatus.Click += new System.EventHandler(this.btnGetStatus_Click);
			// 
			// txtStatus
			// 
			this.txtStatus.Location = new System.Drawing.Point(5, 207);
			this.txtStatus.Multiline = true;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Size = new System.Drawing.Size(105, 48);
			this.txtStatus.TabIndex = 11;
			this.txtStatus.Text = "status";
			// 
			// btnSettings
			// 
			this.btnSettings.Location = new System.Drawing.Point(149, 179);
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.Size = new System.Drawing.Size(88, 20);
			this.btnSettings.TabIndex = 12;
			this.btnSettings.Text = "settings";
			this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
			// 
			// btnProperties
			// 
			this.btnProperties.Location = new System.Drawing.Point(149, 207);
			this.btnProperties.Name = "btnProperties";
			this.btnProperties.Size = new System.Drawing.Size(88, 20);
			this.btnProperties.TabIndex = 13;
			this.btnProperties.Text = "properties";
			this.btnProperties.Click += new System.EventHandler(this.btnProperties_Click);
			// 
			// btnDetail
			// 
			this.btnDetail.Location = new System.Drawing.Point(149, 235);
			this.btnDetail.Name = "btnDetail";
			this.btnDetail.Size = new System.Drawing.Size(88, 20);
			this.btnDetail.TabIndex = 14;
			this.btnDetail.Text = "status detail";
			this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.btnDetail);
			this.Controls.Add(this.btnProperties);
			this.Controls.Add(this.btnSettings);
			this.Controls.Add(this.txtStatus);
			this.Controls.Add(this.btnGetStatus);
			this.Controls.Add(this.btnAbort);
			this.Controls.Add(this.btnSendDataFile);
			this.Controls.Add(this.btnSendBinary);
			this.Controls.Add(this.btnSendText);
			this.Controls.Add(this.btnDisconnect);
			this.Controls.Add(this.btnConnect);
			this.Controls.Add(this.lstCountryCode);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lstPortName);
			this.Controls.Add(this.label1);
			this.MinimizeBox = false;
			this.Name = "FormMain";
			this.Text = "DPU-S245 Sample";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Timer timerStatus;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox lstPortName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox lstCountryCode;
		private System.Windows.Forms.Button btnConnect;
		private System.Windows.Forms.Button btnDisconnect;
		private System.Windows.Forms.Button btnSendText;
		private System.Windows.Forms.Button btnSendBinary;
		private System.Windows.Forms.Button btnSendDataFile;
		private System.Windows.Forms.Button btnAbort;
		private System.Windows.Forms.Button btnGetStatus;
		private System.Windows.Forms.TextBox txtStatus;
		private System.Windows.Forms.Button btnSettings;
		private System.Windows.Forms.Button btnProperties;
		private System.Windows.Forms.Button btnDetail;

	}
}
