using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Threading;
using NAudio.Wave;
using RTSPult.Utils;
using RTSPult.Custom;
using System.Linq;
using NAudio.CoreAudioApi;
using System.Web.Script.Serialization;

namespace RTSPult
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : Form
	{
		
		private static readonly string progSettingsFile = Path.Combine("Settings", "settings.json");

		//Структура "Настройки"
		private ProgramSettings progSettings;
		
		//структура "Устройство записи"
		private PultWaveInDevice micWaveInDevice = new PultWaveInDevice {Checked = false, DeviceNumber = -1, DeviceName = ""};
		private PultWaveInDevice lineInWaveInDevice = new PultWaveInDevice {Checked = false, DeviceNumber = -1, DeviceName = ""};

		private WaveInEvent defaultWaveIn = null;
		private int defaultWaveInNumber;

		private List<string> activeRtsIPs = new List<string>();
		private List<IPEndPoint> rtpEndpoints = new List<IPEndPoint>();
		private List<IPEndPoint> rtpEndpoints23 = new List<IPEndPoint>();
		
		private UdpClient udpSender;
		private UdpClient udpListener;

		private static Random rand = new Random();
		//первоначальное присвоение рандомных значений	
		private ushort SequenceNumber = RTSGenericUtils.RandUInt16(rand); 
		private uint SourceId = RTSGenericUtils.RandUInt32(rand);
		private ushort SequenceNumber23 = RTSGenericUtils.RandUInt16(rand); 
		private uint SourceId23 = RTSGenericUtils.RandUInt32(rand);


		//структура с настроечными данными РТС-ок
		private Dictionary<string, RtsOkGroup> rtsGroups = new Dictionary<string, RtsOkGroup>();

		//структура с файлами для проигрывания
		private Dictionary<string, MediaFileReader> mfrDict = new Dictionary<string, MediaFileReader>();

		//Текущее играющее медиа-сообщение
		private int currentMediaFileIndex;
		private string currentMediaFileName = "";
		private MediaFileReader currentMfr = null;

		IPEndPoint epListener;
		IWavePlayer waveOut;
		BufferedWaveProvider waveProvider;
		INetworkChatCodec selectedCodec;
		INetworkChatCodec selectedCodec23;

		volatile bool connected, waiting;
		// Held while the capture and listener threads use the sockets and codecs, and while
		// Disconnect closes them.
		readonly object connectionLock = new object();
		volatile int waitingcount;
		volatile PultMode pultMode;
		volatile StreamingMode streamingMode;

		WaveFileReader dtmf;
		WaveFileReader dtmfIdle;
		WaveFileReader dtmfE;
		WaveFileReader dtmfI;
		WaveFileReader dtmfEI;
		WaveFileReader dtmfR;
		WaveFileReader dtmfER;
		WaveFileReader dtmfIR;
		WaveFileReader dtmfEIR;
		WaveFileReader rtsSiren;
		WaveFileReader rtsVoice;
		WaveFileReader rtsMetro;

		long TimeStamp = 0;
		long TimeStamp23 = 0;
       	
		// проверка на существование элемента в структуре с группами
		public bool GroupExists(string groupDescription) {
			return rtsGroups.ContainsKey(groupDescription);
		}
		
		/// <summary> Initializes a new instance of <see cref="MainForm"/> class.</summary>
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			progSettings = new ProgramSettings
			{ 
			GroupListFile = "rtsgroups.json",
			PlaylistFile = "playlist.json",
			LogFile = "pult.log",
			MicWaveInDevice = new PultWaveInDevice {Checked = false, DeviceNumber = -1, DeviceName = ""},
			LineInWaveInDevice = new PultWaveInDevice {Checked = false, DeviceNumber = -1, DeviceName = ""}
			};
			
			// Tone and message files must load before anything else, because the capture callback
			// reads from them as soon as streaming starts.
			LoadCommands();
			LoadSources();

			LoadSettings();
			LoadRtsGroupList();
			LoadPlaylist();
			
			// Starts in editor mode, with all sources disabled until the console is switched on
			// air.
			InitControls();
		}
		
		// инициализация состояния компонентов формы
		private void InitControls() {
			//устанавливаем режим редактирования
			UpdatePultMode(PultMode.Editor);
		}
		
		// загрузка настроек программы
		private void LoadSettings() {
			string progSettingsJson = "";
			if (File.Exists(progSettingsFile)) {
				using (StreamReader sr = new StreamReader(progSettingsFile))
				{
					progSettingsJson = sr.ReadToEnd();
				}
			}
			if (progSettingsJson != "") {
				JavaScriptSerializer js = new JavaScriptSerializer();
				// The deserialized settings replace the defaults set in the constructor as a
				// whole; fields missing from the file take the type's default values.
				progSettings = js.Deserialize<ProgramSettings>(progSettingsJson);
				
				micWaveInDevice = progSettings.MicWaveInDevice;
				lineInWaveInDevice = progSettings.LineInWaveInDevice;
			}
		}
		
		// сохранение настроек программы
		private void SaveSettings() {
			JavaScriptSerializer js = new JavaScriptSerializer();
			string progSettingsJson = js.Serialize(progSettings);

			using (StreamWriter sw = new StreamWriter(progSettingsFile))
			{
				sw.Write(progSettingsJson);
			}
		}
		
		// заполнение структуры групп РТС из файла (указанного в настройках)
		private void LoadRtsGroupList() {
			string rtsgroupsJson = "";
			if ((progSettings.GroupListFile != "") && File.Exists(progSettings.GroupListFile)) {
				List<RtsOkGroup> rtsGroupList = new List<RtsOkGroup>();

				using (StreamReader sr = new StreamReader(progSettings.GroupListFile))
				{
					rtsgroupsJson = sr.ReadToEnd();
				}
				if (rtsgroupsJson != "") {
					JavaScriptSerializer js = new JavaScriptSerializer();
					rtsGroupList = js.Deserialize<List<RtsOkGroup>>(rtsgroupsJson);
				}
				groupDataGridView.Rows.Clear();
				rtsGroups.Clear();
				foreach (RtsOkGroup r in rtsGroupList) {
					int rtsCount = r.RtsOks.Count;
					int rtsOkCount = r.RtsOks.Count(rts => rts.Checked);  
					groupDataGridView.Rows.Add(new object[] {r.Checked, r.Description, String.Format("{0}/{1}", rtsOkCount, rtsCount)});
					// Duplicate descriptions in the file make Add throw, because the description
					// is the dictionary key.
					rtsGroups.Add(r.Description, r);
				}
			}
		}
		
		// сохранение групп РТС в файл (указанный в настройках)
		private void SaveRtsGroupList() {
			List<RtsOkGroup> rtsGroupList = new List<RtsOkGroup>();
			foreach (DataGridViewRow row in groupDataGridView.Rows){
				if (!row.IsNewRow) {
					bool enabled = Convert.ToBoolean(row.Cells[dgvcEnabled.Name].Value);
					string groupDesc = Convert.ToString(row.Cells[dgvcGroupDesc.Name].Value);
					// Rows are written in grid order, so saving keeps the order set with the
					// up/down buttons. Each row's description must exist as a key in rtsGroups.
					rtsGroupList.Add(new RtsOkGroup {Checked = enabled, Description = groupDesc, RtsOks = rtsGroups[groupDesc].RtsOks});
				}
			}
			
			JavaScriptSerializer js = new JavaScriptSerializer();
			string rtsgroupsJson = js.Serialize(rtsGroupList);
			
			using (StreamWriter sw = new StreamWriter(progSettings.GroupListFile))
			{
				sw.Write(rtsgroupsJson);
			}
		}
		
		//загрузка системных и зоновых звуков
		private void LoadSources() {
			rtsSiren = new WaveFileReader("Sounds\\Messages\\rts_siren.wav");
			rtsVoice = new WaveFileReader("Sounds\\Messages\\rts_voice.wav");
			rtsMetro = new WaveFileReader("Sounds\\Messages\\rts_metronom.wav");
		}
		
		//загрузка команд DTMF
		private void LoadCommands() {
			dtmfIdle = new WaveFileReader("Sounds\\Commands\\01_dtmf_8_xxx.wav");
			dtmfE = new WaveFileReader("Sounds\\Commands\\02_dtmf_4_exx.wav");
			dtmfI = new WaveFileReader("Sounds\\Commands\\03_dtmf_2_xix.wav");
			dtmfEI = new WaveFileReader("Sounds\\Commands\\04_dtmf_6_eix.wav");
			dtmfR = new WaveFileReader("Sounds\\Commands\\05_dtmf_1_xxr.wav");
			dtmfER = new WaveFileReader("Sounds\\Commands\\06_dtmf_5_exr.wav");
			dtmfIR = new WaveFileReader("Sounds\\Commands\\07_dtmf_3_xir.wav");
			dtmfEIR = new WaveFileReader("Sounds\\Commands\\08_dtmf_7_eir.wav");
			dtmf = dtmfIdle;
		}

		//обновление режима пульта и интерфейса исходя из этого
		private void UpdatePultMode(PultMode mode) {
			switch(mode) {
				case PultMode.Editor:
					//меню
					modeRunToolStripMenuItem.Checked = false;
					modeEditorToolStripMenuItem.Checked = true;
					
					pultMode = PultMode.Editor;

					//чекбокс
					modeCheckBox.Checked = false;
					Color editorColor = System.Drawing.SystemColors.Control;
					modeCheckBox.FlatAppearance.CheckedBackColor = editorColor; 
					modeCheckBox.FlatAppearance.MouseDownBackColor = editorColor; 
					modeCheckBox.FlatAppearance.MouseOverBackColor = editorColor; 
					modeCheckBox.BackColor = editorColor; 
					modeCheckBox.ForeColor = System.Drawing.SystemColors.ControlDark;

					//меню
					optionsToolStripMenuItem.Enabled = true;					
					
					//статусная строка
					modeToolStripStatusLabel.Font = new Font(modeToolStripStatusLabel.Font, FontStyle.Bold);
					modeToolStripStatusLabel.ForeColor = SystemColors.Highlight;
					modeToolStripStatusLabel.Text = "Редактор";
					
					//заголовок формы
					Text = "Пульт РТС";
					
					//отключаем панели с источниками
					radioCheckBox.Enabled = false;
					alarmCheckBox.Enabled = false;
					micCheckBox.Enabled = false;
					lineInCheckBox.Enabled = false;

					playFileToolStripButton.Enabled = false;
					pauseFileToolStripButton.Enabled = false;
					stopFileToolStripButton.Enabled = false;
					
					SourcesGroupBox.Enabled = false;
					MicGroupBox.Enabled = false;
					LineInGroupBox.Enabled = false;
					
					// сбрасываем выбор режим вещания
					alarmCheckBox.Checked = false;
					radioCheckBox.Checked = false;
					
					radioCheckBox.Checked = false;
					micCheckBox.Checked = false;
					lineInCheckBox.Checked = false;					
					break;
				case PultMode.Pult:
					//меню
					modeRunToolStripMenuItem.Checked = true;
					modeEditorToolStripMenuItem.Checked = false;
					
					// The mode field is set before the controls are enabled, so handlers fired by
					// those changes see the new mode.
					pultMode = PultMode.Pult;
					
					//чекбокс
					modeCheckBox.Checked = true;
					Color pultColor = System.Drawing.Color.WhiteSmoke;
					modeCheckBox.FlatAppearance.CheckedBackColor = pultColor; 
					modeCheckBox.FlatAppearance.MouseDownBackColor = pultColor; 
					modeCheckBox.FlatAppearance.MouseOverBackColor = pultColor; 
					modeCheckBox.BackColor = pultColor; 
					modeCheckBox.ForeColor = System.Drawing.Color.OrangeRed;

					//меню
					optionsToolStripMenuItem.Enabled = false;
					
					//статусная строка
					modeToolStripStatusLabel.Font = new Font(modeToolStripStatusLabel.Font, FontStyle.Bold);
					modeToolStripStatusLabel.ForeColor = Color.OrangeRed;
					modeToolStripStatusLabel.Text = "";
					
					//заголовок формы
					Text = "[ЭФИР!] - Пульт РТС";
					
					//включаем панели с источниками

					radioCheckBox.Enabled = true;
					// Entering on-air mode selects broadcast by default, so the E tone is sent
					// until alarm is chosen.
					radioCheckBox.Checked = true;

					alarmCheckBox.Enabled = true;

					SourcesGroupBox.Enabled = true;
					
					// Microphone and line-input controls are enabled only for devices marked as
					// available in the sound settings.
					MicGroupBox.Enabled = micWaveInDevice.Checked;
					this.micCheckBox.Enabled = this.micWaveInDevice.Checked;
					
					LineInGroupBox.Enabled = lineInWaveInDevice.Checked;
					this.lineInCheckBox.Enabled = this.lineInWaveInDevice.Checked;

					playFileToolStripButton.Enabled = true;
					pauseFileToolStripButton.Enabled = true;
					stopFileToolStripButton.Enabled = true;
					break;
				default:
					break;
					
			}

		}
		
		/// <summary>
		/// Рассчитывает значение громкости для медиа-файлов.
		/// </summary>
		private float GetCurrentFileVolume() {
			float defaultVolume = 0.5f;
			float vol;
			
			// The box allows two characters, so values run 0..99 and map to a gain of 0..0.99.
			// Non-numeric text falls back to 0.5.
			if (float.TryParse(fileVolToolStripTextBox.Text, out vol)) {
				return vol / 100;
				//В случае не распознавания числа возвращается значение по умолчанию
			} else {
				return defaultVolume;
			}			
		}
		
		private RTPPacket ToRTPPacket(byte[] linearData)
		{
			RTPPacket rtpPacket = new RTPPacket();
			rtpPacket.Data = linearData;
			rtpPacket.SourceId = SourceId;
			try
			{
				//calculate sequence number
				rtpPacket.SequenceNumber = SequenceNumber;
				SequenceNumber++;
			}
			catch (Exception)
			{
				SequenceNumber = 0;
			}

			try
			{
				//calculate timestamp
				// Each packet advances the timestamp by a fixed 2351 ticks, whatever the frame
				// length. RTP timestamps wrap modulo 2^32, so the long counter is cut to 32 bits.
				rtpPacket.Timestamp = unchecked((uint)TimeStamp); 
				TimeStamp += 2351; 
			}
			catch (Exception)
			{
				TimeStamp = 0;
			}
			return rtpPacket;
		}
		private RTPPacket ToRTPPacket23(byte[] linearData23)
		{
			RTPPacket rtpPacket = new RTPPacket();
			rtpPacket.Data = linearData23;
			rtpPacket.SourceId = SourceId23;
			try
			{
				//calculate sequence number
				rtpPacket.SequenceNumber = SequenceNumber23;
				SequenceNumber23++;
			}
			catch (Exception)
			{
				SequenceNumber23 = 0;
			}

			try
			{
				//calculate timestamp
				// Same fixed step and wrap as the first stream, applied to the second stream's
				// timestamp.
				rtpPacket.Timestamp = unchecked((uint)TimeStamp23); 
				TimeStamp23 += 2351; 
			}
			catch (Exception)
			{
				TimeStamp23 = 0;
			}
			return rtpPacket;
		}

		//Инициализация устройства записи по умолчанию для одновременного подключения и записи
		//с устройств по умолчанию из ОС
		private void InitDefaultWaveInDevice(INetworkChatCodec selectedCodec) {
			if (defaultWaveIn == null) {
			
				// The range starts at -1 so that device -1, the system default device, is
				// included. devices[i] therefore describes device number i - 1.
				var devices = Enumerable.Range(-1, WaveIn.DeviceCount + 1)
					.Select((n) => WaveIn.GetCapabilities(n))
					.ToArray();
				
				//выбираем из докумментации по NAudio
				int defaultRecordingDeviceIndex = -1; 
				
				// The microphone setting is preferred over line input when both are marked as
				// available.
				if (micWaveInDevice.Checked) {
					defaultRecordingDeviceIndex = micWaveInDevice.DeviceNumber;
				} else if (lineInWaveInDevice.Checked) {
					defaultRecordingDeviceIndex = lineInWaveInDevice.DeviceNumber;
				} else {
					// если не выбран никакой канал, используем канал по умолчанию
					//ищем его номер
					for (int i = 0; i < devices.Length; i++) {
						// The last device whose name contains this text wins. The second check can
						// only match once the index has become 0, that is, when that name was
						// found at devices[1].
						if (devices[i].ProductName.Contains("VB-A")) {
							defaultRecordingDeviceIndex = i - 1;
						}
						if ((defaultRecordingDeviceIndex == 0) && (devices[i].ProductName.Contains("Микрофон"))) {
							defaultRecordingDeviceIndex = i - 1;
						}
					}
				}

				//назначаем информацию о записывающем устройстве Микрофон
				defaultWaveIn = new WaveInEvent
				{
					DeviceNumber = defaultRecordingDeviceIndex,
					BufferMilliseconds = 50,
					WaveFormat = selectedCodec.RecordFormat
				};
				defaultWaveInNumber = defaultRecordingDeviceIndex;
						//назначаем источник 
				defaultWaveIn.DataAvailable += defaultWaveIn_DataAvailable;
				defaultWaveIn.StartRecording();
			}
		}

		//Инициализация устройства записи по номеру
		private void InitDefaultWaveInDevice(INetworkChatCodec selectedCodec, int deviceNumber) {
			if (defaultWaveIn == null) {
				//назначаем информацию о записывающем устройстве Микрофон
				defaultWaveIn = new WaveInEvent
				{
					DeviceNumber = deviceNumber,
					BufferMilliseconds = 50,
					WaveFormat = selectedCodec.RecordFormat
				};
				defaultWaveInNumber = deviceNumber;
						//назначаем источник 
				defaultWaveIn.DataAvailable += defaultWaveIn_DataAvailable;
				defaultWaveIn.StartRecording();
			}
		}
		
		//Заполнение структур IP адресов и портов через которые надо слать RTP пакеты
		private void PopulateRtpEndpoints() {
			// Rebuilt from scratch on every call, into new lists that then replace the old ones, so
			// the capture thread never enumerates a list that is being rebuilt. Every selected
			// station in a checked group contributes port 5555 on its main address and, if set, on
			// its second address. A station whose main address already appears in another group is
			// added only once.
			List<IPEndPoint> endpoints = new List<IPEndPoint>();
			List<IPEndPoint> endpoints23 = new List<IPEndPoint>();
			activeRtsIPs.Clear();
			foreach (RtsOkGroup g in rtsGroups.Values) {
				if (g.Checked) {
					foreach (RtsOk rts in g.RtsOks) {
						if (rts.Checked) {
							if (!activeRtsIPs.Contains(rts.IPAddress)) {
								activeRtsIPs.Add(rts.IPAddress);
								// IPAddress.Parse throws on a malformed address in the group file.
								endpoints.Add(new IPEndPoint(IPAddress.Parse(rts.IPAddress), 5555));
								if (!String.IsNullOrEmpty(rts.IPAddress23)) {
									endpoints23.Add(new IPEndPoint(IPAddress.Parse(rts.IPAddress23), 5555));
								}
							}
						}
					}
				}
			}
			rtpEndpoints = endpoints;
			rtpEndpoints23 = endpoints23;
		}
		
		private void Connect()
		{		
			waiting = false;
			waitingcount = 3;
			
			//назначаем кодек
			selectedCodec = new MP3ChatCodec();
			selectedCodec23 = new MP3ChatCodec(); 
			
			//назначаем устройство записи по умолчанию
			InitDefaultWaveInDevice(selectedCodec);

			//
			// Create new UDP connections to send and receive mic data
			//
			udpSender = new UdpClient();
			// Binding to port 0 lets the OS pick a free local port. The listener's chosen port is
			// then read back to build the loopback endpoint.
			udpSender.Client.Bind(new IPEndPoint(IPAddress.Any, 0));

			udpListener = new UdpClient();
			udpListener.Client.Bind(new IPEndPoint(IPAddress.Any, 0));
			
			epListener = new IPEndPoint(IPAddress.Loopback, ((IPEndPoint)udpListener.Client.LocalEndPoint).Port);
			
			PopulateRtpEndpoints();

			//
			// Start playback device which will play the incoming waves
			//
			waveOut = new WaveOutEvent();
			// The playback buffer uses the codec's record format. DiscardOnBufferOverflow drops
			// extra samples instead of throwing when the listener fills it faster than it is
			// played.
			waveProvider = new BufferedWaveProvider(selectedCodec.RecordFormat);
			
			waveProvider.DiscardOnBufferOverflow = true;
			
			waveOut.Init(waveProvider);
			waveOut.Play();
			
			//
			// if we get this far, we're connected
			//
			connected = true;

            //
            // Listen in a separate thread for incoming data
            //
           	ListenerThreadState state = new ListenerThreadState { Codec = selectedCodec, EndPoint = epListener };

			// Both the listener thread and the capture callback run off the UI thread, which is
			// why connected, waiting, the modes and the counter are declared volatile.
			ThreadPool.QueueUserWorkItem(ListenerThread, state);
		}
	
		//Обновление режима и формирование на его основе тонального сигнала
		private void UpdateDtmf(bool alarmChecked, bool radioChecked) {
			// Broadcast alone selects the E tone; alarm alone selects the R tone. Every other
			// combination, including neither, also falls back to the E tone.
			if (radioChecked && (!alarmChecked)) {
				dtmf = dtmfE;
			} else if ((!radioChecked) & alarmChecked) {
				dtmf = dtmfR;
			} else {
				// режим системной сирены убран из ТЗ
				dtmf = dtmfE;
			}			
		}
		
		//то же без параметров
		private void UpdateDtmf() {
				UpdateDtmf(alarmCheckBox.Checked, radioCheckBox.Checked);
		}
		
		//Остановка устройтва записи по умолчанию
		private void StopDefaultWaveInDevice() {
			defaultWaveIn.DataAvailable -= defaultWaveIn_DataAvailable;
			defaultWaveIn.StopRecording();
			defaultWaveIn.Dispose();
			defaultWaveIn = null;
		}
		
		//Обновление режима трансляции
		private void UpdateStreamingMode() {
			//обнуляем статусную строчку с названием файла
			fileToolStripStatusLabel.Text = "";
			//изначально режим - оффлайн (тишина)
			streamingMode = StreamingMode.Idle;
			//если выбран микрофон - режим трансляции с микрофона
			if (micCheckBox.Checked) {
				streamingMode = StreamingMode.Mic;
			}
			//если выбран лин.вход - режим трансляции с лин.входа
			//к этому моменту выбор между микрофоном и линейником уже сделан в подпрограмме
			if (lineInCheckBox.Checked) {
				streamingMode = StreamingMode.LineIn;
			}
			//если выбран режим проигрывания - режим трансляции с проигрывания 
			if (playFileToolStripButton.Checked) {
				streamingMode = StreamingMode.FilePlaying;
			} 
			//если выбран режим паузы - режим трансляции с паузой
			if (pauseFileToolStripButton.Checked) {
				streamingMode = StreamingMode.FilePaused;
			}
			
			//условия по переназначению устройств
			if ((streamingMode == StreamingMode.Mic) && (defaultWaveInNumber != micWaveInDevice.DeviceNumber)) {
				//останавливаем запись 
				StopDefaultWaveInDevice();
				//запускаем запись с другого источника
				InitDefaultWaveInDevice(selectedCodec, micWaveInDevice.DeviceNumber);				
			} else if ((streamingMode == StreamingMode.LineIn) && (defaultWaveInNumber != lineInWaveInDevice.DeviceNumber)) {
				//останавливаем запись 
				StopDefaultWaveInDevice();
				//запускаем запись с другого источника
				InitDefaultWaveInDevice(selectedCodec, lineInWaveInDevice.DeviceNumber);				
			}

		}
		
		void modeEditorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//переключаем в режим редактора
			UpdatePultMode(PultMode.Editor);
			
			//отключаемся
			Disconnect();
		}
		void modeRunToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Already on air: the connection in use stays, with its sockets, devices and codecs.
			if (connected) {
				return;
			}
			//переключаем в режим пульта
			UpdatePultMode(PultMode.Pult);

			//подключаемся
			Connect();
		}
		void defaultWaveIn_DataAvailable(object sender, WaveInEventArgs e)
		{
			byte[] ArrayChannIn1 = new byte[e.BytesRecorded];
			byte[] ArrayChannIn2 = new byte[e.BytesRecorded];
					
			// The tone and file buffers hold half as many bytes as the capture buffer because they
			// are mono while the capture is stereo.
			byte[] dtmfTone = new byte[e.BytesRecorded/2];
			byte[] playFileBuffer = new byte[e.BytesRecorded/2];
			byte[] outputBuffer = new byte[e.BytesRecorded/2];
			
			//Готовим DTMF сигнал при первом отладывании  
			if (!waiting) {
				//обновляем DTMF
				UpdateDtmf();
				// A short read means the tone file has reached its end. The reader is rewound so
				// the tone loops; the tail of this block stays zero-filled.
				if ((dtmf.Read(dtmfTone, 0, e.BytesRecorded/2)) < (e.BytesRecorded/2)) {
					dtmf.Position = 0;
				}
			//в ожидании остановки сигнализируем паузой
			} else {
				// While waiting to disconnect, the idle tone replaces the mode tone. Each full
				// loop of it decrements waitingcount, and timerDisconnect_Tick disconnects once
				// the count reaches zero (three loops after Connect).
				dtmf = dtmfIdle;
				if ((dtmf.Read(dtmfTone, 0, e.BytesRecorded/2)) < (e.BytesRecorded/2)) {
					dtmf.Position = 0;
					waitingcount--;
				}				
			}
			
			// если активен проигрыватель
			if (streamingMode == StreamingMode.FilePlaying) {
				if (currentMfr != null) {


						currentMfr.Volume = GetCurrentFileVolume();


						// A short read ends the current file and moves to the next one, on the UI
						// thread, whose controls PlayNextFile changes; the rest of this block stays
						// silent instead of carrying the start of the next file.
						if ((currentMfr.Read(playFileBuffer, 0, e.BytesRecorded/2)) < (e.BytesRecorded/2)) {
							Invoke((MethodInvoker)PlayNextFile);
						} 
				}
			} 
			
            // Interleaves two 16-bit stereo frames per 4-byte step: left of ArrayChannIn1 carries
            // the control tone, its right carries programme 1, and ArrayChannIn2 carries
            // programmes 2 and 3. The tone and file buffers are mono, so input index i maps to
            // mono index i/2; for 1152 recorded bytes, 288 frames are written and 576 mono bytes
            // read.
            for (int i=0; i<e.BytesRecorded; i+=4) {
            	//массив ArrayChannIn1 всегда только моно!
            	//формирование левого канала
            	ArrayChannIn1[i] = dtmfTone[i/2];
            	ArrayChannIn1[i+1] = dtmfTone[i/2+1];

            	//формирование правого канала
            	if ((streamingMode == StreamingMode.Mic) || (streamingMode == StreamingMode.LineIn)) {
            		//Проигрываем с микрофона
            		playFileBuffer[i/2] = e.Buffer[i+2];
            		playFileBuffer[i/2+1] = e.Buffer[i+3];
            	}
            	if (Pr1CheckBox.Checked) {
            		ArrayChannIn1[i+2] = playFileBuffer[i/2];
            		ArrayChannIn1[i+3] = playFileBuffer[i/2+1];
            	} else {
            		ArrayChannIn1[i+2] = 0;
            		ArrayChannIn1[i+3] = 0;
            	}

            	//массив ArrayChannIn2
            	//формирование левого канала
            	if (Pr2CheckBox.Checked) {
            		ArrayChannIn2[i] = playFileBuffer[i/2];
            		ArrayChannIn2[i+1] = playFileBuffer[i/2+1];
            	} else {
            		ArrayChannIn2[i] = 0;
            		ArrayChannIn2[i+1] = 0;
            	}
            	//формирование правого канала
            	if (Pr3CheckBox.Checked) {
            		ArrayChannIn2[i+2] = playFileBuffer[i/2];
            		ArrayChannIn2[i+3] = playFileBuffer[i/2+1];
            	} else {
            		ArrayChannIn2[i+2] = 0;
            		ArrayChannIn2[i+3] = 0;
            	}
            	// outputBuffer keeps only programme 1 and feeds the level meter, so the meter
            	// shows zero when programme 1 is unchecked, even if programmes 2 and 3 are active.
            	outputBuffer[i/2] = ArrayChannIn1[i+2];
            	outputBuffer[i/2+1] = ArrayChannIn1[i+3];
            }


            //Делаем индикатор для левого канала 
			float MaxVol = 0;
			short sample = 0;
            // Only positive peaks are counted; a signal that swings mostly negative reads lower
            // than its true amplitude. Dividing by 32767 maps the peak into 0..1.
            for(int index = 0; index < outputBuffer.Length; index += 2)
            {
	     		sample = BitConverter.ToInt16(outputBuffer, index);
                if (sample > MaxVol)
                    MaxVol = sample;
            }
            float MaxAmp = MaxVol / 32767f;

            //Формируем выходной поток
			// A callback still running when Disconnect closes the sockets and codecs waits for it
			// here, then sends nothing.
			lock (connectionLock) {
				if (!connected) {
					return;
				}
	    		byte[] mixedBuffer = selectedCodec.Encode(ArrayChannIn1, 0, ArrayChannIn1.Length);
	    		byte[] mixedBuffer23 = selectedCodec23.Encode(ArrayChannIn2, 0, ArrayChannIn2.Length);

	    		MemoryStream mp3Stream = new MemoryStream(mixedBuffer);
	    		MemoryStream mp3Stream23 = new MemoryStream(mixedBuffer23);
    		
	            //пересылаем по сети на приемники
				Mp3Frame frame = Mp3Frame.LoadFromStream(mp3Stream);
				while(frame != null) {
				    byte[] temp = new byte[frame.FrameLength + 4];
				    Array.Copy(frame.RawData, 0, temp, 4, frame.FrameLength);
				    RTPPacket rtpPacket = ToRTPPacket(temp);
					foreach (IPEndPoint rtpEP in rtpEndpoints) {
				    	udpSender.Send(rtpPacket.ToBytes(), rtpPacket.ByteLength(), rtpEP);			    		
					}
					frame = Mp3Frame.LoadFromStream(mp3Stream);
				}
			
				// The programme 2/3 stream uses its own codec instance, sequence counter and
				// timestamp, so receivers can tell the two streams apart by source id.
				frame = Mp3Frame.LoadFromStream(mp3Stream23);
				while(frame != null) {
				    byte[] temp = new byte[frame.FrameLength + 4];
				    Array.Copy(frame.RawData, 0, temp, 4, frame.FrameLength);
				    RTPPacket rtpPacket = ToRTPPacket23(temp);
					foreach (IPEndPoint rtpEP in rtpEndpoints23) {
				    	udpSender.Send(rtpPacket.ToBytes(), rtpPacket.ByteLength(), rtpEP);			    		
					}
					frame = Mp3Frame.LoadFromStream(mp3Stream23);
				}
			
				//оставляем эту строчку, чтобы не проигрывался свой же микрофон
				udpSender.Send(mixedBuffer, mixedBuffer.Length, epListener);			
			}
		}
		
		//Переход к следующему файлу плейлиста, либо остановка проигрывания в конце списка
		private void PlayNextFile() {
			// Advances while another row follows. After the last row, play is unchecked and the
			// mode is recomputed, which falls back to Idle.
			if (currentMediaFileIndex < fileDataGridView.RowCount - 1) {
				currentMfr.ResetPosition();
				currentMediaFileIndex++;
				currentMediaFileName = Convert.ToString(fileDataGridView.Rows[currentMediaFileIndex].Cells[dgvcFullFileName.Name].Value);
				currentMfr = mfrDict[currentMediaFileName];
				currentMfr.ResetPosition();
			} else {
				playFileToolStripButton.Checked = false;
				UpdateStreamingMode();
			}
		}
		
		void micCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			//пересчитываем режим трансляции
			playFileToolStripButton.Checked = false;
			pauseFileToolStripButton.Checked = false;
			micCheckBox.ImageIndex = micCheckBox.Checked ? 1 : 0;
			
			// Microphone and line input exclude each other. Unchecking the other box raises its
			// own CheckedChanged, which recomputes the mode again.
			if (micCheckBox.Checked && lineInCheckBox.Checked) {
				lineInCheckBox.Checked = false;
			}
			UpdateStreamingMode();	
		}
		
		void editGroupToolStripButton_Click(object sender, EventArgs e)
		{
			if (groupDataGridView.SelectedRows.Count == 1) {
				DataGridViewRow activeRow = groupDataGridView.SelectedRows[0];
								
				string groupName = Convert.ToString(activeRow.Cells[dgvcGroupDesc.Name].Value);
				GroupEditForm f = new GroupEditForm();
				f.NewValue = false;
				f.GroupDescription = groupName;
				f.RtsOks = rtsGroups[groupName].RtsOks;
				if (f.ShowDialog(this) == DialogResult.OK) {
					activeRow.Cells[dgvcGroupDesc.Name].Value = f.GroupDescription;
					int rtsCount = f.RtsOks.Count;
					int rtsOkCount = f.RtsOks.Count(rts => rts.Checked);  
					activeRow.Cells[dgvcGroupStatus.Name].Value = String.Format("{0}/{1}", rtsOkCount, rtsCount);
					// The entry is re-keyed under the edited description and keeps the state of its
					// row; the editor refuses the name of another group.
					rtsGroups.Remove(groupName);
					rtsGroups.Add(f.GroupDescription, new RtsOkGroup {Checked = Convert.ToBoolean(activeRow.Cells[dgvcEnabled.Name].Value), Description = f.GroupDescription, RtsOks = f.RtsOks});
					//обновляем список рассылки Rtp Пакетов
					if (connected) {
						PopulateRtpEndpoints();
					}
				}
				f.Dispose();
			}
		}

		void groupDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0) {
				if (e.ColumnIndex == 0) {
					DataGridViewCell statusCell = groupDataGridView.Rows[e.RowIndex].Cells[0];
					DataGridViewRow activeRow = groupDataGridView.Rows[e.RowIndex];
					bool newValue = !Convert.ToBoolean(statusCell.Value);
					string groupName = Convert.ToString(activeRow.Cells[dgvcGroupDesc.Name].Value);
					statusCell.Value = newValue;
					rtsGroups[groupName].Checked = newValue;
										
					//обновляем список рассылки Rtp Пакетов
					if (connected) {
						PopulateRtpEndpoints();
					}
				} 
			}
		}
		
		void groupDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if ((e.RowIndex >= 0) && (e.ColumnIndex > 0)) {
				DataGridViewRow activeRow = groupDataGridView.Rows[e.RowIndex];
				string groupName = Convert.ToString(activeRow.Cells[dgvcGroupDesc.Name].Value);
				GroupEditForm f = new GroupEditForm();
				f.NewValue = false;
				f.GroupDescription = groupName;
				f.RtsOks = rtsGroups[groupName].RtsOks;
				if (f.ShowDialog(this) == DialogResult.OK) {
					activeRow.Cells[dgvcGroupDesc.Name].Value = f.GroupDescription;
					int rtsCount = f.RtsOks.Count;
					int rtsOkCount = f.RtsOks.Count(rts => rts.Checked);  
					activeRow.Cells[dgvcGroupStatus.Name].Value = String.Format("{0}/{1}", rtsOkCount, rtsCount);
					rtsGroups.Remove(groupName);
					rtsGroups.Add(f.GroupDescription, new RtsOkGroup {Checked = Convert.ToBoolean(activeRow.Cells[dgvcEnabled.Name].Value), Description = f.GroupDescription, RtsOks = f.RtsOks});
					//обновляем список рассылки Rtp Пакетов
					if (connected) {
						PopulateRtpEndpoints();
					}
				}
				f.Dispose();
			}
		}
		
		void upGroupToolStripButton_Click(object sender, EventArgs e)
		{
			RTSGenericUtils.MoveUpRow(groupDataGridView);
		}
		
		void downGroupToolStripButton_Click(object sender, EventArgs e)
		{
			RTSGenericUtils.MoveDownRow(groupDataGridView);
		}
		
		void newToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Очистить список групп?", "Пульт РТС", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
				groupDataGridView.Rows.Clear();
				rtsGroups.Clear();
			
				//обновляем список рассылки Rtp Пакетов
				if (connected) {
					PopulateRtpEndpoints();
				}
			}
		}
		
		void openToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (openFileDialogRtsGroups.ShowDialog() == DialogResult.OK) {
				string fileName = openFileDialogRtsGroups.FileName;
				if ((fileName != "") && File.Exists(fileName)) {
					// Files in the program's folder are stored by bare name, so the setting keeps
					// working if that folder moves.
					if (System.Windows.Forms.Application.StartupPath.Equals(Path.GetDirectoryName(fileName))) {
						fileName = Path.GetFileName(fileName);
					}
					progSettings.GroupListFile = fileName;
					LoadRtsGroupList();
					//обновляем список рассылки Rtp Пакетов
					if (connected) {
						PopulateRtpEndpoints();
					}
				}
			}
		}
		
		void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveRtsGroupList();
		}
		
		void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (saveFileDialogRtsGroup.ShowDialog() == DialogResult.OK) {
				string fileName = saveFileDialogRtsGroup.FileName;
				if (System.Windows.Forms.Application.StartupPath.Equals(Path.GetDirectoryName(fileName))) {
					fileName = Path.GetFileName(fileName);
				}
				progSettings.GroupListFile = fileName;
				SaveRtsGroupList();
			}
		}
		
		void optionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SoundSettingsForm ssf = new SoundSettingsForm();
			
			// The dialog edits copies, so cancelling leaves the current devices untouched. The new
			// choice takes effect on the next capture start.
			ssf.micWaveInDevice = new PultWaveInDevice {Checked = micWaveInDevice.Checked, DeviceNumber = micWaveInDevice.DeviceNumber};
			ssf.lineInWaveInDevice = new PultWaveInDevice {Checked = lineInWaveInDevice.Checked, DeviceNumber = lineInWaveInDevice.DeviceNumber};
			ssf.UpdateWaveInDevices();
			
			if (ssf.ShowDialog(this) == DialogResult.OK)
			{
				micWaveInDevice = new PultWaveInDevice {Checked = ssf.micWaveInDevice.Checked, DeviceNumber = ssf.micWaveInDevice.DeviceNumber, DeviceName = ssf.micWaveInDevice.DeviceName};
				lineInWaveInDevice = new PultWaveInDevice {Checked = ssf.lineInWaveInDevice.Checked, DeviceNumber = ssf.lineInWaveInDevice.DeviceNumber, DeviceName = ssf.lineInWaveInDevice.DeviceName};
				progSettings.MicWaveInDevice = micWaveInDevice;
				progSettings.LineInWaveInDevice = lineInWaveInDevice;
			}
			ssf.Dispose();
		}
		
		void addFileToolStripButton_Click(object sender, EventArgs e)
		{
			if (openFileDialogMedia.ShowDialog() == DialogResult.OK) {
				string mediafileName = openFileDialogMedia.FileName;
				if ((mediafileName != "") && File.Exists(mediafileName)) {
					try {
						if (!mfrDict.ContainsKey(mediafileName)) {
							mfrDict.Add(mediafileName, new MediaFileReader(mediafileName));
						}
						MediaFileReader mfr = mfrDict[mediafileName];
						mfr.Volume = 0.5f;

						//Добавляем файл в плейлист
						fileDataGridView.Rows.Add(new object[] {Path.GetFileName(mediafileName), String.Format("{0}:{1:00}", (int)mfr.TotalTime.TotalMinutes, mfr.TotalTime.Seconds), mediafileName});
					}
					catch (Exception ex)
					{
						System.Windows.Forms.MessageBox.Show("Формат файла не поддерживается:" + Environment.NewLine + Environment.NewLine+ "\"" + mediafileName + "\"" + Environment.NewLine + Environment.NewLine + ex.Message, "Пульт РТС", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
		}
		
		void playFileToolStripButton_Click(object sender, EventArgs e)
		{		
			pauseFileToolStripButton.Checked = false;
			// Unchecking the microphone or line input unchecks Play in their handlers, so Play is
			// toggled after them.
			micCheckBox.Checked = false;
			lineInCheckBox.Checked = false;
			playFileToolStripButton.Checked = !playFileToolStripButton.Checked;
			//инициализируем файл для проигрывания

			if ((streamingMode == StreamingMode.Idle) && (fileDataGridView.RowCount > 0)) {
				if (fileDataGridView.SelectedRows.Count > 0) {
					// With no selection, the last index used is kept, which is 0 on the first
					// start.
					currentMediaFileIndex = fileDataGridView.SelectedRows[0].Index;
				}
				
				string mediafileName = Convert.ToString(fileDataGridView.Rows[currentMediaFileIndex].Cells[dgvcFullFileName.Name].Value);
				currentMediaFileName = mediafileName;
				currentMfr = mfrDict[mediafileName];
				currentMfr.ResetPosition();
			}
			
			UpdateStreamingMode();
		}

		void pauseFileToolStripButton_Click(object sender, EventArgs e)
		{
			pauseFileToolStripButton.Checked = !pauseFileToolStripButton.Checked;
			playFileToolStripButton.Checked = false;
			micCheckBox.Checked = false;
			lineInCheckBox.Checked = false;
			
			UpdateStreamingMode();
		}
		
		void stopFileToolStripButton_Click(object sender, EventArgs e)
		{
			pauseFileToolStripButton.Checked = false;
			playFileToolStripButton.Checked = false;
			micCheckBox.Checked = false;
			lineInCheckBox.Checked = false;
			
			if (currentMfr != null) {
				currentMfr.ResetPosition();
			}
			
			UpdateStreamingMode();
		}
		
		void plNewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Очистить плейлист?", "Пульт РТС", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
				fileDataGridView.Rows.Clear();
			}
		}
		
		void plOpenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (openFileDialogPlaylist.ShowDialog() == DialogResult.OK) {
				string fileName = openFileDialogPlaylist.FileName;
				if ((fileName != "") && File.Exists(fileName)) {
					if (System.Windows.Forms.Application.StartupPath.Equals(Path.GetDirectoryName(fileName))) {
						fileName = Path.GetFileName(fileName);
					}
					progSettings.PlaylistFile = fileName;
					LoadPlaylist();
				}
			}
		}
		
		
		// заполнение плейлиста из файла (указанного в настройках)
		private void LoadPlaylist() {
			string playlistJson = "";
			if ((progSettings.PlaylistFile != "") && File.Exists(progSettings.PlaylistFile)) {
				List<string> mfrList = new List<string>();

				using (StreamReader sr = new StreamReader(progSettings.PlaylistFile))
				{
					playlistJson = sr.ReadToEnd();
				}
				if (playlistJson != "") {
					JavaScriptSerializer js = new JavaScriptSerializer();
					mfrList = js.Deserialize<List<string>>(playlistJson);
				}
				fileDataGridView.Rows.Clear();
				foreach (string mfrName in mfrList) {
					if ((mfrName != "") && File.Exists(mfrName)) {
						try {
							// Readers are shared by full path. A file listed twice uses one reader
							// and therefore one position.
							if (!mfrDict.ContainsKey(mfrName)) {
								mfrDict.Add(mfrName, new MediaFileReader(mfrName));
							}
							MediaFileReader mfr = mfrDict[mfrName];
							mfr.Volume = 0.5f;

							//Добавляем файл в плейлист
							fileDataGridView.Rows.Add(new object[] {Path.GetFileName(mfrName), String.Format("{0}:{1:00}", (int)mfr.TotalTime.TotalMinutes, mfr.TotalTime.Seconds), mfrName});
						} catch {
							//При найденной ошибке (невозможность открытия файла, либо плохой формат), пропускаем файл
						}
					}
				}
			}
		}
		
		//Сохранение плейлиста
		void plSaveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SavePlaylist();	
		}
		
		//Функция сохранения плейлиста
		private void SavePlaylist() {
			List<string> mfrList = new List<string>();
			foreach (DataGridViewRow row in fileDataGridView.Rows){
				if (!row.IsNewRow) {
					string fileName = Convert.ToString(row.Cells[dgvcFullFileName.Name].Value);
					mfrList.Add(fileName);
				}
			}
			
			JavaScriptSerializer js = new JavaScriptSerializer();
			string mfrFilesJson = js.Serialize(mfrList);
			
			using (StreamWriter sw = new StreamWriter(progSettings.PlaylistFile))
			{
				sw.Write(mfrFilesJson);
			}
		}
		
		void plSaveAsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (saveFileDialogPlaylist.ShowDialog() == DialogResult.OK) {
				string fileName = saveFileDialogPlaylist.FileName;
				if (System.Windows.Forms.Application.StartupPath.Equals(Path.GetDirectoryName(fileName))) {
					fileName = Path.GetFileName(fileName);
				}
				progSettings.PlaylistFile = fileName;
				SavePlaylist();
			}
		}
		
		void delFileToolStripButton_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow row in fileDataGridView.SelectedRows){
				if (!row.IsNewRow) {
					string fileName = Convert.ToString(row.Cells[dgvcFullFileName.Name].Value);
					fileDataGridView.Rows.Remove(row);
					// The reader is shared by the rows of one path: it is disposed with the last
					// of them. The one playing (currentMfr) is kept, in mfrDict too, and plays on.
					if ((mfrDict[fileName] != currentMfr) && !fileDataGridView.Rows.Cast<DataGridViewRow>().Any(r => fileName.Equals(r.Cells[dgvcFullFileName.Name].Value))) {
						mfrDict[fileName].Dispose();
						mfrDict[fileName] = null;
						mfrDict.Remove(fileName);
					}
				}
			}
		}
		
		//Обработчик индикатора проигрывания
		void timerMediaFileStatus_Tick(object sender, EventArgs e)
		{
			MediaFileReader mfr = currentMfr;
			
			if (connected && (streamingMode == StreamingMode.FilePlaying) && (mfr != null)) {
				fileToolStripStatusLabel.Text = Path.GetFileName(currentMediaFileName) + String.Format(" | {0:00}:{1:00}", (int)mfr.PositionTime.TotalMinutes, mfr.PositionTime.Seconds) + String.Format(" / {0:00}:{1:00}", (int)mfr.TotalTime.TotalMinutes, mfr.TotalTime.Seconds);
			} else if (connected && (streamingMode == StreamingMode.FilePaused) && (mfr != null)) {
				fileToolStripStatusLabel.Text = "[ПАУЗА] " + Path.GetFileName(currentMediaFileName) + String.Format(" | {0:00}:{1:00}", (int)mfr.PositionTime.TotalMinutes, mfr.PositionTime.Seconds) + String.Format(" / {0:00}:{1:00}", (int)mfr.TotalTime.TotalMinutes, mfr.TotalTime.Seconds);
			} else {
				fileToolStripStatusLabel.Text = "";
			}
		}
		
		void upFileToolStripButton_Click(object sender, EventArgs e)
		{
			RTSGenericUtils.MoveUpRow(fileDataGridView);
		}
		
		void downFileToolStripButton_Click(object sender, EventArgs e)
		{
			RTSGenericUtils.MoveDownRow(fileDataGridView);
		}
		
		void fileDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
		{

		}
		
		void fileDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{

		}
		
		void radioCheckBox_CheckedChanged(object sender, EventArgs e)
		{

		}
		
		void alarmCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Alarm and broadcast are kept opposite. Clicking broadcast sets alarm, and alarm's
			// change handler writes the inverse back to broadcast.
			radioCheckBox.Checked = !alarmCheckBox.Checked;
		}
		
		void radioCheckBox_Click(object sender, EventArgs e)
		{
			alarmCheckBox.Checked = !radioCheckBox.Checked;
		}
		
		void lineInCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			//пересчитываем режим трансляции
			playFileToolStripButton.Checked = false;
			pauseFileToolStripButton.Checked = false;
			
			//Принудительная смена иконки
			lineInCheckBox.ImageIndex = lineInCheckBox.Checked ? 1 : 0;
			
			if (micCheckBox.Checked && lineInCheckBox.Checked) {
				micCheckBox.Checked = false;
			}
			UpdateStreamingMode();
		}
		
		void delGroupToolStripButton_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow row in groupDataGridView.SelectedRows){
				if (!row.IsNewRow) {
					string groupName = Convert.ToString(row.Cells[dgvcGroupDesc.Name].Value);
					rtsGroups.Remove(groupName);
					groupDataGridView.Rows.Remove(row);
					//обновляем список рассылки Rtp Пакетов
					if (connected) {
						PopulateRtpEndpoints();
					}
				}
			}
		}
		
		//Таймер отключения, через определенное время проигрывается бит тишины и вызывается Disconnect()
		void timerDisconnect_Tick(object sender, EventArgs e)
		{
			// Only disconnects after the waiting flag is set and the idle tone has looped
			// waitingcount times.
			if (connected && waiting && (waitingcount <= 0)) {
				Disconnect();
			}			
		}
		
		void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Declining cancels the close. Accepting disconnects first so capture stops before the
			// groups, playlist and settings are written.
			if (MessageBox.Show("Вы уверены, что хотите выйти?", "Пульт РТС", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {

				//отключаемся
				if (connected) {
					Disconnect();
				} 
				
				SaveRtsGroupList();
				SavePlaylist();
				SaveSettings();
				
				foreach (string fileName in mfrDict.Keys) {
					mfrDict[fileName].Dispose();
				}
				mfrDict.Clear();
				
				
			} else {
				e.Cancel = true;
			}
		}
		
		
		void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutBoxMain a = new AboutBoxMain();
			a.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			a.ShowDialog();
		}
		
		void addGroupToolStripButton_Click(object sender, EventArgs e)
		{
			GroupEditForm f = new GroupEditForm();
			f.NewValue = true;
			if (f.ShowDialog(this) == DialogResult.OK) {
				int rtsCount = f.RtsOks.Count;
				int rtsOkCount = f.RtsOks.Count(rts => rts.Checked);  
				groupDataGridView.Rows.Add(new object[] {true, f.GroupDescription, String.Format("{0}/{1}", rtsOkCount, rtsCount)});
				rtsGroups.Add(f.GroupDescription, new RtsOkGroup {Checked = true, Description = f.GroupDescription, RtsOks = f.RtsOks});
				//обновляем список рассылки Rtp Пакетов
				if (connected) {
					PopulateRtpEndpoints();
				}
			}
			f.Dispose();
		}

		private void Disconnect()
		{
			if (connected)
			{
			
				connected = false;
				waiting = false;
				
				mainVolumeMeter.Amplitude = 0;
			
				// The handler is detached before StopRecording so no further callback runs against
				// the sockets and codecs disposed below.
				defaultWaveIn.DataAvailable -= defaultWaveIn_DataAvailable;
				defaultWaveIn.StopRecording();
				waveOut.Stop();
				// StopRecording does not wait for a callback that is already running; the lock does.
				lock (connectionLock) {
					udpSender.Close();
					udpListener.Close();
					rtpEndpoints.Clear();
				
					defaultWaveIn.Dispose(); defaultWaveIn = null;
					waveOut.Dispose(); waveOut = null;
				
					selectedCodec.Dispose(); selectedCodec = null;
					selectedCodec23.Dispose(); selectedCodec23 = null;
				}
				
				// A new source id and sequence start mark the next session as a new RTP stream,
				// for both streams.
				SourceId = (uint)rand.Next();
				SequenceNumber = RTSGenericUtils.RandUInt16(rand);
				SourceId23 = (uint)rand.Next();
				SequenceNumber23 = RTSGenericUtils.RandUInt16(rand);

				//
				//Reset readers poistion
				//
				rtsVoice.Position = 0;
				rtsSiren.Position = 0;
				rtsMetro.Position = 0;
				
				groupDataGridView.Enabled = true;
			}
		}
		
		private void ListenerThread(object state)
		{
			
			ListenerThreadState lstate = (ListenerThreadState)state;
			IPEndPoint endpoint = lstate.EndPoint;
			try
			{
				while (connected)
				{
					// Receive blocks until data arrives. Closing udpListener in Disconnect makes
					// it throw SocketException, and that exception is what ends this loop; data
					// taken just before is not decoded once Disconnect has run.
					byte[] received = udpListener.Receive(ref endpoint);
					byte[] outputBuffer;
					lock (connectionLock)
					{
						if (!connected)
						{
							break;
						}
						outputBuffer = lstate.Codec.Decode(received, 0, received.Length);
					}
					
					byte[] programme1 = new byte[outputBuffer.Length]; 

			    	// Copies the right channel (programme 1) into both sides of each stereo frame,
			    	// so the meter below measures programme 1 alone.
			    	for (int i=0; i< outputBuffer.Length; i += 4) {
						programme1[i] = outputBuffer[i + 2]; 
						programme1[i+1] = outputBuffer[i + 3]; 
						programme1[i+2] = outputBuffer[i + 2]; 
						programme1[i+3] = outputBuffer[i + 3]; 
					}
			    	
					float MaxVol = 0;
					short sample = 0;
                    //Поиск максимума в массиве сэмплов
		            for(int index = 0; index < programme1.Length; index += 2)
		            {
			     		sample = BitConverter.ToInt16(programme1, index);
			            if (sample > MaxVol)
			                MaxVol = sample;
			        }
		            float MaxAmp = MaxVol / 32767f;
					// This sets a control property from a thread-pool thread.
					mainVolumeMeter.Amplitude = MaxAmp;

		    		// A fresh zeroed array, so the playback device always receives silence of the
		    		// same length. The local loop-back is never heard.
		    		byte[] silence = new byte[outputBuffer.Length];

		    		//в буфер waveProvider записывается тишина
			        waveProvider.AddSamples(silence, 0, silence.Length);
			        
				}
			}
			catch (SocketException)
			{
				// usually not a problem - just means we have disconnected
			}
		}

		//параметры потока приема
		private class ListenerThreadState
		{
			public IPEndPoint EndPoint { get; set; }
			public INetworkChatCodec Codec { get; set; }
		}

    }
}
