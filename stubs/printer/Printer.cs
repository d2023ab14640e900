// Stand-in for the thermal printer, a device: printer.exe PORT FILE [STATUS] listens on
// 127.0.0.1:PORT, appends every byte it receives to FILE and answers each DC2 'e' 1 with the
// status byte STATUS (two hex digits, default 00), one connection after another until stopped.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

static class Printer
{
	static void Main(string[] args)
	{
		byte status = args.Length > 2 ? Convert.ToByte(args[2], 16) : (byte)0;
		TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
		listener.Start();
		byte[] buffer = new byte[4096];
		while (true) {
			using (TcpClient client = listener.AcceptTcpClient()) {
				NetworkStream stream = client.GetStream();
				int length, last = 0;
				try {
					while ((length = stream.Read(buffer, 0, buffer.Length)) > 0) {
						using (FileStream file = new FileStream(args[1], FileMode.Append)) {
							file.Write(buffer, 0, length);
						}
						for (int i = 0; i < length; i++) {
							last = (last << 8 | buffer[i]) & 0xFFFFFF;
							if (last == 0x126501) {
								stream.WriteByte(status);	// DC2 'e' 1
							}
						}
					}
				}
				catch (IOException) {
					// A link that is cut ends only that connection.
				}
			}
		}
	}
}
