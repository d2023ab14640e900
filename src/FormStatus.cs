/*
 * Dialog that decodes the shared FormMain.printer_status whenever its visibility changes: one OK
 * or Error line for each of the five low bits, then a battery line.
 */
namespace Sample_S245
{
	public partial class FormStatus : System.Windows.Forms.Form
	{
		string[] m_ErrorNames = { "Paper out", "Head up", "VP voltage error", "Head temperature error", "DIP switch setting error" };
		string[] m_BatteryStates = { "8.0 V or higher", "7.5 to 8.0 V", "7.0 to 7.5 V", "lower than 7.0 V" };

		public FormStatus()
		{
			InitializeComponent();
		}

		private void FormStatus_VisibleChanged(object sender, System.EventArgs e)
		{
			// 表示のたびに FormMain.printer_status を解析して表示
			// Bits 0 to 4 are errors (1: Error), bits 5 and 6 the battery voltage state.
			int status = FormMain.printer_status;
			string text = "";
			for (int i = 0; i < m_ErrorNames.Length; i++) {
				text += m_ErrorNames[i] + ": " + (((status >> i) & 1) != 0 ? "Error" : "OK") + "\r\n";
			}
			// Bits 5 and 6 index the battery table: status 0x23 gives (0x23 >> 5) & 3 = 1, "7.5 to
			// 8.0 V"; higher bits are ignored.
			txtStatus.Text = text + "Battery: " + m_BatteryStates[(status >> 5) & 3];
		}
	}
}
