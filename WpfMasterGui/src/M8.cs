/*
 * Builds a settings panel with no XAML and keeps it in step with an EEPROM byte image. The
 * constructor reflects over the class's own control fields, creates each one, places it in the
 * current tab or group and numbers its address. User changes write straight into EEPROM through
 * CheckChanged and ComboChanged, and then raise OnModify. EEPtoSCREEN goes the other way and stays
 * silent while it loads. A hosted TouchMemory table edits the key area, copies its edits into
 * EEPROM and passes its status on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Commons;
using TouchMemoryTab;

namespace WpfMasterGui
{
	/// <summary>
	/// The rest of M8. There is no XAML: the constructor creates the controls declared in
	/// M8.xaml.cs, lays them out in declaration order and numbers their EEPROM addresses in that
	/// same order (each checkWpf one bit, each comboWpf one byte, each group and combo from a new
	/// byte). The stamp bytes follow the controls; the key table sits at A_1stKey..A_LastKeyByte.
	/// </summary>
	public partial class M8
	{
		public delegate void Mod();
		/// <summary>Raised on every user change of a setting or key.</summary>
		public event Mod OnModify;
		public delegate void CHANGESTATUS(CommonS.Status status);
		/// <summary>Passes the key table's status on.</summary>
		public event CHANGESTATUS OnStatusChange;

		public string Name_of_Device = "Мастер-02";
		public uint amountOfDevices = 32;
		public uint A_month, A_year, A_version, A_configs_counter;
		public uint A_1stKey = 1016, A_LastKeyByte = 1815;
		public byte[] EEPROM;
		/// <summary>The layout versions this panel accepts; the last one is written.</summary>
		public byte[] VersionBytes = { 1 };

		private readonly List<checkWpf> checks = new List<checkWpf>();
		private readonly List<comboWpf> combos = new List<comboWpf>();
		private readonly List<uint> developersBytes = new List<uint>();
		/// <summary>
		/// True while EEPtoSCREEN pushes image values into controls. The change handlers still
		/// write EEPROM, but Modified does not raise OnModify.
		/// </summary>
		private bool loading;

		public M8()
		{
			MinEEP = 2048;
			EEPROM = new byte[MinEEP];
			uint next = 0;
			byte bit = 0;
			Panel tabPanel = null, panel = null;
			GroupBox group = null;
			// A 16x16 all-white Gray8 bitmap with a stride of 16, one byte per pixel, shared by
			// every Image control.
			BitmapSource blank = BitmapSource.Create(16, 16, 96, 96, PixelFormats.Gray8, null, Enumerable.Repeat((byte)255, 256).ToArray(), 16);
			// Sorting by MetadataToken makes layout and address numbering follow field order, so
			// reordering fields moves EEPROM addresses.
			IEnumerable<FieldInfo> fields = typeof(M8).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
				.Where(f => typeof(FrameworkElement).IsAssignableFrom(f.FieldType) && f.FieldType != typeof(Grid) && f.FieldType != typeof(ScrollViewer))
				.OrderBy(f => f.MetadataToken);
			foreach (FieldInfo field in fields)
			{
				FrameworkElement element = (FrameworkElement)Activator.CreateInstance(field.FieldType);
				element.Name = field.Name;
				field.SetValue(this, element);
				// A tab, group or combo after a partly used byte starts a new byte. For example,
				// three checks on bits 0–2 of byte 5 put a following combo at 6.
				if (bit > 0 && (element is TabItem || element is GroupBox || element is comboWpf))
				{
					next++;
					bit = 0;
				}
				if (element is TabControl)
				{
					// MainTab must be created before any TabItem, a TabItem before any GroupBox,
					// and one of them before any control, or the Add calls below hit null panels.
					Content = element;
				}
				else if (element is TabItem)
				{
					// Controls after a tab go straight into the tab's panel until the next group,
					// and clearing group stops them counting as advanced.
					tabPanel = panel = new WrapPanel();
					group = null;
					((TabItem)element).Header = field.Name;
					((TabItem)element).Content = new ScrollViewer { Content = tabPanel };
					MainTab.Items.Add(element);
				}
				else if (element is GroupBox)
				{
					group = (GroupBox)element;
					group.Header = field.Name;
					group.Content = panel = new WrapPanel();
					tabPanel.Children.Add(group);
				}
				else
				{
					if (element is checkWpf)
					{
						checkWpf check = (checkWpf)element;
						check.Content = field.Name;
						check.Address = next;
						check.Bit = bit++;
						// After bit 7 the next check moves to bit 0 of the following byte.
						if (bit == 8)
						{
							next++;
							bit = 0;
						}
						check.Checked += CheckChanged;
						check.Unchecked += CheckChanged;
						checks.Add(check);
					}
					else if (element is comboWpf)
					{
						comboWpf combo = (comboWpf)element;
						combo.Address = next++;
						combo.SelectedIndex = 0;
						combo.SelectionChanged += ComboChanged;
						combos.Add(combo);
						// groupBoxAdvanced is already set, because its field comes before its
						// children. Its combo addresses feed DevelopersBytesSearch.
						if (group == groupBoxAdvanced)
						{
							developersBytes.Add(combo.Address);
						}
					}
					else if (element is Label)
					{
						((Label)element).Content = field.Name;
					}
					else if (element is Image)
					{
						((Image)element).Source = blank;
					}
					panel.Children.Add(element);
				}
			}
			// Stamps start after the last used byte. For example, next=10 with bit=3 gives
			// A_day=11 through A_configs_counter=15.
			A_day = bit > 0 ? next + 1 : next;
			A_month = A_day + 1;
			A_year = A_day + 2;
			A_version = A_day + 3;
			A_configs_counter = A_day + 4;
			groupBoxAdvanced.Visibility = Visibility.Collapsed;
			SetModbusSpeedcomboWpf.Visibility = Visibility.Collapsed;
			ModbusSpeedLabel.Visibility = Visibility.Collapsed;

			touchMemory = new TouchMemory { A_1stKey = A_1stKey, A_LastKeyByte = A_LastKeyByte };
			TMHost.Child = touchMemory;
			touchMemory.Start();
			touchMemory.OnEEPChange += (smallEEP, index) =>
			{
				// The edited bytes land at A_1stKey + index − 4, so index 4 writes from A_1stKey
				// and index 8 from A_1stKey+4.
				smallEEP.CopyTo(EEPROM, A_1stKey + index - 4);
				Modified();
			};
			touchMemory.OnStatusChange += () =>
			{
				if (OnStatusChange != null)
				{
					OnStatusChange(touchMemory.StatusString);
				}
			};
		}

		private void CheckChanged(object sender, RoutedEventArgs e)
		{
			checkWpf check = (checkWpf)sender;
			if (check.IsChecked == true)
			{
				// For Bit 2, OR with 0x04 sets the bit and AND with 0xFB clears it, leaving the
				// other bits of the byte alone.
				EEPROM[check.Address] |= (byte)(1 << check.Bit);
			}
			else
			{
				EEPROM[check.Address] &= (byte)~(1 << check.Bit);
			}
			Modified();
		}

		private void ComboChanged(object sender, SelectionChangedEventArgs e)
		{
			comboWpf combo = (comboWpf)sender;
			// Items are the numbers 0..255, so the selected index is the byte value itself.
			EEPROM[combo.Address] = (byte)combo.SelectedIndex;
			Modified();
		}

		private void Modified()
		{
			if (!loading && OnModify != null)
			{
				OnModify();
			}
		}

		private int KeyRows
		{
			// Each key takes 4 bytes. With the defaults, (1815+1−1016)/4 = 200 rows.
			get { return (int)((A_LastKeyByte + 1 - A_1stKey) / 4); }
		}

		/// <summary>
		/// Shows the image on every control and, with keys, in the key table.
		/// </summary>
		public void EEPtoSCREEN(bool keys)
		{
			loading = true;
			foreach (checkWpf check in checks)
			{
				check.IsChecked = ((EEPROM[check.Address] >> check.Bit) & 1) == 1;
			}
			foreach (comboWpf combo in combos)
			{
				// Any byte value picks the item with that value.
				combo.SelectedIndex = EEPROM[combo.Address];
			}
			loading = false;
			if (keys)
			{
				for (int row = 0; row < KeyRows; row++)
				{
					uint address = A_1stKey + (uint)row * 4;
					string key = "";
					// Bytes are read from the highest address down. Stored bytes 01 02 03 04 show
					// as "04030201", and an all-zero key shows as empty.
					for (int i = 3; i >= 0; i--)
					{
						key += EEPROM[address + i].ToString("X2");
					}
					touchMemory.Tvalues[CommonS.CalcKey(row, 1)] = key == "00000000" ? "" : key;
				}
				touchMemory.RefreshTab();
			}
		}

		public uint[] DevelopersBytesSearch()
		{
			return developersBytes.ToArray();
		}

		/// <summary>
		/// Addresses that no control, stamp or key uses: controls and stamps fill 0..A_configs_counter.
		/// </summary>
		public uint[] EmptyBytesSearch()
		{
			List<uint> empty = new List<uint>();
			// Scans from after the last stamp to MinEEP−1, skipping A_1stKey..A_LastKeyByte
			// (1016..1815 by default).
			for (uint address = A_configs_counter + 1; address < MinEEP; address++)
			{
				if (address < A_1stKey || address > A_LastKeyByte)
				{
					empty.Add(address);
				}
			}
			return empty.ToArray();
		}

		public void TM_end_EDIT()
		{
			touchMemory.TM_end_EDIT();
		}

		public void KEY_CH()
		{
			touchMemory.KEY_CH();
		}

		public void CorrCha(bool core)
		{
			touchMemory.CorrCha(core);
		}

		public void ShowAdvancedSettings(bool show)
		{
			groupBoxAdvanced.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
		}

		public void ShowHelp(bool help)
		{
			ToolTipService.SetIsEnabled(this, help);
			touchMemory.ActiveToolTip(help);
		}

		/// <summary>Owner label of key row <paramref name="row"/>.</summary>
		public string GetTableStrings(int row)
		{
			object label;
			// A missing owner label leaves label null, which is returned as "".
			touchMemory.Tvalues.TryGetValue(CommonS.CalcKey(row, 2), out label);
			return label == null ? "" : label.ToString();
		}

		public void SetTableStrings(int row, string label)
		{
			touchMemory.Tvalues[CommonS.CalcKey(row, 2)] = label;
			touchMemory.RefreshTab();
		}

		public void ModifyDate(string date, string version, string counter)
		{
			DateLabel.Content = date;
			VersonLabel.Content = version;
			CounterLabel.Content = counter;
		}

		public void DeviceChange(string device)
		{
			curAdres.Content = device;
		}

		public void Blocker()
		{
			// Disables the panel and the key table with its buttons; Unblocker restores both.
			IsEnabled = false;
			touchMemory.IsEnabled(false);
			touchMemory.KeyTabButtons(false);
		}

		public void Unblocker()
		{
			IsEnabled = true;
			touchMemory.IsEnabled(true);
			touchMemory.KeyTabButtons(true);
		}

		/// <summary>Empties the key table and the key area of the image.</summary>
		public void ClearTable()
		{
			touchMemory.ClearTable();
			touchMemory.RefreshTab();
			// Zeroes the whole key area, 800 bytes from 1016 with the defaults, so the image
			// matches the emptied table.
			Array.Clear(EEPROM, (int)A_1stKey, (int)(A_LastKeyByte + 1 - A_1stKey));
			Modified();
		}

		public void ShowModbusSpeed()
		{
			// Switches to the main settings tab so the revealed speed combo and its label are in
			// view.
			MainTab.SelectedItem = MainSettings_TabPage;
			SetModbusSpeedcomboWpf.Visibility = Visibility.Visible;
			ModbusSpeedLabel.Visibility = Visibility.Visible;
		}
	}
}
