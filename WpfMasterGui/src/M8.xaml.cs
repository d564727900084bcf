/*
 * Declares the fields of a partial WPF UserControl: five non-control state fields (a TouchMemory
 * reference, two public uint values, a byte and a bool) followed by hundreds of internal
 * references to WPF controls and to the comboWpf and checkWpf types. The control fields are
 * grouped into regions, and each of the thirteen TabItem fields opens its region's layout,
 * declared immediately before a ScrollViewer field and a Grid field. None of the declarations has
 * an initializer, so every reference stays null, the numbers stay zero and the bool stays false
 * until something assigns them. The checkbox fields follow regular numbering patterns per group,
 * and the comments below give the index arithmetic for finding a given control by name.
 */
using System.IO.Ports;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms.Integration;
using System.Windows.Shapes;
using Commons;
using TouchMemoryTab;

namespace WpfMasterGui
{
	public partial class M8 : UserControl
	{
		#region Глобальные переменные
		/// <summary>
		/// Private and without an initializer, so it is null until assigned; any member that
		/// dereferences it before then throws NullReferenceException. The TouchMemory type comes
		/// from the TouchMemoryTab namespace.
		/// </summary>
		private TouchMemory touchMemory;
		/// <summary>
		/// A_day and MinEEP are public fields, not properties, so any code holding the instance can
		/// overwrite them with no validation hook. Both start at 0, and because they are uint,
		/// subtracting past zero wraps in an unchecked context: for example, 0 - 1 gives 4294967295
		/// rather than -1.
		/// </summary>
		public uint A_day;
		public uint MinEEP;
		/// <summary>
		/// A byte holding 0 to 255 that starts at 0. Arithmetic on it is done as int in C#, so
		/// storing a result back needs a cast, and casting an unchecked value such as 256 to byte
		/// truncates it to 0.
		/// </summary>
		private byte NotAdressTypeChanged;
		/// <summary>
		/// Starts as false, since bool fields default to false.
		/// </summary>
		private bool ESWork;
		#endregion

		#region Основные настройки
		/// <summary>
		/// grid1 and MainTab are the only control fields declared before the first TabItem; the
		/// TabControl type of MainTab comes from System.Windows.Controls.
		/// </summary>
		internal Grid grid1;
		internal TabControl MainTab;
		internal TabItem MainSettings_TabPage;
		internal ScrollViewer scrollViewer2;
		internal Grid grid2;
		internal GroupBox Configuration_Info_groupBox;
		/// <summary>
		/// DateLabel, VersonLabel and CounterLabel share one declaration, so each is a separate
		/// Label reference that starts at null. The spellings must be kept exactly as written
		/// wherever the names are used.
		/// </summary>
		internal Label DateLabel, VersonLabel, CounterLabel;
		internal GroupBox groupBox2;
		internal comboWpf TypeofDeviceCombo;
		internal Label ProtocolLabel;
		internal Image image1;
		internal checkWpf checkModbus;
		internal comboWpf SetModbusSpeedcomboWpf;
		internal Label ModbusSpeedLabel;
		internal GroupBox groupBox4;
		internal checkWpf checkWpf2;
		internal checkWpf DisableShleifFromPC;
		internal Label label7;
		/// <summary>
		/// The comboWpf fields declared after this group box cover comboWpf1 through comboWpf40 and
		/// comboWpf42 through comboWpf44, in non-numeric order. comboWpf41 is declared in the relay
		/// region instead, so a numeric search for the main-settings combos has to skip it.
		/// </summary>
		internal GroupBox groupBoxAdvanced;
		internal comboWpf comboWpf4, comboWpf5, comboWpf6, comboWpf7;
		internal Label label8, label9;
		internal comboWpf comboWpf8, comboWpf9;
		internal Label label10, label11, label12, label13;
		internal comboWpf comboWpf12, comboWpf13;
		internal Label label14, label15;
		internal comboWpf comboWpf14, comboWpf15;
		internal Label label16, label17;
		internal comboWpf comboWpf16, comboWpf17;
		internal Label label19;
		internal comboWpf comboWpf18, comboWpf19;
		internal Label label20, label21;
		internal comboWpf comboWpf20, comboWpf21;
		internal Label label22, label23, label24;
		internal comboWpf comboWpf24;
		internal Label label26, label27;
		internal comboWpf comboWpf26, comboWpf27;
		internal Label label28, label29;
		/// <summary>
		/// rectangle1 is the only field whose type comes from System.Windows.Shapes; removing it
		/// would leave that using directive without a reference among these declarations.
		/// </summary>
		internal Rectangle rectangle1;
		internal comboWpf comboWpf10, comboWpf11, comboWpf22;
		internal Label label2, label3, label18;
		internal comboWpf comboWpf25, comboWpf32;
		internal Label label34, label35;
		internal comboWpf comboWpf33, comboWpf34, comboWpf35;
		internal Label label36, label37;
		internal comboWpf comboWpf36, comboWpf37;
		internal Label label38, label39;
		internal comboWpf comboWpf38;
		internal Label label40;
		internal comboWpf comboWpf39;
		internal Label label41;
		internal comboWpf comboWpf23;
		internal Label label25;
		internal comboWpf comboWpf28;
		internal Label label30;
		internal comboWpf comboWpf29;
		internal Label label31;
		internal comboWpf comboWpf30;
		internal Label label32;
		internal comboWpf comboWpf31;
		internal Label label33;
		/// <summary>
		/// This shows the mixed ordering of the main-settings combos: comboWpf1, 2, 3 and 40 share
		/// one declaration, and earlier ones pair 10, 11 with 22 and 25 with 32, so find a combo by
		/// its name rather than by its position.
		/// </summary>
		internal comboWpf comboWpf1, comboWpf2, comboWpf3, comboWpf40;
		internal Label label102, label103, label104, label105;
		internal comboWpf comboWpf42;
		internal Label label106;
		internal comboWpf comboWpf43;
		internal Label label107;
		internal comboWpf comboWpf44;
		internal Label label108;
		/// <summary>
		/// CorrectionComboWpf and CorrectionComboWpf2 are separate fields with CorrectionTBLabel
		/// declared between them; the declarations alone do not link the two combos.
		/// </summary>
		internal comboWpf CorrectionComboWpf;
		internal Label CorrectionTBLabel;
		internal comboWpf CorrectionComboWpf2;
		internal GroupBox groupBox3;
		internal comboWpf Adress_in_systemCombo;
		internal Label AmountAdressesLabel;
		/// <summary>
		/// AmountOfAdresesCombo shares its declaration with tempco1, tempco2 and tempco3 only
		/// because they have the same type. Each is an independent comboWpf reference that starts
		/// at null.
		/// </summary>
		internal comboWpf AmountOfAdresesCombo, tempco1, tempco2, tempco3;
		internal Label curAdres;
		/// <summary>
		/// ImageAmountAddr and DeviceImage are WPF Image controls, like image1 and the ImageType
		/// fields declared in the loop regions.
		/// </summary>
		internal Image ImageAmountAddr, DeviceImage;
		#endregion

		#region Шлейфы 1 и 2
		/// <summary>
		/// The loop regions follow a shared layout: a TabItem, ScrollViewer and Grid, then per pair
		/// an address-type combo with its label and image, and for each loop a group box, a combo,
		/// a label, an image, an events group box, a SysGrid and a 64-checkbox block.
		/// </summary>
		internal TabItem Shleif1i2_TabPage;
		internal ScrollViewer scrollViewer1;
		internal Grid grid3;
		internal GroupBox groupBox5;
		internal Label Adress1Label;
		/// <summary>
		/// Adress1TypecomboWpf through Adress4TypecomboWpf appear one per loop-pair region, in
		/// pairs 1-2, 3-4, 5-6 and 7-8. The 1-2, 5-6 and 7-8 regions declare a group box
		/// (groupBox5, groupBox32, groupBox37) before the address label, and the 3-4 region does
		/// not.
		/// </summary>
		internal comboWpf Adress1TypecomboWpf;
		internal Label TwoLevelsLabel1;
		internal Image ImageType1;
		internal GroupBox Shleif1GroupBox;
		internal comboWpf Shleif1comboWpf;
		internal Label label57;
		internal Image image3;
		internal GroupBox Shleif1EventsGroupBox;
		/// <summary>
		/// SysGrid1 through SysGrid8 are one Grid per loop, each declared inside that loop's events
		/// group box and followed by nine labels, the checkbox rows and seven trailing labels.
		/// </summary>
		internal Grid SysGrid1;
		internal Label label1, label42, label43, label44, label45, label46, label47, label48, label49;
		/// <summary>
		/// Loop 1 uses checkWpf3 through checkWpf66, eight rows of eight with a Separator field
		/// after each row, for 64 checkboxes. Its numbering does not continue into loop 2, which
		/// starts at checkWpf497.
		/// </summary>
		internal checkWpf checkWpf3, checkWpf4, checkWpf5, checkWpf6, checkWpf7, checkWpf8, checkWpf9, checkWpf10;
		internal Separator separator1;
		internal checkWpf checkWpf11, checkWpf12, checkWpf13, checkWpf14, checkWpf15, checkWpf16, checkWpf17, checkWpf18;
		internal Separator separator2;
		internal checkWpf checkWpf19, checkWpf20, checkWpf21, checkWpf22, checkWpf23, checkWpf24, checkWpf25, checkWpf26;
		internal Separator separator3;
		internal checkWpf checkWpf27, checkWpf28, checkWpf29, checkWpf30, checkWpf31, checkWpf32, checkWpf33, checkWpf34;
		internal Separator separator4;
		/// <summary>
		/// Row five of loop 1 runs checkWpf35 to checkWpf42. A row r counted from 0 starts at
		/// checkWpf(3 + 8r); for example r = 4 gives 3 + 32 = 35.
		/// </summary>
		internal checkWpf checkWpf35, checkWpf36, checkWpf37, checkWpf38, checkWpf39, checkWpf40, checkWpf41, checkWpf42;
		internal Separator separator5;
		internal checkWpf checkWpf43, checkWpf44, checkWpf45, checkWpf46, checkWpf47, checkWpf48, checkWpf49, checkWpf50;
		internal Separator separator6;
		internal checkWpf checkWpf51, checkWpf52, checkWpf53, checkWpf54, checkWpf55, checkWpf56, checkWpf57, checkWpf58;
		internal Separator separator7;
		internal checkWpf checkWpf59, checkWpf60, checkWpf61, checkWpf62, checkWpf63, checkWpf64, checkWpf65, checkWpf66;
		internal Separator separator8;
		/// <summary>
		/// These seven labels close loop 1's event block after separator8, giving 16 labels in all
		/// for the block: nine before the grid rows and seven after.
		/// </summary>
		internal Label label50, label51, label52, label53, label54, label55, label56;
		internal GroupBox Shleif2GroupBox;
		internal comboWpf Shleif2comboWpf;
		internal Label label140;
		internal Image image4;
		internal GroupBox Shleif2EventsGroupBox;
		internal Grid SysGrid2;
		internal Label label141, label142, label143, label144, label145, label146, label147, label148, label149;
		/// <summary>
		/// Loops 2 through 8 number their checkboxes contiguously from 497 to 944, 64 per loop.
		/// Loop n (n from 2 to 8), row r and column c (both from 0) is checkWpf(497 + 64(n-2) + 8r
		/// + c); for loop 5, row 2, column 3 that is 497 + 192 + 16 + 3 = 708.
		/// </summary>
		internal checkWpf checkWpf497, checkWpf498, checkWpf499, checkWpf500, checkWpf501, checkWpf502, checkWpf503, checkWpf504;
		/// <summary>
		/// Separator fields are numbered contiguously across loops 1 to 8, with loop n using
		/// separator(8n-7) to separator(8n). Loop 2 therefore uses separator9 to separator16.
		/// </summary>
		internal Separator separator9;
		internal checkWpf checkWpf505, checkWpf506, checkWpf507, checkWpf508, checkWpf509, checkWpf510, checkWpf511, checkWpf512;
		internal Separator separator10;
		internal checkWpf checkWpf513, checkWpf514, checkWpf515, checkWpf516, checkWpf517, checkWpf518, checkWpf519, checkWpf520;
		internal Separator separator11;
		internal checkWpf checkWpf521, checkWpf522, checkWpf523, checkWpf524, checkWpf525, checkWpf526, checkWpf527, checkWpf528;
		internal Separator separator12;
		internal checkWpf checkWpf529, checkWpf530, checkWpf531, checkWpf532, checkWpf533, checkWpf534, checkWpf535, checkWpf536;
		internal Separator separator13;
		internal checkWpf checkWpf537, checkWpf538, checkWpf539, checkWpf540, checkWpf541, checkWpf542, checkWpf543, checkWpf544;
		internal Separator separator14;
		internal checkWpf checkWpf545, checkWpf546, checkWpf547, checkWpf548, checkWpf549, checkWpf550, checkWpf551, checkWpf552;
		internal Separator separator15;
		internal checkWpf checkWpf553, checkWpf554, checkWpf555, checkWpf556, checkWpf557, checkWpf558, checkWpf559, checkWpf560;
		internal Separator separator16;
		internal Label label150, label151, label152, label153, label154, label155, label156;
		#endregion

		#region Шлейфы 3 и 4
		internal TabItem Shleif3i4_TabPage;
		internal ScrollViewer scrollViewer4;
		internal Grid grid5;
		internal Label Adress2Label;
		internal comboWpf Adress2TypecomboWpf;
		internal Label TwoLevelsLabel2;
		internal Image ImageType2;
		internal GroupBox Shleif3GroupBox;
		internal comboWpf Shleif3comboWpf;
		internal Label label159;
		internal Image image5;
		internal GroupBox Shleif3EventsGroupBox;
		internal Grid SysGrid3;
		internal Label label160, label161, label162, label163, label164, label165, label166, label167, label168;
		/// <summary>
		/// Loop 3 starts at checkWpf561, which is 497 + 64 by the loop formula, and ends at
		/// checkWpf624.
		/// </summary>
		internal checkWpf checkWpf561, checkWpf562, checkWpf563, checkWpf564, checkWpf565, checkWpf566, checkWpf567, checkWpf568;
		internal Separator separator17;
		internal checkWpf checkWpf569, checkWpf570, checkWpf571, checkWpf572, checkWpf573, checkWpf574, checkWpf575, checkWpf576;
		internal Separator separator18;
		internal checkWpf checkWpf577, checkWpf578, checkWpf579, checkWpf580, checkWpf581, checkWpf582, checkWpf583, checkWpf584;
		internal Separator separator19;
		internal checkWpf checkWpf585, checkWpf586, checkWpf587, checkWpf588, checkWpf589, checkWpf590, checkWpf591, checkWpf592;
		internal Separator separator20;
		internal checkWpf checkWpf593, checkWpf594, checkWpf595, checkWpf596, checkWpf597, checkWpf598, checkWpf599, checkWpf600;
		internal Separator separator21;
		internal checkWpf checkWpf601, checkWpf602, checkWpf603, checkWpf604, checkWpf605, checkWpf606, checkWpf607, checkWpf608;
		internal Separator separator22;
		internal checkWpf checkWpf609, checkWpf610, checkWpf611, checkWpf612, checkWpf613, checkWpf614, checkWpf615, checkWpf616;
		internal Separator separator23;
		internal checkWpf checkWpf617, checkWpf618, checkWpf619, checkWpf620, checkWpf621, checkWpf622, checkWpf623, checkWpf624;
		internal Separator separator24;
		internal Label label169, label170, label171, label172, label173, label174, label175;
		internal GroupBox Shleif4GroupBox;
		internal comboWpf Shleif4comboWpf;
		internal Label label176;
		internal Image image6;
		internal GroupBox Shleif4EventsGroupBox;
		internal Grid SysGrid4;
		internal Label label177, label178, label179, label180, label181, label182, label183, label184, label185;
		/// <summary>
		/// Loop 4 runs from checkWpf625 to checkWpf688; its separators are separator25 to
		/// separator32.
		/// </summary>
		internal checkWpf checkWpf625, checkWpf626, checkWpf627, checkWpf628, checkWpf629, checkWpf630, checkWpf631, checkWpf632;
		internal Separator separator25;
		internal checkWpf checkWpf633, checkWpf634, checkWpf635, checkWpf636, checkWpf637, checkWpf638, checkWpf639, checkWpf640;
		internal Separator separator26;
		internal checkWpf checkWpf641, checkWpf642, checkWpf643, checkWpf644, checkWpf645, checkWpf646, checkWpf647, checkWpf648;
		internal Separator separator27;
		internal checkWpf checkWpf649, checkWpf650, checkWpf651, checkWpf652, checkWpf653, checkWpf654, checkWpf655, checkWpf656;
		internal Separator separator28;
		internal checkWpf checkWpf657, checkWpf658, checkWpf659, checkWpf660, checkWpf661, checkWpf662, checkWpf663, checkWpf664;
		internal Separator separator29;
		internal checkWpf checkWpf665, checkWpf666, checkWpf667, checkWpf668, checkWpf669, checkWpf670, checkWpf671, checkWpf672;
		internal Separator separator30;
		internal checkWpf checkWpf673, checkWpf674, checkWpf675, checkWpf676, checkWpf677, checkWpf678, checkWpf679, checkWpf680;
		internal Separator separator31;
		internal checkWpf checkWpf681, checkWpf682, checkWpf683, checkWpf684, checkWpf685, checkWpf686, checkWpf687, checkWpf688;
		internal Separator separator32;
		internal Label label186, label187, label188, label189, label190, label191, label192;
		#endregion

		#region Шлейфы 5 и 6
		internal TabItem Shleif5i6_TabPage;
		internal ScrollViewer scrollViewer5;
		internal Grid grid6;
		internal GroupBox groupBox32;
		internal Label Adress3Label;
		internal comboWpf Adress3TypecomboWpf;
		internal Label TwoLevelsLabel3;
		internal Image ImageType3;
		internal GroupBox Shleif5GroupBox;
		internal comboWpf Shleif5comboWpf;
		internal Label label195;
		internal Image image7;
		internal GroupBox Shleif5EventsGroupBox;
		internal Grid SysGrid5;
		internal Label label196, label197, label198, label199, label200, label201, label202, label203, label204;
		/// <summary>
		/// Loop 5 runs from checkWpf689 to checkWpf752; for example, its third row is checkWpf705
		/// to checkWpf712.
		/// </summary>
		internal checkWpf checkWpf689, checkWpf690, checkWpf691, checkWpf692, checkWpf693, checkWpf694, checkWpf695, checkWpf696;
		internal Separator separator33;
		internal checkWpf checkWpf697, checkWpf698, checkWpf699, checkWpf700, checkWpf701, checkWpf702, checkWpf703, checkWpf704;
		internal Separator separator34;
		internal checkWpf checkWpf705, checkWpf706, checkWpf707, checkWpf708, checkWpf709, checkWpf710, checkWpf711, checkWpf712;
		internal Separator separator35;
		internal checkWpf checkWpf713, checkWpf714, checkWpf715, checkWpf716, checkWpf717, checkWpf718, checkWpf719, checkWpf720;
		internal Separator separator36;
		internal checkWpf checkWpf721, checkWpf722, checkWpf723, checkWpf724, checkWpf725, checkWpf726, checkWpf727, checkWpf728;
		internal Separator separator37;
		internal checkWpf checkWpf729, checkWpf730, checkWpf731, checkWpf732, checkWpf733, checkWpf734, checkWpf735, checkWpf736;
		internal Separator separator38;
		internal checkWpf checkWpf737, checkWpf738, checkWpf739, checkWpf740, checkWpf741, checkWpf742, checkWpf743, checkWpf744;
		internal Separator separator39;
		internal checkWpf checkWpf745, checkWpf746, checkWpf747, checkWpf748, checkWpf749, checkWpf750, checkWpf751, checkWpf752;
		internal Separator separator40;
		internal Label label205, label206, label207, label208, label209, label210, label211;
		internal GroupBox Shleif6GroupBox;
		internal comboWpf Shleif6comboWpf;
		internal Label label212;
		internal Image image8;
		internal GroupBox Shleif6EventsGroupBox;
		internal Grid SysGrid6;
		internal Label label213, label214, label215, label216, label217, label218, label219, label220, label221;
		/// <summary>
		/// Loop 6 runs from checkWpf753 to checkWpf816, with separator41 to separator48.
		/// </summary>
		internal checkWpf checkWpf753, checkWpf754, checkWpf755, checkWpf756, checkWpf757, checkWpf758, checkWpf759, checkWpf760;
		internal Separator separator41;
		internal checkWpf checkWpf761, checkWpf762, checkWpf763, checkWpf764, checkWpf765, checkWpf766, checkWpf767, checkWpf768;
		internal Separator separator42;
		internal checkWpf checkWpf769, checkWpf770, checkWpf771, checkWpf772, checkWpf773, checkWpf774, checkWpf775, checkWpf776;
		internal Separator separator43;
		internal checkWpf checkWpf777, checkWpf778, checkWpf779, checkWpf780, checkWpf781, checkWpf782, checkWpf783, checkWpf784;
		internal Separator separator44;
		internal checkWpf checkWpf785, checkWpf786, checkWpf787, checkWpf788, checkWpf789, checkWpf790, checkWpf791, checkWpf792;
		internal Separator separator45;
		internal checkWpf checkWpf793, checkWpf794, checkWpf795, checkWpf796, checkWpf797, checkWpf798, checkWpf799, checkWpf800;
		internal Separator separator46;
		internal checkWpf checkWpf801, checkWpf802, checkWpf803, checkWpf804, checkWpf805, checkWpf806, checkWpf807, checkWpf808;
		internal Separator separator47;
		internal checkWpf checkWpf809, checkWpf810, checkWpf811, checkWpf812, checkWpf813, checkWpf814, checkWpf815, checkWpf816;
		internal Separator separator48;
		internal Label label222, label223, label224, label225, label226, label227, label228;
		#endregion

		#region Шлейфы 7 и 8
		internal TabItem Shleif7i8_TabPage;
		internal ScrollViewer scrollViewer6;
		internal Grid grid7;
		internal GroupBox groupBox37;
		internal Label Adress4Label;
		internal comboWpf Adress4TypecomboWpf;
		internal Label TwoLevelsLabel4;
		internal Image ImageType4;
		internal GroupBox Shleif7GroupBox;
		internal comboWpf Shleif7comboWpf;
		internal Label label231;
		internal Image image9;
		internal GroupBox Shleif7EventsGroupBox;
		internal Grid SysGrid7;
		internal Label label232, label233, label234, label235, label236, label237, label238, label239, label240;
		/// <summary>
		/// Loop 7 runs from checkWpf817 to checkWpf880.
		/// </summary>
		internal checkWpf checkWpf817, checkWpf818, checkWpf819, checkWpf820, checkWpf821, checkWpf822, checkWpf823, checkWpf824;
		internal Separator separator49;
		internal checkWpf checkWpf825, checkWpf826, checkWpf827, checkWpf828, checkWpf829, checkWpf830, checkWpf831, checkWpf832;
		internal Separator separator50;
		internal checkWpf checkWpf833, checkWpf834, checkWpf835, checkWpf836, checkWpf837, checkWpf838, checkWpf839, checkWpf840;
		internal Separator separator51;
		internal checkWpf checkWpf841, checkWpf842, checkWpf843, checkWpf844, checkWpf845, checkWpf846, checkWpf847, checkWpf848;
		internal Separator separator52;
		internal checkWpf checkWpf849, checkWpf850, checkWpf851, checkWpf852, checkWpf853, checkWpf854, checkWpf855, checkWpf856;
		internal Separator separator53;
		internal checkWpf checkWpf857, checkWpf858, checkWpf859, checkWpf860, checkWpf861, checkWpf862, checkWpf863, checkWpf864;
		internal Separator separator54;
		internal checkWpf checkWpf865, checkWpf866, checkWpf867, checkWpf868, checkWpf869, checkWpf870, checkWpf871, checkWpf872;
		internal Separator separator55;
		internal checkWpf checkWpf873, checkWpf874, checkWpf875, checkWpf876, checkWpf877, checkWpf878, checkWpf879, checkWpf880;
		internal Separator separator56;
		internal Label label241, label242, label243, label244, label245, label246, label247;
		internal GroupBox Shleif8GroupBox;
		/// <summary>
		/// checkMGNShleif and checkMGNdavlenieShleif are declared only in loop 8's group box; none
		/// of the other seven loop groups declares an equivalent pair.
		/// </summary>
		internal checkWpf checkMGNShleif, checkMGNdavlenieShleif;
		internal comboWpf Shleif8comboWpf;
		internal Label label248;
		internal Image image10;
		internal GroupBox Shleif8EventsGroupBox;
		internal Grid SysGrid8;
		internal Label label249, label250, label251, label252, label253, label254, label255, label256, label257;
		/// <summary>
		/// Loop 8 runs from checkWpf881 to checkWpf944. This is the last block of the contiguous
		/// 497 to 944 range, ending at separator64.
		/// </summary>
		internal checkWpf checkWpf881, checkWpf882, checkWpf883, checkWpf884, checkWpf885, checkWpf886, checkWpf887, checkWpf888;
		internal Separator separator57;
		internal checkWpf checkWpf889, checkWpf890, checkWpf891, checkWpf892, checkWpf893, checkWpf894, checkWpf895, checkWpf896;
		internal Separator separator58;
		internal checkWpf checkWpf897, checkWpf898, checkWpf899, checkWpf900, checkWpf901, checkWpf902, checkWpf903, checkWpf904;
		internal Separator separator59;
		internal checkWpf checkWpf905, checkWpf906, checkWpf907, checkWpf908, checkWpf909, checkWpf910, checkWpf911, checkWpf912;
		internal Separator separator60;
		internal checkWpf checkWpf913, checkWpf914, checkWpf915, checkWpf916, checkWpf917, checkWpf918, checkWpf919, checkWpf920;
		internal Separator separator61;
		internal checkWpf checkWpf921, checkWpf922, checkWpf923, checkWpf924, checkWpf925, checkWpf926, checkWpf927, checkWpf928;
		internal Separator separator62;
		internal checkWpf checkWpf929, checkWpf930, checkWpf931, checkWpf932, checkWpf933, checkWpf934, checkWpf935, checkWpf936;
		internal Separator separator63;
		internal checkWpf checkWpf937, checkWpf938, checkWpf939, checkWpf940, checkWpf941, checkWpf942, checkWpf943, checkWpf944;
		internal Separator separator64;
		internal Label label258, label259, label260, label261, label262, label263, label264;
		#endregion

		#region Реле 1
		/// <summary>
		/// The relay region starts with four timing combos, zadRCombo, DlitVklRCombo,
		/// DlitPauseRCombo and comboWpf41, each declared after its own label. The output and input
		/// regions repeat this four-combo pattern with their own fields.
		/// </summary>
		internal TabItem Rele1_TabPage;
		internal ScrollViewer scrollViewer3;
		internal Grid grid4;
		internal GroupBox groupBox1;
		internal Label label59;
		internal Label ZadVKlR1Label;
		internal comboWpf zadRCombo;
		internal Label DlitVklR1Label;
		internal comboWpf DlitVklRCombo;
		internal Label DlitPauseR1Label;
		internal comboWpf DlitPauseRCombo;
		internal Label AmountImpR1Label;
		internal comboWpf comboWpf41;
		internal Label label80, label5, label58, label60;
		internal GroupBox ReactionR1Groupbox;
		internal Label label61, label62, label63, label64, label65, label66, label67, label68;
		internal GroupBox groupBox6;
		/// <summary>
		/// The relay's eight reaction group boxes (groupBox6 and groupBox8 through groupBox14) each
		/// hold three rows of eight, 24 checkboxes, numbered from checkWpf67 up to checkWpf260.
		/// </summary>
		internal checkWpf checkWpf67, checkWpf68, checkWpf69, checkWpf70, checkWpf71, checkWpf72, checkWpf73, checkWpf74;
		internal checkWpf checkWpf75, checkWpf76, checkWpf77, checkWpf78, checkWpf79, checkWpf80, checkWpf81, checkWpf82;
		internal checkWpf checkWpf83, checkWpf84, checkWpf85, checkWpf86, checkWpf87, checkWpf88, checkWpf89, checkWpf90;
		internal Label label69;
		internal GroupBox groupBox8;
		internal checkWpf checkWpf91, checkWpf92, checkWpf93, checkWpf94, checkWpf95, checkWpf96, checkWpf97, checkWpf98;
		internal checkWpf checkWpf99, checkWpf100, checkWpf101, checkWpf102, checkWpf103, checkWpf104, checkWpf105, checkWpf106;
		internal checkWpf checkWpf107, checkWpf108, checkWpf109, checkWpf110, checkWpf111, checkWpf112, checkWpf113, checkWpf114;
		internal Label label70, label71, label72, label73, label74, label75, label76;
		internal Label label81, label82, label83, label84, label85, label86, label87, label88, label89, label90;
		internal GroupBox groupBox9;
		/// <summary>
		/// groupBox9 skips checkWpf131 and checkWpf132, going from 130 straight to 133. Those two
		/// numbers are declared in the output regions' groupBox20 and groupBox21, so the relay's
		/// reaction boxes hold 192 checkboxes even though the numbering spans 194.
		/// </summary>
		internal checkWpf checkWpf115, checkWpf116, checkWpf117, checkWpf118, checkWpf119, checkWpf120, checkWpf121, checkWpf122;
		internal checkWpf checkWpf123, checkWpf124, checkWpf125, checkWpf126, checkWpf127, checkWpf128, checkWpf129, checkWpf130;
		internal checkWpf checkWpf133, checkWpf134, checkWpf135, checkWpf136, checkWpf137, checkWpf138, checkWpf139, checkWpf140;
		internal Label label91;
		internal GroupBox groupBox10;
		/// <summary>
		/// For every relay reaction box except groupBox9, the first checkbox is checkWpf(67 + 24k),
		/// with k counted from 0 over groupBox6, 8, 9, 10, and so on. For example, groupBox10 has k
		/// = 3, giving 67 + 72 = 139 before the gap, which is 141 after shifting by the two skipped
		/// numbers.
		/// </summary>
		internal checkWpf checkWpf141, checkWpf142, checkWpf143, checkWpf144, checkWpf145, checkWpf146, checkWpf147, checkWpf148;
		internal checkWpf checkWpf149, checkWpf150, checkWpf151, checkWpf152, checkWpf153, checkWpf154, checkWpf155, checkWpf156;
		internal checkWpf checkWpf157, checkWpf158, checkWpf159, checkWpf160, checkWpf161, checkWpf162, checkWpf163, checkWpf164;
		internal Label label92;
		internal GroupBox groupBox11;
		internal checkWpf checkWpf165, checkWpf166, checkWpf167, checkWpf168, checkWpf169, checkWpf170, checkWpf171, checkWpf172;
		internal checkWpf checkWpf173, checkWpf174, checkWpf175, checkWpf176, checkWpf177, checkWpf178, checkWpf179, checkWpf180;
		internal checkWpf checkWpf181, checkWpf182, checkWpf183, checkWpf184, checkWpf185, checkWpf186, checkWpf187, checkWpf188;
		internal Label label109;
		internal GroupBox groupBox12;
		internal checkWpf checkWpf189, checkWpf190, checkWpf191, checkWpf192, checkWpf193, checkWpf194, checkWpf195, checkWpf196;
		internal checkWpf checkWpf197, checkWpf198, checkWpf199, checkWpf200, checkWpf201, checkWpf202, checkWpf203, checkWpf204;
		internal checkWpf checkWpf205, checkWpf206, checkWpf207, checkWpf208, checkWpf209, checkWpf210, checkWpf211, checkWpf212;
		internal Label label110;
		internal GroupBox groupBox13;
		internal checkWpf checkWpf213, checkWpf214, checkWpf215, checkWpf216, checkWpf217, checkWpf218, checkWpf219, checkWpf220;
		internal checkWpf checkWpf221, checkWpf222, checkWpf223, checkWpf224, checkWpf225, checkWpf226, checkWpf227, checkWpf228;
		internal checkWpf checkWpf229, checkWpf230, checkWpf231, checkWpf232, checkWpf233, checkWpf234, checkWpf235, checkWpf236;
		internal Label label111;
		internal GroupBox groupBox14;
		internal checkWpf checkWpf237, checkWpf238, checkWpf239, checkWpf240, checkWpf241, checkWpf242, checkWpf243, checkWpf244;
		internal checkWpf checkWpf245, checkWpf246, checkWpf247, checkWpf248, checkWpf249, checkWpf250, checkWpf251, checkWpf252;
		internal checkWpf checkWpf253, checkWpf254, checkWpf255, checkWpf256, checkWpf257, checkWpf258, checkWpf259, checkWpf260;
		internal Label label112;
		internal GroupBox groupBox23;
		internal Label label121;
		/// <summary>
		/// rvrOn and rvrOff come in nine numbered pairs, each after a label, declared in the order
		/// 1, 5, 2, 3, 4, 6, 7, 8, 9. A lone rvrOn with no number closes the group. Find a pair by
		/// its suffix, not by its position.
		/// </summary>
		internal checkWpf rvrOn1, rvrOff1;
		internal Label label122;
		internal checkWpf rvrOn5, rvrOff5;
		internal Label label123;
		internal checkWpf rvrOn2, rvrOff2;
		internal Label label124;
		internal checkWpf rvrOn3, rvrOff3;
		internal Label label125;
		internal checkWpf rvrOn4, rvrOff4;
		internal Label label126;
		internal checkWpf rvrOn6, rvrOff6;
		internal Label label127;
		internal checkWpf rvrOn7, rvrOff7;
		internal Label label128;
		internal checkWpf rvrOn8, rvrOff8;
		internal Label label129;
		internal checkWpf rvrOn9, rvrOff9;
		internal Label label15461;
		internal checkWpf rvrOn;
		internal GroupBox groupBox24;
		internal Label label130;
		/// <summary>
		/// rr1 to rr8 are single checkboxes declared in the same order as the pairs above (1, 5, 2,
		/// 3, 4, 6, 7, 8), with no ninth entry.
		/// </summary>
		internal checkWpf rr1;
		internal Label label131;
		internal checkWpf rr5;
		internal Label label132;
		internal checkWpf rr2;
		internal Label label133;
		internal checkWpf rr3;
		internal Label label134;
		internal checkWpf rr4;
		internal Label label135;
		internal checkWpf rr6;
		internal Label label136;
		internal checkWpf rr7;
		internal Label label137;
		internal checkWpf rr8;
		internal GroupBox groupBox25;
		/// <summary>
		/// groupBox25 holds 16 checkboxes, checkWpf479 to checkWpf494, in two rows of eight. Each
		/// output and input region has a matching 16-checkbox group.
		/// </summary>
		internal checkWpf checkWpf479, checkWpf480, checkWpf481, checkWpf482, checkWpf483, checkWpf484, checkWpf485, checkWpf486;
		internal checkWpf checkWpf487, checkWpf488, checkWpf489, checkWpf490, checkWpf491, checkWpf492, checkWpf493, checkWpf494;
		internal Label label138, label139, label4, label659;
		internal GroupBox TMR1GroupBox;
		/// <summary>
		/// TMR1GroupBox holds two checkboxes. The other output and input regions each declare a
		/// two-checkbox group as well: TMO3GroupBox, groupBox20, groupBox21, groupBox22 and
		/// groupBox26.
		/// </summary>
		internal checkWpf checkWpf495, checkWpf496;
		internal GroupBox groupBox7;
		/// <summary>
		/// rur1 to rur4 form a four-checkbox group. The equivalents in the other regions are rum1
		/// to rum4, and checkWpf262 to checkWpf265, 266 to 269, 274 to 277 and 278 to 281.
		/// </summary>
		internal checkWpf rur1, rur2, rur3, rur4;
		internal Label label77, label78;
		#endregion

		#region Выход 3
		internal TabItem OP3_TabPage;
		internal ScrollViewer scrollViewer15;
		internal Grid grid16;
		internal GroupBox groupBox150;
		internal Label label738;
		/// <summary>
		/// ControlMEnable and ControlM_KZdisabled are declared only in this output region; its
		/// timing combos are zadM, dlitM, R4 and comboWpf87, declared with labels between them.
		/// </summary>
		internal checkWpf ControlMEnable, ControlM_KZdisabled;
		internal Label ZadVKlO3Label;
		internal comboWpf zadM;
		internal Label DlitVklO3Label;
		internal comboWpf dlitM;
		internal Label R2;
		internal comboWpf R4;
		internal Label AmountImpO3Label;
		internal comboWpf comboWpf87;
		internal Label R1, label496, label573, R5;
		/// <summary>
		/// ReversBelimo, ozk, EM2 and Control220V are extra checkboxes declared only in this output
		/// region's first group.
		/// </summary>
		internal checkWpf ReversBelimo, ozk, EM2, Control220V;
		internal GroupBox ReactionO3Groupbox;
		/// <summary>
		/// ReactionM is a Grid declared inside this region's reaction group box; the other output
		/// and input regions do not declare a grid at this point.
		/// </summary>
		internal Grid ReactionM;
		internal Label label744, label745, label746, label747, label748, label749, label750, label751;
		internal GroupBox groupBox152;
		/// <summary>
		/// This region's eight reaction boxes, groupBox152 to groupBox159, run contiguously from
		/// checkWpf3179 to checkWpf3370, 24 each. Box k, counted from 0, starts at 3179 + 24k; for
		/// example, groupBox155 (k = 3) starts at 3251.
		/// </summary>
		internal checkWpf checkWpf3179, checkWpf3180, checkWpf3181, checkWpf3182, checkWpf3183, checkWpf3184, checkWpf3185, checkWpf3186;
		internal checkWpf checkWpf3187, checkWpf3188, checkWpf3189, checkWpf3190, checkWpf3191, checkWpf3192, checkWpf3193, checkWpf3194;
		internal checkWpf checkWpf3195, checkWpf3196, checkWpf3197, checkWpf3198, checkWpf3199, checkWpf3200, checkWpf3201, checkWpf3202;
		internal Label label752;
		internal GroupBox groupBox153;
		internal checkWpf checkWpf3203, checkWpf3204, checkWpf3205, checkWpf3206, checkWpf3207, checkWpf3208, checkWpf3209, checkWpf3210;
		internal checkWpf checkWpf3211, checkWpf3212, checkWpf3213, checkWpf3214, checkWpf3215, checkWpf3216, checkWpf3217, checkWpf3218;
		internal checkWpf checkWpf3219, checkWpf3220, checkWpf3221, checkWpf3222, checkWpf3223, checkWpf3224, checkWpf3225, checkWpf3226;
		internal Label label753, label754, label755, label756, label757, label758, label759, label760, label761;
		internal Label label762, label763, label764, label765, label766, label767, label768, label769;
		internal GroupBox groupBox154;
		internal checkWpf checkWpf3227, checkWpf3228, checkWpf3229, checkWpf3230, checkWpf3231, checkWpf3232, checkWpf3233, checkWpf3234;
		internal checkWpf checkWpf3235, checkWpf3236, checkWpf3237, checkWpf3238, checkWpf3239, checkWpf3240, checkWpf3241, checkWpf3242;
		internal checkWpf checkWpf3243, checkWpf3244, checkWpf3245, checkWpf3246, checkWpf3247, checkWpf3248, checkWpf3249, checkWpf3250;
		internal Label label770;
		internal GroupBox groupBox155;
		internal checkWpf checkWpf3251, checkWpf3252, checkWpf3253, checkWpf3254, checkWpf3255, checkWpf3256, checkWpf3257, checkWpf3258;
		internal checkWpf checkWpf3259, checkWpf3260, checkWpf3261, checkWpf3262, checkWpf3263, checkWpf3264, checkWpf3265, checkWpf3266;
		internal checkWpf checkWpf3267, checkWpf3268, checkWpf3269, checkWpf3270, checkWpf3271, checkWpf3272, checkWpf3273, checkWpf3274;
		internal Label label771;
		internal GroupBox groupBox156;
		internal checkWpf checkWpf3275, checkWpf3276, checkWpf3277, checkWpf3278, checkWpf3279, checkWpf3280, checkWpf3281, checkWpf3282;
		internal checkWpf checkWpf3283, checkWpf3284, checkWpf3285, checkWpf3286, checkWpf3287, checkWpf3288, checkWpf3289, checkWpf3290;
		internal checkWpf checkWpf3291, checkWpf3292, checkWpf3293, checkWpf3294, checkWpf3295, checkWpf3296, checkWpf3297, checkWpf3298;
		internal Label label788;
		internal GroupBox groupBox157;
		internal checkWpf checkWpf3299, checkWpf3300, checkWpf3301, checkWpf3302, checkWpf3303, checkWpf3304, checkWpf3305, checkWpf3306;
		internal checkWpf checkWpf3307, checkWpf3308, checkWpf3309, checkWpf3310, checkWpf3311, checkWpf3312, checkWpf3313, checkWpf3314;
		internal checkWpf checkWpf3315, checkWpf3316, checkWpf3317, checkWpf3318, checkWpf3319, checkWpf3320, checkWpf3321, checkWpf3322;
		internal Label label789;
		internal GroupBox groupBox158;
		internal checkWpf checkWpf3323, checkWpf3324, checkWpf3325, checkWpf3326, checkWpf3327, checkWpf3328, checkWpf3329, checkWpf3330;
		internal checkWpf checkWpf3331, checkWpf3332, checkWpf3333, checkWpf3334, checkWpf3335, checkWpf3336, checkWpf3337, checkWpf3338;
		internal checkWpf checkWpf3339, checkWpf3340, checkWpf3341, checkWpf3342, checkWpf3343, checkWpf3344, checkWpf3345, checkWpf3346;
		internal Label label790;
		internal GroupBox groupBox159;
		internal checkWpf checkWpf3347, checkWpf3348, checkWpf3349, checkWpf3350, checkWpf3351, checkWpf3352, checkWpf3353, checkWpf3354;
		internal checkWpf checkWpf3355, checkWpf3356, checkWpf3357, checkWpf3358, checkWpf3359, checkWpf3360, checkWpf3361, checkWpf3362;
		internal checkWpf checkWpf3363, checkWpf3364, checkWpf3365, checkWpf3366, checkWpf3367, checkWpf3368, checkWpf3369, checkWpf3370;
		internal Label label791;
		internal GroupBox RSysO3GroupBox;
		internal Label label800;
		/// <summary>
		/// Each r and Revers pair follows the relay's order 1, 5, 2, 3, 4, 6, 7, 8, 9, and Revers10
		/// stands alone after labelReset.
		/// </summary>
		internal checkWpf r1, Revers1;
		internal Label label801;
		internal checkWpf r5, Revers5;
		internal Label label802;
		internal checkWpf r2, Revers2;
		internal Label label803;
		internal checkWpf r3, Revers3;
		internal Label label804;
		internal checkWpf r4, Revers4;
		internal Label label805;
		internal checkWpf r6, Revers6;
		internal Label label806;
		internal checkWpf r7, Revers7;
		internal Label label807;
		internal checkWpf r8, Revers8;
		internal Label label808;
		internal checkWpf r9, Revers9;
		internal Label labelReset;
		internal checkWpf Revers10;
		internal GroupBox RcomboO3GroupBox;
		internal Label label809;
		/// <summary>
		/// rv1 to rv8 mirror the relay's rr checkboxes in both count and declaration order.
		/// </summary>
		internal checkWpf rv1;
		internal Label label810;
		internal checkWpf rv5;
		internal Label label811;
		internal checkWpf rv2;
		internal Label label812;
		internal checkWpf rv3;
		internal Label label813;
		internal checkWpf rv4;
		internal Label label814;
		internal checkWpf rv6;
		internal Label label815;
		internal checkWpf rv7;
		internal Label label816;
		internal checkWpf rv8;
		internal GroupBox RtechO3GroupBox;
		/// <summary>
		/// The 16 technical checkboxes are declared as ot1 to ot4 with rt5 to rt8, then ot5 to ot8
		/// with rt1 to rt4, so the rt numbers within each declaration do not line up with the ot
		/// numbers next to them.
		/// </summary>
		internal checkWpf ot1, ot2, ot3, ot4, rt5, rt6, rt7, rt8;
		internal checkWpf ot5, ot6, ot7, ot8, rt1, rt2, rt3, rt4;
		internal Label O7, O6, R7, R6;
		internal GroupBox TMO3GroupBox;
		internal checkWpf checkWpf3605, checkWpf3606;
		internal GroupBox groupBox17;
		internal checkWpf rum1, rum2, rum3, rum4;
		internal Label label96, label97;
		#endregion

		#region Выход 1
		internal TabItem OP1_TabPage;
		internal ScrollViewer scrollViewer13;
		internal Grid grid14;
		internal GroupBox groupBox106;
		internal Label label574;
		internal checkWpf tb1;
		internal Label ZadVKlO1Label;
		internal comboWpf zadOp1Combo;
		internal Label DlitVklO1Label;
		internal comboWpf comboWpf75;
		internal Label DlitPauseO1Label;
		internal comboWpf comboWpf76;
		internal Label AmountImpO1Label;
		internal comboWpf comboWpf77;
		internal Label label579, label413, label414, label491;
		/// <summary>
		/// checkWpf282_Copy is a separate field from checkWpf282 with its own null default; the
		/// shared stem does not make them the same control.
		/// </summary>
		internal checkWpf checkWpf282, tb1k, checkWpf282_Copy;
		internal GroupBox ReactionO1Groupbox;
		internal Label label580, label581, label582, label583, label584, label585, label586, label587;
		internal GroupBox groupBox108;
		/// <summary>
		/// This region's reaction boxes, groupBox108 to groupBox115, run contiguously from
		/// checkWpf2319 to checkWpf2510. Box k, counted from 0, starts at 2319 + 24k; for example,
		/// groupBox111 (k = 3) starts at 2391.
		/// </summary>
		internal checkWpf checkWpf2319, checkWpf2320, checkWpf2321, checkWpf2322, checkWpf2323, checkWpf2324, checkWpf2325, checkWpf2326;
		internal checkWpf checkWpf2327, checkWpf2328, checkWpf2329, checkWpf2330, checkWpf2331, checkWpf2332, checkWpf2333, checkWpf2334;
		internal checkWpf checkWpf2335, checkWpf2336, checkWpf2337, checkWpf2338, checkWpf2339, checkWpf2340, checkWpf2341, checkWpf2342;
		internal Label label588;
		internal GroupBox groupBox109;
		internal checkWpf checkWpf2343, checkWpf2344, checkWpf2345, checkWpf2346, checkWpf2347, checkWpf2348, checkWpf2349, checkWpf2350;
		internal checkWpf checkWpf2351, checkWpf2352, checkWpf2353, checkWpf2354, checkWpf2355, checkWpf2356, checkWpf2357, checkWpf2358;
		internal checkWpf checkWpf2359, checkWpf2360, checkWpf2361, checkWpf2362, checkWpf2363, checkWpf2364, checkWpf2365, checkWpf2366;
		internal Label label589, label590, label591, label592, label593, label594, label595, label596, label597;
		internal Label label598, label599, label600, label601, label602, label603, label604, label605;
		internal GroupBox groupBox110;
		internal checkWpf checkWpf2367, checkWpf2368, checkWpf2369, checkWpf2370, checkWpf2371, checkWpf2372, checkWpf2373, checkWpf2374;
		internal checkWpf checkWpf2375, checkWpf2376, checkWpf2377, checkWpf2378, checkWpf2379, checkWpf2380, checkWpf2381, checkWpf2382;
		internal checkWpf checkWpf2383, checkWpf2384, checkWpf2385, checkWpf2386, checkWpf2387, checkWpf2388, checkWpf2389, checkWpf2390;
		internal Label label606;
		internal GroupBox groupBox111;
		internal checkWpf checkWpf2391, checkWpf2392, checkWpf2393, checkWpf2394, checkWpf2395, checkWpf2396, checkWpf2397, checkWpf2398;
		internal checkWpf checkWpf2399, checkWpf2400, checkWpf2401, checkWpf2402, checkWpf2403, checkWpf2404, checkWpf2405, checkWpf2406;
		internal checkWpf checkWpf2407, checkWpf2408, checkWpf2409, checkWpf2410, checkWpf2411, checkWpf2412, checkWpf2413, checkWpf2414;
		internal Label label607;
		internal GroupBox groupBox112;
		internal checkWpf checkWpf2415, checkWpf2416, checkWpf2417, checkWpf2418, checkWpf2419, checkWpf2420, checkWpf2421, checkWpf2422;
		internal checkWpf checkWpf2423, checkWpf2424, checkWpf2425, checkWpf2426, checkWpf2427, checkWpf2428, checkWpf2429, checkWpf2430;
		internal checkWpf checkWpf2431, checkWpf2432, checkWpf2433, checkWpf2434, checkWpf2435, checkWpf2436, checkWpf2437, checkWpf2438;
		internal Label label624;
		internal GroupBox groupBox113;
		internal checkWpf checkWpf2439, checkWpf2440, checkWpf2441, checkWpf2442, checkWpf2443, checkWpf2444, checkWpf2445, checkWpf2446;
		internal checkWpf checkWpf2447, checkWpf2448, checkWpf2449, checkWpf2450, checkWpf2451, checkWpf2452, checkWpf2453, checkWpf2454;
		internal checkWpf checkWpf2455, checkWpf2456, checkWpf2457, checkWpf2458, checkWpf2459, checkWpf2460, checkWpf2461, checkWpf2462;
		internal Label label625;
		internal GroupBox groupBox114;
		internal checkWpf checkWpf2463, checkWpf2464, checkWpf2465, checkWpf2466, checkWpf2467, checkWpf2468, checkWpf2469, checkWpf2470;
		internal checkWpf checkWpf2471, checkWpf2472, checkWpf2473, checkWpf2474, checkWpf2475, checkWpf2476, checkWpf2477, checkWpf2478;
		internal checkWpf checkWpf2479, checkWpf2480, checkWpf2481, checkWpf2482, checkWpf2483, checkWpf2484, checkWpf2485, checkWpf2486;
		internal Label label626;
		internal GroupBox groupBox115;
		internal checkWpf checkWpf2487, checkWpf2488, checkWpf2489, checkWpf2490, checkWpf2491, checkWpf2492, checkWpf2493, checkWpf2494;
		internal checkWpf checkWpf2495, checkWpf2496, checkWpf2497, checkWpf2498, checkWpf2499, checkWpf2500, checkWpf2501, checkWpf2502;
		internal checkWpf checkWpf2503, checkWpf2504, checkWpf2505, checkWpf2506, checkWpf2507, checkWpf2508, checkWpf2509, checkWpf2510;
		internal Label label627;
		internal GroupBox RSysO1GroupBox;
		internal Label label636;
		/// <summary>
		/// The nine label-and-pair rows use consecutive numbers checkWpf2703 to checkWpf2720, two
		/// per row. The lone closing checkbox is checkWpf45569, well outside that sequence.
		/// </summary>
		internal checkWpf checkWpf2703, checkWpf2704;
		internal Label label637;
		internal checkWpf checkWpf2705, checkWpf2706;
		internal Label label638;
		internal checkWpf checkWpf2707, checkWpf2708;
		internal Label label639;
		internal checkWpf checkWpf2709, checkWpf2710;
		internal Label label640;
		internal checkWpf checkWpf2711, checkWpf2712;
		internal Label label641;
		internal checkWpf checkWpf2713, checkWpf2714;
		internal Label label642;
		internal checkWpf checkWpf2715, checkWpf2716;
		internal Label label643;
		internal checkWpf checkWpf2717, checkWpf2718;
		internal Label label644;
		internal checkWpf checkWpf2719, checkWpf2720;
		internal Label label13461;
		internal checkWpf checkWpf45569;
		internal GroupBox RcomboO1GroupBox;
		internal Label label645;
		/// <summary>
		/// checkWpf2721 to checkWpf2728 are the eight single checkboxes, followed by the
		/// 16-checkbox technical group checkWpf2729 to checkWpf2744, so this region's numbers run
		/// from 2703 to 2744 without a gap.
		/// </summary>
		internal checkWpf checkWpf2721;
		internal Label label646;
		internal checkWpf checkWpf2722;
		internal Label label647;
		internal checkWpf checkWpf2723;
		internal Label label648;
		internal checkWpf checkWpf2724;
		internal Label label649;
		internal checkWpf checkWpf2725;
		internal Label label650;
		internal checkWpf checkWpf2726;
		internal Label label651;
		internal checkWpf checkWpf2727;
		internal Label label652;
		internal checkWpf checkWpf2728;
		internal GroupBox RtechO1GroupBox;
		internal checkWpf checkWpf2729, checkWpf2730, checkWpf2731, checkWpf2732, checkWpf2733, checkWpf2734, checkWpf2735, checkWpf2736;
		internal checkWpf checkWpf2737, checkWpf2738, checkWpf2739, checkWpf2740, checkWpf2741, checkWpf2742, checkWpf2743, checkWpf2744;
		internal Label label653, label654, label741, label742;
		internal GroupBox groupBox15;
		internal checkWpf checkWpf262, checkWpf263, checkWpf264, checkWpf265;
		internal Label label79, label93;
		internal GroupBox groupBox20;
		/// <summary>
		/// checkWpf1 and checkWpf131 sit together in groupBox20 even though their numbers are far
		/// apart. The 131 here is the number missing from the relay's groupBox9.
		/// </summary>
		internal checkWpf checkWpf1, checkWpf131;
		#endregion

		#region Выход 2
		internal TabItem OP2_TabPage;
		internal ScrollViewer scrollViewer14;
		internal Grid grid15;
		internal GroupBox groupBox128;
		internal Label label656;
		/// <summary>
		/// tb1 to tb4 and tb1k to tb4k each occur once in the two output regions and the two input
		/// regions (tb1 and tb1k here in output 1, tb2 and tb2k in output 2, tb3 and tb3k in input
		/// 1, tb4 and tb4k in input 2).
		/// </summary>
		internal checkWpf tb2;
		internal Label ZadVKlO2Label;
		internal comboWpf zadOp2Combo;
		internal Label DlitVklO2Label;
		internal comboWpf comboWpf80;
		internal Label DlitPauseO2Label;
		internal comboWpf comboWpf81;
		internal Label AmountImpO2Label;
		internal comboWpf comboWpf82;
		internal Label label661, label493, label494, label495;
		internal checkWpf checkWpf283, tb2k;
		internal GroupBox ReactionO2Groupbox;
		internal Label label662, label663, label664, label665, label666, label667, label668, label669;
		internal GroupBox groupBox130;
		/// <summary>
		/// Output 2's reaction boxes, groupBox130 to groupBox137, run from checkWpf2749 to
		/// checkWpf2940, 24 each, by the same 24k offsets.
		/// </summary>
		internal checkWpf checkWpf2749, checkWpf2750, checkWpf2751, checkWpf2752, checkWpf2753, checkWpf2754, checkWpf2755, checkWpf2756;
		internal checkWpf checkWpf2757, checkWpf2758, checkWpf2759, checkWpf2760, checkWpf2761, checkWpf2762, checkWpf2763, checkWpf2764;
		internal checkWpf checkWpf2765, checkWpf2766, checkWpf2767, checkWpf2768, checkWpf2769, checkWpf2770, checkWpf2771, checkWpf2772;
		internal Label label670;
		internal GroupBox groupBox131;
		internal checkWpf checkWpf2773, checkWpf2774, checkWpf2775, checkWpf2776, checkWpf2777, checkWpf2778, checkWpf2779, checkWpf2780;
		internal checkWpf checkWpf2781, checkWpf2782, checkWpf2783, checkWpf2784, checkWpf2785, checkWpf2786, checkWpf2787, checkWpf2788;
		internal checkWpf checkWpf2789, checkWpf2790, checkWpf2791, checkWpf2792, checkWpf2793, checkWpf2794, checkWpf2795, checkWpf2796;
		internal Label label671, label672, label673, label674, label675, label676, label677, label678, label679;
		internal Label label680, label681, label682, label683, label684, label685, label686, label687;
		internal GroupBox groupBox132;
		internal checkWpf checkWpf2797, checkWpf2798, checkWpf2799, checkWpf2800, checkWpf2801, checkWpf2802, checkWpf2803, checkWpf2804;
		internal checkWpf checkWpf2805, checkWpf2806, checkWpf2807, checkWpf2808, checkWpf2809, checkWpf2810, checkWpf2811, checkWpf2812;
		internal checkWpf checkWpf2813, checkWpf2814, checkWpf2815, checkWpf2816, checkWpf2817, checkWpf2818, checkWpf2819, checkWpf2820;
		internal Label label688;
		internal GroupBox groupBox133;
		internal checkWpf checkWpf2821, checkWpf2822, checkWpf2823, checkWpf2824, checkWpf2825, checkWpf2826, checkWpf2827, checkWpf2828;
		internal checkWpf checkWpf2829, checkWpf2830, checkWpf2831, checkWpf2832, checkWpf2833, checkWpf2834, checkWpf2835, checkWpf2836;
		internal checkWpf checkWpf2837, checkWpf2838, checkWpf2839, checkWpf2840, checkWpf2841, checkWpf2842, checkWpf2843, checkWpf2844;
		internal Label label689;
		internal GroupBox groupBox134;
		internal checkWpf checkWpf2845, checkWpf2846, checkWpf2847, checkWpf2848, checkWpf2849, checkWpf2850, checkWpf2851, checkWpf2852;
		internal checkWpf checkWpf2853, checkWpf2854, checkWpf2855, checkWpf2856, checkWpf2857, checkWpf2858, checkWpf2859, checkWpf2860;
		internal checkWpf checkWpf2861, checkWpf2862, checkWpf2863, checkWpf2864, checkWpf2865, checkWpf2866, checkWpf2867, checkWpf2868;
		internal Label label706;
		internal GroupBox groupBox135;
		internal checkWpf checkWpf2869, checkWpf2870, checkWpf2871, checkWpf2872, checkWpf2873, checkWpf2874, checkWpf2875, checkWpf2876;
		internal checkWpf checkWpf2877, checkWpf2878, checkWpf2879, checkWpf2880, checkWpf2881, checkWpf2882, checkWpf2883, checkWpf2884;
		internal checkWpf checkWpf2885, checkWpf2886, checkWpf2887, checkWpf2888, checkWpf2889, checkWpf2890, checkWpf2891, checkWpf2892;
		internal Label label707;
		internal GroupBox groupBox136;
		internal checkWpf checkWpf2893, checkWpf2894, checkWpf2895, checkWpf2896, checkWpf2897, checkWpf2898, checkWpf2899, checkWpf2900;
		internal checkWpf checkWpf2901, checkWpf2902, checkWpf2903, checkWpf2904, checkWpf2905, checkWpf2906, checkWpf2907, checkWpf2908;
		internal checkWpf checkWpf2909, checkWpf2910, checkWpf2911, checkWpf2912, checkWpf2913, checkWpf2914, checkWpf2915, checkWpf2916;
		internal Label label708;
		internal GroupBox groupBox137;
		internal checkWpf checkWpf2917, checkWpf2918, checkWpf2919, checkWpf2920, checkWpf2921, checkWpf2922, checkWpf2923, checkWpf2924;
		internal checkWpf checkWpf2925, checkWpf2926, checkWpf2927, checkWpf2928, checkWpf2929, checkWpf2930, checkWpf2931, checkWpf2932;
		internal checkWpf checkWpf2933, checkWpf2934, checkWpf2935, checkWpf2936, checkWpf2937, checkWpf2938, checkWpf2939, checkWpf2940;
		internal Label label709;
		internal GroupBox RSysO2GroupBox;
		internal Label label718;
		/// <summary>
		/// The pairs run from checkWpf3133 to checkWpf3150, the closing checkbox is checkWpf5469,
		/// the eight single checkboxes are checkWpf3151 to checkWpf3158 and the technical group is
		/// checkWpf3159 to checkWpf3174.
		/// </summary>
		internal checkWpf checkWpf3133, checkWpf3134;
		internal Label label719;
		internal checkWpf checkWpf3135, checkWpf3136;
		internal Label label720;
		internal checkWpf checkWpf3137, checkWpf3138;
		internal Label label721;
		internal checkWpf checkWpf3139, checkWpf3140;
		internal Label label722;
		internal checkWpf checkWpf3141, checkWpf3142;
		internal Label label723;
		internal checkWpf checkWpf3143, checkWpf3144;
		internal Label label724;
		internal checkWpf checkWpf3145, checkWpf3146;
		internal Label label725;
		internal checkWpf checkWpf3147, checkWpf3148;
		internal Label label726;
		internal checkWpf checkWpf3149, checkWpf3150;
		internal Label label5411;
		internal checkWpf checkWpf5469;
		internal GroupBox RcomboO2GroupBox;
		internal Label label727;
		internal checkWpf checkWpf3151;
		internal Label label728;
		internal checkWpf checkWpf3152;
		internal Label label729;
		internal checkWpf checkWpf3153;
		internal Label label730;
		internal checkWpf checkWpf3154;
		internal Label label731;
		internal checkWpf checkWpf3155;
		internal Label label732;
		internal checkWpf checkWpf3156;
		internal Label label733;
		internal checkWpf checkWpf3157;
		internal Label label734;
		internal checkWpf checkWpf3158;
		internal GroupBox RtechO2GroupBox;
		internal checkWpf checkWpf3159, checkWpf3160, checkWpf3161, checkWpf3162, checkWpf3163, checkWpf3164, checkWpf3165, checkWpf3166;
		internal checkWpf checkWpf3167, checkWpf3168, checkWpf3169, checkWpf3170, checkWpf3171, checkWpf3172, checkWpf3173, checkWpf3174;
		internal Label label735, label736, label819, label821;
		internal GroupBox groupBox16;
		internal checkWpf checkWpf266, checkWpf267, checkWpf268, checkWpf269;
		internal Label label94, label95;
		internal GroupBox groupBox21;
		/// <summary>
		/// groupBox21 pairs checkWpf132, the other number missing from the relay's groupBox9, with
		/// checkWpf261, which comes right after the relay's last reaction checkbox.
		/// </summary>
		internal checkWpf checkWpf132, checkWpf261;
		#endregion

		#region Вход 1
		internal TabItem Vh1_TabPage;
		internal ScrollViewer scrollViewer16;
		internal Grid grid17;
		internal GroupBox groupBox172;
		internal checkWpf tb3, checkWpf27548;
		internal Label label820;
		internal Label ZadVKlV1Label;
		internal comboWpf comboWpf89;
		internal Label DlitVklV1Label;
		internal comboWpf comboWpf90;
		internal Label DlitPauseV1Label;
		internal comboWpf comboWpf91;
		internal Label AmountImpV1Label;
		internal comboWpf comboWpf92;
		internal Label label825, label576, label577, label578;
		internal checkWpf tb3k;
		internal GroupBox ReactionV1Groupbox;
		internal Label label826, label827, label828, label829, label830, label831, label832, label833;
		internal GroupBox groupBox174;
		/// <summary>
		/// Input 1's reaction boxes, groupBox174 to groupBox181, run from checkWpf3609 to
		/// checkWpf3800, 24 each.
		/// </summary>
		internal checkWpf checkWpf3609, checkWpf3610, checkWpf3611, checkWpf3612, checkWpf3613, checkWpf3614, checkWpf3615, checkWpf3616;
		internal checkWpf checkWpf3617, checkWpf3618, checkWpf3619, checkWpf3620, checkWpf3621, checkWpf3622, checkWpf3623, checkWpf3624;
		internal checkWpf checkWpf3625, checkWpf3626, checkWpf3627, checkWpf3628, checkWpf3629, checkWpf3630, checkWpf3631, checkWpf3632;
		internal Label label834;
		internal GroupBox groupBox175;
		internal checkWpf checkWpf3633, checkWpf3634, checkWpf3635, checkWpf3636, checkWpf3637, checkWpf3638, checkWpf3639, checkWpf3640;
		internal checkWpf checkWpf3641, checkWpf3642, checkWpf3643, checkWpf3644, checkWpf3645, checkWpf3646, checkWpf3647, checkWpf3648;
		internal checkWpf checkWpf3649, checkWpf3650, checkWpf3651, checkWpf3652, checkWpf3653, checkWpf3654, checkWpf3655, checkWpf3656;
		internal Label label835, label836, label837, label838, label839, label840, label841, label842, label843;
		internal Label label844, label845, label846, label847, label848, label849, label850, label851;
		internal GroupBox groupBox176;
		internal checkWpf checkWpf3657, checkWpf3658, checkWpf3659, checkWpf3660, checkWpf3661, checkWpf3662, checkWpf3663, checkWpf3664;
		internal checkWpf checkWpf3665, checkWpf3666, checkWpf3667, checkWpf3668, checkWpf3669, checkWpf3670, checkWpf3671, checkWpf3672;
		internal checkWpf checkWpf3673, checkWpf3674, checkWpf3675, checkWpf3676, checkWpf3677, checkWpf3678, checkWpf3679, checkWpf3680;
		internal Label label852;
		internal GroupBox groupBox177;
		internal checkWpf checkWpf3681, checkWpf3682, checkWpf3683, checkWpf3684, checkWpf3685, checkWpf3686, checkWpf3687, checkWpf3688;
		internal checkWpf checkWpf3689, checkWpf3690, checkWpf3691, checkWpf3692, checkWpf3693, checkWpf3694, checkWpf3695, checkWpf3696;
		internal checkWpf checkWpf3697, checkWpf3698, checkWpf3699, checkWpf3700, checkWpf3701, checkWpf3702, checkWpf3703, checkWpf3704;
		internal Label label853;
		internal GroupBox groupBox178;
		internal checkWpf checkWpf3705, checkWpf3706, checkWpf3707, checkWpf3708, checkWpf3709, checkWpf3710, checkWpf3711, checkWpf3712;
		internal checkWpf checkWpf3713, checkWpf3714, checkWpf3715, checkWpf3716, checkWpf3717, checkWpf3718, checkWpf3719, checkWpf3720;
		internal checkWpf checkWpf3721, checkWpf3722, checkWpf3723, checkWpf3724, checkWpf3725, checkWpf3726, checkWpf3727, checkWpf3728;
		internal Label label870;
		internal GroupBox groupBox179;
		internal checkWpf checkWpf3729, checkWpf3730, checkWpf3731, checkWpf3732, checkWpf3733, checkWpf3734, checkWpf3735, checkWpf3736;
		internal checkWpf checkWpf3737, checkWpf3738, checkWpf3739, checkWpf3740, checkWpf3741, checkWpf3742, checkWpf3743, checkWpf3744;
		internal checkWpf checkWpf3745, checkWpf3746, checkWpf3747, checkWpf3748, checkWpf3749, checkWpf3750, checkWpf3751, checkWpf3752;
		internal Label label871;
		internal GroupBox groupBox180;
		internal checkWpf checkWpf3753, checkWpf3754, checkWpf3755, checkWpf3756, checkWpf3757, checkWpf3758, checkWpf3759, checkWpf3760;
		internal checkWpf checkWpf3761, checkWpf3762, checkWpf3763, checkWpf3764, checkWpf3765, checkWpf3766, checkWpf3767, checkWpf3768;
		internal checkWpf checkWpf3769, checkWpf3770, checkWpf3771, checkWpf3772, checkWpf3773, checkWpf3774, checkWpf3775, checkWpf3776;
		internal Label label872;
		internal GroupBox groupBox181;
		internal checkWpf checkWpf3777, checkWpf3778, checkWpf3779, checkWpf3780, checkWpf3781, checkWpf3782, checkWpf3783, checkWpf3784;
		internal checkWpf checkWpf3785, checkWpf3786, checkWpf3787, checkWpf3788, checkWpf3789, checkWpf3790, checkWpf3791, checkWpf3792;
		internal checkWpf checkWpf3793, checkWpf3794, checkWpf3795, checkWpf3796, checkWpf3797, checkWpf3798, checkWpf3799, checkWpf3800;
		internal Label label873;
		internal GroupBox groupBox190;
		internal Label label882;
		/// <summary>
		/// The pairs run from checkWpf3993 to checkWpf4010, the closing checkbox is checkWpf8889,
		/// the singles are checkWpf4011 to checkWpf4018 and the technical group is checkWpf4019 to
		/// checkWpf4034.
		/// </summary>
		internal checkWpf checkWpf3993, checkWpf3994;
		internal Label label883;
		internal checkWpf checkWpf3995, checkWpf3996;
		internal Label label884;
		internal checkWpf checkWpf3997, checkWpf3998;
		internal Label label885;
		internal checkWpf checkWpf3999, checkWpf4000;
		internal Label label886;
		internal checkWpf checkWpf4001, checkWpf4002;
		internal Label label887;
		internal checkWpf checkWpf4003, checkWpf4004;
		internal Label label888;
		internal checkWpf checkWpf4005, checkWpf4006;
		internal Label label889;
		internal checkWpf checkWpf4007, checkWpf4008;
		internal Label label890;
		internal checkWpf checkWpf4009, checkWpf4010;
		internal Label label8811;
		internal checkWpf checkWpf8889;
		internal GroupBox groupBox191;
		internal Label label891;
		internal checkWpf checkWpf4011;
		internal Label label892;
		internal checkWpf checkWpf4012;
		internal Label label893;
		internal checkWpf checkWpf4013;
		internal Label label894;
		internal checkWpf checkWpf4014;
		internal Label label895;
		internal checkWpf checkWpf4015;
		internal Label label896;
		internal checkWpf checkWpf4016;
		internal Label label897;
		internal checkWpf checkWpf4017;
		internal Label label898;
		internal checkWpf checkWpf4018;
		internal GroupBox groupBox192;
		internal checkWpf checkWpf4019, checkWpf4020, checkWpf4021, checkWpf4022, checkWpf4023, checkWpf4024, checkWpf4025, checkWpf4026;
		internal checkWpf checkWpf4027, checkWpf4028, checkWpf4029, checkWpf4030, checkWpf4031, checkWpf4032, checkWpf4033, checkWpf4034;
		internal Label label899, label900, label824, label903;
		internal GroupBox groupBox18;
		internal checkWpf checkWpf274, checkWpf275, checkWpf276, checkWpf277;
		internal Label label98, label99;
		internal GroupBox groupBox22;
		internal checkWpf checkWpf270, checkWpf271;
		#endregion

		#region Вход 2
		/// <summary>
		/// The TabItem for this input region is the field NachSostV2Label, not a Label, even though
		/// its name ends that way; code that looks for the tab page must use this name.
		/// </summary>
		internal TabItem NachSostV2Label;
		internal ScrollViewer scrollViewer17;
		internal Grid grid18;
		internal GroupBox groupBox194;
		/// <summary>
		/// MGN is declared only in this input region's first group, next to tb4 and checkWpf27648.
		/// </summary>
		internal checkWpf tb4, checkWpf27648, MGN;
		internal Label label902;
		internal Label ZadVKlV2Label;
		internal comboWpf comboWpf94;
		internal Label DlitVklV2Label;
		internal comboWpf comboWpf95;
		internal Label DlitPauseV2Label;
		internal comboWpf comboWpf96;
		internal Label AmountImpV2Label;
		internal comboWpf comboWpf97;
		internal Label label907, label655, label657, label658;
		internal checkWpf tb4k;
		internal GroupBox ReactionV2Groupbox;
		internal Label label908, label909, label910, label911, label912, label913, label914, label915;
		internal GroupBox groupBox196;
		/// <summary>
		/// Input 2's reaction boxes, groupBox196 to groupBox203, run from checkWpf4039 to
		/// checkWpf4230, 24 each; for example, groupBox199 (k = 3) starts at 4039 + 72 = 4111.
		/// </summary>
		internal checkWpf checkWpf4039, checkWpf4040, checkWpf4041, checkWpf4042, checkWpf4043, checkWpf4044, checkWpf4045, checkWpf4046;
		internal checkWpf checkWpf4047, checkWpf4048, checkWpf4049, checkWpf4050, checkWpf4051, checkWpf4052, checkWpf4053, checkWpf4054;
		internal checkWpf checkWpf4055, checkWpf4056, checkWpf4057, checkWpf4058, checkWpf4059, checkWpf4060, checkWpf4061, checkWpf4062;
		internal Label label916;
		internal GroupBox groupBox197;
		internal checkWpf checkWpf4063, checkWpf4064, checkWpf4065, checkWpf4066, checkWpf4067, checkWpf4068, checkWpf4069, checkWpf4070;
		internal checkWpf checkWpf4071, checkWpf4072, checkWpf4073, checkWpf4074, checkWpf4075, checkWpf4076, checkWpf4077, checkWpf4078;
		internal checkWpf checkWpf4079, checkWpf4080, checkWpf4081, checkWpf4082, checkWpf4083, checkWpf4084, checkWpf4085, checkWpf4086;
		internal Label label917, label918, label919, label920, label921, label922, label923, label924, label925;
		internal Label label926, label927, label928, label929, label930, label931, label932, label933;
		internal GroupBox groupBox198;
		internal checkWpf checkWpf4087, checkWpf4088, checkWpf4089, checkWpf4090, checkWpf4091, checkWpf4092, checkWpf4093, checkWpf4094;
		internal checkWpf checkWpf4095, checkWpf4096, checkWpf4097, checkWpf4098, checkWpf4099, checkWpf4100, checkWpf4101, checkWpf4102;
		internal checkWpf checkWpf4103, checkWpf4104, checkWpf4105, checkWpf4106, checkWpf4107, checkWpf4108, checkWpf4109, checkWpf4110;
		internal Label label934;
		internal GroupBox groupBox199;
		internal checkWpf checkWpf4111, checkWpf4112, checkWpf4113, checkWpf4114, checkWpf4115, checkWpf4116, checkWpf4117, checkWpf4118;
		internal checkWpf checkWpf4119, checkWpf4120, checkWpf4121, checkWpf4122, checkWpf4123, checkWpf4124, checkWpf4125, checkWpf4126;
		internal checkWpf checkWpf4127, checkWpf4128, checkWpf4129, checkWpf4130, checkWpf4131, checkWpf4132, checkWpf4133, checkWpf4134;
		internal Label label935;
		internal GroupBox groupBox200;
		internal checkWpf checkWpf4135, checkWpf4136, checkWpf4137, checkWpf4138, checkWpf4139, checkWpf4140, checkWpf4141, checkWpf4142;
		internal checkWpf checkWpf4143, checkWpf4144, checkWpf4145, checkWpf4146, checkWpf4147, checkWpf4148, checkWpf4149, checkWpf4150;
		internal checkWpf checkWpf4151, checkWpf4152, checkWpf4153, checkWpf4154, checkWpf4155, checkWpf4156, checkWpf4157, checkWpf4158;
		internal Label label952;
		internal GroupBox groupBox201;
		internal checkWpf checkWpf4159, checkWpf4160, checkWpf4161, checkWpf4162, checkWpf4163, checkWpf4164, checkWpf4165, checkWpf4166;
		internal checkWpf checkWpf4167, checkWpf4168, checkWpf4169, checkWpf4170, checkWpf4171, checkWpf4172, checkWpf4173, checkWpf4174;
		internal checkWpf checkWpf4175, checkWpf4176, checkWpf4177, checkWpf4178, checkWpf4179, checkWpf4180, checkWpf4181, checkWpf4182;
		internal Label label953;
		internal GroupBox groupBox202;
		internal checkWpf checkWpf4183, checkWpf4184, checkWpf4185, checkWpf4186, checkWpf4187, checkWpf4188, checkWpf4189, checkWpf4190;
		internal checkWpf checkWpf4191, checkWpf4192, checkWpf4193, checkWpf4194, checkWpf4195, checkWpf4196, checkWpf4197, checkWpf4198;
		internal checkWpf checkWpf4199, checkWpf4200, checkWpf4201, checkWpf4202, checkWpf4203, checkWpf4204, checkWpf4205, checkWpf4206;
		internal Label label954;
		internal GroupBox groupBox203;
		internal checkWpf checkWpf4207, checkWpf4208, checkWpf4209, checkWpf4210, checkWpf4211, checkWpf4212, checkWpf4213, checkWpf4214;
		internal checkWpf checkWpf4215, checkWpf4216, checkWpf4217, checkWpf4218, checkWpf4219, checkWpf4220, checkWpf4221, checkWpf4222;
		internal checkWpf checkWpf4223, checkWpf4224, checkWpf4225, checkWpf4226, checkWpf4227, checkWpf4228, checkWpf4229, checkWpf4230;
		internal Label label955;
		internal GroupBox groupBox212;
		internal Label label964;
		/// <summary>
		/// The pairs run from checkWpf4423 to checkWpf4440, the closing checkbox is checkWpf999,
		/// the singles are checkWpf4441 to checkWpf4448 and the technical group is checkWpf4449 to
		/// checkWpf4464.
		/// </summary>
		internal checkWpf checkWpf4423, checkWpf4424;
		internal Label label965;
		internal checkWpf checkWpf4425, checkWpf4426;
		internal Label label966;
		internal checkWpf checkWpf4427, checkWpf4428;
		internal Label label967;
		internal checkWpf checkWpf4429, checkWpf4430;
		internal Label label968;
		internal checkWpf checkWpf4431, checkWpf4432;
		internal Label label969;
		internal checkWpf checkWpf4433, checkWpf4434;
		internal Label label970;
		internal checkWpf checkWpf4435, checkWpf4436;
		internal Label label971;
		internal checkWpf checkWpf4437, checkWpf4438;
		internal Label label972;
		internal checkWpf checkWpf4439, checkWpf4440;
		internal Label label9911;
		internal checkWpf checkWpf999;
		internal GroupBox groupBox213;
		internal Label label973;
		internal checkWpf checkWpf4441;
		internal Label label974;
		internal checkWpf checkWpf4442;
		internal Label label975;
		internal checkWpf checkWpf4443;
		internal Label label976;
		internal checkWpf checkWpf4444;
		internal Label label977;
		internal checkWpf checkWpf4445;
		internal Label label978;
		internal checkWpf checkWpf4446;
		internal Label label979;
		internal checkWpf checkWpf4447;
		internal Label label980;
		internal checkWpf checkWpf4448;
		internal GroupBox groupBox214;
		internal checkWpf checkWpf4449, checkWpf4450, checkWpf4451, checkWpf4452, checkWpf4453, checkWpf4454, checkWpf4455, checkWpf4456;
		internal checkWpf checkWpf4457, checkWpf4458, checkWpf4459, checkWpf4460, checkWpf4461, checkWpf4462, checkWpf4463, checkWpf4464;
		internal Label label981, label982, label904, label905;
		internal GroupBox groupBox19;
		internal checkWpf checkWpf278, checkWpf279, checkWpf280, checkWpf281;
		internal Label label100, label101;
		internal GroupBox groupBox26;
		internal checkWpf checkWpf272, checkWpf273;
		#endregion

		#region Комбинации
		internal TabItem ComboTabPage;
		internal ScrollViewer scrollViewer18;
		internal Grid grid19;
		internal GroupBox groupBox27;
		internal Label label6, label157, label158, label193, label194, label229, label230, label265, label266;
		/// <summary>
		/// groupBox27 holds 64 checkboxes, checkWpf4467 to checkWpf4530, in eight rows of eight
		/// separated by separator129 to separator136. Row r, counted from 0, starts at 4467 + 8r.
		/// </summary>
		internal checkWpf checkWpf4467, checkWpf4468, checkWpf4469, checkWpf4470, checkWpf4471, checkWpf4472, checkWpf4473, checkWpf4474;
		internal Separator separator129;
		internal checkWpf checkWpf4475, checkWpf4476, checkWpf4477, checkWpf4478, checkWpf4479, checkWpf4480, checkWpf4481, checkWpf4482;
		internal Separator separator130;
		internal checkWpf checkWpf4483, checkWpf4484, checkWpf4485, checkWpf4486, checkWpf4487, checkWpf4488, checkWpf4489, checkWpf4490;
		internal Separator separator131;
		internal checkWpf checkWpf4491, checkWpf4492, checkWpf4493, checkWpf4494, checkWpf4495, checkWpf4496, checkWpf4497, checkWpf4498;
		internal Separator separator132;
		internal checkWpf checkWpf4499, checkWpf4500, checkWpf4501, checkWpf4502, checkWpf4503, checkWpf4504, checkWpf4505, checkWpf4506;
		internal Separator separator133;
		internal checkWpf checkWpf4507, checkWpf4508, checkWpf4509, checkWpf4510, checkWpf4511, checkWpf4512, checkWpf4513, checkWpf4514;
		internal Separator separator134;
		internal checkWpf checkWpf4515, checkWpf4516, checkWpf4517, checkWpf4518, checkWpf4519, checkWpf4520, checkWpf4521, checkWpf4522;
		internal Separator separator135;
		internal checkWpf checkWpf4523, checkWpf4524, checkWpf4525, checkWpf4526, checkWpf4527, checkWpf4528, checkWpf4529, checkWpf4530;
		internal Separator separator136;
		internal Label label301, label302, label337, label338, label373, label374, label985;
		internal GroupBox groupBox28;
		internal Label label986, label987, label988, label989, label990, label991, label992, label993, label994;
		/// <summary>
		/// groupBox28 holds two 32-checkbox halves with labels declared between them: checkWpf4531
		/// to checkWpf4562 with separator137 to separator140, then checkWpf4563 to checkWpf4594
		/// with separator141 to separator144.
		/// </summary>
		internal checkWpf checkWpf4531, checkWpf4532, checkWpf4533, checkWpf4534, checkWpf4535, checkWpf4536, checkWpf4537, checkWpf4538;
		internal Separator separator137;
		internal checkWpf checkWpf4539, checkWpf4540, checkWpf4541, checkWpf4542, checkWpf4543, checkWpf4544, checkWpf4545, checkWpf4546;
		internal Separator separator138;
		internal checkWpf checkWpf4547, checkWpf4548, checkWpf4549, checkWpf4550, checkWpf4551, checkWpf4552, checkWpf4553, checkWpf4554;
		internal Separator separator139;
		internal checkWpf checkWpf4555, checkWpf4556, checkWpf4557, checkWpf4558, checkWpf4559, checkWpf4560, checkWpf4561, checkWpf4562;
		internal Separator separator140;
		internal Label label995, label996, label997, label1005;
		internal checkWpf checkWpf4563, checkWpf4564, checkWpf4565, checkWpf4566, checkWpf4567, checkWpf4568, checkWpf4569, checkWpf4570;
		internal Separator separator141;
		internal checkWpf checkWpf4571, checkWpf4572, checkWpf4573, checkWpf4574, checkWpf4575, checkWpf4576, checkWpf4577, checkWpf4578;
		internal Separator separator142;
		internal checkWpf checkWpf4579, checkWpf4580, checkWpf4581, checkWpf4582, checkWpf4583, checkWpf4584, checkWpf4585, checkWpf4586;
		internal Separator separator143;
		internal checkWpf checkWpf4587, checkWpf4588, checkWpf4589, checkWpf4590, checkWpf4591, checkWpf4592, checkWpf4593, checkWpf4594;
		internal Separator separator144;
		internal Label label1006, label1007, label1008;
		internal GroupBox groupBox27_Copy;
		internal Label label113, label114, label115, label116, label117, label118, label119, label120, label267;
		/// <summary>
		/// groupBox27_Copy is a separate group whose 64 checkboxes, checkWpf284 to checkWpf347, and
		/// separators, separator65 to separator72, continue lower number ranges rather than copying
		/// groupBox27's names.
		/// </summary>
		internal checkWpf checkWpf284, checkWpf285, checkWpf286, checkWpf287, checkWpf288, checkWpf289, checkWpf290, checkWpf291;
		internal Separator separator65;
		internal checkWpf checkWpf292, checkWpf293, checkWpf294, checkWpf295, checkWpf296, checkWpf297, checkWpf298, checkWpf299;
		internal Separator separator66;
		internal checkWpf checkWpf300, checkWpf301, checkWpf302, checkWpf303, checkWpf304, checkWpf305, checkWpf306, checkWpf307;
		internal Separator separator67;
		internal checkWpf checkWpf308, checkWpf309, checkWpf310, checkWpf311, checkWpf312, checkWpf313, checkWpf314, checkWpf315;
		internal Separator separator68;
		internal checkWpf checkWpf316, checkWpf317, checkWpf318, checkWpf319, checkWpf320, checkWpf321, checkWpf322, checkWpf323;
		internal Separator separator69;
		internal checkWpf checkWpf324, checkWpf325, checkWpf326, checkWpf327, checkWpf328, checkWpf329, checkWpf330, checkWpf331;
		internal Separator separator70;
		internal checkWpf checkWpf332, checkWpf333, checkWpf334, checkWpf335, checkWpf336, checkWpf337, checkWpf338, checkWpf339;
		internal Separator separator71;
		internal checkWpf checkWpf340, checkWpf341, checkWpf342, checkWpf343, checkWpf344, checkWpf345, checkWpf346, checkWpf347;
		internal Separator separator72;
		internal Label label268, label269, label270, label271, label272, label273, label274;
		#endregion

		#region Ключи ТМ
		internal TabItem KeysTM_TabPage;
		internal ScrollViewer scrollViewer19;
		internal Grid grid20;
		internal GroupBox groupBox217;
		/// <summary>
		/// checkWpf4595 follows directly after the combination tab's last checkbox, checkWpf4594.
		/// </summary>
		internal checkWpf checkWpf4595;
		internal GroupBox TMSysCommansGroupBox;
		/// <summary>
		/// The eight checkboxes in TMSysCommansGroupBox are numbered 4596 to 4603, but 4597 and
		/// 4598 are declared before 4596.
		/// </summary>
		internal checkWpf checkWpf4597, checkWpf4598, checkWpf4596, checkWpf4599, checkWpf4600, checkWpf4601, checkWpf4602, checkWpf4603;
		internal GroupBox TMgroupBox;
		/// <summary>
		/// TMHost is a WindowsFormsHost, the WPF element from System.Windows.Forms.Integration that
		/// embeds a Windows Forms control, and it is the only field of that type among these
		/// declarations.
		/// </summary>
		internal WindowsFormsHost TMHost;
		#endregion
	}
}
