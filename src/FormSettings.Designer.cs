namespace Sample_S245
{
	partial class FormSettings
	{
		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.cmbBaudrate = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.numSendTimeout = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numReceiveTimeout = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbHandshake = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(3, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 14);
			this.label1.Text = "Baudrate";
			// 
			// cmbBaudrate
			// 
			this.cmbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBaudrate.Items.Add(9600);
			this.cmbBaudrate.Items.Add(19200);
			this.cmbBaudrate.Items.Add(38400);
			this.cmbBaudrate.Items.Add(57600);
			this.cmbBaudrate.Items.Add(115200);
			this.cmbBaudrate.Location = new System.Drawing.Point(130, 5);
			this.cmbBaudrate.Name = "cmbBaudrate";
			this.cmbBaudrate.Size = new System.Drawing.Size(107, 24);
			this.cmbBaudrate.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(3, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 14);
			this.label2.Text = "SendTimeout (ms)";
			// 
			// numSendTimeout
			// 
			this.numSendTimeout.Location = new System.Drawing.Point(130, 33);
			this.numSendTimeout.Maximum = 60000;
			this.numSendTimeout.Name = "numSendTimeout";
			this.numSendTimeout.Size = new System.Drawing.Size(107, 24);
			this.numSendTimeout.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 14);
			this.label3.Text = "ReceiveTimeout (ms)";
			// 
			// numReceiveTimeout
			// 
			this.numReceiveTimeout.Location = new System.Drawing.Point(130, 61);
			this.numReceiveTimeout.Maximum = 60000;
			this.numReceiveTimeout.Name = "numReceiveTimeout";
			this.numReceiveTimeout.Size = new System.Drawing.Size(107, 24);
			this.numReceiveTimeout.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(3, 92);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 14);
			this.label4.Text = "Handshake";
			// 
			// cmbHandshake
			// 
			this.cmbHandshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHandshake.Items.Add(System.IO.Ports.Handshake.None);
			this.cmbHandshake.Items.Add(System.IO.Ports.Handshake.XOnXOff);
			this.cmbHandshake.Items.Add(System.IO.Ports.Handshake.RequestToSend);
			this.cmbHandshake.Items.Add(System.IO.Ports.Handshake.RequestToSendXOnXOff);
			this.cmbHandshake.Location = new System.Drawing.Point(130, 89);
			this.cmbHandshake.Name = "cmbHandshake";
			this.cmbHandshake.Size = new System.Drawing.Size(107, 24);
			this.cmbHandshake.TabIndex = 7;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(3, 121);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(107, 24);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(130, 121);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(107, 24);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			// 
			// FormSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 150);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.cmbHandshake);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.numReceiveTimeout);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numSendTimeout);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmbBaudrate);
			this.Controls.Add(this.label1);
			this.MinimizeBox = false;
			this.Name = "FormSettings";
			this.Text = "Settings";
			this.VisibleChanged += new System.EventHandler(this.FormSettings_VisibleChanged);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbBaudrate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numSendTimeout;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numReceiveTimeout;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cmbHandshake;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

	}
}
