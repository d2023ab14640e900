/*
 * Read-only dialog that, whenever its visibility changes, lists five settings of the shared
 * FormMain.printer, one "Name: value" line each.
 */
namespace Sample_S245
{
	public partial class FormProperties : System.Windows.Forms.Form
	{
		public FormProperties()
		{
			InitializeComponent();
		}

		private void FormProperties_VisibleChanged(object sender, System.EventArgs e)
		{
			// 表示のたびに FormMain.printer の設定値を表示
			txtProperties.Text = "CountryCode: " + FormMain.printer.CountryCode
				+ "\r\nBaudRate: " + FormMain.printer.BaudRate
				+ "\r\nSendTimeout: " + FormMain.printer.SendTimeout
				+ "\r\nReceiveTimeout: " + FormMain.printer.ReceiveTimeout
				+ "\r\nHandshake: " + FormMain.printer.Handshake;
		}
	}
}
