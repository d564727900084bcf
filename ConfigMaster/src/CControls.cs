/*
 * Moves a controller configuration between XML files, the settings file and the device, from a
 * tool bar. The panel keeps no image of its own. Every EEPROM byte, layout offset, key label and
 * supported version comes through events the host wires, and several of these are raised without a
 * null check. Device reads and writes go through DeviceJob, which blocks the host. DeviceJob calls
 * Transact, which uses the port that OpenPort keeps open and the byte queue its reader thread
 * fills. Start should run once before use to load port and address, and Closing saves them back.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Commons;

namespace ConfigControls
{
    /// <summary>
    /// The tool bar panel: configuration files, presets, COM port and device address, and the
    /// controller's EEPROM read and written over Modbus RTU (one holding register per EEPROM byte,
    /// the byte in its low half). It reaches the settings panel only through its events.
    /// </summary>
    public class CControls : UserControl
    {
        public delegate void DevChange(string curdev);
        public delegate void Block();
        public delegate int ModbusSpeed();
        public delegate void TMendEDIT();
        public delegate void MOD_DATE(string date, string version, string counter);
        public delegate void ADV(bool AD);
        public delegate void KEYERRORCH();
        public delegate void CHANGESTATUS();
        public delegate void SHOWHELP(bool HelpStatus);
        public delegate void PRELOADACTIVATE();
        public delegate uint[] GetDevInf();
        public delegate byte[] GetEEP();
        public delegate uint[] GetDevelop();
        public delegate uint[] GetEmpty();
        public delegate byte[] GetVersion();
        public delegate void SetEEP(byte[] EEP);
        public delegate void Unblock();
        public delegate String GetTvalues(int index);
        public delegate void SetTvalues(int index, string Str);
        public delegate void ClrTab();
        public delegate void TOP_STATUS(string filename);
        public delegate void CORRE(bool core);

        public event DevChange DeviceChange;
        public event Block Blocker;
        public event ModbusSpeed MdSpeed;
        public event TMendEDIT TM_end_EDIT;
        public event MOD_DATE ModifyDate;
        public event ADV SHOW_ADV;
        public event KEYERRORCH KEY_CH;
        /// <summary>
        /// Subscribers read the new text and colour from status_string, which Status sets before
        /// raising this.
        /// </summary>
        public event CHANGESTATUS OnStatusChange;
        public event SHOWHELP SHOW_HELP;
        public event PRELOADACTIVATE SHOW_PRELOAD;
        /// <summary>
        /// Layout array read by index: 0 is the image length in bytes and 1 the number of device
        /// addresses offered. Entries 2 to 5 are the offsets of the day, month, year and version
        /// bytes. Entries 6 and 7 are the first and last key byte, and 8 is the offset of the write
        /// counter.
        /// </summary>
        public event GetDevInf GetDeviceInfo;
        public event GetEEP GetEEPROM;
        public event GetDevelop GetDevelopBytes;
        public event GetEmpty GetEmptyBytes;
        public event GetVersion GetVersionBytes;
        public event SetEEP SetEEPROM;
        public event Unblock Unblocker;
        /// <summary>
        /// Label text of one key row, used by SaveXML for rows 0 to KeyRows - 1; Set_Tvalues is its
        /// counterpart in OpenXML.
        /// </summary>
        public event GetTvalues Get_Tvalues;
        public event SetTvalues Set_Tvalues;
        public event ClrTab ClearTable;
        public event TOP_STATUS SetTopStatus;
        public event CORRE CorrCha;

        public string progname = "";
        public string version = "";
        public CommonS.Status status_string;

        /// <summary>
        /// Empty until chosen or loaded by Start; OpenPort opens a name that exists as a file as a
        /// plain stream.
        /// </summary>
        internal string portName = "";
        /// <summary>
        /// Sent as the first byte of every request after a cast to byte, so only its low eight bits
        /// go out.
        /// </summary>
        internal int deviceAddress = 1;
        /// <summary>
        /// Milliseconds Transact waits for each single answer byte, not for the whole answer.
        /// </summary>
        internal int timeout = 1000;
        /// <summary>
        /// Null until a file is opened or saved; while null, the plain Save button falls back to
        /// Save As.
        /// </summary>
        private string currentFile;
        private Stream port;
        private int portSpeed;
        /// <summary>
        /// Replaced on every open; each reader thread keeps the queue it was started with, so bytes
        /// from an earlier port never reach the current one.
        /// </summary>
        private BlockingCollection<byte> received;
        private readonly ToolStripSplitButton ComPortButton = new ToolStripSplitButton("COM");
        private readonly ToolStripSplitButton DeviceAdressButton = new ToolStripSplitButton("Адрес");
        private readonly ToolStripButton AdvancedButton = new ToolStripButton("Расширенные") { CheckOnClick = true };
        private readonly ToolStripButton HelpButton = new ToolStripButton("Подсказки") { CheckOnClick = true };

        private static string SettingsPath
        {
            get { return Path.Combine(Application.StartupPath, "settings.xml"); }
        }

        public CControls()
        {
            ToolStrip toolStrip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
            toolStrip.Items.Add("Открыть", null, OpenXMLButton_Click);
            toolStrip.Items.Add("Сохранить", null, simpleSaveButton_Click);
            toolStrip.Items.Add("Сохранить как", null, SaveXMLButton_Click);
            toolStrip.Items.Add(ComPortButton);
            toolStrip.Items.Add(DeviceAdressButton);
            toolStrip.Items.Add("Прочитать", null, ConnectButton_Click);
            toolStrip.Items.Add("Записать", null, MakeButton_Click);
            toolStrip.Items.Add(AdvancedButton);
            toolStrip.Items.Add(HelpButton);
            toolStrip.Items.Add("Очистить ключи", null, (s, e) => { if (ClearTable != null) ClearTable(); });
            toolStrip.Items.Add("Клавиши", null, (s, e) => HotkeyHelp());
            toolStrip.Items.Add("О программе", null, About_Click);
            Controls.Add(toolStrip);
            ComPortButton.ButtonClick += ComPortButton_ButtonClick;
            // The port list is read again each time the drop-down opens.
            ComPortButton.DropDownOpening += (s, e) => FillDropDown(ComPortButton, SerialPort.GetPortNames());
            ComPortButton.DropDownItemClicked += (s, e) => ChoosePort(e.ClickedItem.Text);
            DeviceAdressButton.ButtonClick += DeviceAdressButton_ButtonClick;
            // Offers addresses 1 to info[1]; with info[1] = 5 the list is 1, 2, 3, 4, 5.
            DeviceAdressButton.DropDownOpening += (s, e) => FillDropDown(DeviceAdressButton, Enumerable.Range(1, (int)GetDeviceInfo()[1]).Select(a => a.ToString()));
            DeviceAdressButton.DropDownItemClicked += (s, e) => ChooseAddress(int.Parse(e.ClickedItem.Text));
            AdvancedButton.CheckedChanged += (s, e) => { if (SHOW_ADV != null) SHOW_ADV(AdvancedButton.Checked); };
            HelpButton.CheckedChanged += (s, e) => { if (SHOW_HELP != null) SHOW_HELP(HelpButton.Checked); };
        }

        private static void FillDropDown(ToolStripSplitButton button, IEnumerable<string> items)
        {
            button.DropDownItems.Clear();
            foreach (string item in items)
            {
                button.DropDownItems.Add(item);
            }
        }

        private void ChoosePort(string name)
        {
            portName = name;
            ComPortButton.Text = name;
            ClosePort();
        }

        private void ChooseAddress(int address)
        {
            deviceAddress = address;
            DeviceAdressButton.Text = "Адрес " + address;
            if (DeviceChange != null)
            {
                DeviceChange(address.ToString());
            }
        }

        private void Status(string text, Color color)
        {
            status_string = new CommonS.Status { Text = text, ForeColor = color };
            if (OnStatusChange != null)
            {
                OnStatusChange();
            }
        }

        #region settings.xml

        /// <summary>Reads COM port, device address and the key check state from settings.xml.</summary>
        public void Start()
        {
            // With no settings file, only the ready status is set and the defaults stay: empty
            // port name, address 1.
            if (File.Exists(SettingsPath))
            {
                XElement settings = XDocument.Load(SettingsPath).Root;
                if (settings.Element("COM_Port") != null)
                {
                    ChoosePort(settings.Element("COM_Port").Value);
                }
                if (settings.Element("Device_Adress") != null)
                {
                    ChooseAddress(int.Parse(settings.Element("Device_Adress").Value));
                }
                // The correctness flag is only passed on; this class stores nothing for it.
                if (settings.Element("Проверка_Корректности") != null && CorrCha != null)
                {
                    CorrCha(bool.Parse(settings.Element("Проверка_Корректности").Value));
                }
            }
            Status("Готов", Color.Black);
        }

        /// <summary>Saves COM port and device address into settings.xml and closes the port.</summary>
        public void Closing()
        {
            // Loading the existing file keeps elements other than these two, such as the
            // correctness flag the key table writes.
            XDocument document = File.Exists(SettingsPath) ? XDocument.Load(SettingsPath) : new XDocument(new XElement("SETTINGS"));
            document.Root.SetElementValue("COM_Port", portName);
            document.Root.SetElementValue("Device_Adress", deviceAddress);
            document.Save(SettingsPath);
            // Runs after the save, so the file is already written when the port is closed.
            ClosePort();
        }

        #endregion

        #region XML configuration files

        /// <summary>
        /// Number of 4-byte keys between info[6] and info[7] inclusive: bytes 16 to 31 give (31 + 1
        /// - 16) / 4 = 4 rows. The arithmetic is unsigned, so info[7] + 1 must not be below
        /// info[6].
        /// </summary>
        private int KeyRows
        {
            get
            {
                uint[] info = GetDeviceInfo();
                return (int)((info[7] + 1 - info[6]) / 4);
            }
        }

        /// <summary>
        /// Raised before the image is saved, written or replaced, so the host can apply pending
        /// edits first.
        /// </summary>
        private void EndEditing()
        {
            if (TM_end_EDIT != null)
            {
                TM_end_EDIT();
            }
            if (KEY_CH != null)
            {
                KEY_CH();
            }
        }

        internal void SaveXML(string path)
        {
            EndEditing();
            // The whole image becomes one uppercase hex string: bytes 0x00, 0x03, 0x1F give
            // "00-03-1F" from BitConverter and "00031F" once the dashes go.
            XElement config = new XElement("CONFIG", new XElement("EEPROM", BitConverter.ToString(GetEEPROM()).Replace("-", "")));
            for (int row = 0, rows = KeyRows; row < rows; row++)
            {
                config.Add(new XElement("KEY", new XAttribute("row", row), Get_Tvalues(row)));
            }
            config.Save(path);
            currentFile = path;
            SetTopStatus(Path.GetFileName(path));
            Status("Сохранено: " + path, Color.Black);
        }

        internal void OpenXML(string path)
        {
            EndEditing();
            XElement config = XElement.Load(path);
            string hex = config.Element("EEPROM").Value;
            // Two hex digits per byte; an odd length drops the last digit, and a missing EEPROM
            // element throws NullReferenceException.
            byte[] eep = new byte[hex.Length / 2];
            for (int i = 0; i < eep.Length; i++)
            {
                // Base 16, so "1F" becomes 31; a non-hex pair throws FormatException before
                // SetEEPROM is reached.
                eep[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            SetEEPROM(eep);
            // A row number repeated in the file makes ToDictionary throw, and a KEY without a row
            // attribute throws on the int cast.
            Dictionary<int, string> labels = config.Elements("KEY").ToDictionary(k => (int)k.Attribute("row"), k => k.Value);
            for (int row = 0, rows = KeyRows; row < rows; row++)
            {
                // Rows missing in the file get an empty label so older labels don't survive; rows
                // in the file beyond KeyRows are ignored.
                Set_Tvalues(row, labels.ContainsKey(row) ? labels[row] : "");
            }
            // The offsets in info index this loaded image, so an image shorter than the largest
            // stamp offset throws IndexOutOfRangeException here.
            ShowStamps(eep);
            currentFile = path;
            SetTopStatus(Path.GetFileName(path));
            Status("Открыто: " + path, Color.Black);
        }

        public void OpenXMLButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "XML|*.xml" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    OpenXML(dialog.FileName);
                }
            }
        }

        public void SaveXMLButton_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "XML|*.xml" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    SaveXML(dialog.FileName);
                }
            }
        }

        public void simpleSaveButton_Click(object sender, EventArgs e)
        {
            if (currentFile == null)
            {
                SaveXMLButton_Click(sender, e);
            }
            else
            {
                SaveXML(currentFile);
            }
        }

        /// <summary>Lets the user pick one of the preset folders and loads its configuration.</summary>
        public void PreSaved(string[] preconfs, string path)
        {
            using (Form dialog = new Form { Text = "Предустановки", StartPosition = FormStartPosition.CenterParent })
            {
                ListBox list = new ListBox { Dock = DockStyle.Fill };
                list.Items.AddRange(preconfs.Select(p => Path.GetFileName(p)).ToArray());
                // A double-click closes the dialog with OK; if no item is selected, nothing is
                // loaded.
                list.DoubleClick += (s, e) => dialog.DialogResult = DialogResult.OK;
                dialog.Controls.Add(list);
                if (dialog.ShowDialog() == DialogResult.OK && list.SelectedItem != null)
                {
                    // Only the first *.xml file the directory listing returns is opened; a folder
                    // without one loads nothing.
                    string file = Directory.GetFiles(Path.Combine(path, (string)list.SelectedItem), "*.xml").FirstOrDefault();
                    if (file != null)
                    {
                        OpenXML(file);
                    }
                }
            }
            // Raised after the dialog closes, whether or not a configuration was loaded.
            if (SHOW_PRELOAD != null)
            {
                SHOW_PRELOAD();
            }
        }

        #endregion

        #region Modbus RTU

        public void ComPortButton_ButtonClick(object sender, EventArgs e)
        {
            ComPortButton.ShowDropDown();
        }

        public void DeviceAdressButton_ButtonClick(object sender, EventArgs e)
        {
            DeviceAdressButton.ShowDropDown();
        }

        private void ClosePort()
        {
            if (port != null)
            {
                // Closing the stream makes the reader thread leave its loop; the null forces
                // OpenPort to reopen.
                port.Close();
                port = null;
            }
        }

        /// <summary>
        /// Opens the port at the MdSpeed() speed; a thread hands every received byte to Transact.
        /// A port name that is an existing path (a pty, as the controller stand-in's socat pair gives)
        /// opens as a plain stream: a pty refuses the modem-line ioctls Mono's SerialPort sets on Open.
        /// </summary>
        private void OpenPort()
        {
            // A speed change between jobs reopens the port, since the open port was set up at the
            // old speed.
            int speed = MdSpeed != null ? MdSpeed() : 9600;
            if (port != null && speed == portSpeed)
            {
                return;
            }
            ClosePort();
            if (File.Exists(portName))
            {
                // A buffer size of 1 turns FileStream buffering off, so each Write reaches the
                // device end at once.
                port = new FileStream(portName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            }
            else
            {
                SerialPort serial = new SerialPort(portName, speed);
                serial.Open();
                port = serial.BaseStream;
            }
            portSpeed = speed;
            // These locals keep the thread tied to this stream and this queue even after ClosePort
            // and a later OpenPort replace the fields.
            Stream stream = port;
            BlockingCollection<byte> bytes = received = new BlockingCollection<byte>();
            // A background thread, so a Read that stays blocked doesn't keep the process alive on
            // exit.
            new Thread(() =>
            {
                byte[] buffer = new byte[256];
                try
                {
                    for (int count; (count = stream.Read(buffer, 0, buffer.Length)) > 0; )
                    {
                        for (int i = 0; i < count; i++)
                        {
                            bytes.Add(buffer[i]);
                        }
                    }
                }
                catch (Exception)
                {
                    // the port was closed
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Sends one request and returns the answer of the given length with a good CRC.</summary>
        private byte[] Transact(byte[] body, int answerLength)
        {
            // The port may still be closed here: the first job, a port change or a speed change
            // opens it.
            OpenPort();
            byte stale;
            // Throws away bytes left over from an earlier late or overlong answer, so they aren't
            // taken as the start of this one.
            while (received.TryTake(out stale))
            {
            }
            byte[] request = ModbusRtu.WithCrc(body);
            port.Write(request, 0, request.Length);
            port.Flush();
            byte[] answer = new byte[answerLength];
            // Waits up to timeout for each byte, so a 133-byte answer may take far longer than
            // timeout in total.
            for (int got = 0; got < answerLength; got++)
            {
                // A Modbus exception reply is shorter than answerLength, so it ends here as a
                // timeout once its bytes are used up.
                if (!received.TryTake(out answer[got], timeout))
                {
                    throw new TimeoutException();
                }
            }
            // The CRC is computed over all bytes but the last two, which hold it low byte first.
            if (!ModbusRtu.CrcOk(answer))
            {
                throw new InvalidDataException("ошибка CRC");
            }
            return answer;
        }

        /// <summary>Runs a device job with the panel blocked; a timeout or bad answer gives a red status.</summary>
        private void DeviceJob(Action job)
        {
            if (Blocker != null)
            {
                Blocker();
            }
            try
            {
                job();
            }
            catch (TimeoutException)
            {
                Status("Нет ответа от прибора (timeout)", Color.Red);
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is InvalidOperationException)
            {
                Status("Ошибка связи: " + ex.Message, Color.Red);
            }
            finally
            {
                // In finally, so the host is unblocked after success, after a handled error and
                // after an unhandled one alike.
                if (Unblocker != null)
                {
                    Unblocker();
                }
            }
        }

        private void ShowStamps(byte[] eep)
        {
            uint[] info = GetDeviceInfo();
            // Prints the day, month and year bytes with at least two digits each (5 becomes 05)
            // and puts "20" before the year. Version and counter go as plain numbers.
            ModifyDate(eep[info[2]].ToString("00") + "." + eep[info[3]].ToString("00") + ".20" + eep[info[4]].ToString("00"), eep[info[5]].ToString(), eep[info[8]].ToString());
        }

        /// <summary>Reads the controller's EEPROM (function 0x03) into the panel.</summary>
        public void ConnectButton_Click(object sender, EventArgs e)
        {
            DeviceJob(() =>
            {
                uint[] info = GetDeviceInfo();
                byte[] eep = new byte[info[0]];
                // Chunks of at most 125 registers, the function 0x03 limit, so 300 bytes take
                // requests of 125, 125 and 50.
                for (int start = 0; start < eep.Length; start += 125)
                {
                    int count = Math.Min(125, eep.Length - start);
                    // Request: address, function, start high and low, quantity high (always 0) and
                    // low. Reply: address, function, byte count, two bytes per register and two
                    // CRC bytes, hence 5 + count * 2; 64 registers give 133.
                    byte[] answer = Transact(new byte[] { (byte)deviceAddress, 0x03, (byte)(start >> 8), (byte)start, 0, (byte)count }, 5 + count * 2);
                    for (int i = 0; i < count; i++)
                    {
                        // Register i sits at answer[3 + 2i] (high) and answer[4 + 2i] (low); only
                        // the low byte is kept.
                        eep[start + i] = answer[4 + i * 2];
                    }
                }
                // An image whose version byte isn't in GetVersionBytes is dropped before
                // SetEEPROM, so the host keeps its current image.
                if (!GetVersionBytes().Contains(eep[info[5]]))
                {
                    Status("Версия конфигурации прибора " + eep[info[5]] + " не поддерживается", Color.Red);
                    return;
                }
                SetEEPROM(eep);
                ShowStamps(eep);
                Status("Конфигурация прочитана из прибора " + deviceAddress, Color.Green);
            });
        }

        /// <summary>Stamps date, version and counter into the image and writes it (function 0x10).</summary>
        public void MakeButton_Click(object sender, EventArgs e)
        {
            EndEditing();
            DeviceJob(() =>
            {
                uint[] info = GetDeviceInfo();
                byte[] eep = GetEEPROM();
                byte[] versions = GetVersionBytes();
                DateTime now = DateTime.Now;
                eep[info[2]] = (byte)now.Day;
                eep[info[3]] = (byte)now.Month;
                eep[info[4]] = (byte)(now.Year - 2000);
                // The last entry of GetVersionBytes becomes the version, so that array must not be
                // empty.
                eep[info[5]] = versions[versions.Length - 1];
                // The write counter wraps from 255 to 0, since byte arithmetic here is unchecked.
                eep[info[8]]++;
                HashSet<uint> skipped = new HashSet<uint>(GetEmptyBytes());
                if (!AdvancedButton.Checked)
                {
                    // Develop bytes are written only while the Advanced button is checked; empty
                    // bytes are never written.
                    skipped.UnionWith(GetDevelopBytes());
                }
                // Splits the image into runs of consecutive unskipped bytes, at most 123 registers
                // each, the function 0x10 limit. Example: 64 bytes, empty bytes 40 to 63 and
                // develop byte 5. This gives run 0..4, skips 5, gives run 6..39, then steps over
                // 40..63 one at a time.
                for (int start = 0; start < eep.Length; )
                {
                    int count = 0;
                    while (start + count < eep.Length && count < 123 && !skipped.Contains((uint)(start + count)))
                    {
                        count++;
                    }
                    if (count > 0)
                    {
                        byte[] body = new byte[7 + count * 2];
                        // Header: address, 0x10, start high and low, quantity high 0 and low, then
                        // byte count 2 × count. Each register's high byte at body[7 + 2i] stays 0.
                        new byte[] { (byte)deviceAddress, 0x10, (byte)(start >> 8), (byte)start, 0, (byte)count, (byte)(count * 2) }.CopyTo(body, 0);
                        for (int i = 0; i < count; i++)
                        {
                            body[8 + i * 2] = eep[start + i];
                        }
                        // A normal reply echoes address, function, start and quantity (6 bytes)
                        // plus 2 CRC bytes.
                        Transact(body, 8);
                    }
                    // A skipped byte gives count 0 and is stepped over alone; otherwise the next
                    // run starts right after this one.
                    start += Math.Max(count, 1);
                }
                ShowStamps(eep);
                Status("Конфигурация записана в прибор " + deviceAddress, Color.Green);
            });
        }

        #endregion

        public void HotkeyHelp()
        {
            MessageBox.Show("Ctrl+O – открыть\nCtrl+S – сохранить\nCtrl+Shift+S – сохранить как\nCtrl+P – COM-порт\nCtrl+F – адрес прибора\nCtrl+R – прочитать из прибора\nCtrl+W – записать в прибор\nCtrl+H – горячие клавиши\nCtrl+A – о программе", progname);
        }

        public void About_Click(object sender, EventArgs e)
        {
            // progname and version are public fields the host sets; both are empty strings by
            // default.
            MessageBox.Show(progname + "\nВерсия: " + version, progname);
        }
    }
}
