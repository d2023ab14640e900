/*
 * Drives a printer object from a small form: one DPU_S245 is created in the constructor and shared
 * through a static field, the settings dialog fills in its timeouts and handshake, and Connect
 * sends the chosen port, country and baud rate. Each action button calls one printer method and
 * shows its integer result, with an information icon for 0 and a warning icon for anything else. A
 * timer runs from Load onward, but it polls the printer's status only while the GetStatus button
 * has switched polling on. It switches polling off by itself on the first nonzero result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SII.SII_Print;

namespace Sample_S245
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		public FormSettings m_Settings;
		public FormProperties m_Properties;
		public FormStatus m_Status;
		public FormInput m_Input;
		/// <summary>
		/// Being static, it is replaced each time a FormMain is constructed, and other code can
		/// reach it through the class.
		/// </summary>
		public static DPU_S245 printer;
		/// <summary>
		/// Last raw status read by the timer; reset to 0 at each tick and after a failed read.
		/// </summary>
		public static int printer_status;
		/// <summary>
		/// Used by Connect until the settings dialog returns OK with another value.
		/// </summary>
		public int m_Baudrate = 115200;

		int status;
		string msgTitle = "DPU-S245 NetCF3.5 Sample";
		MessageBoxIcon msgIcon;
		string msgText;
		/// <summary>
		/// Polling switch read at every tick; the timer itself stays enabled, so this flag alone
		/// decides whether GetStatus is called.
		/// </summary>
		bool bTimerStatus;

		public FormMain()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			bTimerStatus = false;

			printer = new DPU_S245();
			m_Settings = new FormSettings();
			m_Properties = new FormProperties();
			m_Status = new FormStatus();
			m_Input = new FormInput();
			printer_status = 0;
		}


		/// <summary>
		/// Relies on the list order matching the enum's numeric values, e.g. index 0 (ENGLISH_USA)
		/// casts to enum value 0.
		/// </summary>
		SPS_COUNTRY CountryCode
		{
			get
			{
				return (SPS_COUNTRY)lstCountryCode.SelectedIndex;
			}
		}

		/// <summary>
		/// Returns the item text as shown, colon included, e.g. "BSP1:".
		/// </summary>
		String PortName
		{
			get
			{
				return lstPortName.SelectedItem.ToString();
			}
		}

		private void FormMain_Load(object sender, System.EventArgs e)
		{
			lstPortName.SelectedIndex = 0;
			// Moving the selection here also raises SelectedIndexChanged, which pushes the first
			// country to the printer.
			lstCountryCode.SelectedIndex = 0;

			timerStatus.Enabled = true;
			txtStatus.Text = "Status";
		}

		private void btnSettings_Click(object sender, System.EventArgs e)
		{
			DialogResult	iRet;		// モーダルダイアログ戻り値

			// 通信設定ダイアログ表示
			iRet = m_Settings.ShowDialog();

			if (iRet == DialogResult.OK) {
				// The baud rate is only stored and takes effect at the next Connect, while the
				// timeouts and handshake reach the printer at once.
				m_Baudrate = m_Settings.Baudrate;		// ボーレート
				printer.SendTimeout = m_Settings.SendTimeout;
				printer.ReceiveTimeout = m_Settings.ReceiveTimeout;
				printer.Handshake = m_Settings.Handshake;
			}
		}

		private void btnDetail_Click(object sender, System.EventArgs e)
		{
			m_Status.ShowDialog();
		}

		private void timerStatus_Tick(object sender, System.EventArgs e)
		{
			status = 0;
			printer_status = 0;

				if (bTimerStatus) {
					// printer_status is filled through ref and shown in hex, e.g. 18 displays as
					// "12".
					status = printer.GetStatus(ref printer_status);
					if (status == 0) {
						txtStatus.Text = "Status\r\n-Received: " + printer_status.ToString("X");
					}
					else {
						// Any nonzero result stops polling and resets the label, so the user must
						// press GetStatus again to resume.
						txtStatus.Text = "Status\r\n-GetStatus failed. status : " + status.ToString();
						btnGetStatus.Text = "GetStatus(OFF)";
						bTimerStatus = false;
						printer_status = 0;
					}
				}
		}

		private void btnProperties_Click(object sender, System.EventArgs e)
		{
			m_Properties.ShowDialog();
		}

		private void lstCountryCode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			printer.CountryCode = (SPS_COUNTRY)lstCountryCode.SelectedIndex;
		}

		// Connect ボタンClick Event
		private void btnConnect_Click(object sender, System.EventArgs e)
		{
			status = 0;
			msgIcon = MessageBoxIcon.Warning;

			// ----- 通信設定値セット -----
			printer.CountryCode = CountryCode;
			// Settings are copied again just before connecting, so changes made since the last
			// connection take effect.
			printer.BaudRate = m_Baudrate;
			printer.SendTimeout = m_Settings.SendTimeout;
			printer.ReceiveTimeout = m_Settings.ReceiveTimeout;

			status = printer.Connect(PortName);	// 接続
			if (status == 0) {
				msgIcon = MessageBoxIcon.Information;
			}
			msgText = " Connect = " + status.ToString();
			MessageBox.Show(msgText, msgTitle, MessageBoxButtons.OK, msgIcon, MessageBoxDefaultButton.Button1);
		}

		private void btnDisconnect_Click(object sender, System.EventArgs e)
		{
			status = 0;
			msgIcon = MessageBoxIcon.Warning;
			status = printer.Disconnect();	// 切断
			if (status == 0) {
				msgIcon = MessageBoxIcon.Information;
			}
			msgText = " Disconnect = " + status.ToString();
			MessageBox.Show(msgText, msgTitle, MessageBoxButtons.OK, msgIcon, MessageBoxDefaultButton.Button1);
		}

		private void btnSendText_Click(object sender, System.EventArgs e)
		{
			status = 0;
			msgIcon = MessageBoxIcon.Warning;
			m_Input.BinaryInputMode = false;
			DialogResult	iRet = m_Input.ShowDialog();	// 入力ダイアログ表示
			if (iRet == DialogResult.OK) {
				status = printer.SendText(m_Input.GetTextData());		// テキストデータ送信
				if (status == 0) {
					msgIcon = MessageBoxIcon.Information;
				}
				msgText = " SendText = " + status.ToString();
				MessageBox.Show(msgText, msgTitle, MessageBoxButtons.OK, msgIcon, MessageBoxDefaultButton.Button1);
			}
		}

		private void btnSendBinary_Click(object sender, System.EventArgs e)
		{
			status = 0;
			msgIcon = MessageBoxIcon.Warning;
			m_Input.BinaryInputMode = true;
			DialogResult	iRet = m_Input.ShowDialog();	// 入力ダイアログ表示
			if (iRet == DialogResult.OK) {
				int DataLength = m_Input.DataLength;
				// With a length of 0 the dialog is not read and an empty array is sent.
				byte[] BinaryData = new byte[DataLength];
				if (DataLength != 0) {
					m_Input.GetBinaryData(ref BinaryData, DataLength);
				}
				status = printer.SendBinary(BinaryData);		// バイナリデータ送信
				if (status == 0) {
					msgIcon = MessageBoxIcon.Information;
				}
				msgText = " SendBinary = " + status.ToString();
				MessageBox.Show(msgText, msgTitle, MessageBoxButtons.OK, msgIcon, MessageBoxDefaultButton.Button1);
			}
		}

		private void btnSendDataFile_Click(object sender, System.EventArgs e)
		{
			status = 0;
			msgIcon = MessageBoxIcon.Warning;

			String file_name = "";						// ファイル名
			openFileDialog1.Filter = "Text Files|*.txt|Binary Files|*.bin;*.dat|Bitmap Files|*.bmp|All Files|*.*||";

			if (openFileDialog1.ShowDialog() == DialogResult.OK) {
				file_name = openFileDialog1.FileName;
				// The send runs on the UI thread, so the form stays busy until it returns.
				Cursor.Current = Cursors.WaitCursor;
				status = printer.SendDataFile(file_name);	// データファイル送信
				Cursor.Current = Cursors.Default;
				if (status == 0) {
					msgIcon = MessageBoxIcon.Information;
				}
				msgText = " SendDataFile = " + status.ToString();
				MessageBox.Show(msgText, msgTitle, MessageBoxButtons.OK, msgIcon, MessageBoxDefaultButton.Button1);
			}
		}

		private void btnAbort_Click(object sender, System.EventArgs e)
		{
			status = 0;
			msgIcon = MessageBoxIcon.Warning;
			status = printer.Abort();
			if (status == 0) {
				msgIcon = MessageBoxIcon.Information;
			}
			msgText = " Abort = " + status.ToString();
			MessageBox.Show(msgText, msgTitle, MessageBoxButtons.OK, msgIcon, MessageBoxDefaultButton.Button1);
		}

		private void btnGetStatus_Click(object sender, System.EventArgs e)
		{
			// タイマONOFF切替え
			bTimerStatus = !bTimerStatus;
			// Only the flag and the label change here; the next tick does the actual polling.
			if (bTimerStatus) {
				btnGetStatus.Text = "GetStatus(ON)";
			}
			else {
				btnGetStatus.Text = "GetStatus(OFF)";
			}
		}

	}
}
