/*
 * Runs the main editor window for a device reached over a serial port, and keeps every setting in
 * one MIDIData object. A setting's property name, such as "PEQ41_10", is split by reflection into
 * block, line and parameter index. The block and index are looked up in
 * GlobalSystem.lstSendDataDef, and the value is sent as three-byte messages whose first byte is
 * 175 plus the line. A single edit goes through WriteToDevice(name): SyncLink first copies the
 * value to linked lines in the model, then a background writer thread sends it to the line and to
 * each line linked with it, using the (block id, line) pairs in myLockObjectList. Other threads
 * poll level meters and parse 5-byte replies, handing them to the UI thread through Invoke.
 * Presets are binary files listed in SaveRecord.xml, and startup must run the font check, driver
 * check, port setup, handshake and initial preset load in that order.
 */
using System;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using RenneNo.Properties;

namespace RenneNo
{
	/// <summary>
	/// Main form. Every block panel shares its MIDIData instance, and every hardware write goes
	/// through SendCommand under the sendRS232 lock. That keeps the messages of one command from
	/// interleaving with those sent by another thread.
	/// </summary>
	public class frmMain : Form
	{
		/// <summary>
		/// Used with Invoke so the reader thread's input level bytes reach DoSetInputMeters on the
		/// UI thread.
		/// </summary>
		private delegate void SetInputMeters(byte b1, byte b2);

		/// <summary>
		/// Used with Invoke so the four output frame bytes reach DoSetOutputMeters on the UI
		/// thread.
		/// </summary>
		private delegate void SetOutputMeters(byte b1, byte b2, byte b3, byte b4);

		/// <summary>
		/// Lets NewFile and LoadMIDIDataFromFile run DoSyncScreenFromMIDIData through Invoke,
		/// passing the window title to show.
		/// </summary>
		private delegate void SyncScreenFromMIDIData(string Title_FileName);

		/// <summary>
		/// Names the block panel currently shown. ShowScreen reads it to reload and raise the same
		/// panel after linking changes values; ctl_MenuButtonClick sets it back to Path.
		/// </summary>
		public ScreenStatus myScreenStatus;

		/// <summary>
		/// Background that frmMain_Paint draws at the image's own width and height.
		/// </summary>
		private Image img = Resources.底板_202;

		/// <summary>
		/// Preset entries (name and full path) read from SaveRecord.xml; InitSubMenuItem turns each
		/// into a Load Preset submenu item.
		/// </summary>
		private List<Record> lstRecord = new List<Record>();

		/// <summary>
		/// Set by frmMain_Load from the port open and then by the connectDevice handshake. The
		/// writer loop, the polling loops, the reader loop and the full dump in WriteToDevice() all
		/// check it.
		/// </summary>
		public bool isDeviceConnect;

		/// <summary>
		/// Runs ReadIN, which keeps sending the input level request; the replies are parsed by
		/// readThread, not here.
		/// </summary>
		private Thread readThread_ReadIN;

		/// <summary>
		/// Runs ReadOUT, which keeps sending the output level request.
		/// </summary>
		private Thread readThread_ReadOUT;

		/// <summary>
		/// Runs Read, the only consumer of incoming meter frames once connected.
		/// </summary>
		private Thread readThread;

		/// <summary>
		/// Runs WriteRS232Queue; started at the end of each successful connectDevice.
		/// </summary>
		private Thread writeToRS232;

		/// <summary>
		/// Loop flags for ReadIN, ReadOUT and Read. They are volatile so a loop on a worker thread
		/// sees a change made on the UI thread, and they are changed together under ObjThread.
		/// </summary>
		private volatile bool _continue_IN;

		private volatile bool _continue_OUT;

		private volatile bool _continue_Read;

		/// <summary>
		/// Line editor opened by btnTwoWay and modeButton1. DoSyncScreenFromMIDIData rebinds it to
		/// a newly loaded model or closes it, depending on isChoiecTwoWay.
		/// </summary>
		private Form1 myLineEditorForm;

		private IContainer components;

		/// <summary>
		/// Shared by the handshake, every write and the reader thread. InitializeComponent gives it
		/// 50 ms read and write timeouts, and both the handshake retry and Receive depend on those
		/// timeouts.
		/// </summary>
		public SerialPort serialPort1;

		private CheckBox chkMeter;

		private LinkButton linkButton1;

		private LinkButton linkButton2;

		private LinkButton linkButton3;

		private LinkButton linkButton4;

		private LinkButton linkButton5;

		private RetangleButton labGain1;

		private RetangleButton labNotch1;

		private RetangleButton labNoiseGate1;

		private TriangleButton triangleButton1;

		/// <summary>
		/// Circle buttons select the Delay, PhaseInvert and Limit panels. Their light also shows
		/// which of the two visible lines share a link.
		/// </summary>
		private CircleButton labDelay1;

		private MuteButton mute1;

		private RetangleButton labPEQ41;

		private RetangleButton labCompress1;

		private RetangleButton labGain2;

		private RetangleButton labNotch2;

		private RetangleButton labNoiseGate2;

		private RetangleButton labPEQ42;

		private RetangleButton labCompress2;

		private TriangleButton triangleButton2;

		private CircleButton labDelay2;

		private CircleButton labPhaseInvert2;

		private CircleButton labPhaseInvert1;

		private CircleButton labLimiter2;

		private CircleButton labLimiter1;

		private MuteButton mute2;

		private ModeButton modeButton1;

		private PictureBox pictureBox2;

		private PictureBox pictureBox3;

		private PictureBox pictureBox4;

		private PictureBox pictureBox5;

		private LinkButton linkButton_Input;

		private LinkButton linkButton_Output3;

		private LinkButton linkButton_Output2;

		private LinkButton linkButton_Output1;

		private MenuStrip menuStrip2;

		private ToolStripMenuItem fileToolStripMenuItem1;

		private ToolStripMenuItem newToolStripMenuItem1;

		private ToolStripMenuItem loadToolStripMenuItem;

		private ToolStripSeparator toolStripMenuItem6;

		private ToolStripMenuItem saveToolStripMenuItem1;

		private ToolStripMenuItem saveAsToolStripMenuItem1;

		private ToolStripSeparator toolStripMenuItem2;

		private ToolStripMenuItem exitToolStripMenuItem1;

		private ToolStripMenuItem comPortToolStripMenuItem;

		private ToolStripMenuItem LoadPresetStripMenuItem1;

		private ToolStripMenuItem aboutToolStripMenuItem;

		private ToolStripMenuItem burnToolStripMenuItem;

		private PictureBox btnTwoWay;

		private System.Windows.Forms.Timer timer1;

		/// <summary>
		/// The clip lamps switch between the red peak image and the normal ball image in
		/// DoSetInputMeters and DoSetOutputMeters.
		/// </summary>
		private PictureBox Clip_IN_1;

		private PictureBox Clip_OUT_2;

		private PictureBox Clip_OUT_1;

		private PictureBox Clip_IN_2;

		/// <summary>
		/// Level meters. They are set only on the UI thread through the Invoke calls in Read, or
		/// directly by SwitchMeterReading when polling stops.
		/// </summary>
		private MeterInput meterInput1;

		private MeterInput meterInput2;

		private MeterOut meterOut1;

		private MeterOut meterOut2;

		private ctlCompressor ctlCompressor1;

		private ctlCompressor ctlCompressor2;

		private ctlDelay ctlDelay1;

		private ctlDelay ctlDelay2;

		private ctlGain ctlGain1;

		private ctlGain ctlGain2;

		private ctlLimit ctlLimit1;

		private ctlLimit ctlLimit2;

		private ctlNoiseGate ctlNoiseGate1;

		private ctlNoiseGate ctlNoiseGate2;

		private ctlNotch ctlNotch1;

		private ctlNotch ctlNotch2;

		private ctlPath ctlPath1;

		private ctlPEQ4 ctlPEQ41;

		private ctlPEQ4 ctlPEQ42;

		private ctlPhaseInvert ctlPhaseInvert1;

		private ctlPhaseInvert ctlPhaseInvert2;

		/// <summary>
		/// Window handle value that makes SendMessage deliver to every top-level window; used to
		/// announce the newly added font.
		/// </summary>
		private static IntPtr HWND_BROADCAST = new IntPtr(65535);

		/// <summary>
		/// Opened once when the class is first used. GetFontFile reads installed font entries
		/// through it, so a font registered later by InstallFont is read through this same key.
		/// </summary>
		private static RegistryKey fontsKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion\\Fonts");

		/// <summary>
		/// Folder id handed to SHGetFolderPath to get the system Fonts folder.
		/// </summary>
		private const int CSIDL_FONTS = 20;

		/// <summary>
		/// Capacity of the buffer that receives the folder path.
		/// </summary>
		private const int MAX_PATH = 260;

		private const uint WM_FONTCHANGE = 29u;

		/// <summary>
		/// Public import of the same gdi32 AddFontResource entry point that is also imported
		/// privately below.
		/// </summary>
		[DllImport("gdi32", EntryPoint = "AddFontResource")]
		public static extern int AddFontResourceA(string lpFileName);

		[DllImport("shfolder.dll", EntryPoint = "SHGetFolderPath", CharSet = CharSet.Auto)]
		private static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, StringBuilder lpszPath);

		[DllImport("gdi32.dll", EntryPoint = "AddFontResource")]
		private static extern int AddFontResource(string lpszFilename);

		[DllImport("gdi32.dll", EntryPoint = "CreateScalableFontResource")]
		private static extern int CreateScalableFontResource(uint fdwHidden, string lpszFontRes, string lpszFontFile, string lpszCurrentPath);

		[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
		private static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

		/// <summary>
		/// Copies nsecthin.ttf from the fonts folder under the current working directory into the
		/// system Fonts folder, overwriting any copy already there. It then adds the font for the
		/// current session, writes the HKLM entry under the display name that GetFontFile later
		/// looks up, and broadcasts a font change. Nothing here catches the exceptions File.Copy or
		/// Registry.SetValue can throw, for example without rights to those locations.
		/// </summary>
		internal static void InstallFont()
		{
			string fontsPath = GetFontsPath();
			string targetFileName = Path.Combine(fontsPath, "nsecthin.ttf");
			string sourceFileName = Environment.CurrentDirectory + "\\fonts\\nsecthin.ttf";
			File.Copy(sourceFileName, targetFileName, overwrite: true);
			// The session font, the registry entry and the broadcast are only done once the copy
			// exists at the target.
			if (File.Exists(targetFileName))
			{
				AddFontResource(targetFileName);
				Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts", "Nanosecond Thin BRK (TrueType)", "nsecthin.ttf", RegistryValueKind.String);
				SendMessage(HWND_BROADCAST, WM_FONTCHANGE, new IntPtr(0), new IntPtr(0));
			}
		}

		/// <summary>
		/// Fills a MAX_PATH buffer with the Fonts folder path from the shell and returns it as a
		/// string; the return code of the call is not examined.
		/// </summary>
		private static string GetFontsPath()
		{
			StringBuilder stringBuilder = new StringBuilder(MAX_PATH);
			SHGetFolderPath(IntPtr.Zero, CSIDL_FONTS, IntPtr.Zero, 0, stringBuilder);
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Returns the file registered for a font display name. It returns an empty string when the
		/// value is absent, and frmMain_Load reads that as the font not being installed.
		/// </summary>
		public static string GetFontFile(string fontName)
		{
			return fontsKey.GetValue(fontName, string.Empty) as string;
		}

		private ArrayList al = new ArrayList();

		/// <summary>
		/// Setting names waiting for WriteRS232Queue. The producer (WriteToDevice(string)) and the
		/// consumer both lock on the queue object itself.
		/// </summary>
		private Queue<string> RS232Queue = new Queue<string>();

		/// <summary>
		/// Current preset model. New, Load and connect replace it with a new object, after which
		/// LoadControl must pass the new reference to every panel or the panels keep editing the
		/// old one.
		/// </summary>
		private MIDIData myMIDIData = new MIDIData();

		/// <summary>
		/// Path of the open preset. An empty string makes Save behave like Save As.
		/// </summary>
		private string FileName = "";

		/// <summary>
		/// Held for the whole high/low/value sequence of one command, so messages from the UI, the
		/// writer thread and the polling threads never mix on the wire. The handshake also holds it
		/// across its reply read.
		/// </summary>
		private volatile object sendRS232 = new object();

		/// <summary>
		/// Guards the three meter loop flags wherever they are changed together.
		/// </summary>
		private volatile object ObjThread = new object();

		/// <summary>
		/// Cleared only when the form closes. Together with isDeviceConnect it keeps
		/// WriteRS232Queue running.
		/// </summary>
		private volatile bool isRunWriteThread = true;

		/// <summary>
		/// Link table of (block id, line) pairs. The ids are 1 Gain, 2 Notch, 3 NoiseGate, 4 PEQ4,
		/// 5 Compress, 6 HighPass, 7 LowPass, 8 Delay, 9 PhaseInvert and 10 Limit, as mapped in
		/// WriteToDeviceThread and SyncLink. Add appends without keeping order, so every lookup
		/// first sorts with LockObjectCompare and then uses BinarySearch.
		/// </summary>
		private List<LockObject> myLockObjectList = new List<LockObject>();

		public frmMain()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Startup sequence. When the font or the USB driver is missing, the method installs it,
		/// starts a fresh copy of this executable and exits this one. Otherwise it configures the
		/// port from Settings1 and runs connectDevice, which loads the initial preset whether or
		/// not the device answers.
		/// </summary>
		private void frmMain_Load(object sender, EventArgs e)
		{
			// DPI is measured only while GlobalSystem has no value yet; a zero on either axis
			// triggers a fresh reading from this form's Graphics.
			if (GlobalSystem.dpiX == 0f || GlobalSystem.dpiY == 0f)
			{
				using (Graphics graphics = CreateGraphics())
				{
					GlobalSystem.dpiX = graphics.DpiX;
					GlobalSystem.dpiY = graphics.DpiY;
				}
			}
			modeButton1.SetMode(value: true);
			// Reads SaveRecord.xml before AddMenu builds the preset submenu from it.
			// XmlDocument.Load throws if the file is missing, and nothing catches that here.
			LoadRecordSetFormFile();
			AddMenu();
			string fontFile = GetFontFile("Nanosecond Thin BRK (TrueType)");
			// An empty result means the font's registry entry is absent. The code installs the
			// font, then restarts the program so the font is available to the new process.
			if (fontFile.Length == 0)
			{
				InstallFont();
				Process.Start(Assembly.GetExecutingAssembly().Location);
				Application.Exit();
				return;
			}
			// The prompt appears only when the driver's registry key is absent. Answering No
			// continues startup without the driver.
			if (!findPL2303Installed() && TopMostMessageBox.Show("Please install USB driver !", "Warn", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				ProcessStartInfo processStartInfo = new ProcessStartInfo();
				processStartInfo.UseShellExecute = true;
				processStartInfo.WorkingDirectory = Directory.GetCurrentDirectory();
				processStartInfo.FileName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName) + "\\setup\\PL2303_Prolific_DriverInstaller_v10518.exe";
				processStartInfo.WindowStyle = ProcessWindowStyle.Maximized;
				Process process = Process.Start(processStartInfo);
				// Blocks the UI thread until the installer process ends; the program then restarts
				// itself.
				process.WaitForExit();
				if (!process.HasExited)
				{
					process.Kill();
				}
				Process.Start(Assembly.GetExecutingAssembly().Location);
				Application.Exit();
				return;
			}
			ctlPath1.BringToFront();
			// Closed before reconfiguring because SerialPort refuses to change PortName while the
			// port is open.
			if (serialPort1.IsOpen)
			{
				serialPort1.Close();
			}
			// The Settings1 strings are parsed without checks, so an unparsable value throws out
			// of the Load handler.
			serialPort1.BaudRate = int.Parse(Settings1.Default.BaudRate);
			serialPort1.DataBits = int.Parse(Settings1.Default.DataBits);
			serialPort1.StopBits = (StopBits)Enum.Parse(typeof(StopBits), Settings1.Default.StopBits);
			serialPort1.Parity = (Parity)Enum.Parse(typeof(Parity), Settings1.Default.Parity);
			serialPort1.PortName = Settings1.Default.PortName;
			// Any failure to open the port, such as a missing or busy port, only marks the device
			// as not connected; connectDevice then shows the failure message.
			try
			{
				serialPort1.Open();
				if (!serialPort1.IsOpen)
				{
					isDeviceConnect = false;
				}
				else
				{
					isDeviceConnect = true;
				}
			}
			catch (Exception)
			{
				isDeviceConnect = false;
			}
			connectDevice();
		}

		/// <summary>
		/// Runs the handshake, then resets the model. The device counts as present only if it
		/// answers 231 to a probe command. Either way the model is reset and Effect\initial is
		/// loaded. On success the whole model is sent, the writer thread starts and meter polling
		/// starts, and true is returned. On failure Burn is disabled, the port is closed and false
		/// is returned.
		/// </summary>
		public bool connectDevice()
		{
			// Skipped when the port did not open, which goes straight to the reset and the failure
			// message.
			if (isDeviceConnect)
			{
				byte answer = 0;
				int tries = 0;
				try
				{
					if (!serialPort1.IsOpen)
					{
						serialPort1.Open();
					}
					// Each pass sends the probe and waits up to the 50 ms ReadTimeout for a byte.
					// A timeout leaves answer at its previous value. Because the tries check comes
					// before the answer check, only replies to the first ten probes count: on the
					// eleventh pass tries becomes 11 and the loop breaks as failed, whatever was
					// read.
					do
					{
						// The reply is read inside the lock so no other sender's bytes can fall
						// between the probe and its reply.
						lock (sendRS232)
						{
							SendHight(176, 1);
							SendLow(176, 1);
							SendValue(176, 0);
							try
							{
								answer = (byte)serialPort1.ReadByte();
							}
							catch (TimeoutException)
							{
							}
						}
						tries++;
						if (tries > 10)
						{
							isDeviceConnect = false;
							break;
						}
						if (231 == answer)
						{
							isDeviceConnect = true;
						}
					}
					while (231 != answer);
				}
				catch (Exception)
				{
					isDeviceConnect = false;
				}
			}
			// The reset runs for both outcomes, so the UI always has a model to show.
			GlobalSystem.init();
			myMIDIData = new MIDIData();
			FileName = "";
			SetDefault();
			// Effect\initial lives next to the executable. If it cannot be read,
			// LoadMIDIDataFromFile falls back to NewFile defaults.
			string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName) + "\\Effect\\initial";
			LoadMIDIDataFromFile(path);
			// Failure path: Burn is disabled, the user is told, and the port is closed so the next
			// attempt can reopen it with new settings.
			if (!isDeviceConnect)
			{
				burnToolStripMenuItem.Enabled = false;
				TopMostMessageBox.Show("Connect to Device Fail,Please check your Device ot Serial Port Setting !");
				if (serialPort1.IsOpen)
				{
					serialPort1.Close();
				}
				return false;
			}
			burnToolStripMenuItem.Enabled = true;
			TopMostMessageBox.Show("Connect to Device successfully !");
			// Sends every parameter of the loaded model. The load above has already run the same
			// dump through DoSyncScreenFromMIDIData, since isDeviceConnect was already true.
			WriteToDevice();
			// The writer thread starts only after the full dump, so queued single edits go out
			// after the complete state.
			writeToRS232 = new Thread(WriteRS232Queue);
			writeToRS232.IsBackground = true;
			writeToRS232.Start();
			SwitchMeterReading(isStart: true);
			return true;
		}

		/// <summary>
		/// Writes one raw three-byte message. Any write error, including the 50 ms write timeout or
		/// a closed port, is swallowed, so a caller cannot tell that a message was lost.
		/// </summary>
		public void Send(byte b1, byte b2, byte b3)
		{
			byte[] buffer = new byte[3] { b1, b2, b3 };
			try
			{
				serialPort1.Write(buffer, 0, 3);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Sends one parameter as three messages that share the first byte: the high parameter
		/// number after 99, the low number after 98, then the value after 6. For example,
		/// SendCommand(176, 8, 48, 0) writes 176 99 8, then 176 98 48, then 176 6 0.
		/// </summary>
		public void SendCommand(byte firstbyte, byte high, byte low, byte value)
		{
			lock (sendRS232)
			{
				SendHight(firstbyte, high);
				SendLow(firstbyte, low);
				SendValue(firstbyte, value);
			}
		}

		/// <summary>
		/// Two-value form: a fourth message carries the second value after 38. For example, first
		/// byte 177 with values 66 and 0 ends with 177 6 66 and 177 38 0.
		/// </summary>
		public void SendCommand(byte firstbyte, byte high, byte low, byte value, byte value2)
		{
			lock (sendRS232)
			{
				SendHight(firstbyte, high);
				SendLow(firstbyte, low);
				SendValue(firstbyte, value, value2);
			}
		}

		/// <summary>
		/// These helpers only fix the middle byte. Callers hold sendRS232 so the group of messages
		/// stays together.
		/// </summary>
		public void SendHight(byte b1, byte b2)
		{
			Send(b1, 99, b2);
		}

		public void SendLow(byte b1, byte b2)
		{
			Send(b1, 98, b2);
		}

		public void SendValue(byte b1, byte b2)
		{
			Send(b1, 6, b2);
		}

		public void SendValue(byte b1, byte b2, byte b3)
		{
			Send(b1, 6, b2);
			Send(b1, 38, b3);
		}

		private void lab_Click(object sender, EventArgs e)
		{
			Control control = (Control)sender;
			labGain1.SetLight(value: false);
			labGain2.SetLight(value: false);
			labNotch1.SetLight(value: false);
			labNotch2.SetLight(value: false);
			labNoiseGate1.SetLight(value: false);
			labNoiseGate2.SetLight(value: false);
			labPEQ41.SetLight(value: false);
			labPEQ42.SetLight(value: false);
			labCompress1.SetLight(value: false);
			labCompress2.SetLight(value: false);
			labDelay1.IsLight = false;
			labDelay2.IsLight = false;
			labPhaseInvert1.IsLight = false;
			labPhaseInvert2.IsLight = false;
			labLimiter1.IsLight = false;
			labLimiter2.IsLight = false;
			switch (control.Name)
			{
			case "labGain1":
				myScreenStatus = ScreenStatus.Gain1;
				ctlGain1.FirstByte = 176;
				ctlGain1.ReLoad();
				ctlGain1.BringToFront();
				labGain1.SetLight(value: true);
				break;
			case "labGain2":
				myScreenStatus = ScreenStatus.Gain2;
				ctlGain2.FirstByte = 177;
				ctlGain2.ReLoad();
				ctlGain2.BringToFront();
				labGain2.SetLight(value: true);
				break;
			case "labNotch1":
				myScreenStatus = ScreenStatus.Notch1;
				ctlNotch1.FirstByte = 176;
				ctlNotch1.BringToFront();
				ctlNotch1.ReLoad();
				labNotch1.SetLight(value: true);
				break;
			case "labNotch2":
				myScreenStatus = ScreenStatus.Notch2;
				ctlNotch2.FirstByte = 177;
				ctlNotch2.ReLoad();
				ctlNotch2.BringToFront();
				labNotch2.SetLight(value: true);
				break;
			case "labNoiseGate1":
				myScreenStatus = ScreenStatus.NoiseGate1;
				ctlNoiseGate1.FirstByte = 176;
				ctlNoiseGate1.ReLoad();
				ctlNoiseGate1.BringToFront();
				labNoiseGate1.SetLight(value: true);
				break;
			case "labNoiseGate2":
				myScreenStatus = ScreenStatus.NoiseGate2;
				ctlNoiseGate2.FirstByte = 177;
				ctlNoiseGate2.ReLoad();
				ctlNoiseGate2.BringToFront();
				labNoiseGate2.SetLight(value: true);
				break;
			case "labPEQ41":
				myScreenStatus = ScreenStatus.PEQ41;
				ctlPEQ41.FirstByte = 176;
				ctlPEQ41.ReLoad();
				ctlPEQ41.BringToFront();
				labPEQ41.SetLight(value: true);
				break;
			case "labPEQ42":
				myScreenStatus = ScreenStatus.PEQ42;
				ctlPEQ42.FirstByte = 177;
				ctlPEQ42.ReLoad();
				ctlPEQ42.BringToFront();
				labPEQ42.SetLight(value: true);
				break;
			case "labCompress1":
				myScreenStatus = ScreenStatus.Compressor1;
				ctlCompressor1.FirstByte = 176;
				ctlCompressor1.ReLoad();
				ctlCompressor1.BringToFront();
				labCompress1.SetLight(value: true);
				break;
			case "labCompress2":
				myScreenStatus = ScreenStatus.Compressor2;
				ctlCompressor2.FirstByte = 177;
				ctlCompressor2.ReLoad();
				ctlCompressor2.BringToFront();
				labCompress2.SetLight(value: true);
				break;
			// Circle button cases call SetCircleButtonLight before loading the panel; it lights
			// the clicked button and any linked partner.
			case "labDelay1":
				myScreenStatus = ScreenStatus.Delay1;
				SetCircleButtonLight(control);
				ctlDelay1.FirstByte = 176;
				ctlDelay1.ReLoad();
				ctlDelay1.BringToFront();
				break;
			case "labDelay2":
				myScreenStatus = ScreenStatus.Delay2;
				SetCircleButtonLight(control);
				ctlDelay2.FirstByte = 177;
				ctlDelay2.ReLoad();
				ctlDelay2.BringToFront();
				break;
			case "labPhaseInvert1":
				myScreenStatus = ScreenStatus.PhaseInvert1;
				SetCircleButtonLight(control);
				ctlPhaseInvert1.FirstByte = 176;
				ctlPhaseInvert1.ReLoad();
				ctlPhaseInvert1.BringToFront();
				break;
			case "labPhaseInvert2":
				myScreenStatus = ScreenStatus.PhaseInvert2;
				SetCircleButtonLight(control);
				ctlPhaseInvert2.FirstByte = 177;
				ctlPhaseInvert2.ReLoad();
				ctlPhaseInvert2.BringToFront();
				break;
			case "labLimiter1":
				myScreenStatus = ScreenStatus.Limit1;
				SetCircleButtonLight(control);
				ctlLimit1.FirstByte = 176;
				ctlLimit1.ReLoad();
				ctlLimit1.BringToFront();
				break;
			case "labLimiter2":
				myScreenStatus = ScreenStatus.Limit2;
				SetCircleButtonLight(control);
				ctlLimit2.FirstByte = 177;
				ctlLimit2.ReLoad();
				ctlLimit2.BringToFront();
				break;
			}
		}

		/// <summary>
		/// True when the given line of the given block id is in the link table. The list is sorted
		/// first because BinarySearch needs it in comparer order.
		/// </summary>
		private bool IsCircleButtonLink(int LockObjectID, int LineID)
		{
			LockObjectCompare comparer = new LockObjectCompare();
			myLockObjectList.Sort(comparer);
			return myLockObjectList.BinarySearch(new LockObject(LockObjectID, LineID), comparer) >= 0;
		}

		private void CheckCircleButtonLight(int LockObjectID, CircleButton b1, CircleButton b2)
		{
			LockObjectCompare comparer = new LockObjectCompare();
			myLockObjectList.Sort(comparer);
			if (myLockObjectList.BinarySearch(new LockObject(LockObjectID, 1), comparer) >= 0)
			{
				b1.IsLight = true;
			}
			if (myLockObjectList.BinarySearch(new LockObject(LockObjectID, 2), comparer) >= 0)
			{
				b2.IsLight = true;
			}
		}

		private void SetCircleButtonLight(Control ctrl)
		{
			labDelay1.IsLight = false;
			labDelay2.IsLight = false;
			labPhaseInvert1.IsLight = false;
			labPhaseInvert2.IsLight = false;
			labLimiter1.IsLight = false;
			labLimiter2.IsLight = false;
			switch (ctrl.Name)
			{
			case "labDelay1":
				if (IsCircleButtonLink(8, 1))
				{
					CheckCircleButtonLight(8, labDelay1, labDelay2);
				}
				break;
			case "labDelay2":
				if (IsCircleButtonLink(8, 2))
				{
					CheckCircleButtonLight(8, labDelay1, labDelay2);
				}
				break;
			case "labDelay3":
				if (IsCircleButtonLink(8, 3))
				{
					CheckCircleButtonLight(8, labDelay1, labDelay2);
				}
				break;
			case "labDelay4":
				if (IsCircleButtonLink(8, 4))
				{
					CheckCircleButtonLight(8, labDelay1, labDelay2);
				}
				break;
			case "labPhaseInvert1":
				if (IsCircleButtonLink(9, 1))
				{
					CheckCircleButtonLight(9, labPhaseInvert1, labPhaseInvert2);
				}
				break;
			case "labPhaseInvert2":
				if (IsCircleButtonLink(9, 2))
				{
					CheckCircleButtonLight(9, labPhaseInvert1, labPhaseInvert2);
				}
				break;
			case "labPhaseInvert3":
				if (IsCircleButtonLink(9, 3))
				{
					CheckCircleButtonLight(9, labPhaseInvert1, labPhaseInvert2);
				}
				break;
			case "labPhaseInvert4":
				if (IsCircleButtonLink(9, 4))
				{
					CheckCircleButtonLight(9, labPhaseInvert1, labPhaseInvert2);
				}
				break;
			case "labLimiter1":
				if (IsCircleButtonLink(10, 1))
				{
					CheckCircleButtonLight(10, labLimiter1, labLimiter2);
				}
				break;
			case "labLimiter2":
				if (IsCircleButtonLink(10, 2))
				{
					CheckCircleButtonLight(10, labLimiter1, labLimiter2);
				}
				break;
			case "labLimiter3":
				if (IsCircleButtonLink(10, 3))
				{
					CheckCircleButtonLight(10, labLimiter1, labLimiter2);
				}
				break;
			case "labLimiter4":
				if (IsCircleButtonLink(10, 4))
				{
					CheckCircleButtonLight(10, labLimiter1, labLimiter2);
				}
				break;
			}
			((CircleButton)ctrl).IsLight = true;
		}

		/// <summary>
		/// Stops or restarts meter polling. It drops all three flags and pauses so running loops
		/// can leave, then sets the flags to isStart. A thread is started when it was never created
		/// or has ended. When stopping, threads still running are aborted, and after another 100 ms
		/// the four meters are zeroed. Exceptions are swallowed.
		/// </summary>
		private void SwitchMeterReading(bool isStart)
		{
			lock (ObjThread)
			{
				_continue_IN = false;
				_continue_OUT = false;
				_continue_Read = false;
			}
			// The 200 ms pause covers one ReadIN or ReadOUT sleep (100 ms) and a pending Read
			// timeout (50 ms), so each loop can see its cleared flag.
			Thread.Sleep(200);
			try
			{
				lock (ObjThread)
				{
					_continue_Read = _continue_OUT = _continue_IN = isStart;
				}
				// A Thread object cannot be started twice, so an ended thread is replaced rather
				// than restarted.
				if (_continue_Read)
				{
					if (readThread == null)
					{
						readThread = new Thread(Read);
						readThread.IsBackground = true;
						readThread.Start();
					}
					else if (!readThread.IsAlive)
					{
						readThread = new Thread(Read);
						readThread.IsBackground = true;
						readThread.Start();
					}
				}
				else if (readThread.ThreadState == System.Threading.ThreadState.Running)
				{
					readThread.Interrupt();
					readThread.Abort();
					readThread.Join();
				}
				if (_continue_IN)
				{
					if (readThread_ReadIN == null)
					{
						readThread_ReadIN = new Thread(ReadIN);
						readThread_ReadIN.IsBackground = true;
						readThread_ReadIN.Start();
					}
					else if (!readThread_ReadIN.IsAlive)
					{
						readThread_ReadIN = new Thread(ReadIN);
						readThread_ReadIN.IsBackground = true;
						readThread_ReadIN.Start();
					}
				}
				else if (readThread_ReadIN.ThreadState == System.Threading.ThreadState.Running)
				{
					readThread_ReadIN.Abort();
				}
				if (_continue_OUT)
				{
					if (readThread_ReadOUT == null)
					{
						readThread_ReadOUT = new Thread(ReadOUT);
						readThread_ReadOUT.IsBackground = true;
						readThread_ReadOUT.Start();
					}
					else if (!readThread_ReadOUT.IsAlive)
					{
						readThread_ReadOUT = new Thread(ReadOUT);
						readThread_ReadOUT.IsBackground = true;
						readThread_ReadOUT.Start();
					}
				}
				else if (readThread_ReadOUT.ThreadState == System.Threading.ThreadState.Running)
				{
					readThread_ReadOUT.Abort();
					readThread_ReadOUT.Join();
				}
				// DoSetInputMeters and DoSetOutputMeters also zero their meters when
				// _continue_Read is false. A frame parsed just before the stop therefore still
				// leaves the meters at zero.
				if (!_continue_Read)
				{
					Thread.Sleep(100);
					meterInput1.Value = 0;
					meterInput2.Value = 0;
					meterOut1.Value = 0;
					meterOut2.Value = 0;
				}
			}
			catch (ObjectDisposedException)
			{
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The button text names what the next click will do, and the checked state is passed on as
		/// start or stop.
		/// </summary>
		private void chkMeter_CheckedChanged(object sender, EventArgs e)
		{
			if (chkMeter.Checked)
			{
				chkMeter.Text = "meter off";
			}
			else
			{
				chkMeter.Text = "meter on";
			}
			SwitchMeterReading(chkMeter.Checked);
		}

		/// <summary>
		/// Deletes any existing file, then writes a BinaryFormatter image of the model that
		/// OpenFile's binder will accept.
		/// </summary>
		private void SaveFile(string filename, MIDIData midiData)
		{
			if (File.Exists(filename))
			{
				File.Delete(filename);
			}
			FileStream serializationStream = new FileStream(filename, FileMode.Create);
			BinaryFormatter binaryFormatter = new BinaryFormatter();
			binaryFormatter.Serialize(serializationStream, midiData);
			serializationStream.Close();
		}

		/// <summary>
		/// Reads a preset back. It returns null on any failure: missing file, unreadable format, a
		/// type the binder rejects, or a root object that is not MIDIData. LoadMIDIDataFromFile
		/// turns null into a new default preset. The finally block restores the normal cursor on
		/// every path.
		/// </summary>
		private MIDIData OpenFile(string filename)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				using (FileStream serializationStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					return new BinaryFormatter { Binder = new MIDIDataBinder() }.Deserialize(serializationStream) as MIDIData;
				}
			}
			catch (Exception)
			{
				return null;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Lets a preset file name no type but MIDIData, so a file from elsewhere cannot make the
		/// formatter build objects of other types.
		/// </summary>
		private sealed class MIDIDataBinder : SerializationBinder
		{
			/// <summary>
			/// Only the type name is compared and the assembly name is ignored, so any stream
			/// naming MIDIData binds to this type. Every other name throws, and OpenFile turns that
			/// into null.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				if (typeName == typeof(MIDIData).FullName)
				{
					return typeof(MIDIData);
				}
				throw new SerializationException(typeName);
			}
		}

		private void LoadControl()
		{
			ctlCompressor1.TitleString = "Compressor 1";
			ctlCompressor1.MyfrmMain = this;
			ctlCompressor1.myMIDIData = myMIDIData;
			ctlCompressor1.FirstByte = 176;
			ctlCompressor1.ReLoad();
			ctlCompressor2.TitleString = "Compressor 2";
			ctlCompressor2.MyfrmMain = this;
			ctlCompressor2.myMIDIData = myMIDIData;
			ctlCompressor2.FirstByte = 177;
			ctlCompressor2.ReLoad();
			ctlDelay1.TitleString = "Delay 1";
			ctlDelay1.MyfrmMain = this;
			ctlDelay1.myMIDIData = myMIDIData;
			ctlDelay1.FirstByte = 176;
			ctlDelay1.ReLoad();
			ctlDelay2.TitleString = "Delay 2";
			ctlDelay2.MyfrmMain = this;
			ctlDelay2.myMIDIData = myMIDIData;
			ctlDelay2.FirstByte = 177;
			ctlDelay2.ReLoad();
			ctlGain1.TitleString = "Gain 1";
			ctlGain1.myfrmMain = this;
			ctlGain1.myMIDIData = myMIDIData;
			ctlGain1.FirstByte = 176;
			ctlGain1.ReLoad();
			ctlGain2.TitleString = "Gain 2";
			ctlGain2.myfrmMain = this;
			ctlGain2.myMIDIData = myMIDIData;
			ctlGain2.FirstByte = 177;
			ctlGain2.ReLoad();
			ctlLimit1.TitleString = "Limit 1";
			ctlLimit1.MyfrmMain = this;
			ctlLimit1.myMIDIData = myMIDIData;
			ctlLimit1.FirstByte = 176;
			ctlLimit1.ReLoad();
			ctlLimit2.TitleString = "Limit 2";
			ctlLimit2.MyfrmMain = this;
			ctlLimit2.myMIDIData = myMIDIData;
			ctlLimit2.FirstByte = 177;
			ctlLimit2.ReLoad();
			ctlNoiseGate1.TitleString = "NoiseGate 1";
			ctlNoiseGate1.MyfrmMain = this;
			ctlNoiseGate1.myMIDIData = myMIDIData;
			ctlNoiseGate1.FirstByte = 176;
			ctlNoiseGate1.ReLoad();
			ctlNoiseGate2.TitleString = "NoiseGate 2";
			ctlNoiseGate2.MyfrmMain = this;
			ctlNoiseGate2.myMIDIData = myMIDIData;
			ctlNoiseGate2.FirstByte = 177;
			ctlNoiseGate2.ReLoad();
			ctlNotch1.TitleString = "Notch 1";
			ctlNotch1.MyfrmMain = this;
			ctlNotch1.myMIDIData = myMIDIData;
			ctlNotch1.FirstByte = 176;
			ctlNotch1.ReLoad();
			ctlNotch2.TitleString = "Notch 2";
			ctlNotch2.MyfrmMain = this;
			ctlNotch2.myMIDIData = myMIDIData;
			ctlNotch2.FirstByte = 177;
			ctlNotch2.ReLoad();
			ctlPEQ41.TitleString = "PEQ4 1";
			ctlPEQ41.MyfrmMain = this;
			ctlPEQ41.myMIDIData = myMIDIData;
			ctlPEQ41.FirstByte = 176;
			ctlPEQ41.ReLoad();
			ctlPEQ42.TitleString = "PEQ4 2";
			ctlPEQ42.MyfrmMain = this;
			ctlPEQ42.myMIDIData = myMIDIData;
			ctlPEQ42.FirstByte = 177;
			ctlPEQ42.ReLoad();
			ctlPhaseInvert1.TitleString = "PhaseInvert 1";
			ctlPhaseInvert1.MyfrmMain = this;
			ctlPhaseInvert1.myMIDIData = myMIDIData;
			ctlPhaseInvert1.FirstByte = 176;
			ctlPhaseInvert1.ReLoad();
			ctlPhaseInvert2.TitleString = "PhaseInvert 2";
			ctlPhaseInvert2.MyfrmMain = this;
			ctlPhaseInvert2.myMIDIData = myMIDIData;
			ctlPhaseInvert2.FirstByte = 177;
			ctlPhaseInvert2.ReLoad();
			ctlPath1.myfrmMain = this;
			ctlPath1.myMIDIData = myMIDIData;
			ctlPath1.ReLoad();
		}

		private void WriteToDevice()
		{
			if (!isDeviceConnect)
			{
				return;
			}
			Type type = myMIDIData.GetType();
			PropertyInfo[] properties = type.GetProperties();
			foreach (PropertyInfo propertyInfo in properties)
			{
				string name = propertyInfo.Name;
				// These four names are skipped before any parsing and are never sent.
				if (name == "isChoiecTwoWay" || name == "linkMethod" || name == "TwoWayOnOff1" || name == "TwoWayOnOff2")
				{
					continue;
				}
				int underscore = name.IndexOf("_");
				if (underscore == -1)
				{
					continue;
				}
				string blockName = name.Substring(0, underscore - 1);
				string lineText = name.Substring(underscore - 1, 1);
				string indexText = name.Substring(underscore + 1, name.Length - underscore - 1);
				int.TryParse(lineText, out int lineID);
				int.TryParse(indexText, out int objectIndex);
				object value = propertyInfo.GetValue(myMIDIData, null);
				byte statusByte = 0;
				switch (lineID)
				{
				case 1:
					statusByte = 176;
					break;
				case 2:
					statusByte = 177;
					break;
				case 3:
					statusByte = 178;
					break;
				case 4:
					statusByte = 179;
					break;
				}
				// Both stay 0 when no SendDataDef matches the block and index.
				byte parameterHigh = 0;
				byte parameterLow = 0;
				foreach (SendDataDef sendDataDef in GlobalSystem.lstSendDataDef)
				{
					if (sendDataDef.Name == blockName && sendDataDef.ObjectIndex == objectIndex)
					{
						parameterHigh = sendDataDef.High;
						parameterLow = sendDataDef.Low;
						break;
					}
				}
				// PhaseInvert index 2 and Gain index 1 use a split encoding. The MSB is value/2 +
				// 64, the LSB is 64 for an even value and 0 for an odd one, and the MSB becomes 0
				// when the value is 0. So 5 gives MSB 66 and LSB 0, 4 gives 66 and 64, and 0 gives
				// 0 and 64.
				if (blockName == "PhaseInvert" && indexText == "2")
				{
					int setting = Convert.ToInt32(value);
					int half = setting / 2;
					int remainder = setting % 2;
					int settingLsb = remainder != 1 ? 64 : 0;
					int settingMsb = half + 64;
					if (setting == 0)
					{
						settingMsb = 0;
					}
					SendCommand(statusByte, parameterHigh, parameterLow, (byte)settingMsb, (byte)settingLsb);
				}
				else if (blockName == "Gain" && indexText == "1")
				{
					int setting = Convert.ToInt32(value);
					int half = setting / 2;
					int remainder = setting % 2;
					int settingLsb = remainder != 1 ? 64 : 0;
					int settingMsb = half + 64;
					if (setting == 0)
					{
						settingMsb = 0;
					}
					SendCommand(statusByte, parameterHigh, parameterLow, (byte)settingMsb, (byte)settingLsb);
				}
				else if (propertyInfo.PropertyType.Name == "Byte")
				{
					SendCommand(statusByte, parameterHigh, parameterLow, (byte)value);
				}
				else if (propertyInfo.PropertyType.Name == "Int16")
				{
					short shortValue = (short)value;
					int dataMsb = shortValue / 256;
					int dataLsb = shortValue % 256;
					dataLsb /= 2;
					SendCommand(statusByte, parameterHigh, parameterLow, (byte)dataMsb, (byte)dataLsb);
				}
			}
		}

		public void ThreadMethod(object ParObject)
		{
		}

		/// <summary>
		/// Entry point for single edits from the UI and the panels. SyncLink first copies the value
		/// to every linked line in the model, then the name is queued for the writer thread, which
		/// sends it and its linked copies. Names queued while no writer thread runs stay in the
		/// queue.
		/// </summary>
		public void WriteToDevice(string fieldName)
		{
			SyncLink(fieldName);
			lock (RS232Queue)
			{
				RS232Queue.Enqueue(fieldName);
			}
		}

		/// <summary>
		/// Writer thread body. It runs until the form closes or the device is marked disconnected.
		/// Each name is taken under the queue lock and sent outside it, so producers never wait on
		/// serial I/O. An empty queue is checked again at once, and send errors are swallowed.
		/// </summary>
		private void WriteRS232Queue()
		{
			while (isRunWriteThread && isDeviceConnect)
			{
				string fieldName;
				lock (RS232Queue)
				{
					if (RS232Queue.Count <= 0)
					{
						continue;
					}
					fieldName = RS232Queue.Dequeue();
				}
				try
				{
					if (serialPort1.IsOpen)
					{
						WriteToDeviceThread(fieldName);
					}
				}
				catch (ObjectDisposedException)
				{
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Sends one named setting, then the same value to every other line linked with it. The
		/// name is parsed as in WriteToDevice() and matched against each property by block, line
		/// and index. Here the SendDataDef loop has no break, so the last match sets the parameter
		/// numbers. The encoding chosen for the first send is kept in isByte, dataMsb and dataLsb
		/// and reused for the linked lines, where only the first byte changes.
		/// </summary>
		public void WriteToDeviceThread(string fieldName)
		{
			// The name must be a block, a one-digit line, an underscore and an index. Without an
			// underscore, IndexOf returns -1 and Substring throws, which WriteRS232Queue swallows.
			int underscore = fieldName.IndexOf("_");
			string blockName = fieldName.Substring(0, underscore - 1);
			string lineText = fieldName.Substring(underscore - 1, 1);
			string indexText = fieldName.Substring(underscore + 1, fieldName.Length - underscore - 1);
			int.TryParse(lineText, out int lineID);
			int.TryParse(indexText, out int objectIndex);
			object value = null;
			Type type = myMIDIData.GetType();
			PropertyInfo[] properties = type.GetProperties();
			foreach (PropertyInfo propertyInfo in properties)
			{
				string name = propertyInfo.Name;
				if (name == "isChoiecTwoWay" || name == "linkMethod" || name == "TwoWayOnOff1" || name == "TwoWayOnOff2")
				{
					continue;
				}
				int nameUnderscore = name.IndexOf("_");
				if (nameUnderscore == -1)
				{
					continue;
				}
				string nameBlock = name.Substring(0, nameUnderscore - 1);
				string nameLineText = name.Substring(nameUnderscore - 1, 1);
				string nameIndexText = name.Substring(nameUnderscore + 1, name.Length - nameUnderscore - 1);
				int.TryParse(nameLineText, out int nameLineID);
				int.TryParse(nameIndexText, out int nameObjectIndex);
				if (blockName != nameBlock || nameLineID != lineID || nameObjectIndex != objectIndex)
				{
					continue;
				}
				value = propertyInfo.GetValue(myMIDIData, null);
				byte statusByte = 0;
				switch (nameLineID)
				{
				case 1:
					statusByte = 176;
					break;
				case 2:
					statusByte = 177;
					break;
				case 3:
					statusByte = 178;
					break;
				case 4:
					statusByte = 179;
					break;
				}
				byte parameterHigh = 0;
				byte parameterLow = 0;
				int dataMsb = 0;
				int dataLsb = 0;
				// Starts as true; only the split and Int16 branches set it to false.
				bool isByte = true;
				foreach (SendDataDef sendDataDef in GlobalSystem.lstSendDataDef)
				{
					if (sendDataDef.Name == nameBlock && sendDataDef.ObjectIndex == nameObjectIndex)
					{
						parameterHigh = sendDataDef.High;
						parameterLow = sendDataDef.Low;
					}
				}
				if (blockName == "PhaseInvert" && indexText == "2")
				{
					int setting = Convert.ToInt32(value);
					int half = setting / 2;
					int remainder = setting % 2;
					int settingLsb = remainder != 1 ? 64 : 0;
					int settingMsb = half + 64;
					if (setting == 0)
					{
						settingMsb = 0;
					}
					SendCommand(statusByte, parameterHigh, parameterLow, (byte)settingMsb, (byte)settingLsb);
					isByte = false;
				}
				else if (blockName == "Gain" && indexText == "1")
				{
					int setting = Convert.ToInt32(value);
					int half = setting / 2;
					int remainder = setting % 2;
					int settingLsb = remainder != 1 ? 64 : 0;
					int settingMsb = half + 64;
					if (setting == 0)
					{
						settingMsb = 0;
					}
					SendCommand(statusByte, parameterHigh, parameterLow, (byte)settingMsb, (byte)settingLsb);
					isByte = false;
				}
				else if (propertyInfo.PropertyType.Name == "Byte")
				{
					dataMsb = (byte)value;
					SendCommand(statusByte, parameterHigh, parameterLow, (byte)dataMsb);
					isByte = true;
				}
				else if (propertyInfo.PropertyType.Name == "Int16")
				{
					short shortValue = (short)value;
					dataMsb = shortValue / 256;
					dataLsb = shortValue % 256;
					dataLsb /= 2;
					SendCommand(statusByte, parameterHigh, parameterLow, (byte)dataMsb, (byte)dataLsb);
					isByte = false;
				}
				// Block name to link id, the same mapping SyncLink uses and myLockObjectList
				// stores.
				int lockObjectID = 0;
				switch (blockName)
				{
				case "Gain":
					lockObjectID = 1;
					break;
				case "Notch":
					lockObjectID = 2;
					break;
				case "NoiseGate":
					lockObjectID = 3;
					break;
				case "PEQ4":
					lockObjectID = 4;
					break;
				case "Compress":
					lockObjectID = 5;
					break;
				case "HighPass":
					lockObjectID = 6;
					break;
				case "LowPass":
					lockObjectID = 7;
					break;
				case "Delay":
					lockObjectID = 8;
					break;
				case "PhaseInvert":
					lockObjectID = 9;
					break;
				case "Limit":
					lockObjectID = 10;
					break;
				}
				LockObjectCompare comparer = new LockObjectCompare();
				myLockObjectList.Sort(comparer);
				// Nothing more is sent unless this exact line is itself in the link table for the
				// block.
				if (myLockObjectList.BinarySearch(new LockObject(lockObjectID, lineID), comparer) < 0)
				{
					continue;
				}
				for (int k = 0; k < myLockObjectList.Count; k++)
				{
					if (myLockObjectList[k].LockObjectID != lockObjectID || lineID == myLockObjectList[k].LineID)
					{
						continue;
					}
					// The linked name must exist as a property; otherwise GetProperty returns null
					// and SetValue throws.
					string linkedName = blockName + myLockObjectList[k].LineID + "_" + objectIndex;
					PropertyInfo linkedProperty = type.GetProperty(linkedName);
					linkedProperty.SetValue(myMIDIData, value, null);
					switch (myLockObjectList[k].LineID)
					{
					case 1:
						statusByte = 176;
						break;
					case 2:
						statusByte = 177;
						break;
					case 3:
						statusByte = 178;
						break;
					case 4:
						statusByte = 179;
						break;
					}
					// Here the index is compared as a number, where the first send compared the
					// text, so an index written with a leading zero would pick the split encoding
					// only for the linked lines.
					if (blockName == "PhaseInvert" && objectIndex == 2)
					{
						int setting = Convert.ToInt32(value);
						int half = setting / 2;
						int remainder = setting % 2;
						int settingLsb = remainder != 1 ? 64 : 0;
						int settingMsb = half + 64;
						if (setting == 0)
						{
							settingMsb = 0;
						}
						SendCommand(statusByte, parameterHigh, parameterLow, (byte)settingMsb, (byte)settingLsb);
					}
					else if (blockName == "Gain" && objectIndex == 1)
					{
						int setting = Convert.ToInt32(value);
						int half = setting / 2;
						int remainder = setting % 2;
						int settingLsb = remainder != 1 ? 64 : 0;
						int settingMsb = half + 64;
						if (setting == 0)
						{
							settingMsb = 0;
						}
						SendCommand(statusByte, parameterHigh, parameterLow, (byte)settingMsb, (byte)settingLsb);
					}
					else if (isByte)
					{
						SendCommand(statusByte, parameterHigh, parameterLow, (byte)dataMsb);
					}
					else
					{
						SendCommand(statusByte, parameterHigh, parameterLow, (byte)dataMsb, (byte)dataLsb);
					}
				}
			}
		}

		private void SetDefault()
		{
			myMIDIData.PEQ41_1 = 1;
			myMIDIData.PEQ42_1 = 1;
			myMIDIData.PEQ41_2 = 80;
			myMIDIData.PEQ42_2 = 80;
			myMIDIData.PEQ41_3 = 64;
			myMIDIData.PEQ42_3 = 64;
			myMIDIData.PEQ41_4 = 64;
			myMIDIData.PEQ42_4 = 64;
			myMIDIData.PEQ41_5 = 64;
			myMIDIData.PEQ42_5 = 64;
			myMIDIData.PEQ41_6 = 64;
			myMIDIData.PEQ42_6 = 64;
			myMIDIData.PEQ41_7 = 80;
			myMIDIData.PEQ42_7 = 80;
			myMIDIData.PEQ41_8 = 10;
			myMIDIData.PEQ42_8 = 10;
			myMIDIData.PEQ41_9 = 127;
			myMIDIData.PEQ42_9 = 127;
			myMIDIData.PEQ41_10 = 64;
			myMIDIData.PEQ42_10 = 64;
			myMIDIData.PEQ41_11 = 127;
			myMIDIData.PEQ42_11 = 127;
			myMIDIData.HighPass1_1 = 0;
			myMIDIData.HighPass1_4 = 200;
			double midiValue = GetMidiValue(myMIDIData.HighPass1_4);
			myMIDIData.HighPass1_2 = (short)midiValue;
			myMIDIData.LowPass1_1 = 0;
			myMIDIData.LowPass1_4 = 100;
			midiValue = GetMidiValue(myMIDIData.LowPass1_4);
			myMIDIData.LowPass1_2 = (short)midiValue;
			myMIDIData.HighPass2_1 = 0;
			myMIDIData.HighPass2_4 = 200;
			midiValue = GetMidiValue(myMIDIData.HighPass2_4);
			myMIDIData.HighPass2_2 = (short)midiValue;
			myMIDIData.LowPass2_1 = 0;
			myMIDIData.LowPass2_4 = 300;
			midiValue = GetMidiValue(myMIDIData.LowPass2_4);
			myMIDIData.LowPass2_2 = (short)midiValue;
			myMIDIData.HighPass3_4 = 400;
			midiValue = GetMidiValue(myMIDIData.HighPass3_4);
			myMIDIData.HighPass3_2 = (short)midiValue;
			myMIDIData.LowPass3_4 = 500;
			midiValue = GetMidiValue(myMIDIData.LowPass3_4);
			myMIDIData.LowPass3_2 = (short)midiValue;
			myMIDIData.HighPass4_4 = 300;
			midiValue = GetMidiValue(myMIDIData.HighPass4_4);
			myMIDIData.HighPass4_2 = (short)midiValue;
			myMIDIData.LowPass4_4 = 500;
			midiValue = GetMidiValue(myMIDIData.LowPass4_4);
			myMIDIData.LowPass4_2 = (short)midiValue;
		}

		/// <summary>
		/// Returns 65536·sin(FC·2.46·π/48000). For FC = 200 the angle is about 0.0322 rad and the
		/// result about 2110, which SetDefault's short cast truncates. Inputs below about 3252 keep
		/// the sine under 0.5 and the result under 32768.
		/// </summary>
		public double GetMidiValue(double FC)
		{
			double angle = FC * 2.46 * Math.PI / 48000.0;
			return 65536.0 * Math.Sin(angle);
		}

		public void ReadIN()
		{
			while (_continue_IN)
			{
				if (serialPort1.IsOpen && isDeviceConnect)
				{
					try
					{
						SendCommand(176, 8, 48, 0);
						Thread.Sleep(100);
					}
					catch (ObjectDisposedException ex)
					{
						MessageBox.Show("ReadIN ObjectDisposedException:" + ex.Message);
					}
					catch (Exception ex)
					{
						MessageBox.Show("ReadIN ObjectDisposedException:" + ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// Same as ReadIN with command 8/49, which requests output levels.
		/// </summary>
		public void ReadOUT()
		{
			while (_continue_OUT)
			{
				if (serialPort1.IsOpen && isDeviceConnect)
				{
					try
					{
						SendCommand(176, 8, 49, 0);
						Thread.Sleep(100);
					}
					catch (ObjectDisposedException ex)
					{
						MessageBox.Show("ReadOUT ObjectDisposedException:" + ex.Message);
					}
					catch (Exception ex)
					{
						MessageBox.Show("ReadOUT ObjectDisposedException:" + ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// Fills exactly size bytes from offset, calling Read until the total is reached. A read
		/// timeout (50 ms) throws out with the partial bytes left in the buffer, and Read then
		/// starts over with a fresh frame.
		/// </summary>
		public static void Receive(SerialPort serialPort1, byte[] buffer, int offset, int size)
		{
			int received = 0;
			do
			{
				try
				{
					received += serialPort1.Read(buffer, offset + received, size - received);
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
			while (received < size);
		}

		/// <summary>
		/// Reader thread that reads fixed 5-byte frames. When the first byte is 254, bytes 1 and 2
		/// are input levels; when it is 255, bytes 1 to 4 go to the output handler. Any other first
		/// byte drops the frame. Invoke blocks until the UI thread has applied the frame, and
		/// timeouts are swallowed so the loop simply reads again.
		/// </summary>
		private void Read()
		{
			while (_continue_Read)
			{
				if (!serialPort1.IsOpen || !isDeviceConnect)
				{
					continue;
				}
				try
				{
					byte[] buffer = new byte[5];
					Receive(serialPort1, buffer, 0, buffer.Length);
					if (buffer[0] == 254)
					{
						meterInput1.Invoke(new SetInputMeters(DoSetInputMeters), buffer[1], buffer[2]);
					}
					else if (buffer[0] == 255)
					{
						meterOut2.Invoke(new SetOutputMeters(DoSetOutputMeters), buffer[1], buffer[2], buffer[3], buffer[4]);
					}
				}
				catch (ObjectDisposedException ex)
				{
					MessageBox.Show("Read ObjectDisposedException:" + ex.Message);
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Applies one input frame on the UI thread. Values above 127 are ignored. Values from 90
		/// to 127 turn that channel's clip lamp red and leave its meter unchanged. Values below 90
		/// show the normal lamp and set the meter through Transfer.GetInOutpeakVal_int. Example: b1
		/// = 95 and b2 = 40 turns Clip_IN_1 red and updates only meterInput2.
		/// </summary>
		private void DoSetInputMeters(byte b1, byte b2)
		{
			if (!_continue_Read)
			{
				meterInput1.Value = 0;
				meterInput2.Value = 0;
				return;
			}
			if (b1 <= 127)
			{
				if (b1 >= 90)
				{
					Clip_IN_1.BackgroundImage = Resources.peak_red;
				}
				else
				{
					Clip_IN_1.BackgroundImage = Resources.ball2;
					string unit = "";
					float level = Transfer.GetInOutpeakVal_int(b1, ref unit);
					meterInput1.Value = (int)level;
				}
			}
			if (b2 <= 127)
			{
				if (b2 >= 90)
				{
					Clip_IN_2.BackgroundImage = Resources.peak_red;
					return;
				}
				Clip_IN_2.BackgroundImage = Resources.ball2;
				string unit = "";
				float level = Transfer.GetInOutpeakVal_int(b2, ref unit);
				meterInput2.Value = (int)level;
			}
		}

		/// <summary>
		/// Same rules as DoSetInputMeters for output bytes 1 and 2; b3 and b4 are received but not
		/// used.
		/// </summary>
		private void DoSetOutputMeters(byte b1, byte b2, byte b3, byte b4)
		{
			if (!_continue_Read)
			{
				meterOut1.Value = 0;
				meterOut2.Value = 0;
				return;
			}
			if (b1 <= 127)
			{
				if (b1 >= 90)
				{
					Clip_OUT_1.BackgroundImage = Resources.peak_red;
				}
				else
				{
					Clip_OUT_1.BackgroundImage = Resources.ball2;
					string unit = "";
					float level = Transfer.GetInOutpeakVal_int(b1, ref unit);
					meterOut1.Value = (int)level;
				}
			}
			if (b2 <= 127)
			{
				if (b2 >= 90)
				{
					Clip_OUT_2.BackgroundImage = Resources.peak_red;
					return;
				}
				Clip_OUT_2.BackgroundImage = Resources.ball2;
				string unit = "";
				float level = Transfer.GetInOutpeakVal_int(b2, ref unit);
				meterOut2.Value = (int)level;
			}
		}

		/// <summary>
		/// Sets two-way mode 1 and opens a line editor on the same MIDIData. Each click creates
		/// another window, and myLineEditorForm refers only to the newest one.
		/// </summary>
		private void btnTwoWay_Click(object sender, EventArgs e)
		{
			myMIDIData.isChoiecTwoWay = 1;
			myLineEditorForm = new Form1();
			myLineEditorForm.myMIDIData = myMIDIData;
			myLineEditorForm.MyfrmMain = this;
			myLineEditorForm.Show();
		}

		private void btnThreeWay_Click(object sender, EventArgs e)
		{
		}

		private void DoInputLink1()
		{
			if (linkButton1.Checked)
			{
				LockObjectCompare comparer = new LockObjectCompare();
				myLockObjectList.Sort(comparer);
				if (myLockObjectList.BinarySearch(new LockObject(1, 1), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(1, 1));
				}
				if (myLockObjectList.BinarySearch(new LockObject(1, 2), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(1, 2));
				}
				myMIDIData.Gain2_1 = myMIDIData.Gain1_1;
				myMIDIData.Gain2_2 = myMIDIData.Gain1_2;
				WriteToDevice("Gain1_1");
				WriteToDevice("Gain1_2");
				ShowScreen();
				return;
			}
			linkButton_Input.Checked = false;
			myMIDIData.InputLink = linkButton_Input.Checked;
			LockObjectCompare comparer2 = new LockObjectCompare();
			myLockObjectList.Sort(comparer2);
			int index = myLockObjectList.BinarySearch(new LockObject(1, 1), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(1, 2), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
		}

		/// <summary>
		/// The button state is stored in the model before it is applied, so a saved preset restores
		/// it through filleLayoutWithParameter.
		/// </summary>
		private void linkButton1_LinkButton_LinkClick(object sender, bool isLink, MouseEventArgs e)
		{
			myMIDIData.InputLink1 = linkButton1.Checked;
			DoInputLink1();
		}

		private void DoInputLink2()
		{
			if (linkButton2.Checked)
			{
				LockObjectCompare comparer = new LockObjectCompare();
				myLockObjectList.Sort(comparer);
				if (myLockObjectList.BinarySearch(new LockObject(2, 1), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(2, 1));
				}
				if (myLockObjectList.BinarySearch(new LockObject(2, 2), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(2, 2));
				}
				myMIDIData.Notch2_1 = myMIDIData.Notch1_1;
				myMIDIData.Notch2_2 = myMIDIData.Notch1_2;
				WriteToDevice("Notch1_1");
				WriteToDevice("Notch1_2");
				ShowScreen();
				return;
			}
			linkButton_Input.Checked = false;
			myMIDIData.InputLink = linkButton_Input.Checked;
			LockObjectCompare comparer2 = new LockObjectCompare();
			myLockObjectList.Sort(comparer2);
			int index = myLockObjectList.BinarySearch(new LockObject(2, 1), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(2, 2), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
		}

		private void linkButton2_LinkButton_LinkClick(object sender, bool isLink, MouseEventArgs e)
		{
			myMIDIData.InputLink2 = linkButton2.Checked;
			DoInputLink2();
		}

		/// <summary>
		/// Same pattern for NoiseGate (id 3) with parameters 1 to 3.
		/// </summary>
		private void DoInputLink3()
		{
			if (linkButton3.Checked)
			{
				LockObjectCompare comparer = new LockObjectCompare();
				myLockObjectList.Sort(comparer);
				if (myLockObjectList.BinarySearch(new LockObject(3, 1), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(3, 1));
				}
				if (myLockObjectList.BinarySearch(new LockObject(3, 2), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(3, 2));
				}
				myMIDIData.NoiseGate2_1 = myMIDIData.NoiseGate1_1;
				myMIDIData.NoiseGate2_2 = myMIDIData.NoiseGate1_2;
				myMIDIData.NoiseGate2_3 = myMIDIData.NoiseGate1_3;
				WriteToDevice("NoiseGate1_1");
				WriteToDevice("NoiseGate1_2");
				WriteToDevice("NoiseGate1_3");
				ShowScreen();
				return;
			}
			linkButton_Input.Checked = false;
			myMIDIData.InputLink = linkButton_Input.Checked;
			LockObjectCompare comparer2 = new LockObjectCompare();
			myLockObjectList.Sort(comparer2);
			int index = myLockObjectList.BinarySearch(new LockObject(3, 1), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(3, 2), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
		}

		private void linkButton3_LinkButton_LinkClick(object sender, bool isLink, MouseEventArgs e)
		{
			myMIDIData.InputLink3 = linkButton3.Checked;
			DoInputLink3();
		}

		/// <summary>
		/// Same pattern for PEQ4 (id 4); all eleven parameters are copied and queued.
		/// </summary>
		private void DoInputLink4()
		{
			if (linkButton4.Checked)
			{
				LockObjectCompare comparer = new LockObjectCompare();
				myLockObjectList.Sort(comparer);
				if (myLockObjectList.BinarySearch(new LockObject(4, 1), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(4, 1));
				}
				if (myLockObjectList.BinarySearch(new LockObject(4, 2), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(4, 2));
				}
				myMIDIData.PEQ42_1 = myMIDIData.PEQ41_1;
				myMIDIData.PEQ42_10 = myMIDIData.PEQ41_10;
				myMIDIData.PEQ42_11 = myMIDIData.PEQ41_11;
				myMIDIData.PEQ42_2 = myMIDIData.PEQ41_2;
				myMIDIData.PEQ42_3 = myMIDIData.PEQ41_3;
				myMIDIData.PEQ42_4 = myMIDIData.PEQ41_4;
				myMIDIData.PEQ42_5 = myMIDIData.PEQ41_5;
				myMIDIData.PEQ42_6 = myMIDIData.PEQ41_6;
				myMIDIData.PEQ42_7 = myMIDIData.PEQ41_7;
				myMIDIData.PEQ42_8 = myMIDIData.PEQ41_8;
				myMIDIData.PEQ42_9 = myMIDIData.PEQ41_9;
				WriteToDevice("PEQ41_1");
				WriteToDevice("PEQ41_2");
				WriteToDevice("PEQ41_3");
				WriteToDevice("PEQ41_4");
				WriteToDevice("PEQ41_5");
				WriteToDevice("PEQ41_6");
				WriteToDevice("PEQ41_7");
				WriteToDevice("PEQ41_8");
				WriteToDevice("PEQ41_9");
				WriteToDevice("PEQ41_10");
				WriteToDevice("PEQ41_11");
				ShowScreen();
				return;
			}
			linkButton_Input.Checked = false;
			myMIDIData.InputLink = linkButton_Input.Checked;
			LockObjectCompare comparer2 = new LockObjectCompare();
			myLockObjectList.Sort(comparer2);
			int index = myLockObjectList.BinarySearch(new LockObject(4, 1), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(4, 2), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
		}

		private void linkButton4_LinkButton_LinkClick(object sender, bool isLink, MouseEventArgs e)
		{
			myMIDIData.InputLink4 = linkButton4.Checked;
			DoInputLink4();
		}

		/// <summary>
		/// Same pattern for Compress (id 5) with parameters 1 to 7.
		/// </summary>
		private void DoInputLink5()
		{
			if (linkButton5.Checked)
			{
				LockObjectCompare comparer = new LockObjectCompare();
				myLockObjectList.Sort(comparer);
				if (myLockObjectList.BinarySearch(new LockObject(5, 1), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(5, 1));
				}
				if (myLockObjectList.BinarySearch(new LockObject(5, 2), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(5, 2));
				}
				myMIDIData.Compress2_1 = myMIDIData.Compress1_1;
				myMIDIData.Compress2_2 = myMIDIData.Compress1_2;
				myMIDIData.Compress2_3 = myMIDIData.Compress1_3;
				myMIDIData.Compress2_4 = myMIDIData.Compress1_4;
				myMIDIData.Compress2_5 = myMIDIData.Compress1_5;
				myMIDIData.Compress2_6 = myMIDIData.Compress1_6;
				myMIDIData.Compress2_7 = myMIDIData.Compress1_7;
				WriteToDevice("Compress1_1");
				WriteToDevice("Compress1_2");
				WriteToDevice("Compress1_3");
				WriteToDevice("Compress1_4");
				WriteToDevice("Compress1_5");
				WriteToDevice("Compress1_6");
				WriteToDevice("Compress1_7");
				ShowScreen();
				return;
			}
			linkButton_Input.Checked = false;
			myMIDIData.InputLink = linkButton_Input.Checked;
			LockObjectCompare comparer2 = new LockObjectCompare();
			myLockObjectList.Sort(comparer2);
			int index = myLockObjectList.BinarySearch(new LockObject(5, 1), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(5, 2), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
		}

		private void linkButton5_LinkButton_LinkClick(object sender, bool isLink, MouseEventArgs e)
		{
			myMIDIData.InputLink5 = linkButton5.Checked;
			DoInputLink5();
		}

		/// <summary>
		/// Links one line of an output block (8 Delay, 9 PhaseInvert, 10 Limit) to the lines
		/// already linked. When checked, it adds the pair, then copies from the first other linked
		/// line in list order into LinkIndex: Delay field 1, PhaseInvert fields 1 and 2, or Limit
		/// fields 1 to 5. Both names are queued and the method returns after that one source line.
		/// When unchecked, it clears the matching master output button and removes only this pair.
		/// </summary>
		private void LinkOutput(bool isChecked, int LinkId, int LinkIndex)
		{
			if (isChecked)
			{
				LockObjectCompare comparer = new LockObjectCompare();
				myLockObjectList.Sort(comparer);
				if (myLockObjectList.BinarySearch(new LockObject(LinkId, LinkIndex), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(LinkId, LinkIndex));
				}
				Type type = myMIDIData.GetType();
				for (int i = 0; i < myLockObjectList.Count; i++)
				{
					if (myLockObjectList[i].LockObjectID != LinkId || LinkIndex == myLockObjectList[i].LineID)
					{
						continue;
					}
					switch (LinkId)
					{
					case 8:
					{
						string sourceName = "Delay" + myLockObjectList[i].LineID + "_1";
						string targetName = "Delay" + LinkIndex + "_1";
						PropertyInfo sourceProperty = type.GetProperty(sourceName);
						PropertyInfo targetProperty = type.GetProperty(targetName);
						object value = sourceProperty.GetValue(myMIDIData, null);
						targetProperty.SetValue(myMIDIData, value, null);
						WriteToDevice(sourceName);
						WriteToDevice(targetName);
						ShowScreen();
						return;
					}
					case 9:
						for (int l = 1; l <= 2; l++)
						{
							string sourceName = "PhaseInvert" + myLockObjectList[i].LineID + "_" + l;
							string targetName = "PhaseInvert" + LinkIndex + "_" + l;
							PropertyInfo sourceProperty = type.GetProperty(sourceName);
							PropertyInfo targetProperty = type.GetProperty(targetName);
							object value = sourceProperty.GetValue(myMIDIData, null);
							targetProperty.SetValue(myMIDIData, value, null);
							WriteToDevice(sourceName);
							WriteToDevice(targetName);
							ShowScreen();
						}
						return;
					case 10:
						for (int j = 1; j <= 5; j++)
						{
							string sourceName = "Limit" + myLockObjectList[i].LineID + "_" + j;
							string targetName = "Limit" + LinkIndex + "_" + j;
							PropertyInfo sourceProperty = type.GetProperty(sourceName);
							PropertyInfo targetProperty = type.GetProperty(targetName);
							object value = sourceProperty.GetValue(myMIDIData, null);
							targetProperty.SetValue(myMIDIData, value, null);
							WriteToDevice(sourceName);
							WriteToDevice(targetName);
							ShowScreen();
						}
						return;
					default:
						return;
					}
				}
				return;
			}
			switch (LinkId)
			{
			case 8:
				linkButton_Output1.Checked = false;
				break;
			case 9:
				linkButton_Output2.Checked = false;
				break;
			case 10:
				linkButton_Output3.Checked = false;
				break;
			}
			LockObjectCompare comparer2 = new LockObjectCompare();
			myLockObjectList.Sort(comparer2);
			int index = myLockObjectList.BinarySearch(new LockObject(LinkId, LinkIndex), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
		}

		private void ctlGain1_Load(object sender, EventArgs e)
		{
		}

		private void labGain1_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each panel's menu button returns to the signal path panel.
		/// </summary>
		private void ctl_MenuButtonClick(object sender, ButtonStyle index)
		{
			myScreenStatus = ScreenStatus.Path;
			ctlPath1.BringToFront();
		}

		private void linkButton1_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Creates a fresh model with two-way mode 0, no file name and default values, then runs a
		/// full screen sync, which also sends the model to a connected device. Invoke runs
		/// synchronously when called on the UI thread.
		/// </summary>
		private void NewFile()
		{
			myMIDIData = new MIDIData();
			myMIDIData.isChoiecTwoWay = 0;
			FileName = "";
			SetDefault();
			btnTwoWay.Visible = true;
			Invoke(new SyncScreenFromMIDIData(DoSyncScreenFromMIDIData), "D202X(New)");
		}

		private void newToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			NewFile();
		}

		/// <summary>
		/// Loads a preset chosen in the dialog, which starts in the Effect folder beside the
		/// executable. Errors are swallowed.
		/// </summary>
		private void loadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.InitialDirectory = path + "\\Effect";
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					FileName = openFileDialog.FileName;
					LoadMIDIDataFromFile(FileName);
				}
			}
			catch (Exception)
			{
			}
		}

		private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			OpenSavePage();
		}

		private void saveAsToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			OpenSaveAsPage();
		}

		/// <summary>
		/// Saves under a chosen name, retitles the window, and adds the file to the preset list
		/// unless an entry with the same name and path exists. A new entry rewrites SaveRecord.xml,
		/// reads it back and rebuilds the submenu, so the menu shows paths in their stored form.
		/// </summary>
		private void OpenSaveAsPage()
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
			saveFileDialog.InitialDirectory = path + "\\Effect";
			if (saveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			FileName = saveFileDialog.FileName;
			FileInfo fileInfo = new FileInfo(FileName);
			SaveFile(FileName, myMIDIData);
			Text = string.Format("D202X ({0})", fileInfo.Name);
			Record record = new Record(fileInfo.Name, FileName);
			for (int i = 0; i < lstRecord.Count; i++)
			{
				Record savedRecord = lstRecord[i];
				if (savedRecord.Name == record.Name && savedRecord.Path == record.Path)
				{
					return;
				}
			}
			lstRecord.Add(record);
			WriteRecordSetToFile();
			LoadRecordSetFormFile();
			AddMenu();
		}

		/// <summary>
		/// Save without a current path falls through to the Save As dialog.
		/// </summary>
		private void OpenSavePage()
		{
			if (FileName.Length == 0)
			{
				OpenSaveAsPage();
			}
			else
			{
				SaveFile(FileName, myMIDIData);
			}
		}

		private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void comPortToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmSerialPort serialPortDialog = new frmSerialPort();
			serialPortDialog.myFrmMain = this;
			serialPortDialog.ShowDialog();
		}

		/// <summary>
		/// Stops the three meter loops and waits 200 ms, so no polling command or reply reader is
		/// on the port while the modal burn dialog runs. Polling restarts when the dialog closes.
		/// The queue writer thread is not paused.
		/// </summary>
		private void burnToolStripMenuItem_Click(object sender, EventArgs e)
		{
			lock (ObjThread)
			{
				_continue_IN = false;
				_continue_OUT = false;
				_continue_Read = false;
			}
			Thread.Sleep(200);
			frmBurn burnDialog = new frmBurn();
			burnDialog.myMIDIData = myMIDIData;
			burnDialog.MyfrmMain = this;
			burnDialog.ShowDialog();
			SwitchMeterReading(isStart: true);
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAbout aboutDialog = new frmAbout();
			aboutDialog.ShowDialog();
		}

		private void triangleButton_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Stores the clicked triangle button's state as 1 or 0 in that line's Tone field and
		/// queues it for sending.
		/// </summary>
		private void triangleButton_TriangleButtonClick(object sender, EventArgs e)
		{
			TriangleButton triangleButton = (TriangleButton)sender;
			switch (triangleButton.Name)
			{
			case "triangleButton1":
				myMIDIData.Tone1_1 = (byte)(triangleButton.Checked ? 1 : 0);
				WriteToDevice("Tone1_1");
				break;
			case "triangleButton2":
				myMIDIData.Tone2_1 = (byte)(triangleButton.Checked ? 1 : 0);
				WriteToDevice("Tone2_1");
				break;
			case "triangleButton3":
				myMIDIData.Tone3_1 = (byte)(triangleButton.Checked ? 1 : 0);
				WriteToDevice("Tone3_1");
				break;
			case "triangleButton4":
				myMIDIData.Tone4_1 = (byte)(triangleButton.Checked ? 1 : 0);
				WriteToDevice("Tone4_1");
				break;
			}
		}

		/// <summary>
		/// Stops every worker loop, including the queue writer, and waits 200 ms. All of them are
		/// background threads, so they do not keep the process alive.
		/// </summary>
		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			lock (ObjThread)
			{
				_continue_IN = false;
				_continue_OUT = false;
				_continue_Read = false;
				isRunWriteThread = false;
			}
			Thread.Sleep(200);
		}

		private void mute1_MuteButtonClick(object sender, EventArgs e)
		{
			myMIDIData.Mute_1 = mute1.Checked;
			if (mute1.Checked)
			{
				SendCommand(176, 8, 3, 0);
			}
			else
			{
				SendCommand(176, 8, 3, myMIDIData.PhaseInvert1_2);
			}
		}

		private void mute2_MuteButtonClick(object sender, EventArgs e)
		{
			myMIDIData.Mute_2 = mute2.Checked;
			if (mute2.Checked)
			{
				SendCommand(177, 8, 3, 0);
			}
			else
			{
				SendCommand(177, 8, 3, myMIDIData.PhaseInvert2_2);
			}
		}

		private void mute3_MuteButtonClick(object sender, EventArgs e)
		{
		}

		private void mute4_MuteButtonClick(object sender, EventArgs e)
		{
		}

		private void ctlPath1_Load(object sender, EventArgs e)
		{
		}

		private void DoInputLinkAll(bool isLink)
		{
			linkButton1.SetLink(isLink);
			linkButton2.SetLink(isLink);
			linkButton3.SetLink(isLink);
			linkButton4.SetLink(isLink);
			linkButton5.SetLink(isLink);
			if (isLink)
			{
				LockObjectCompare comparer = new LockObjectCompare();
				myLockObjectList.Sort(comparer);
				if (myLockObjectList.BinarySearch(new LockObject(1, 1), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(1, 1));
				}
				if (myLockObjectList.BinarySearch(new LockObject(1, 2), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(1, 2));
				}
				if (myLockObjectList.BinarySearch(new LockObject(2, 1), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(2, 1));
				}
				if (myLockObjectList.BinarySearch(new LockObject(2, 2), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(2, 2));
				}
				if (myLockObjectList.BinarySearch(new LockObject(3, 1), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(3, 1));
				}
				if (myLockObjectList.BinarySearch(new LockObject(3, 2), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(3, 2));
				}
				if (myLockObjectList.BinarySearch(new LockObject(4, 1), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(4, 1));
				}
				if (myLockObjectList.BinarySearch(new LockObject(4, 2), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(4, 2));
				}
				if (myLockObjectList.BinarySearch(new LockObject(5, 1), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(5, 1));
				}
				if (myLockObjectList.BinarySearch(new LockObject(5, 2), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(5, 2));
				}
				myMIDIData.Gain2_1 = myMIDIData.Gain1_1;
				myMIDIData.Gain2_2 = myMIDIData.Gain1_2;
				WriteToDevice("Gain1_1");
				WriteToDevice("Gain1_2");
				myMIDIData.Notch2_1 = myMIDIData.Notch1_1;
				myMIDIData.Notch2_2 = myMIDIData.Notch1_2;
				WriteToDevice("Notch1_1");
				WriteToDevice("Notch1_2");
				myMIDIData.NoiseGate2_1 = myMIDIData.NoiseGate1_1;
				myMIDIData.NoiseGate2_2 = myMIDIData.NoiseGate1_2;
				myMIDIData.NoiseGate2_3 = myMIDIData.NoiseGate1_3;
				WriteToDevice("NoiseGate1_1");
				WriteToDevice("NoiseGate1_2");
				WriteToDevice("NoiseGate1_3");
				myMIDIData.PEQ42_1 = myMIDIData.PEQ41_1;
				myMIDIData.PEQ42_10 = myMIDIData.PEQ41_10;
				myMIDIData.PEQ42_11 = myMIDIData.PEQ41_11;
				myMIDIData.PEQ42_2 = myMIDIData.PEQ41_2;
				myMIDIData.PEQ42_3 = myMIDIData.PEQ41_3;
				myMIDIData.PEQ42_4 = myMIDIData.PEQ41_4;
				myMIDIData.PEQ42_5 = myMIDIData.PEQ41_5;
				myMIDIData.PEQ42_6 = myMIDIData.PEQ41_6;
				myMIDIData.PEQ42_7 = myMIDIData.PEQ41_7;
				myMIDIData.PEQ42_8 = myMIDIData.PEQ41_8;
				myMIDIData.PEQ42_9 = myMIDIData.PEQ41_9;
				WriteToDevice("PEQ41_1");
				WriteToDevice("PEQ41_2");
				WriteToDevice("PEQ41_3");
				WriteToDevice("PEQ41_4");
				WriteToDevice("PEQ41_5");
				WriteToDevice("PEQ41_6");
				WriteToDevice("PEQ41_7");
				WriteToDevice("PEQ41_8");
				WriteToDevice("PEQ41_9");
				WriteToDevice("PEQ41_10");
				WriteToDevice("PEQ41_11");
				myMIDIData.Compress2_1 = myMIDIData.Compress1_1;
				myMIDIData.Compress2_2 = myMIDIData.Compress1_2;
				myMIDIData.Compress2_3 = myMIDIData.Compress1_3;
				myMIDIData.Compress2_4 = myMIDIData.Compress1_4;
				myMIDIData.Compress2_5 = myMIDIData.Compress1_5;
				myMIDIData.Compress2_6 = myMIDIData.Compress1_6;
				myMIDIData.Compress2_7 = myMIDIData.Compress1_7;
				WriteToDevice("Compress1_1");
				WriteToDevice("Compress1_2");
				WriteToDevice("Compress1_3");
				WriteToDevice("Compress1_4");
				WriteToDevice("Compress1_5");
				WriteToDevice("Compress1_6");
				WriteToDevice("Compress1_7");
				ShowScreen();
				return;
			}
			LockObjectCompare comparer2 = new LockObjectCompare();
			myLockObjectList.Sort(comparer2);
			int index = myLockObjectList.BinarySearch(new LockObject(1, 1), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(1, 2), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(2, 1), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(2, 2), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(3, 1), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(3, 2), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(4, 1), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(4, 2), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(5, 1), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(5, 2), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
		}

		/// <summary>
		/// The master button overwrites all six input link flags in the model before applying them.
		/// </summary>
		private void linkButton_Input_LinkButton_LinkClick(object sender, bool isLink, MouseEventArgs e)
		{
			myMIDIData.InputLink = isLink;
			myMIDIData.InputLink1 = isLink;
			myMIDIData.InputLink2 = isLink;
			myMIDIData.InputLink3 = isLink;
			myMIDIData.InputLink4 = isLink;
			myMIDIData.InputLink5 = isLink;
			DoInputLinkAll(isLink);
		}

		private void DoOutputLink1All(bool isLink)
		{
			if (isLink)
			{
				LockObjectCompare comparer = new LockObjectCompare();
				myLockObjectList.Sort(comparer);
				if (myLockObjectList.BinarySearch(new LockObject(8, 1), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(8, 1));
				}
				if (myLockObjectList.BinarySearch(new LockObject(8, 2), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(8, 2));
				}
				if (myLockObjectList.BinarySearch(new LockObject(8, 3), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(8, 3));
				}
				if (myLockObjectList.BinarySearch(new LockObject(8, 4), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(8, 4));
				}
				SyncLink("Delay1_1");
				WriteToDevice("Delay1_1");
				ShowScreen();
				return;
			}
			LockObjectCompare comparer2 = new LockObjectCompare();
			myLockObjectList.Sort(comparer2);
			int index = myLockObjectList.BinarySearch(new LockObject(8, 1), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(8, 2), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(8, 3), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(8, 4), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
		}

		/// <summary>
		/// The output link flags are stored before applying, so a saved preset restores them in
		/// filleLayoutWithParameter.
		/// </summary>
		private void linkButton_Output1_LinkButton_LinkClick(object sender, bool isLink, MouseEventArgs e)
		{
			myMIDIData.OutputLink6 = isLink;
			myMIDIData.OutputLink6_1 = isLink;
			myMIDIData.OutputLink6_2 = isLink;
			myMIDIData.OutputLink6_3 = isLink;
			myMIDIData.OutputLink6_4 = isLink;
			DoOutputLink1All(isLink);
		}

		/// <summary>
		/// Same as DoOutputLink1All for PhaseInvert (id 9) with fields 1 and 2; it does not call
		/// ShowScreen.
		/// </summary>
		private void DoOutputLink2All(bool isLink)
		{
			if (isLink)
			{
				LockObjectCompare comparer = new LockObjectCompare();
				myLockObjectList.Sort(comparer);
				if (myLockObjectList.BinarySearch(new LockObject(9, 1), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(9, 1));
				}
				if (myLockObjectList.BinarySearch(new LockObject(9, 2), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(9, 2));
				}
				if (myLockObjectList.BinarySearch(new LockObject(9, 3), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(9, 3));
				}
				if (myLockObjectList.BinarySearch(new LockObject(9, 4), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(9, 4));
				}
				SyncLink("PhaseInvert1_1");
				SyncLink("PhaseInvert1_2");
				WriteToDevice("PhaseInvert1_1");
				WriteToDevice("PhaseInvert1_2");
				return;
			}
			LockObjectCompare comparer2 = new LockObjectCompare();
			myLockObjectList.Sort(comparer2);
			int index = myLockObjectList.BinarySearch(new LockObject(9, 1), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(9, 2), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(9, 3), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(9, 4), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
		}

		private void linkButton_Output2_LinkButton_LinkClick(object sender, bool isLink, MouseEventArgs e)
		{
			myMIDIData.OutputLink7 = isLink;
			myMIDIData.OutputLink7_1 = isLink;
			myMIDIData.OutputLink7_2 = isLink;
			myMIDIData.OutputLink7_3 = isLink;
			myMIDIData.OutputLink7_4 = isLink;
			DoOutputLink2All(isLink);
		}

		/// <summary>
		/// Same for Limit (id 10) with fields 1 to 5, followed by a panel refresh.
		/// </summary>
		private void DoOutputLink3All(bool isLink)
		{
			if (isLink)
			{
				LockObjectCompare comparer = new LockObjectCompare();
				myLockObjectList.Sort(comparer);
				if (myLockObjectList.BinarySearch(new LockObject(10, 1), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(10, 1));
				}
				if (myLockObjectList.BinarySearch(new LockObject(10, 2), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(10, 2));
				}
				if (myLockObjectList.BinarySearch(new LockObject(10, 3), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(10, 3));
				}
				if (myLockObjectList.BinarySearch(new LockObject(10, 4), comparer) < 0)
				{
					myLockObjectList.Add(new LockObject(10, 4));
				}
				SyncLink("Limit1_1");
				SyncLink("Limit1_2");
				SyncLink("Limit1_3");
				SyncLink("Limit1_4");
				SyncLink("Limit1_5");
				WriteToDevice("Limit1_1");
				WriteToDevice("Limit1_2");
				WriteToDevice("Limit1_3");
				WriteToDevice("Limit1_4");
				WriteToDevice("Limit1_5");
				ShowScreen();
				return;
			}
			LockObjectCompare comparer2 = new LockObjectCompare();
			myLockObjectList.Sort(comparer2);
			int index = myLockObjectList.BinarySearch(new LockObject(10, 1), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(10, 2), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(10, 3), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
			index = myLockObjectList.BinarySearch(new LockObject(10, 4), comparer2);
			if (index >= 0)
			{
				myLockObjectList.RemoveAt(index);
			}
		}

		private void linkButton_Output3_LinkButton_LinkClick(object sender, bool isLink, MouseEventArgs e)
		{
			myMIDIData.OutputLink8 = isLink;
			myMIDIData.OutputLink8_1 = isLink;
			myMIDIData.OutputLink8_2 = isLink;
			myMIDIData.OutputLink8_3 = isLink;
			myMIDIData.OutputLink8_4 = isLink;
			DoOutputLink3All(isLink);
		}

		/// <summary>
		/// Looks the preset menu up by its designer name and rebuilds its items from lstRecord.
		/// </summary>
		public void AddMenu()
		{
			InitSubMenuItem(menuStrip2.Items["LoadPresetStripMenuItem1"]);
		}

		/// <summary>
		/// Applies a newly loaded or created model. It sets the title, rebuilds link buttons and
		/// lights, rebinds the panels, and sends the full model only if connected. Then it handles
		/// the line editor: mode 1 rebinds an open editor and mode 2 closes it.
		/// filleLayoutWithParameter runs before LoadControl, so linking can copy values inside the
		/// new model before the panels read it.
		/// </summary>
		private void DoSyncScreenFromMIDIData(string Title_FileName)
		{
			Cursor = Cursors.WaitCursor;
			Text = Title_FileName;
			if (myMIDIData != null)
			{
				filleLayoutWithParameter();
				LoadControl();
				WriteToDevice();
				if (myMIDIData.isChoiecTwoWay == 1 && myLineEditorForm != null)
				{
					myLineEditorForm.myMIDIData = myMIDIData;
					myLineEditorForm.MyfrmMain = this;
					myLineEditorForm.SetActive();
				}
				if (myMIDIData.isChoiecTwoWay == 2 && myLineEditorForm != null)
				{
					myLineEditorForm.Close();
					myLineEditorForm = null;
				}
			}
			ShowScreen();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Sets FileName even when the load fails; NewFile then resets it to empty. A missing or
		/// rejected file is announced and replaced with defaults.
		/// </summary>
		private void LoadMIDIDataFromFile(string filename)
		{
			FileName = filename;
			myMIDIData = OpenFile(filename);
			FileInfo fileInfo = new FileInfo(filename);
			if (myMIDIData == null)
			{
				TopMostMessageBox.Show(string.Format("{0} Open Fail ! System will create new file!", fileInfo.Name));
				NewFile();
			}
			else
			{
				Invoke(new SyncScreenFromMIDIData(DoSyncScreenFromMIDIData), string.Format("D202X ({0})", fileInfo.Name));
			}
		}

		/// <summary>
		/// Unchecks every preset item, checks the clicked one, and loads the path stored in its
		/// Tag. Errors are swallowed.
		/// </summary>
		private void MenuClick(object sender, EventArgs e)
		{
			try
			{
				ToolStripMenuItem clickedItem = (ToolStripMenuItem)sender;
				ToolStripMenuItem presetMenu = (ToolStripMenuItem)menuStrip2.Items["LoadPresetStripMenuItem1"];
				foreach (ToolStripMenuItem dropDownItem in presetMenu.DropDownItems)
				{
					dropDownItem.Checked = false;
				}
				clickedItem.Checked = true;
				LoadMIDIDataFromFile(clickedItem.Tag.ToString());
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Rebuilds the preset submenu with one item per record. The record name is used for Text
		/// and Name, and Tag holds the path MenuClick loads. Records with the same name still get
		/// separate items.
		/// </summary>
		private void InitSubMenuItem(ToolStripItem item)
		{
			ToolStripMenuItem presetMenu = (ToolStripMenuItem)item;
			presetMenu.DropDownItems.Clear();
			foreach (Record record in lstRecord)
			{
				ToolStripMenuItem menuItem = new ToolStripMenuItem();
				menuItem.Name = record.Name;
				menuItem.Text = record.Name;
				menuItem.Tag = record.Path;
				menuItem.Click += MenuClick;
				try
				{
					presetMenu.DropDownItems.Add(menuItem);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Writes every record as a SaveFile element with a Name attribute followed by a Path
		/// attribute, replacing the whole file. LoadRecordSetFormFile reads attributes by position,
		/// so this order must stay.
		/// </summary>
		private void WriteRecordSetToFile()
		{
			string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
			string filename = Path.Combine(baseDirectory, "SaveRecord.xml");
			var xmlDocument = new System.Xml.XmlDocument();
			xmlDocument.LoadXml("<SaveFiles></SaveFiles>");
			foreach (Record record in lstRecord)
			{
				System.Xml.XmlElement element = xmlDocument.CreateElement("SaveFile");
				element.SetAttribute("Name", record.Name);
				element.SetAttribute("Path", record.Path);
				xmlDocument.DocumentElement.AppendChild(element);
			}
			xmlDocument.PreserveWhitespace = true;
			xmlDocument.Save(filename);
		}

		/// <summary>
		/// Replaces lstRecord from SaveRecord.xml, taking attribute 0 as the name and attribute 1
		/// as the path. A path without a backslash is treated as a file in the Effect folder, so
		/// "initial" becomes the executable's folder + "\Effect\initial". XmlResolver is null, so
		/// no external resources are fetched while loading.
		/// </summary>
		public void LoadRecordSetFormFile()
		{
			System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
			xmlDocument.XmlResolver = null;
			string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
			string filename = Path.Combine(baseDirectory, "SaveRecord.xml");
			xmlDocument.Load(filename);
			System.Xml.XmlNodeList xmlNodeList = xmlDocument.SelectNodes("//SaveFiles/SaveFile");
			lstRecord.Clear();
			foreach (System.Xml.XmlNode node in xmlNodeList)
			{
				string name = node.Attributes[0].Value;
				string path = node.Attributes[1].Value;
				if (!path.Contains("\\"))
				{
					string directoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
					path = directoryName + "\\Effect\\" + path;
				}
				Record record = new Record(name, path);
				lstRecord.Add(record);
			}
		}

		/// <summary>
		/// True when the driver's key exists under HKLM\SOFTWARE. Any registry error counts as not
		/// installed.
		/// </summary>
		public bool findPL2303Installed()
		{
			try
			{
				RegistryKey registryKey = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Prolific Technology INC\\PL-2303 USB-to-Serial");
				if (registryKey == null)
				{
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				return false;
			}
		}

		private void frmMain_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.DrawImage(img, 0, 0, img.Width, img.Height);
		}

		/// <summary>
		/// Feeds DoSetInputMeters random values from 125 to 127 (the upper bound of Next is
		/// exclusive). All of them are 90 or more, so each tick only turns both input clip lamps
		/// red, or zeros the meters when _continue_Read is false.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			Random random = new Random();
			byte b1 = (byte)random.Next(125, 128);
			byte b2 = (byte)random.Next(125, 128);
			DoSetInputMeters(b1, b2);
		}

		/// <summary>
		/// Same action as btnTwoWay_Click: two-way mode 1 and a new line editor on the shared
		/// model.
		/// </summary>
		private void modeButton1_Click(object sender, EventArgs e)
		{
			myMIDIData.isChoiecTwoWay = 1;
			myLineEditorForm = new Form1();
			myLineEditorForm.myMIDIData = myMIDIData;
			myLineEditorForm.MyfrmMain = this;
			myLineEditorForm.Show();
		}

		private void modeButton1_Load(object sender, EventArgs e)
		{
		}

		private void LoadPresetStripMenuItem1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Copies one setting's current value to every other line linked for the same block, in the
		/// model only; nothing is sent. Parsing and block ids match WriteToDeviceThread. Example:
		/// PEQ41_3 with (4,1) and (4,2) linked sets PEQ42_3. If the given line is not itself
		/// linked, nothing changes.
		/// </summary>
		private void SyncLink(string fieldName)
		{
			int underscore = fieldName.IndexOf("_");
			string blockName = fieldName.Substring(0, underscore - 1);
			string lineText = fieldName.Substring(underscore - 1, 1);
			string indexText = fieldName.Substring(underscore + 1, fieldName.Length - underscore - 1);
			int.TryParse(lineText, out int lineID);
			int.TryParse(indexText, out int objectIndex);
			object value = null;
			Type type = myMIDIData.GetType();
			PropertyInfo[] properties = type.GetProperties();
			foreach (PropertyInfo propertyInfo in properties)
			{
				string name = propertyInfo.Name;
				if (name == "isChoiecTwoWay" || name == "linkMethod" || name == "TwoWayOnOff1" || name == "TwoWayOnOff2")
				{
					continue;
				}
				int nameUnderscore = name.IndexOf("_");
				if (nameUnderscore != -1)
				{
					string nameBlock = name.Substring(0, nameUnderscore - 1);
					string nameLineText = name.Substring(nameUnderscore - 1, 1);
					string nameIndexText = name.Substring(nameUnderscore + 1, name.Length - nameUnderscore - 1);
					int.TryParse(nameLineText, out int nameLineID);
					int.TryParse(nameIndexText, out int nameObjectIndex);
					if (blockName != nameBlock || nameLineID != lineID || nameObjectIndex != objectIndex)
					{
						continue;
					}
					value = propertyInfo.GetValue(myMIDIData, null);
					int lockObjectID = 0;
					switch (blockName)
					{
					case "Gain":
						lockObjectID = 1;
						break;
					case "Notch":
						lockObjectID = 2;
						break;
					case "NoiseGate":
						lockObjectID = 3;
						break;
					case "PEQ4":
						lockObjectID = 4;
						break;
					case "Compress":
						lockObjectID = 5;
						break;
					case "HighPass":
						lockObjectID = 6;
						break;
					case "LowPass":
						lockObjectID = 7;
						break;
					case "Delay":
						lockObjectID = 8;
						break;
					case "PhaseInvert":
						lockObjectID = 9;
						break;
					case "Limit":
						lockObjectID = 10;
						break;
					}
					LockObjectCompare comparer = new LockObjectCompare();
					myLockObjectList.Sort(comparer);
					if (myLockObjectList.BinarySearch(new LockObject(lockObjectID, lineID), comparer) < 0)
					{
						continue;
					}
					for (int k = 0; k < myLockObjectList.Count; k++)
					{
						if (myLockObjectList[k].LockObjectID == lockObjectID && lineID != myLockObjectList[k].LineID)
						{
							string linkedName = blockName + myLockObjectList[k].LineID + "_" + objectIndex;
							PropertyInfo linkedProperty = type.GetProperty(linkedName);
							linkedProperty.SetValue(myMIDIData, value, null);
						}
					}
				}
			}
		}

		private void filleLayoutWithParameter()
		{
			labGain1.SetLight(value: false);
			labGain2.SetLight(value: false);
			labNotch1.SetLight(value: false);
			labNotch2.SetLight(value: false);
			labNoiseGate1.SetLight(value: false);
			labNoiseGate2.SetLight(value: false);
			labPEQ41.SetLight(value: false);
			labPEQ42.SetLight(value: false);
			labCompress1.SetLight(value: false);
			labCompress2.SetLight(value: false);
			labDelay1.IsLight = false;
			labDelay2.IsLight = false;
			labPhaseInvert1.IsLight = false;
			labPhaseInvert2.IsLight = false;
			labLimiter1.IsLight = false;
			labLimiter2.IsLight = false;
			linkButton_Input.Checked = myMIDIData.InputLink;
			DoInputLinkAll(linkButton_Input.Checked);
			linkButton1.Checked = myMIDIData.InputLink1;
			DoInputLink1();
			linkButton2.Checked = myMIDIData.InputLink2;
			DoInputLink2();
			linkButton3.Checked = myMIDIData.InputLink3;
			DoInputLink3();
			linkButton4.Checked = myMIDIData.InputLink4;
			DoInputLink4();
			linkButton5.Checked = myMIDIData.InputLink5;
			DoInputLink5();
			linkButton_Output1.Checked = myMIDIData.OutputLink6;
			DoOutputLink1All(linkButton_Output1.Checked);
			linkButton_Output2.Checked = myMIDIData.OutputLink7;
			DoOutputLink2All(linkButton_Output2.Checked);
			linkButton_Output3.Checked = myMIDIData.OutputLink8;
			DoOutputLink3All(linkButton_Output3.Checked);
			triangleButton1.Checked = myMIDIData.Tone1_1 != 0;
			triangleButton2.Checked = myMIDIData.Tone2_1 != 0;
			mute1.Checked = myMIDIData.Mute_1;
			mute2.Checked = myMIDIData.Mute_2;
		}

		/// <summary>
		/// Reloads and raises the panel named by myScreenStatus, so it shows values that linking
		/// changed. The Delay, PhaseInvert and Limit panels keep the first byte set earlier by
		/// LoadControl or lab_Click. The Path status matches no case and does nothing.
		/// </summary>
		private void ShowScreen()
		{
			switch (myScreenStatus)
			{
			case ScreenStatus.Gain1:
				ctlGain1.FirstByte = 176;
				ctlGain1.ReLoad();
				ctlGain1.BringToFront();
				break;
			case ScreenStatus.Gain2:
				ctlGain2.FirstByte = 177;
				ctlGain2.ReLoad();
				ctlGain2.BringToFront();
				break;
			case ScreenStatus.Notch1:
				ctlNotch1.FirstByte = 176;
				ctlNotch1.ReLoad();
				ctlNotch1.BringToFront();
				break;
			case ScreenStatus.Notch2:
				ctlNotch2.FirstByte = 177;
				ctlNotch2.ReLoad();
				ctlNotch2.BringToFront();
				break;
			case ScreenStatus.NoiseGate1:
				ctlNoiseGate1.FirstByte = 176;
				ctlNoiseGate1.ReLoad();
				ctlNoiseGate1.BringToFront();
				break;
			case ScreenStatus.NoiseGate2:
				ctlNoiseGate2.FirstByte = 177;
				ctlNoiseGate2.ReLoad();
				ctlNoiseGate2.BringToFront();
				break;
			case ScreenStatus.PEQ41:
				ctlPEQ41.FirstByte = 176;
				ctlPEQ41.ReLoad();
				ctlPEQ41.BringToFront();
				break;
			case ScreenStatus.PEQ42:
				ctlPEQ42.FirstByte = 177;
				ctlPEQ42.ReLoad();
				ctlPEQ42.BringToFront();
				break;
			case ScreenStatus.Compressor1:
				ctlCompressor1.FirstByte = 176;
				ctlCompressor1.ReLoad();
				ctlCompressor1.BringToFront();
				break;
			case ScreenStatus.Compressor2:
				ctlCompressor2.FirstByte = 177;
				ctlCompressor2.ReLoad();
				ctlCompressor2.BringToFront();
				break;
			case ScreenStatus.Delay1:
				ctlDelay1.ReLoad();
				ctlDelay1.BringToFront();
				break;
			case ScreenStatus.Delay2:
				ctlDelay2.ReLoad();
				ctlDelay2.BringToFront();
				break;
			case ScreenStatus.PhaseInvert1:
				ctlPhaseInvert1.ReLoad();
				ctlPhaseInvert1.BringToFront();
				break;
			case ScreenStatus.PhaseInvert2:
				ctlPhaseInvert2.ReLoad();
				ctlPhaseInvert2.BringToFront();
				break;
			case ScreenStatus.Limit1:
				ctlLimit1.ReLoad();
				ctlLimit1.BringToFront();
				break;
			case ScreenStatus.Limit2:
				ctlLimit2.ReLoad();
				ctlLimit2.BringToFront();
				break;
			}
		}

		/// <summary>
		/// Disposes the designer container, which holds serialPort1 and timer1, along with the
		/// form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Every block panel sits at (68, 28) with size 445×220, so z-order
		/// decides which one shows; lab_Click, ShowScreen and ctl_MenuButtonClick set it with
		/// BringToFront. The 50 ms serial timeouts are set here. chkMeter starts hidden, and timer1
		/// is not enabled here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			serialPort1 = new System.IO.Ports.SerialPort(components);
			chkMeter = new System.Windows.Forms.CheckBox();
			menuStrip2 = new System.Windows.Forms.MenuStrip();
			fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			newToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			saveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			saveAsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			comPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			burnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			LoadPresetStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			timer1 = new System.Windows.Forms.Timer(components);
			Clip_OUT_2 = new System.Windows.Forms.PictureBox();
			Clip_OUT_1 = new System.Windows.Forms.PictureBox();
			Clip_IN_2 = new System.Windows.Forms.PictureBox();
			Clip_IN_1 = new System.Windows.Forms.PictureBox();
			btnTwoWay = new System.Windows.Forms.PictureBox();
			pictureBox5 = new System.Windows.Forms.PictureBox();
			pictureBox4 = new System.Windows.Forms.PictureBox();
			pictureBox3 = new System.Windows.Forms.PictureBox();
			pictureBox2 = new System.Windows.Forms.PictureBox();
			ctlPhaseInvert1 = new ctlPhaseInvert();
			ctlPhaseInvert2 = new ctlPhaseInvert();
			ctlPEQ41 = new ctlPEQ4();
			ctlPEQ42 = new ctlPEQ4();
			ctlPath1 = new ctlPath();
			ctlNotch1 = new ctlNotch();
			ctlNotch2 = new ctlNotch();
			ctlNoiseGate1 = new ctlNoiseGate();
			ctlNoiseGate2 = new ctlNoiseGate();
			ctlLimit1 = new ctlLimit();
			ctlLimit2 = new ctlLimit();
			ctlGain1 = new ctlGain();
			ctlGain2 = new ctlGain();
			ctlDelay1 = new ctlDelay();
			ctlDelay2 = new ctlDelay();
			ctlCompressor1 = new ctlCompressor();
			ctlCompressor2 = new ctlCompressor();
			meterOut2 = new MeterOut();
			meterOut1 = new MeterOut();
			meterInput2 = new MeterInput();
			meterInput1 = new MeterInput();
			linkButton_Output3 = new LinkButton();
			linkButton_Output2 = new LinkButton();
			linkButton_Output1 = new LinkButton();
			linkButton_Input = new LinkButton();
			modeButton1 = new ModeButton();
			mute2 = new MuteButton();
			labLimiter2 = new CircleButton();
			labLimiter1 = new CircleButton();
			labPhaseInvert2 = new CircleButton();
			labPhaseInvert1 = new CircleButton();
			labDelay2 = new CircleButton();
			triangleButton2 = new TriangleButton();
			labCompress2 = new RetangleButton();
			labPEQ42 = new RetangleButton();
			labNoiseGate2 = new RetangleButton();
			labNotch2 = new RetangleButton();
			labGain2 = new RetangleButton();
			labCompress1 = new RetangleButton();
			labPEQ41 = new RetangleButton();
			mute1 = new MuteButton();
			labDelay1 = new CircleButton();
			triangleButton1 = new TriangleButton();
			labNoiseGate1 = new RetangleButton();
			labNotch1 = new RetangleButton();
			labGain1 = new RetangleButton();
			linkButton5 = new LinkButton();
			linkButton4 = new LinkButton();
			linkButton3 = new LinkButton();
			linkButton2 = new LinkButton();
			linkButton1 = new LinkButton();
			menuStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Clip_OUT_2).BeginInit();
			((System.ComponentModel.ISupportInitialize)Clip_OUT_1).BeginInit();
			((System.ComponentModel.ISupportInitialize)Clip_IN_2).BeginInit();
			((System.ComponentModel.ISupportInitialize)Clip_IN_1).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnTwoWay).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
			SuspendLayout();
			serialPort1.ReadTimeout = 50;
			serialPort1.WriteTimeout = 50;
			chkMeter.Appearance = System.Windows.Forms.Appearance.Button;
			chkMeter.AutoSize = true;
			chkMeter.Location = new System.Drawing.Point(597, 250);
			chkMeter.Name = "chkMeter";
			chkMeter.Size = new System.Drawing.Size(56, 22);
			chkMeter.TabIndex = 138;
			chkMeter.Text = "meter on";
			chkMeter.UseVisualStyleBackColor = true;
			chkMeter.Visible = false;
			chkMeter.CheckedChanged += new System.EventHandler(chkMeter_CheckedChanged);
			menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[5] { fileToolStripMenuItem1, comPortToolStripMenuItem, burnToolStripMenuItem, LoadPresetStripMenuItem1, aboutToolStripMenuItem });
			menuStrip2.Location = new System.Drawing.Point(0, 0);
			menuStrip2.Name = "menuStrip2";
			menuStrip2.Size = new System.Drawing.Size(1001, 24);
			menuStrip2.TabIndex = 208;
			menuStrip2.Text = "menuStrip2";
			fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[7] { newToolStripMenuItem1, loadToolStripMenuItem, toolStripMenuItem6, saveToolStripMenuItem1, saveAsToolStripMenuItem1, toolStripMenuItem2, exitToolStripMenuItem1 });
			fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
			fileToolStripMenuItem1.Size = new System.Drawing.Size(34, 20);
			fileToolStripMenuItem1.Text = "File";
			newToolStripMenuItem1.Image = (System.Drawing.Image)resources.GetObject("newToolStripMenuItem1.Image");
			newToolStripMenuItem1.Name = "newToolStripMenuItem1";
			newToolStripMenuItem1.Size = new System.Drawing.Size(104, 22);
			newToolStripMenuItem1.Text = "New";
			newToolStripMenuItem1.Click += new System.EventHandler(newToolStripMenuItem1_Click);
			loadToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("loadToolStripMenuItem.Image");
			loadToolStripMenuItem.Name = "loadToolStripMenuItem";
			loadToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
			loadToolStripMenuItem.Text = "Load";
			loadToolStripMenuItem.Click += new System.EventHandler(loadToolStripMenuItem_Click);
			toolStripMenuItem6.Name = "toolStripMenuItem6";
			toolStripMenuItem6.Size = new System.Drawing.Size(101, 6);
			saveToolStripMenuItem1.Image = (System.Drawing.Image)resources.GetObject("saveToolStripMenuItem1.Image");
			saveToolStripMenuItem1.Name = "saveToolStripMenuItem1";
			saveToolStripMenuItem1.Size = new System.Drawing.Size(104, 22);
			saveToolStripMenuItem1.Text = "Save";
			saveToolStripMenuItem1.Click += new System.EventHandler(saveToolStripMenuItem1_Click);
			saveAsToolStripMenuItem1.Name = "saveAsToolStripMenuItem1";
			saveAsToolStripMenuItem1.Size = new System.Drawing.Size(104, 22);
			saveAsToolStripMenuItem1.Text = "SaveAs";
			saveAsToolStripMenuItem1.Click += new System.EventHandler(saveAsToolStripMenuItem1_Click);
			toolStripMenuItem2.Name = "toolStripMenuItem2";
			toolStripMenuItem2.Size = new System.Drawing.Size(101, 6);
			exitToolStripMenuItem1.Image = (System.Drawing.Image)resources.GetObject("exitToolStripMenuItem1.Image");
			exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
			exitToolStripMenuItem1.Size = new System.Drawing.Size(104, 22);
			exitToolStripMenuItem1.Text = "Exit";
			exitToolStripMenuItem1.Click += new System.EventHandler(exitToolStripMenuItem1_Click);
			comPortToolStripMenuItem.Name = "comPortToolStripMenuItem";
			comPortToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
			comPortToolStripMenuItem.Text = "Com Port";
			comPortToolStripMenuItem.Click += new System.EventHandler(comPortToolStripMenuItem_Click);
			burnToolStripMenuItem.Name = "burnToolStripMenuItem";
			burnToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
			burnToolStripMenuItem.Text = "Burn";
			burnToolStripMenuItem.Click += new System.EventHandler(burnToolStripMenuItem_Click);
			LoadPresetStripMenuItem1.Name = "LoadPresetStripMenuItem1";
			LoadPresetStripMenuItem1.Size = new System.Drawing.Size(71, 20);
			LoadPresetStripMenuItem1.Text = "Load Preset";
			LoadPresetStripMenuItem1.Click += new System.EventHandler(LoadPresetStripMenuItem1_Click);
			aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			aboutToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
			aboutToolStripMenuItem.Text = "About";
			aboutToolStripMenuItem.Click += new System.EventHandler(aboutToolStripMenuItem_Click);
			timer1.Tick += new System.EventHandler(timer1_Tick);
			Clip_OUT_2.BackColor = System.Drawing.Color.Transparent;
			Clip_OUT_2.BackgroundImage = (System.Drawing.Image)resources.GetObject("Clip_OUT_2.BackgroundImage");
			Clip_OUT_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			Clip_OUT_2.Location = new System.Drawing.Point(689, 50);
			Clip_OUT_2.Name = "Clip_OUT_2";
			Clip_OUT_2.Size = new System.Drawing.Size(18, 18);
			Clip_OUT_2.TabIndex = 218;
			Clip_OUT_2.TabStop = false;
			Clip_OUT_1.BackColor = System.Drawing.Color.Transparent;
			Clip_OUT_1.BackgroundImage = (System.Drawing.Image)resources.GetObject("Clip_OUT_1.BackgroundImage");
			Clip_OUT_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			Clip_OUT_1.Location = new System.Drawing.Point(665, 50);
			Clip_OUT_1.Name = "Clip_OUT_1";
			Clip_OUT_1.Size = new System.Drawing.Size(18, 18);
			Clip_OUT_1.TabIndex = 217;
			Clip_OUT_1.TabStop = false;
			Clip_IN_2.BackColor = System.Drawing.Color.Transparent;
			Clip_IN_2.BackgroundImage = (System.Drawing.Image)resources.GetObject("Clip_IN_2.BackgroundImage");
			Clip_IN_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			Clip_IN_2.Location = new System.Drawing.Point(583, 50);
			Clip_IN_2.Name = "Clip_IN_2";
			Clip_IN_2.Size = new System.Drawing.Size(18, 18);
			Clip_IN_2.TabIndex = 216;
			Clip_IN_2.TabStop = false;
			Clip_IN_1.BackColor = System.Drawing.Color.Transparent;
			Clip_IN_1.BackgroundImage = Properties.Resources.ball2;
			Clip_IN_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			Clip_IN_1.Location = new System.Drawing.Point(547, 50);
			Clip_IN_1.Name = "Clip_IN_1";
			Clip_IN_1.Size = new System.Drawing.Size(18, 18);
			Clip_IN_1.TabIndex = 213;
			Clip_IN_1.TabStop = false;
			btnTwoWay.BackColor = System.Drawing.Color.Transparent;
			btnTwoWay.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnTwoWay.BackgroundImage");
			btnTwoWay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			btnTwoWay.Cursor = System.Windows.Forms.Cursors.Hand;
			btnTwoWay.Location = new System.Drawing.Point(771, 43);
			btnTwoWay.Name = "btnTwoWay";
			btnTwoWay.Size = new System.Drawing.Size(100, 50);
			btnTwoWay.TabIndex = 210;
			btnTwoWay.TabStop = false;
			btnTwoWay.Click += new System.EventHandler(btnTwoWay_Click);
			pictureBox5.BackColor = System.Drawing.Color.Transparent;
			pictureBox5.BackgroundImage = Properties.Resources.in_out;
			pictureBox5.Location = new System.Drawing.Point(565, 30);
			pictureBox5.Name = "pictureBox5";
			pictureBox5.Size = new System.Drawing.Size(135, 14);
			pictureBox5.TabIndex = 202;
			pictureBox5.TabStop = false;
			pictureBox4.BackColor = System.Drawing.Color.Transparent;
			pictureBox4.BackgroundImage = Properties.Resources.peak_degree_a;
			pictureBox4.Location = new System.Drawing.Point(708, 74);
			pictureBox4.Name = "pictureBox4";
			pictureBox4.Size = new System.Drawing.Size(21, 174);
			pictureBox4.TabIndex = 201;
			pictureBox4.TabStop = false;
			pictureBox3.BackColor = System.Drawing.Color.Transparent;
			pictureBox3.BackgroundImage = Properties.Resources.peak_degree_a;
			pictureBox3.Location = new System.Drawing.Point(644, 74);
			pictureBox3.Name = "pictureBox3";
			pictureBox3.Size = new System.Drawing.Size(21, 174);
			pictureBox3.TabIndex = 200;
			pictureBox3.TabStop = false;
			pictureBox2.BackColor = System.Drawing.Color.Transparent;
			pictureBox2.BackgroundImage = Properties.Resources.peak_degree_a;
			pictureBox2.Location = new System.Drawing.Point(564, 74);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new System.Drawing.Size(21, 174);
			pictureBox2.TabIndex = 199;
			pictureBox2.TabStop = false;
			ctlPhaseInvert1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlPhaseInvert1.Location = new System.Drawing.Point(68, 28);
			ctlPhaseInvert1.Name = "ctlPhaseInvert1";
			ctlPhaseInvert1.Size = new System.Drawing.Size(445, 220);
			ctlPhaseInvert1.TabIndex = 231;
			ctlPhaseInvert1.TitleString = "PhaseInvert";
			ctlPhaseInvert1.MenuButtonClick += ctl_MenuButtonClick;
			ctlPhaseInvert2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlPhaseInvert2.Location = new System.Drawing.Point(68, 28);
			ctlPhaseInvert2.Name = "ctlPhaseInvert2";
			ctlPhaseInvert2.Size = new System.Drawing.Size(445, 220);
			ctlPhaseInvert2.TabIndex = 231;
			ctlPhaseInvert2.TitleString = "PhaseInvert";
			ctlPhaseInvert2.MenuButtonClick += ctl_MenuButtonClick;
			ctlPEQ41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlPEQ41.Location = new System.Drawing.Point(68, 28);
			ctlPEQ41.Name = "ctlPEQ41";
			ctlPEQ41.Size = new System.Drawing.Size(445, 220);
			ctlPEQ41.TabIndex = 230;
			ctlPEQ41.TitleString = "PEQ4";
			ctlPEQ41.MenuButtonClick += ctl_MenuButtonClick;
			ctlPEQ42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlPEQ42.Location = new System.Drawing.Point(68, 28);
			ctlPEQ42.Name = "ctlPEQ42";
			ctlPEQ42.Size = new System.Drawing.Size(445, 220);
			ctlPEQ42.TabIndex = 230;
			ctlPEQ42.TitleString = "PEQ4";
			ctlPEQ42.MenuButtonClick += ctl_MenuButtonClick;
			ctlPath1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlPath1.Location = new System.Drawing.Point(68, 28);
			ctlPath1.Name = "ctlPath1";
			ctlPath1.Size = new System.Drawing.Size(445, 220);
			ctlPath1.TabIndex = 229;
			ctlPath1.MenuButtonClick += ctl_MenuButtonClick;
			ctlNotch1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlNotch1.Location = new System.Drawing.Point(68, 28);
			ctlNotch1.Name = "ctlNotch1";
			ctlNotch1.Size = new System.Drawing.Size(445, 220);
			ctlNotch1.TabIndex = 228;
			ctlNotch1.TitleString = "Notch";
			ctlNotch1.MenuButtonClick += ctl_MenuButtonClick;
			ctlNotch2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlNotch2.Location = new System.Drawing.Point(68, 28);
			ctlNotch2.Name = "ctlNotch2";
			ctlNotch2.Size = new System.Drawing.Size(445, 220);
			ctlNotch2.TabIndex = 228;
			ctlNotch2.TitleString = "Notch";
			ctlNotch2.MenuButtonClick += ctl_MenuButtonClick;
			ctlNoiseGate1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlNoiseGate1.Location = new System.Drawing.Point(68, 28);
			ctlNoiseGate1.Name = "ctlNoiseGate1";
			ctlNoiseGate1.Size = new System.Drawing.Size(445, 220);
			ctlNoiseGate1.TabIndex = 227;
			ctlNoiseGate1.TitleString = "NoiseGate";
			ctlNoiseGate1.MenuButtonClick += ctl_MenuButtonClick;
			ctlNoiseGate2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlNoiseGate2.Location = new System.Drawing.Point(68, 28);
			ctlNoiseGate2.Name = "ctlNoiseGate2";
			ctlNoiseGate2.Size = new System.Drawing.Size(445, 220);
			ctlNoiseGate2.TabIndex = 227;
			ctlNoiseGate2.TitleString = "NoiseGate";
			ctlNoiseGate2.MenuButtonClick += ctl_MenuButtonClick;
			ctlLimit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlLimit1.Location = new System.Drawing.Point(68, 28);
			ctlLimit1.Name = "ctlLimit1";
			ctlLimit1.Size = new System.Drawing.Size(445, 220);
			ctlLimit1.TabIndex = 226;
			ctlLimit1.TitleString = "Limit";
			ctlLimit1.MenuButtonClick += ctl_MenuButtonClick;
			ctlLimit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlLimit2.Location = new System.Drawing.Point(68, 28);
			ctlLimit2.Name = "ctlLimit2";
			ctlLimit2.Size = new System.Drawing.Size(445, 220);
			ctlLimit2.TabIndex = 226;
			ctlLimit2.TitleString = "Limit";
			ctlLimit2.MenuButtonClick += ctl_MenuButtonClick;
			ctlGain1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlGain1.Location = new System.Drawing.Point(68, 28);
			ctlGain1.Name = "ctlGain1";
			ctlGain1.Size = new System.Drawing.Size(445, 220);
			ctlGain1.TabIndex = 225;
			ctlGain1.TitleString = "Gain";
			ctlGain1.MenuButtonClick += ctl_MenuButtonClick;
			ctlGain2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlGain2.Location = new System.Drawing.Point(68, 28);
			ctlGain2.Name = "ctlGain2";
			ctlGain2.Size = new System.Drawing.Size(445, 220);
			ctlGain2.TabIndex = 225;
			ctlGain2.TitleString = "Gain";
			ctlGain2.MenuButtonClick += ctl_MenuButtonClick;
			ctlDelay1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlDelay1.Location = new System.Drawing.Point(68, 28);
			ctlDelay1.Name = "ctlDelay1";
			ctlDelay1.Size = new System.Drawing.Size(445, 220);
			ctlDelay1.TabIndex = 224;
			ctlDelay1.TitleString = "Delay";
			ctlDelay1.MenuButtonClick += ctl_MenuButtonClick;
			ctlDelay2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlDelay2.Location = new System.Drawing.Point(68, 28);
			ctlDelay2.Name = "ctlDelay2";
			ctlDelay2.Size = new System.Drawing.Size(445, 220);
			ctlDelay2.TabIndex = 224;
			ctlDelay2.TitleString = "Delay";
			ctlDelay2.MenuButtonClick += ctl_MenuButtonClick;
			ctlCompressor1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlCompressor1.Location = new System.Drawing.Point(68, 28);
			ctlCompressor1.Name = "ctlCompressor1";
			ctlCompressor1.Size = new System.Drawing.Size(445, 220);
			ctlCompressor1.TabIndex = 223;
			ctlCompressor1.TitleString = "Compressor";
			ctlCompressor1.MenuButtonClick += ctl_MenuButtonClick;
			ctlCompressor2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ctlCompressor2.Location = new System.Drawing.Point(68, 28);
			ctlCompressor2.Name = "ctlCompressor2";
			ctlCompressor2.Size = new System.Drawing.Size(445, 220);
			ctlCompressor2.TabIndex = 223;
			ctlCompressor2.TitleString = "Compressor";
			ctlCompressor2.MenuButtonClick += ctl_MenuButtonClick;
			meterOut2.BackgroundImage = (System.Drawing.Image)resources.GetObject("meterOut2.BackgroundImage");
			meterOut2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			meterOut2.Location = new System.Drawing.Point(689, 68);
			meterOut2.Name = "meterOut2";
			meterOut2.Size = new System.Drawing.Size(16, 180);
			meterOut2.TabIndex = 222;
			meterOut2.Value = 0;
			meterOut1.BackgroundImage = (System.Drawing.Image)resources.GetObject("meterOut1.BackgroundImage");
			meterOut1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			meterOut1.Location = new System.Drawing.Point(667, 68);
			meterOut1.Name = "meterOut1";
			meterOut1.Size = new System.Drawing.Size(16, 180);
			meterOut1.TabIndex = 221;
			meterOut1.Value = 0;
			meterInput2.BackColor = System.Drawing.Color.Transparent;
			meterInput2.BackgroundImage = (System.Drawing.Image)resources.GetObject("meterInput2.BackgroundImage");
			meterInput2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			meterInput2.Location = new System.Drawing.Point(585, 68);
			meterInput2.Name = "meterInput2";
			meterInput2.Size = new System.Drawing.Size(16, 180);
			meterInput2.TabIndex = 220;
			meterInput2.Value = 0;
			meterInput1.BackColor = System.Drawing.Color.Transparent;
			meterInput1.BackgroundImage = (System.Drawing.Image)resources.GetObject("meterInput1.BackgroundImage");
			meterInput1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			meterInput1.Location = new System.Drawing.Point(547, 68);
			meterInput1.Name = "meterInput1";
			meterInput1.Size = new System.Drawing.Size(16, 180);
			meterInput1.TabIndex = 219;
			meterInput1.Value = 0;
			linkButton_Output3.BackColor = System.Drawing.Color.Transparent;
			linkButton_Output3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			linkButton_Output3.Checked = false;
			linkButton_Output3.Location = new System.Drawing.Point(822, 280);
			linkButton_Output3.Name = "linkButton_Output3";
			linkButton_Output3.Size = new System.Drawing.Size(15, 15);
			linkButton_Output3.TabIndex = 207;
			linkButton_Output3.LinkButton_LinkClick += linkButton_Output3_LinkButton_LinkClick;
			linkButton_Output2.BackColor = System.Drawing.Color.Transparent;
			linkButton_Output2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			linkButton_Output2.Checked = false;
			linkButton_Output2.Location = new System.Drawing.Point(752, 280);
			linkButton_Output2.Name = "linkButton_Output2";
			linkButton_Output2.Size = new System.Drawing.Size(15, 15);
			linkButton_Output2.TabIndex = 206;
			linkButton_Output2.LinkButton_LinkClick += linkButton_Output2_LinkButton_LinkClick;
			linkButton_Output1.BackColor = System.Drawing.Color.Transparent;
			linkButton_Output1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			linkButton_Output1.Checked = false;
			linkButton_Output1.Location = new System.Drawing.Point(680, 280);
			linkButton_Output1.Name = "linkButton_Output1";
			linkButton_Output1.Size = new System.Drawing.Size(15, 15);
			linkButton_Output1.TabIndex = 205;
			linkButton_Output1.LinkButton_LinkClick += linkButton_Output1_LinkButton_LinkClick;
			linkButton_Input.BackColor = System.Drawing.Color.Transparent;
			linkButton_Input.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			linkButton_Input.Checked = false;
			linkButton_Input.Location = new System.Drawing.Point(12, 335);
			linkButton_Input.Name = "linkButton_Input";
			linkButton_Input.Size = new System.Drawing.Size(15, 15);
			linkButton_Input.TabIndex = 204;
			linkButton_Input.LinkButton_LinkClick += linkButton_Input_LinkButton_LinkClick;
			modeButton1.BackColor = System.Drawing.Color.Transparent;
			modeButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			modeButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			modeButton1.Location = new System.Drawing.Point(814, 94);
			modeButton1.Name = "modeButton1";
			modeButton1.Size = new System.Drawing.Size(146, 153);
			modeButton1.TabIndex = 186;
			modeButton1.Load += new System.EventHandler(modeButton1_Load);
			modeButton1.Click += new System.EventHandler(modeButton1_Click);
			mute2.BackColor = System.Drawing.Color.Transparent;
			mute2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			mute2.Checked = false;
			mute2.Cursor = System.Windows.Forms.Cursors.Hand;
			mute2.Location = new System.Drawing.Point(884, 353);
			mute2.Name = "mute2";
			mute2.Size = new System.Drawing.Size(42, 23);
			mute2.TabIndex = 183;
			mute2.MuteButtonClick += mute2_MuteButtonClick;
			labLimiter2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			labLimiter2.BackColor = System.Drawing.Color.Transparent;
			labLimiter2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labLimiter2.Cursor = System.Windows.Forms.Cursors.Hand;
			labLimiter2.IsLight = false;
			labLimiter2.Location = new System.Drawing.Point(815, 348);
			labLimiter2.Name = "labLimiter2";
			labLimiter2.Size = new System.Drawing.Size(33, 34);
			labLimiter2.TabIndex = 180;
			labLimiter2.Click += new System.EventHandler(lab_Click);
			labLimiter1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			labLimiter1.BackColor = System.Drawing.Color.Transparent;
			labLimiter1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labLimiter1.Cursor = System.Windows.Forms.Cursors.Hand;
			labLimiter1.IsLight = false;
			labLimiter1.Location = new System.Drawing.Point(815, 306);
			labLimiter1.Name = "labLimiter1";
			labLimiter1.Size = new System.Drawing.Size(33, 34);
			labLimiter1.TabIndex = 179;
			labLimiter1.Click += new System.EventHandler(lab_Click);
			labPhaseInvert2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			labPhaseInvert2.BackColor = System.Drawing.Color.Transparent;
			labPhaseInvert2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labPhaseInvert2.Cursor = System.Windows.Forms.Cursors.Hand;
			labPhaseInvert2.IsLight = false;
			labPhaseInvert2.Location = new System.Drawing.Point(745, 350);
			labPhaseInvert2.Name = "labPhaseInvert2";
			labPhaseInvert2.Size = new System.Drawing.Size(33, 34);
			labPhaseInvert2.TabIndex = 176;
			labPhaseInvert2.Click += new System.EventHandler(lab_Click);
			labPhaseInvert1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			labPhaseInvert1.BackColor = System.Drawing.Color.Transparent;
			labPhaseInvert1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labPhaseInvert1.Cursor = System.Windows.Forms.Cursors.Hand;
			labPhaseInvert1.IsLight = false;
			labPhaseInvert1.Location = new System.Drawing.Point(745, 308);
			labPhaseInvert1.Name = "labPhaseInvert1";
			labPhaseInvert1.Size = new System.Drawing.Size(33, 34);
			labPhaseInvert1.TabIndex = 175;
			labPhaseInvert1.Click += new System.EventHandler(lab_Click);
			labDelay2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			labDelay2.BackColor = System.Drawing.Color.Transparent;
			labDelay2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labDelay2.Cursor = System.Windows.Forms.Cursors.Hand;
			labDelay2.IsLight = false;
			labDelay2.Location = new System.Drawing.Point(673, 348);
			labDelay2.Name = "labDelay2";
			labDelay2.Size = new System.Drawing.Size(33, 34);
			labDelay2.TabIndex = 172;
			labDelay2.Click += new System.EventHandler(lab_Click);
			triangleButton2.BackColor = System.Drawing.Color.Transparent;
			triangleButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			triangleButton2.Checked = false;
			triangleButton2.Cursor = System.Windows.Forms.Cursors.Hand;
			triangleButton2.Location = new System.Drawing.Point(620, 348);
			triangleButton2.Name = "triangleButton2";
			triangleButton2.Size = new System.Drawing.Size(31, 35);
			triangleButton2.TabIndex = 169;
			triangleButton2.TriangleButtonClick += new EventHandler_TriangleButtonClick(triangleButton_TriangleButtonClick);
			triangleButton2.Click += new System.EventHandler(triangleButton_Click);
			labCompress2.BackColor = System.Drawing.Color.Transparent;
			labCompress2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labCompress2.Cursor = System.Windows.Forms.Cursors.Hand;
			labCompress2.Location = new System.Drawing.Point(423, 369);
			labCompress2.Name = "labCompress2";
			labCompress2.Size = new System.Drawing.Size(75, 47);
			labCompress2.TabIndex = 168;
			labCompress2.Click += new System.EventHandler(lab_Click);
			labPEQ42.BackColor = System.Drawing.Color.Transparent;
			labPEQ42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labPEQ42.Cursor = System.Windows.Forms.Cursors.Hand;
			labPEQ42.Location = new System.Drawing.Point(336, 369);
			labPEQ42.Name = "labPEQ42";
			labPEQ42.Size = new System.Drawing.Size(75, 47);
			labPEQ42.TabIndex = 167;
			labPEQ42.Click += new System.EventHandler(lab_Click);
			labNoiseGate2.BackColor = System.Drawing.Color.Transparent;
			labNoiseGate2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labNoiseGate2.Cursor = System.Windows.Forms.Cursors.Hand;
			labNoiseGate2.Location = new System.Drawing.Point(247, 369);
			labNoiseGate2.Name = "labNoiseGate2";
			labNoiseGate2.Size = new System.Drawing.Size(75, 47);
			labNoiseGate2.TabIndex = 166;
			labNoiseGate2.Click += new System.EventHandler(lab_Click);
			labNotch2.BackColor = System.Drawing.Color.Transparent;
			labNotch2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labNotch2.Cursor = System.Windows.Forms.Cursors.Hand;
			labNotch2.Location = new System.Drawing.Point(158, 369);
			labNotch2.Name = "labNotch2";
			labNotch2.Size = new System.Drawing.Size(75, 47);
			labNotch2.TabIndex = 165;
			labNotch2.Click += new System.EventHandler(lab_Click);
			labGain2.BackColor = System.Drawing.Color.Transparent;
			labGain2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labGain2.Cursor = System.Windows.Forms.Cursors.Hand;
			labGain2.Location = new System.Drawing.Point(69, 369);
			labGain2.Name = "labGain2";
			labGain2.Size = new System.Drawing.Size(75, 47);
			labGain2.TabIndex = 164;
			labGain2.Click += new System.EventHandler(lab_Click);
			labCompress1.BackColor = System.Drawing.Color.Transparent;
			labCompress1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labCompress1.Cursor = System.Windows.Forms.Cursors.Hand;
			labCompress1.Location = new System.Drawing.Point(424, 281);
			labCompress1.Name = "labCompress1";
			labCompress1.Size = new System.Drawing.Size(75, 47);
			labCompress1.TabIndex = 163;
			labCompress1.Click += new System.EventHandler(lab_Click);
			labPEQ41.BackColor = System.Drawing.Color.Transparent;
			labPEQ41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labPEQ41.Cursor = System.Windows.Forms.Cursors.Hand;
			labPEQ41.Location = new System.Drawing.Point(336, 281);
			labPEQ41.Name = "labPEQ41";
			labPEQ41.Size = new System.Drawing.Size(75, 47);
			labPEQ41.TabIndex = 162;
			labPEQ41.Click += new System.EventHandler(lab_Click);
			mute1.BackColor = System.Drawing.Color.Transparent;
			mute1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			mute1.Checked = false;
			mute1.Cursor = System.Windows.Forms.Cursors.Hand;
			mute1.Location = new System.Drawing.Point(884, 312);
			mute1.Name = "mute1";
			mute1.Size = new System.Drawing.Size(42, 23);
			mute1.TabIndex = 161;
			mute1.MuteButtonClick += mute1_MuteButtonClick;
			labDelay1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			labDelay1.BackColor = System.Drawing.Color.Transparent;
			labDelay1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labDelay1.Cursor = System.Windows.Forms.Cursors.Hand;
			labDelay1.IsLight = false;
			labDelay1.Location = new System.Drawing.Point(673, 306);
			labDelay1.Name = "labDelay1";
			labDelay1.Size = new System.Drawing.Size(33, 34);
			labDelay1.TabIndex = 160;
			labDelay1.Click += new System.EventHandler(lab_Click);
			triangleButton1.BackColor = System.Drawing.Color.Transparent;
			triangleButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			triangleButton1.Checked = false;
			triangleButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			triangleButton1.Location = new System.Drawing.Point(620, 306);
			triangleButton1.Name = "triangleButton1";
			triangleButton1.Size = new System.Drawing.Size(31, 35);
			triangleButton1.TabIndex = 159;
			triangleButton1.TriangleButtonClick += new EventHandler_TriangleButtonClick(triangleButton_TriangleButtonClick);
			triangleButton1.Click += new System.EventHandler(triangleButton_Click);
			labNoiseGate1.BackColor = System.Drawing.Color.Transparent;
			labNoiseGate1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labNoiseGate1.Cursor = System.Windows.Forms.Cursors.Hand;
			labNoiseGate1.Location = new System.Drawing.Point(247, 281);
			labNoiseGate1.Name = "labNoiseGate1";
			labNoiseGate1.Size = new System.Drawing.Size(75, 47);
			labNoiseGate1.TabIndex = 158;
			labNoiseGate1.Click += new System.EventHandler(lab_Click);
			labNotch1.BackColor = System.Drawing.Color.Transparent;
			labNotch1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labNotch1.Cursor = System.Windows.Forms.Cursors.Hand;
			labNotch1.Location = new System.Drawing.Point(158, 281);
			labNotch1.Name = "labNotch1";
			labNotch1.Size = new System.Drawing.Size(75, 47);
			labNotch1.TabIndex = 157;
			labNotch1.Click += new System.EventHandler(lab_Click);
			labGain1.BackColor = System.Drawing.Color.Transparent;
			labGain1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			labGain1.Cursor = System.Windows.Forms.Cursors.Hand;
			labGain1.Location = new System.Drawing.Point(70, 281);
			labGain1.Name = "labGain1";
			labGain1.Size = new System.Drawing.Size(75, 47);
			labGain1.TabIndex = 156;
			labGain1.Load += new System.EventHandler(labGain1_Load);
			labGain1.Click += new System.EventHandler(lab_Click);
			linkButton5.BackColor = System.Drawing.Color.Transparent;
			linkButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			linkButton5.Checked = false;
			linkButton5.Location = new System.Drawing.Point(428, 254);
			linkButton5.Name = "linkButton5";
			linkButton5.Size = new System.Drawing.Size(15, 15);
			linkButton5.TabIndex = 143;
			linkButton5.LinkButton_LinkClick += linkButton5_LinkButton_LinkClick;
			linkButton4.BackColor = System.Drawing.Color.Transparent;
			linkButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			linkButton4.Checked = false;
			linkButton4.Location = new System.Drawing.Point(339, 254);
			linkButton4.Name = "linkButton4";
			linkButton4.Size = new System.Drawing.Size(15, 15);
			linkButton4.TabIndex = 142;
			linkButton4.LinkButton_LinkClick += linkButton4_LinkButton_LinkClick;
			linkButton3.BackColor = System.Drawing.Color.Transparent;
			linkButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			linkButton3.Checked = false;
			linkButton3.Location = new System.Drawing.Point(251, 254);
			linkButton3.Name = "linkButton3";
			linkButton3.Size = new System.Drawing.Size(15, 15);
			linkButton3.TabIndex = 141;
			linkButton3.LinkButton_LinkClick += linkButton3_LinkButton_LinkClick;
			linkButton2.BackColor = System.Drawing.Color.Transparent;
			linkButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			linkButton2.Checked = false;
			linkButton2.Location = new System.Drawing.Point(161, 254);
			linkButton2.Name = "linkButton2";
			linkButton2.Size = new System.Drawing.Size(15, 15);
			linkButton2.TabIndex = 140;
			linkButton2.LinkButton_LinkClick += linkButton2_LinkButton_LinkClick;
			linkButton1.BackColor = System.Drawing.Color.Transparent;
			linkButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			linkButton1.Checked = false;
			linkButton1.Location = new System.Drawing.Point(74, 254);
			linkButton1.Name = "linkButton1";
			linkButton1.Size = new System.Drawing.Size(15, 15);
			linkButton1.TabIndex = 139;
			linkButton1.Load += new System.EventHandler(linkButton1_Load);
			linkButton1.LinkButton_LinkClick += linkButton1_LinkButton_LinkClick;
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			ClientSize = new System.Drawing.Size(1001, 473);
			base.Controls.Add(ctlPhaseInvert1);
			base.Controls.Add(ctlPhaseInvert2);
			base.Controls.Add(ctlPEQ41);
			base.Controls.Add(ctlPEQ42);
			base.Controls.Add(ctlPath1);
			base.Controls.Add(ctlNotch1);
			base.Controls.Add(ctlNotch2);
			base.Controls.Add(ctlNoiseGate1);
			base.Controls.Add(ctlNoiseGate2);
			base.Controls.Add(ctlLimit1);
			base.Controls.Add(ctlLimit2);
			base.Controls.Add(ctlGain1);
			base.Controls.Add(ctlGain2);
			base.Controls.Add(ctlDelay1);
			base.Controls.Add(ctlDelay2);
			base.Controls.Add(ctlCompressor1);
			base.Controls.Add(ctlCompressor2);
			base.Controls.Add(chkMeter);
			base.Controls.Add(meterOut2);
			base.Controls.Add(meterOut1);
			base.Controls.Add(meterInput2);
			base.Controls.Add(meterInput1);
			base.Controls.Add(Clip_OUT_2);
			base.Controls.Add(Clip_OUT_1);
			base.Controls.Add(Clip_IN_2);
			base.Controls.Add(Clip_IN_1);
			base.Controls.Add(btnTwoWay);
			base.Controls.Add(menuStrip2);
			base.Controls.Add(linkButton_Output3);
			base.Controls.Add(linkButton_Output2);
			base.Controls.Add(linkButton_Output1);
			base.Controls.Add(linkButton_Input);
			base.Controls.Add(pictureBox5);
			base.Controls.Add(pictureBox4);
			base.Controls.Add(pictureBox3);
			base.Controls.Add(pictureBox2);
			base.Controls.Add(modeButton1);
			base.Controls.Add(mute2);
			base.Controls.Add(labLimiter2);
			base.Controls.Add(labLimiter1);
			base.Controls.Add(labPhaseInvert2);
			base.Controls.Add(labPhaseInvert1);
			base.Controls.Add(labDelay2);
			base.Controls.Add(triangleButton2);
			base.Controls.Add(labCompress2);
			base.Controls.Add(labPEQ42);
			base.Controls.Add(labNoiseGate2);
			base.Controls.Add(labNotch2);
			base.Controls.Add(labGain2);
			base.Controls.Add(labCompress1);
			base.Controls.Add(labPEQ41);
			base.Controls.Add(mute1);
			base.Controls.Add(labDelay1);
			base.Controls.Add(triangleButton1);
			base.Controls.Add(labNoiseGate1);
			base.Controls.Add(labNotch1);
			base.Controls.Add(labGain1);
			base.Controls.Add(linkButton5);
			base.Controls.Add(linkButton4);
			base.Controls.Add(linkButton3);
			base.Controls.Add(linkButton2);
			base.Controls.Add(linkButton1);
			DoubleBuffered = true;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			Name = "frmMain";
			Text = "D202X";
			Load += new System.EventHandler(frmMain_Load);
			Paint += new System.Windows.Forms.PaintEventHandler(frmMain_Paint);
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmMain_FormClosing);
			menuStrip2.ResumeLayout(false);
			menuStrip2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)Clip_OUT_2).EndInit();
			((System.ComponentModel.ISupportInitialize)Clip_OUT_1).EndInit();
			((System.ComponentModel.ISupportInitialize)Clip_IN_2).EndInit();
			((System.ComponentModel.ISupportInitialize)Clip_IN_1).EndInit();
			((System.ComponentModel.ISupportInitialize)btnTwoWay).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
