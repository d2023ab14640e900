// Each job of FormMain, run as Program starts it, against the printer stand-in (stubs/printer).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Sample_S245;
using Xunit;

/// <summary>
/// xUnit creates a new instance for each test, so every test gets its own FormMain, its own empty
/// received-bytes file and, if it starts one, its own printer process.
/// </summary>
public class FormMainTests : IDisposable
{
	FormMain form = new FormMain();
	/// <summary>
	/// Created empty; printer.exe appends everything it receives, so AssertReceived sees the whole
	/// session, starting with the ESC R n that Connect sends.
	/// </summary>
	string received = Path.GetTempFileName();
	Process printer;
	List<string> messages = new List<string>();

	public FormMainTests()
	{
		form.Show();
	}

	public void Dispose()
	{
		// The timer isn't in the form's components, so disposing the form would leave it
		// ticking and clearing the static printer_status for the next test.
		((System.Windows.Forms.Timer)typeof(FormMain).GetField("timerStatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Stop();
		form.Dispose();
		if (printer != null) {
			// printer.exe accepts connections in an endless loop, so it has to be killed.
			printer.Kill();
		}
	}

	// Starts the stand-in as the README does, points BSP1 at it and chooses that port.
	void StartPrinter(string status)
	{
		// Binding port 0 lets the system pick a free port; the listener is stopped at once so
		// printer.exe can bind the same number.
		TcpListener free = new TcpListener(IPAddress.Loopback, 0);
		free.Start();
		int port = ((IPEndPoint)free.LocalEndpoint).Port;
		free.Stop();
		printer = Process.Start("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printer.exe") + " " + port + " " + received + " " + status);
		Environment.SetEnvironmentVariable("BSP1", "localhost:" + port);
		// Retries up to 100 times, 50 ms apart (about 5 s), until printer.exe accepts; the probe
		// sends no bytes, so nothing lands in the received file.
		for (int i = 0; i < 100; i++) {
			try {
				new TcpClient("localhost", port).Close();
				break;
			}
			catch (SocketException) {
				Thread.Sleep(50);
			}
		}
		Select("lstPortName", 9);
	}

	void Connect(string status = "00")
	{
		StartPrinter(status);
		Click("btnConnect");
	}

	/// <summary>
	/// Setting SelectedIndex raises the list's change event as a user's pick would, which
	/// CountryChangeWhileConnectedIsSent relies on.
	/// </summary>
	void Select(string list, int index)
	{
		((ListBox)form.Controls[list]).SelectedIndex = index;
	}

	static T Get<T>(Form dialog, string name) where T : Control
	{
		return (T)dialog.Controls[name];
	}

	// Clicks a button of FormMain while a timer answers the dialog that opens, and closes each
	// message box, keeping its text.
	void Click(string button, Action<Form> answer = null)
	{
		// The timer ticks on the UI thread, and the modal loop of an opened dialog or message box
		// keeps dispatching its ticks while PerformClick is blocked, so it can answer from inside
		// the click.
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timer.Interval = 100;
		timer.Tick += delegate {
			List<Form> forms = new List<Form>();
			foreach (Form f in Application.OpenForms) {
				forms.Add(f);
			}
			// A message box is handled before any modal dialog, because one raised by a dialog
			// leaves both open and the dialog must not be answered again.
			Form box = forms.Find(f => f.GetType().Name == "MessageBoxForm");
			Form dialog = forms.Find(f => f.Modal);
			if (box != null) {
				messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
				box.Close();
			}
			else if (dialog != null) {
				// answer must be given whenever the button opens a dialog, else this call fails on
				// null; it runs again on every 100 ms tick while the dialog stays open.
				answer(dialog);
			}
		};
		timer.Start();
		((Button)form.Controls[button]).PerformClick();
		timer.Stop();
	}

	void Input(string button, string text)
	{
		Click(button, d => {
			Get<TextBox>(d, "txtInput").Text = text;
			Get<Button>(d, "btnOK").PerformClick();
		});
	}

	void AcceptSettings()
	{
		// These values (9600, 2000, 3000, RequestToSend) are what SettingsOkAppliesAndCancelKeeps
		// and PropertiesShowPrinterSettings check.
		Click("btnSettings", d => {
			Get<ComboBox>(d, "cmbBaudrate").SelectedItem = 9600;
			Get<NumericUpDown>(d, "numSendTimeout").Value = 2000;
			Get<NumericUpDown>(d, "numReceiveTimeout").Value = 3000;
			Get<ComboBox>(d, "cmbHandshake").SelectedItem = System.IO.Ports.Handshake.RequestToSend;
			Get<Button>(d, "btnOK").PerformClick();
		});
	}

	void Poll()
	{
		// Clicking turns status polling on; the loop then pumps messages for about 1.5 s (30 × 50
		// ms) so the form's status timer can tick and read the status byte.
		Click("btnGetStatus");
		for (int i = 0; i < 30; i++) {
			Application.DoEvents();
			Thread.Sleep(50);
		}
	}

	// Waits up to 2 s for the stand-in to have received at least as many bytes as expected.
	void AssertReceived(params byte[] expected)
	{
		byte[] data = File.ReadAllBytes(received);
		for (int i = 0; i < 40 && data.Length < expected.Length; i++) {
			Thread.Sleep(50);
			data = File.ReadAllBytes(received);
		}
		// Equality is exact, so bytes beyond those expected also fail.
		Assert.Equal(expected, data);
	}

	[Fact]
	public void StartSelectsFirstPortAndCountry()
	{
		Assert.Equal("COM1:", ((ListBox)form.Controls["lstPortName"]).SelectedItem);
		Assert.Equal(0, ((ListBox)form.Controls["lstCountryCode"]).SelectedIndex);
		Assert.Equal("Status", form.Controls["txtStatus"].Text);
		Assert.Equal("GetStatus(OFF)", form.Controls["btnGetStatus"].Text);
	}

	[Fact]
	public void ConnectSelectsCountry()
	{
		// Index 8 is sent as n = 8 in ESC R n, the SPS_COUNTRY value JAPANESE.
		Select("lstCountryCode", 8);
		Connect();
		Assert.Equal(new[] { " Connect = 0" }, messages);
		AssertReceived(0x1B, 0x52, 8);
	}

	[Fact]
	public void CountryChangeWhileConnectedIsSent()
	{
		Connect();
		Select("lstCountryCode", 12);
		// One ESC R n at connect with n = 0, another with n = 12 when the selection changes.
		AssertReceived(0x1B, 0x52, 0, 0x1B, 0x52, 12);
	}

	[Fact]
	public void DisconnectClosesTheLink()
	{
		Connect();
		Click("btnDisconnect");
		// Abort returning -1 (ERR_NOT_CONNECTED) shows the link is gone after Disconnect.
		Click("btnAbort");
		Assert.Equal(new[] { " Connect = 0", " Disconnect = 0", " Abort = -1" }, messages);
	}

	[Fact]
	public void ConnectWithoutPrinterFails()
	{
		// Port 1 is expected to have no listener, so opening the link fails and Connect reports
		// ERR_OPEN (-2).
		Environment.SetEnvironmentVariable("BSP2", "localhost:1");
		Select("lstPortName", 10);
		Click("btnConnect");
		Assert.Equal(new[] { " Connect = -2" }, messages);
	}

	[Fact]
	public void SendDataFileSendsTheBytes()
	{
		string file = Path.GetTempFileName();
		// A zero and a 0xFF byte show the file is passed on unchanged.
		File.WriteAllBytes(file, new byte[] { 0, 0x41, 0xFF });
		Connect();
		Click("btnSendDataFile", d => {
			// The file name box shows the FileName that FormMain's designer gave the dialog.
			foreach (Control c in d.Controls) {
				if (c.Text == "openFileDialog1") {
					c.Text = file;
				}
			}
			((Button)d.AcceptButton).PerformClick();
		});
		Assert.Equal(new[] { " Connect = 0", " SendDataFile = 0" }, messages);
		AssertReceived(0x1B, 0x52, 0, 0, 0x41, 0xFF);
	}

	[Fact]
	public void AbortSendsCan()
	{
		Connect();
		Click("btnAbort");
		Assert.Equal(new[] { " Connect = 0", " Abort = 0" }, messages);
		AssertReceived(0x1B, 0x52, 0, 0x18);
	}

	[Fact]
	public void PollingShowsStatus()
	{
		Connect("03");
		Poll();
		// The status byte 03 given to printer.exe comes back through polling, and GetStatus(ON)
		// shows polling is still active.
		Assert.Equal("Status\r\n-Received: 3", form.Controls["txtStatus"].Text);
		Assert.Equal("GetStatus(ON)", form.Controls["btnGetStatus"].Text);
	}

	[Fact]
	public void PollingWithoutLinkStops()
	{
		Poll();
		// With no link, GetStatus returns -1 and polling is switched off again.
		Assert.Equal("Status\r\n-GetStatus failed. status : -1", form.Controls["txtStatus"].Text);
		Assert.Equal("GetStatus(OFF)", form.Controls["btnGetStatus"].Text);
	}

	[Fact]
	public void SettingsOkAppliesAndCancelKeeps()
	{
		AcceptSettings();
		Assert.Equal(2000, FormMain.printer.SendTimeout);
		Assert.Equal(3000, FormMain.printer.ReceiveTimeout);
		Assert.Equal(System.IO.Ports.Handshake.RequestToSend, FormMain.printer.Handshake);
		// No printer is started; this press of Connect is only there to carry the accepted baud
		// rate into FormMain.printer.
		Click("btnConnect");
		Assert.Equal(9600, FormMain.printer.BaudRate);
		object shown = null;
		Click("btnSettings", d => {
			// Read before changing anything: the dialog must open with the last accepted rate.
			shown = Get<ComboBox>(d, "cmbBaudrate").SelectedItem;
			Get<ComboBox>(d, "cmbBaudrate").SelectedItem = 19200;
			Get<NumericUpDown>(d, "numSendTimeout").Value = 5000;
			Get<Button>(d, "btnCancel").PerformClick();
		});
		Click("btnConnect");
		Assert.Equal(9600, shown);
		Assert.Equal(9600, FormMain.printer.BaudRate);
		Assert.Equal(2000, FormMain.printer.SendTimeout);
	}

	[Fact]
	public void SendTextSendsAscii()
	{
		Connect();
		Input("btnSendText", "Hello\r\n");
		Assert.Equal(new[] { " Connect = 0", " SendText = 0" }, messages);
		AssertReceived(0x1B, 0x52, 0, 0x48, 0x65, 0x6C, 0x6C, 0x6F, 0x0D, 0x0A);
	}

	[Fact]
	public void SendTextInJapaneseSendsShiftJis()
	{
		Select("lstCountryCode", 8);
		Connect();
		Input("btnSendText", "日本");
		AssertReceived(0x1B, 0x52, 8, 0x93, 0xFA, 0x96, 0x7B);
	}

	[Fact]
	public void SendBinarySendsTheBytes()
	{
		Connect();
		Input("btnSendBinary", "1B 40\r\n0A");
		Assert.Equal(new[] { " Connect = 0", " SendBinary = 0" }, messages);
		AssertReceived(0x1B, 0x52, 0, 0x1B, 0x40, 0x0A);
	}

	[Fact]
	public void SendBinaryEmptySendsNothing()
	{
		Connect();
		// Empty input parses to zero bytes; the Abort afterwards proves the link still works and
		// that only CAN followed.
		Input("btnSendBinary", "");
		Click("btnAbort");
		Assert.Equal(new[] { " Connect = 0", " SendBinary = 0", " Abort = 0" }, messages);
		AssertReceived(0x1B, 0x52, 0, 0x18);
	}

	[Fact]
	public void SendBinaryNotHexKeepsDialogOpen()
	{
		Connect();
		int answers = 0;
		Click("btnSendBinary", d => {
			if (++answers == 1) {
				Get<TextBox>(d, "txtInput").Text = "1B 4G";
				// Its message box is answered by the next tick, once this one has returned.
				d.BeginInvoke(new Action(Get<Button>(d, "btnOK").PerformClick));
			}
			else {
				Get<Button>(d, "btnCancel").PerformClick();
			}
		});
		Click("btnAbort");
		// Two answers show the dialog stayed open after the bad input, and no SendBinary message
		// means Cancel sent nothing.
		Assert.Equal(2, answers);
		Assert.Equal(new[] { " Connect = 0", "Enter hexadecimal bytes separated by spaces.", " Abort = 0" }, messages);
		AssertReceived(0x1B, 0x52, 0, 0x18);
	}

	[Fact]
	public void StatusDetailDecodesStatus()
	{
		// 0x23 has bits 0, 1 and 5 set: paper out and head up, battery state 1.
		Connect("23");
		Poll();
		string shown = null;
		Click("btnDetail", d => {
			shown = Get<TextBox>(d, "txtStatus").Text;
			Get<Button>(d, "btnOK").PerformClick();
		});
		Assert.Equal("Paper out: Error\r\nHead up: Error\r\nVP voltage error: OK\r\nHead temperature error: OK\r\n"
			+ "DIP switch setting error: OK\r\nBattery: 7.5 to 8.0 V", shown);
	}

	[Fact]
	public void PropertiesShowPrinterSettings()
	{
		Select("lstCountryCode", 8);
		AcceptSettings();
		Connect();
		string shown = null;
		Click("btnProperties", d => {
			shown = Get<TextBox>(d, "txtProperties").Text;
			Get<Button>(d, "btnOK").PerformClick();
		});
		Assert.Equal("CountryCode: JAPANESE\r\nBaudRate: 9600\r\nSendTimeout: 2000\r\nReceiveTimeout: 3000\r\nHandshake: RequestToSend", shown);
	}
}
