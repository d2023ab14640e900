// Stand-in for the printer library, which can't be had here. It reaches the printer (or the
// stand-in in stubs/printer) over TCP: the port name less its colon names an environment
// variable holding host:port, for example BSP1=localhost:9100.
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;

namespace SII.SII_Print
{
	/// <summary>
	/// International character sets; each value is the printer's number for ESC R n.
	/// </summary>
	public enum SPS_COUNTRY
	{
		ENGLISH_USA, FRENCH, GERMAN, ENGLISH_UK, DANISH1, SWEDISH, ITALIAN,
		SPANISH1, JAPANESE, NORWEGIAN, DANISH2, SPANISH2, LATIN_AMERICA
	}

	public class DPU_S245
	{
		public const int ERR_NOT_CONNECTED = -1;
		public const int ERR_OPEN = -2;
		public const int ERR_SEND = -3;
		public const int ERR_RECEIVE = -4;
		public const int ERR_FILE = -5;

		TcpClient m_Client;
		SPS_COUNTRY m_CountryCode;
		int m_SendTimeout;
		int m_ReceiveTimeout;

		/// <summary>
		/// Serial-line settings that a TCP link doesn't have: kept only to be read back.
		/// </summary>
		public int BaudRate { get; set; }
		public Handshake Handshake { get; set; }

		public SPS_COUNTRY CountryCode
		{
			get { return m_CountryCode; }
			set
			{
				m_CountryCode = value;
				if (m_Client != null) {
					Send(new byte[] { 0x1B, 0x52, (byte)value });	// ESC R n
				}
			}
		}

		public int SendTimeout
		{
			get { return m_SendTimeout; }
			set
			{
				m_SendTimeout = value;
				if (m_Client != null) {
					m_Client.SendTimeout = value;
				}
			}
		}

		public int ReceiveTimeout
		{
			get { return m_ReceiveTimeout; }
			set
			{
				m_ReceiveTimeout = value;
				if (m_Client != null) {
					m_Client.ReceiveTimeout = value;
				}
			}
		}

		public int Connect(string portName)
		{
			Disconnect();	// a Connect while connected replaces the old link
			try {
				string[] address = Environment.GetEnvironmentVariable(portName.TrimEnd(':')).Split(':');
				m_Client = new TcpClient(address[0], int.Parse(address[1]));
			}
			catch (Exception) {
				return ERR_OPEN;
			}
			// Apply the timeouts to the new socket.
			SendTimeout = m_SendTimeout;
			ReceiveTimeout = m_ReceiveTimeout;
			return Send(new byte[] { 0x1B, 0x52, (byte)m_CountryCode });	// ESC R n
		}

		public int Disconnect()
		{
			if (m_Client == null) {
				return ERR_NOT_CONNECTED;
			}
			m_Client.Close();
			m_Client = null;
			return 0;
		}

		public int SendText(string text)
		{
			Encoding encoding = Encoding.ASCII;
			if (m_CountryCode == SPS_COUNTRY.JAPANESE) {
				encoding = Encoding.GetEncoding("shift_jis");
			}
			return Send(encoding.GetBytes(text));
		}

		public int SendBinary(byte[] data)
		{
			return Send(data);
		}

		public int SendDataFile(string fileName)
		{
			if (m_Client == null) {
				return ERR_NOT_CONNECTED;
			}
			byte[] data;
			try {
				data = File.ReadAllBytes(fileName);
			}
			catch (Exception) {
				return ERR_FILE;
			}
			return Send(data);
		}

		public int Abort()
		{
			return Send(new byte[] { 0x18 });	// CAN
		}

		public int GetStatus(ref int status)
		{
			int ret = Send(new byte[] { 0x12, 0x65, 0x01 });	// DC2 'e' 1
			if (ret != 0) {
				return ret;
			}
			try {
				int answer = m_Client.GetStream().ReadByte();
				if (answer < 0) {
					return ERR_RECEIVE;
				}
				status = answer;
				return 0;
			}
			catch (Exception) {
				return ERR_RECEIVE;
			}
		}

		int Send(byte[] data)
		{
			if (m_Client == null) {
				return ERR_NOT_CONNECTED;
			}
			try {
				m_Client.GetStream().Write(data, 0, data.Length);
				return 0;
			}
			catch (Exception) {
				return ERR_SEND;
			}
		}
	}
}
