namespace Sample_S245
{
	partial class FormStatus
	{
		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.txtStatus = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtStatus
			// 
			this.txtStatus.Location = new System.Drawing.Point(3, 5);
			this.txtStatus.Multiline = true;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.ReadOnly = true;
			this.txtStatus.Size = new System.Drawing.Size(234, 110);
			this.txtStatus.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(130, 123);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(107, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// 
			// FormStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 150);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtStatus);
			this.MinimizeBox = false;
			this.Name = "FormStatus";
			this.Text = "Status";
			this.VisibleChanged += new System.EventHandler(this.FormStatus_VisibleChanged);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TextBox txtStatus;
		private System.Windows.Forms.Button btnOK;

	}
}
