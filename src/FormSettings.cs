/*
 * Settings dialog whose four public fields hold the accepted values: showing it loads them into
 * the controls, OK copies the controls back, and Cancel leaves the fields unchanged.
 */
using System.IO.Ports;

namespace Sample_S245
{
	public partial class FormSettings : System.Windows.Forms.Form
	{
		// The values last accepted with OK; Cancel keeps them.
		public int Baudrate = 115200;
		public int SendTimeout = 1000;
		public int ReceiveTimeout = 1000;
		public Handshake Handshake = Handshake.None;

		public FormSettings()
		{
			InitializeComponent();
		}

		private void FormSettings_VisibleChanged(object sender, System.EventArgs e)
		{
			// 表示のたびに保持している値を表示
			if (Visible) {
				cmbBaudrate.SelectedItem = Baudrate;
				// Setting Value outside the control's 0 to 60000 range throws, so both timeout
				// fields must stay within it.
				numSendTimeout.Value = SendTimeout;
				numReceiveTimeout.Value = ReceiveTimeout;
				cmbHandshake.SelectedItem = Handshake;
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Baudrate = (int)cmbBaudrate.SelectedItem;
			SendTimeout = (int)numSendTimeout.Value;
			ReceiveTimeout = (int)numReceiveTimeout.Value;
			Handshake = (Handshake)cmbHandshake.SelectedItem;
		}
	}
}
