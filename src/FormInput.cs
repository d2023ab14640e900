/*
 * Input dialog that returns typed text or, in binary mode, bytes parsed from whitespace-separated
 * hex tokens; the caller sets BinaryInputMode before showing it and reads DataLength and
 * GetBinaryData after OK.
 */
using System;
using System.Windows.Forms;

namespace Sample_S245
{
	public partial class FormInput : System.Windows.Forms.Form
	{
		public bool BinaryInputMode;
		byte[] m_BinaryData = new byte[0];

		public FormInput()
		{
			InitializeComponent();
		}

		public int DataLength
		{
			get
			{
				return m_BinaryData.Length;
			}
		}

		public string GetTextData()
		{
			return txtInput.Text;
		}

		public void GetBinaryData(ref byte[] data, int length)
		{
			Array.Copy(m_BinaryData, data, length);
		}

		private void FormInput_VisibleChanged(object sender, System.EventArgs e)
		{
			// 入力モードをキャプションに表示
			Text = BinaryInputMode ? "Binary (hex bytes, such as 1B 40 0A)" : "Text";
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Tokens are split on any whitespace with empties dropped: "1B 40\r\n0A" gives 1B 40
			// 0A, and empty text gives zero bytes.
			if (BinaryInputMode) {
				// Hexadecimal bytes separated by white space.
				string[] hex = txtInput.Text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				byte[] data = new byte[hex.Length];
				try {
					for (int i = 0; i < hex.Length; i++) {
						data[i] = byte.Parse(hex[i], System.Globalization.NumberStyles.AllowHexSpecifier);
					}
				}
				catch (Exception) {
					MessageBox.Show("Enter hexadecimal bytes separated by spaces.", Text);
					// Returning before DialogResult is set keeps the dialog open, and the bytes
					// from any earlier OK stay unchanged.
					return;
				}
				m_BinaryData = data;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
