/*
 * Keeps a virtual-mode grid of key slots. The Tvalues dictionary holds every cell's text under a
 * row/column key: CellValueNeeded reads from it, and edits, paste, cut, delete and ClearTable
 * write to it. Entries in the key column are checked as 8-character hex codes. An accepted or
 * cleared key is raised through OnEEPChange as four bytes in reversed order at offset (row + 1) *
 * 4, while a rejected one gets error text, a red status line, OnStatusChange and a beep. The host
 * sets A_1stKey and A_LastKeyByte before Start, which adds one row per four bytes of that range.
 * KEY_CH warns about flagged keys when the checking box is on, and each toggle of that box is
 * stored in settings.xml next to the executable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace TouchMemoryTab
{
    public partial class TouchMemory : UserControl
    {
        public delegate void CHANGESTATUS();
        /// <summary>
        /// Raised after status_string has been given a red error text, so the host can show it.
        /// Every raise here is null-checked, so running with no handler is allowed.
        /// </summary>
        public event CHANGESTATUS OnStatusChange;
        public delegate void EEPCHANGED(byte[] smallEEP, int index);
        /// <summary>
        /// Carries a 4-byte block and its byte offset, which is (row + 1) * 4: row 0 goes to 4, row
        /// 9 to 40. A cleared key sends four zero bytes.
        /// </summary>
        public event EEPCHANGED OnEEPChange;

        /// <summary>
        /// Together with A_LastKeyByte this gives the row count (A_LastKeyByte + 1 - A_1stKey) / 4
        /// used by Start, ClearTable and KeyErrorCheck; e.g. 4 and 43 give 40 / 4 = 10 rows. Both
        /// are unsigned, and both must be set before Start.
        /// </summary>
        public uint A_1stKey;
        public uint A_LastKeyByte;

        /// <summary>
        /// In virtual mode the grid stores no values and asks here for each cell it draws. A cell
        /// with no entry in Tvalues leaves e.Value unset and shows empty.
        /// </summary>
        private void TM_KeysGridView_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            object value;
            if (Tvalues.TryGetValue(Commons.CommonS.CalcKey(e.RowIndex, e.ColumnIndex), out value))
            {
                e.Value = value;
            }
        }

        /// <summary>
        /// Runs when an edit is committed. Column 1 is validated and sent on as a device block; the
        /// other columns are only stored.
        /// </summary>
        private void TM_KeysGridView_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if (e.Value != null)
                {
                    int x = 0;
                    // Hex parsing into int accepts the full 32-bit pattern, e.g. "FFFFFFFF" gives
                    // -1 and succeeds. Only the length check and a failed parse reject a value.
                    bool success = int.TryParse(e.Value.ToString(), NumberStyles.HexNumber, null, out x);
                    if (e.Value.ToString().Length != 8 || !success)
                    {
                        TM_KeysGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "[E3]Неправильный формат ключа; значение: [" + e.Value.ToString() + "] непринято";
                        status_string.Text = "[E3]Неправильный формат ключа; значение: [" + e.Value.ToString() + "] непринято";
                        status_string.ForeColor = System.Drawing.Color.Red;
                        if (OnStatusChange != null)
                        {
                            OnStatusChange();
                        }
                        // Бибикнуть предупреждение о проблеме
                        SystemSounds.Beep.Play();
                        // Leaving before Tvalues is written means the rejected text is not stored,
                        // and the old value stays in Tvalues for the next redraw.
                        return;
                    }
                    else
                    {
                        // Clearing the flag left by an earlier bad entry stops KeyErrorCheck from
                        // counting this row.
                        TM_KeysGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                        Tvalues[Commons.CommonS.CalcKey(e.RowIndex, e.ColumnIndex)] = e.Value;
                        // Отправка ключа
                        byte[] tmp = new byte[4];
                        // One 4-byte slot per row, shifted by one slot: row 2 gives offset 12.
                        int index = (e.RowIndex + 1) * 4;
                        // Перевод ключа в обратный порядок для прибора
                        tmp[0] = byte.Parse(e.Value.ToString().Substring(6, 2), NumberStyles.HexNumber);
                        tmp[1] = byte.Parse(e.Value.ToString().Substring(4, 2), NumberStyles.HexNumber);
                        tmp[2] = byte.Parse(e.Value.ToString().Substring(2, 2), NumberStyles.HexNumber);
                        tmp[3] = byte.Parse(e.Value.ToString().Substring(0, 2), NumberStyles.HexNumber);
                        if (OnEEPChange != null)
                        {
                            OnEEPChange(tmp, index);
                        }
                    }
                }
                else
                {
                    // A null value is stored as null, and the slot is zeroed just as Delete does.
                    Tvalues[Commons.CommonS.CalcKey(e.RowIndex, e.ColumnIndex)] = e.Value;
                    TM_KeysGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                    // Отправка ключа
                    byte[] tmp = new byte[4];
                    int index = (e.RowIndex + 1) * 4;
                    tmp[0] = 0;
                    tmp[1] = 0;
                    tmp[2] = 0;
                    tmp[3] = 0;
                    if (OnEEPChange != null)
                    {
                        OnEEPChange(tmp, index);
                    }
                }

            }
            else
            {
                // Owner labels (and any other non-key column) go only into Tvalues and never into
                // a device block.
                Tvalues[Commons.CommonS.CalcKey(e.RowIndex, e.ColumnIndex)] = e.Value;
                string str = (string)e.Value;
                // The user cannot add rows, so Rows.Count - 2 is the second-to-last row. A fixed
                // phrase typed there writes a fixed text into the same column of the last row,
                // then the grid is redrawn.
                if ((e.RowIndex == TM_KeysGridView.Rows.Count - 2) && (str == "who is your daddy"))
                {
                    Tvalues[Commons.CommonS.CalcKey(e.RowIndex + 1, e.ColumnIndex)] = "Created by Alex Sample";
                    TM_KeysGridView.Refresh();
                }
            }
        }
        // Сортирует коллекцию в порядке возрастания
        private DataGridViewCell[] SortIndexes(DataGridViewSelectedCellCollection Collection)
        {
            // Insertion sort into row-major order (row first, then column). For example, selection
            // order (3,1),(2,2),(2,1) becomes (2,1),(2,2),(3,1). It reads temp[0], so it needs at
            // least one cell; Paste checks this before calling.
            DataGridViewCell[] temp = new DataGridViewCell[Collection.Count];
            Collection.CopyTo(temp, 0);
            DataGridViewCell t = temp[0];
            for (int i = 1; i < Collection.Count; i++)
            {
                t = temp[i];
                int j = i - 1;
                while (j >= 0)
                {
                    // Stops shifting once the earlier cell comes before t, so t lands right after
                    // it. Two distinct cells never compare equal.
                    if ((temp[j].RowIndex < t.RowIndex) || ((temp[j].RowIndex == t.RowIndex) && (temp[j].ColumnIndex < t.ColumnIndex)))
                    {
                        break;
                    }
                    temp[j + 1] = temp[j];
                    j--;
                }
                temp[j + 1] = t;
            }
            return temp;
        }
     
        /// <summary>
        /// Each error path sets this line's text and red color, then raises OnStatusChange;
        /// StatusString only exposes it.
        /// </summary>
        private Commons.CommonS.Status status_string;
        [CategoryAttribute("Data")]
        [Description("Строка информации")]
        [ReadOnlyAttribute(true)]
        public Commons.CommonS.Status StatusString
        {
            get { return status_string; }
        }

        // Значения таблицы ключей
        // для сохранения конфигурации пользователя в файл
        public Dictionary<Int32, object> Tvalues = new Dictionary<int, object>();

        /// <summary>
        /// Clears the selection through Delete, then maps clipboard line i to the i-th selected
        /// row, starting at that row's leftmost selected cell. Columns go rightwards from there.
        /// Lines past the last selected row continue into the rows below it, down to the last row.
        /// </summary>
        private void Paste()
        {
            // Перед вставкой - удаление текущего содержимого из выделенной ячейки(ек)
            Delete();
            // Перед любой попыткой - сначала проверка, есть ли куда вставлять.
            if (TM_KeysGridView.SelectedCells.Count != 0)
            {
                // Both catch blocks report the same clipboard error. Values pasted before the
                // failure stay in Tvalues.
                try
                {
                    // Буфер обмена хранит в упорядоченном виде по столбцам/строкам скопированные ячейки
                    // Но индексы ячеек могут быть нарушены при невыборочном выделении
                    // поэтому перед распаковкой - проверим индекс выделенной строки на сохранение от строки к строке
                    // Отсюда сложность кода, но мы универсальны.
                    // Сначала отсортируем коллекцию без остановок на уже упорядоченных строках:
                    DataGridViewCell[] Index_Sorted_Collection = SortIndexes(TM_KeysGridView.SelectedCells);
                    // Затем посчитаем сколько всего строк.
                    int Rows_Number = 1;
                    // Because the cells are sorted, each change of row index while scanning marks
                    // a new row, so the counter ends at the number of distinct selected rows.
                    int Row_Index_t = Index_Sorted_Collection[0].RowIndex; // начальное приближение - первая строка, с неe уже отработали
                    for (int i = 0; i < Index_Sorted_Collection.Length; i++)
                    {
                        if (Index_Sorted_Collection[i].RowIndex != Row_Index_t)
                        {
                            Row_Index_t = Index_Sorted_Collection[i].RowIndex;
                            Rows_Number++;
                        }
                    }
                    // Теперь мы знаем - сколько строк в выделении (Rows_Number)
                    // Сформируем массив из индексов - где начинается каждая строка (Row_Offsets)
                    int[] Row_Offsets = new int[Rows_Number];
                    int w = 1;
                    Row_Index_t = Index_Sorted_Collection[0].RowIndex;
                    // Первая всегда 0, т.к. взята из отсортированной коллекции, уже в числовом порядке
                    Row_Offsets[0] = 0; // Это для первой строки - пляшем от неe
                    for (int i = 0; i < Index_Sorted_Collection.Length; i++)
                    {
                        if (Index_Sorted_Collection[i].RowIndex != Row_Index_t)
                        {
                            Row_Index_t = Index_Sorted_Collection[i].RowIndex;
                            // Records where each row starts in the sorted array. For example,
                            // (2,1),(2,2),(3,1) gives Rows_Number 2 and Row_Offsets {0, 2}.
                            Row_Offsets[w] = i;
                            w++;
                        }
                    }
                    // Теперь Row_Offsets содержит индексы ячеек, которые станут точкой отсчета для строки
                    // Приступим к вставке.
                    // Создадим разделители строк, столбцов из буфера обмена
                    // ASCII-10 - Перевод строки - мы считаем что это разделитель строк, \n
                    char[] RowDelimiter = { '\n' };
                    // ASCII-9 - Горизонтальная табуляция - мы считаем что это разделитель столбцов, \t
                    char[] ColDelimiter = { '\t' };
                    // ASCII-13 Carriage Return - на некоторых системах \r может встречаться перед \n,
                    // мы не хотим, чтобы он попадал как полезный текст в ячейку, поэтому удаляем его.
                    char[] CrDelimiter = { '\r' };
                    // Массив, куда завернем строки со столбцами данных из буфера обмена.
                    string[] Rows_Collection = ((string)Clipboard.GetData(DataFormats.Text)).Split(RowDelimiter);
                    // отметки позиции вставки
                    int Base_Column_Index = 0;
                    int Base_Row_Index = 0;
                    // Перебор списка строк из буфера.
                    for (int i = 0; i < Rows_Collection.Length; i++)
                    {
                        // Обновление индекса базы для вставки, при переходе на новую строку
                        if (i < Row_Offsets.Length)
                        {
                            Base_Column_Index = Row_Offsets[i];
                            Base_Row_Index = i;
                        }
                        // удаление \r
                        Rows_Collection[i] = Rows_Collection[i].Trim(CrDelimiter);
                        // Пропустить пустые строки
                        if (Rows_Collection[i].Length != 0)
                        {
                            // Делим строку на столбцы, по табуляции
                            string[] colData = Rows_Collection[i].Split(ColDelimiter);
                            // Проверяем каждый фрагмент колонки, если нашли непустой то разрешаем вставку данных строки
                            bool Is_Data_In_Row = false;
                            // A line holding only tabs counts as empty and is skipped. Because i
                            // still advances, any skipped line still uses up a target row.
                            for (int Count_D = 0; Count_D < colData.Length; Count_D++)
                            {
                                if (colData[Count_D].Length != 0)
                                {
                                    Is_Data_In_Row = true;
                                }
                            }
                            // Собственно в строке из из буфера обмена - есть данные, нельзя пропускать строку, и можно заполнить выборку дальше.
                            // Lines that would fall below the last row of the table are not pasted.
                            if (Is_Data_In_Row && (Index_Sorted_Collection[Base_Column_Index].RowIndex + i - Base_Row_Index < TM_KeysGridView.Rows.Count))
                            {
                                // Fills columns from the base cell's column rightwards. Column 0
                                // holds the read-only row number and is never written.
                                for (int j = 0; j < colData.Length; j++)
                                {
                                    // Вставляем данные в ячейку, 0 колонка (номер) не заполняется.
                                    if (Index_Sorted_Collection[Base_Column_Index].ColumnIndex + j != 0)
                                    {
                                        // 1 колонка всегда ключ. 
                                        if (Index_Sorted_Collection[Base_Column_Index].ColumnIndex + j == 1)
                                        {
                                            // The same 8-character hex check as CellValuePushed.
                                            int k = 0;
                                            // Попытка конвертации строки из буфера, по символу в INT
                                            bool success_c = int.TryParse(colData[j], NumberStyles.HexNumber, null, out k);
                                            // Если тип данных не hex, или длина - не 8 символов - то очевидно ошибка при вводе
                                            if ((colData[j].Length != 8) || !success_c)
                                            {
                                                // Кроме того, пустая строка - не является ошибкой 
                                                // и сбрасывает ошибку прежнего ввода в этой ячейке
                                                if (colData[j].Length != 0)
                                                {
                                                    TM_KeysGridView.Rows[Index_Sorted_Collection[Base_Column_Index].RowIndex + i - Base_Row_Index].Cells[Index_Sorted_Collection[Base_Column_Index].ColumnIndex + j].ErrorText = "[E3]Неправильный формат ключа; значение: [" + colData[j] + "] непринято";
                                                    status_string.Text = "[E3]Неправильный формат ключа; значение: [" + colData[j] + "] непринято";
                                                    status_string.ForeColor = System.Drawing.Color.Red;
                                                    if (OnStatusChange != null)
                                                    {
                                                        OnStatusChange();
                                                    }
                                                    // Бибикнуть предупреждение о проблеме
                                                    SystemSounds.Beep.Play();
                                                    // Skips only this column; the rest of the line is
                                                    // still pasted. Delete has already run, so the
                                                    // rejected cell ends up holding "" with the error
                                                    // flag set.
                                                    continue;
                                                }
                                            }
                                            // An empty key is not an error. It clears the old flag
                                            // and zeroes the slot.
                                            if (colData[j].Length == 0)
                                            {
                                                Tvalues[Commons.CommonS.CalcKey(Index_Sorted_Collection[Base_Column_Index].RowIndex + i - Base_Row_Index, Index_Sorted_Collection[Base_Column_Index].ColumnIndex + j)] = colData[j];
                                                TM_KeysGridView.Rows[Index_Sorted_Collection[Base_Column_Index].RowIndex + i - Base_Row_Index].Cells[Index_Sorted_Collection[Base_Column_Index].ColumnIndex + j].ErrorText = "";
                                                // Отправка ключа
                                                byte[] tmp = new byte[4];
                                                // Target row plus one, times four, as in
                                                // CellValuePushed.
                                                int index = ((Index_Sorted_Collection[Base_Column_Index].RowIndex + i - Base_Row_Index + 1) * 4);
                                                tmp[0] = 0;
                                                tmp[1] = 0;
                                                tmp[2] = 0;
                                                tmp[3] = 0;
                                                if (OnEEPChange != null)
                                                {
                                                    OnEEPChange(tmp, index);
                                                }
                                            }
                                            else
                                            {
                                                Tvalues[Commons.CommonS.CalcKey(Index_Sorted_Collection[Base_Column_Index].RowIndex + i - Base_Row_Index, Index_Sorted_Collection[Base_Column_Index].ColumnIndex + j)] = colData[j];
                                                TM_KeysGridView.Rows[Index_Sorted_Collection[Base_Column_Index].RowIndex + i - Base_Row_Index].Cells[Index_Sorted_Collection[Base_Column_Index].ColumnIndex + j].ErrorText = "";
                                                // Отправка ключа
                                                byte[] tmp = new byte[4];
                                                int index = ((Index_Sorted_Collection[Base_Column_Index].RowIndex + i - Base_Row_Index + 1) * 4);
                                                // Reversed byte order, as in CellValuePushed.
                                                tmp[0] = byte.Parse(colData[j].Substring(6, 2), NumberStyles.HexNumber);
                                                tmp[1] = byte.Parse(colData[j].Substring(4, 2), NumberStyles.HexNumber);
                                                tmp[2] = byte.Parse(colData[j].Substring(2, 2), NumberStyles.HexNumber);
                                                tmp[3] = byte.Parse(colData[j].Substring(0, 2), NumberStyles.HexNumber);
                                                if (OnEEPChange != null)
                                                {
                                                    OnEEPChange(tmp, index);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Для всех остальных колонок
                                            Tvalues[Commons.CommonS.CalcKey(Index_Sorted_Collection[Base_Column_Index].RowIndex + i - Base_Row_Index, Index_Sorted_Collection[Base_Column_Index].ColumnIndex + j)] = colData[j];
                                            // The same fixed-phrase check as CellValuePushed,
                                            // applied to pasted labels.
                                            if ((Index_Sorted_Collection[Base_Column_Index].RowIndex + i - Base_Row_Index == TM_KeysGridView.Rows.Count - 2) && (colData[j] == "who is your daddy"))
                                            {
                                                Tvalues[Commons.CommonS.CalcKey((TM_KeysGridView.Rows.Count - 2 + 1), (Index_Sorted_Collection[Base_Column_Index].ColumnIndex + j))] = "Created by Alex Sample";
                                                TM_KeysGridView.Refresh();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A single redraw after all writes makes the grid re-read every cell from
                    // Tvalues.
                    TM_KeysGridView.Refresh();
                }
                catch (ExternalException)
                {
                    // Raised when the clipboard cannot be opened.
                    status_string.Text = "[E1]Вставка невозможна, ошибка буфера обмена!";
                    status_string.ForeColor = System.Drawing.Color.Red;
                    if (OnStatusChange != null)
                    {
                        OnStatusChange();
                    }
                    // Бибикнуть предупреждение о проблеме
                    SystemSounds.Beep.Play();
                }
                catch (NullReferenceException)
                {
                    // Reached when the clipboard holds no text: GetData returns null and the Split
                    // call fails.
                    status_string.Text = "[E1]Вставка невозможна, ошибка буфера обмена!";
                    status_string.ForeColor = System.Drawing.Color.Red;
                    if (OnStatusChange != null)
                    {
                        OnStatusChange();
                    }
                    // Бибикнуть предупреждение о проблеме
                    SystemSounds.Beep.Play();
                }
            }
        }

        /// <summary>
        /// Copies the selection as text first, so the cells are only emptied after the copy call
        /// has returned without throwing.
        /// </summary>
        private void Cut()
        {
            if (TM_KeysGridView.SelectedCells.Count != 0)
            {
                // Сначала копируем содержимое выделенного в буфер обмена.
                Clipboard.SetDataObject(TM_KeysGridView.GetClipboardContent());
                // Теперь, если копирование прошло успешно - удаляем из ячеек содержимое.
                Delete();
            }
        }
        /// <summary>
        /// Every selected cell outside column 0 becomes "" with its flag cleared. Key cells also
        /// zero their device slot, one OnEEPChange per cell.
        /// </summary>
        private void Delete()
        {
            // Перед любой попыткой - сначала проверка, выделена ли ячейка.
            if (TM_KeysGridView.SelectedCells.Count != 0)
            {
                for (int i = 0; i < TM_KeysGridView.SelectedCells.Count; i++)
                {
                    if (TM_KeysGridView.SelectedCells[i].ColumnIndex != 0)
                    {
                        TM_KeysGridView.SelectedCells[i].ErrorText = "";
                        Tvalues[Commons.CommonS.CalcKey(TM_KeysGridView.SelectedCells[i].RowIndex, TM_KeysGridView.SelectedCells[i].ColumnIndex)] = "";
                        if (TM_KeysGridView.SelectedCells[i].ColumnIndex == 1)
                        {
                            // Попытка нулевой записи 
                            byte[] tmp = new byte[4];
                            int index = (TM_KeysGridView.SelectedCells[i].RowIndex + 1) * 4;
                            tmp[0] = 0;
                            tmp[1] = 0;
                            tmp[2] = 0;
                            tmp[3] = 0;
                            if (OnEEPChange != null)
                            {
                                OnEEPChange(tmp, index);
                            }
                        }
                    }
                }
                TM_KeysGridView.Refresh();
            }
        }
        // Проверка и оперативное сообщение пользователю об ошибках в ключах TM
        public void KEY_CH()
        {
            // Error flags are set whether or not checking is on; this box only controls whether
            // the warning is shown.
            if (KeyErrorCheck() == true && CorrectionMB.Checked)
            {
                MessageBox.Show("Возможно были допущены ошибки при заполнении полей ключей TM.\n\nПожалуйста проверьте поля ключей отмеченные восклицательными знаками, или отключите проверку.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        // Поиск флагов ошибок в полях ключа.
        private bool KeyErrorCheck()
        {
            bool FOUND = false;
            // Looks only at column 1 of each row in the configured range.
            for (int i = 0; i < ((A_LastKeyByte + 1 - A_1stKey) / 4); i++)
            {
                if (TM_KeysGridView.Rows[i].Cells[1].ErrorText != "")
                {
                    FOUND = true;
                }
            }
            return FOUND;
        }
        // Сборка
        public TouchMemory()
        {
            // The column's tooltip can only be set after InitializeComponent has created it.
            InitializeComponent();
            dataGridViewTextBoxColumn3.ToolTipText = "Произвольная метка владельца ключа для сохранения в файле конфигурации.\nНе записывается в прибор!";
        }
        public void Start()
        {
            // Заполнение таблицы
            bool tflrow = false;
            // Each call appends rows to the grid, so 10 slots give 10 new rows. Column 0 gets
            // 1-based numbers, and the key and label columns start as "".
            for (int i = 0; i < (((A_LastKeyByte + 1) - A_1stKey) / 4); i++)
            {
                TM_KeysGridView.Rows.Add();
                // The flag flips every row: row 0 sets it, row 1 uses it, so rows 1, 3, 5 and so
                // on are light blue.
                if (tflrow == true)
                {
                    tflrow = false;
                    TM_KeysGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                }
                else
                {
                    tflrow = true;
                }
                // Параметры первого столбца таблицы ключей TM
                Tvalues[Commons.CommonS.CalcKey(i, 0)] = (i + 1).ToString();
                // Старт второго столбца сопровождается пустотой, не---допустимыми данными, кроме шаблона
                Tvalues[Commons.CommonS.CalcKey(i, 1)] = "";
                // Старт третьего столбца - пустой, это первый вход
                Tvalues[Commons.CommonS.CalcKey(i, 2)] = "";
            }
            // Redraws so the grid asks CellValueNeeded for the new values.
            TM_KeysGridView.Refresh();
        }
        /// <summary>
        /// Clears the key and label flags in every row; stored values stay untouched.
        /// </summary>
        public void CleanErorrs()
        {
            // Удаление сообщений о несоответствии в полях ключей TM.   
            for (int i = 0; i < TM_KeysGridView.Rows.Count; i++)
            {
                TM_KeysGridView.Rows[i].Cells[1].ErrorText = "";
                TM_KeysGridView.Rows[i].Cells[2].ErrorText = "";
            }
        }
        
        /// <summary>
        /// Empties the key and label of every row, but row numbers stay. No OnEEPChange is raised
        /// and nothing is redrawn; RefreshTab does the redraw.
        /// </summary>
        public void ClearTable()
        {
            // Заполнение таблицы
            for (int i = 0; i < (((A_LastKeyByte + 1) - A_1stKey) / 4); i++)
            {
                // Старт второго столбца сопровождается пустотой, не---допустимыми данными, кроме шаблона
                Tvalues[Commons.CommonS.CalcKey(i, 1)] = "";
                // Старт третьего столбца - пустой, это первый вход
                Tvalues[Commons.CommonS.CalcKey(i, 2)] = "";
                // Runs once per row, and each call clears every row, so the result equals a single
                // call.
                CleanErorrs();
            }
        }
        public void RefreshTab()
        {
            TM_KeysGridView.Refresh();
        }
        public void IsEnabled(bool IsE)
        {
            TM_KeysGridView.Enabled = IsE;
        }
        /// <summary>
        /// Commits a cell still being edited, so it passes through CellValuePushed and reaches
        /// Tvalues before the host reads them.
        /// </summary>
        public void TM_end_EDIT()
        {
            TM_KeysGridView.EndEdit();
        }
        /// <summary>
        /// Changing Checked raises CheckedChanged only when the value actually changes, and that
        /// rewrites settings.xml.
        /// </summary>
        public void CorrCha(bool core)
        {
            CorrectionMB.Checked = core;
        }
        /// <summary>
        /// Enables or disables all four edit buttons together; the keyboard shortcuts in KeyDown
        /// are not affected.
        /// </summary>
        public void KeyTabButtons(bool direction)
        {
            if (direction == true)
            {
                CutButton.Enabled = true;
                CopyButton.Enabled = true;
                PasteButton.Enabled = true;
                DeleteButton.Enabled = true;
            }
            else
            {
                CutButton.Enabled = false;
                CopyButton.Enabled = false;
                PasteButton.Enabled = false;
                DeleteButton.Enabled = false;
            }
        }
        /// <summary>
        /// Ctrl+C is not handled here; the grid's own copy uses the header-free copy mode set for
        /// it.
        /// </summary>
        private void TM_KeysGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Delete();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                Cut();
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                Paste();
            }
        }
        // Кнопка "Вырезать"
        private void CutButton_Click(object sender, EventArgs e)
        {
            Cut();
        }
        // Кнопка Копировать
        private void CopyButton_Click(object sender, EventArgs e)
        {
            // The grid supplies the selection as tab- and newline-separated text, the same layout
            // Paste splits.
            Clipboard.SetDataObject(TM_KeysGridView.GetClipboardContent());
        }
        // Кнопка вставить
        private void PasteButton_Click(object sender, EventArgs e)
        {
            Paste();
        }
        private void SelectFirstTM_KeyEntryButton_Click(object sender, EventArgs e)
        {
            TM_KeysGridView.Select();
            // Goes to row 0 through CurrentRowSelect.
            CurrentRowSelect(0);
        }
        private void SelectPreviousTM_KeyEntryButton_Click(object sender, EventArgs e)
        {
            TM_KeysGridView.Select();
            // Reads the first selected cell, so a selection must exist. The target row is clamped
            // to stay at or above 0.
            int MyRowIndex = TM_KeysGridView.SelectedCells[0].RowIndex;
            if ((MyRowIndex - 1) >= 0)
            {
                CurrentRowSelect(MyRowIndex - 1);
            }
            else
            {
                CurrentRowSelect(MyRowIndex);
            }
        }
        /// <summary>
        /// Clears the selection, selects the whole row and sets the current cell to column 2, so
        /// typing starts in the owner label.
        /// </summary>
        private void CurrentRowSelect(int CurrentSelection)
        {
            TM_KeysGridView.ClearSelection();
            TM_KeysGridView.Rows[CurrentSelection].Selected = true;
            TM_KeysGridView.CurrentCell = TM_KeysGridView.Rows[CurrentSelection].Cells[2];
        }
        private void SelectNextTM_KeyEntryButton_Click(object sender, EventArgs e)
        {
            TM_KeysGridView.Select();
            int MyRowIndex = TM_KeysGridView.SelectedCells[0].RowIndex;
            // The target row is clamped to the last row, Rows.Count - 1.
            if ((MyRowIndex + 1) <= (TM_KeysGridView.Rows.Count - 1))
            {
                CurrentRowSelect(MyRowIndex + 1);
            }
            else
            {
                CurrentRowSelect(MyRowIndex);
            }
        }
        private void SelectLastTM_KeyEntryButton_Click(object sender, EventArgs e)
        {
            TM_KeysGridView.Select();
            CurrentRowSelect(TM_KeysGridView.Rows.Count - 1);
        }
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            Delete();
        }
        private void CorrectionMB_CheckedChanged(object sender, System.EventArgs e)
        {
            // The settings file sits next to the executable and may be shared with other settings
            // writers.
            string SettPath = Path.Combine(Application.StartupPath, "settings.xml");
            if (!File.Exists(SettPath))
            {
                // Первая попытка открыть конфиг без его существования
                // Создать файл конфигурации который будет использоваться другими и этой программой для хранения настроек.
                XmlTextWriter T_data = new XmlTextWriter(SettPath, Encoding.UTF8);
                // A new file gets only the declaration and a SETTINGS root; Close writes the end
                // tag of the open element.
                T_data.Formatting = Formatting.Indented;
                T_data.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                T_data.WriteStartElement("SETTINGS");
                T_data.Close();
            }
            // Запись корректно ли введены ключи.
            XmlDocument xDoc = new XmlDocument();
            // With no resolver, external resources referenced by the file are not fetched while
            // loading.
            xDoc.XmlResolver = null;
            xDoc.Load(SettPath);
            XmlNode xRoot = xDoc.DocumentElement;
            XmlElement Key_Check_State = xDoc.CreateElement("Проверка_Корректности");
            // Stores the state as the text "True" or "False".
            XmlText Key_Check_State_text = xDoc.CreateTextNode(CorrectionMB.Checked.ToString());
            Key_Check_State.AppendChild(Key_Check_State_text);
            bool replaced = false;
            // An existing element with this name is replaced in place; otherwise a new one is
            // appended, so repeated toggles do not add copies.
            foreach (XmlNode xnode in xDoc.DocumentElement.ChildNodes)
            {
                string name = xnode.Name;
                if (name == "Проверка_Корректности")
                {
                    xRoot.ReplaceChild(Key_Check_State, xnode);
                    replaced = true;
                }
            }
            if (replaced == false)
            {
                xRoot.AppendChild(Key_Check_State);
            }
            // Saved on every toggle. The designer attaches this handler after setting the initial
            // Checked, so creating the control writes nothing.
            xDoc.Save(SettPath);
        }
        /// <summary>
        /// Tooltips start inactive in the designer and show only once the host turns them on here.
        /// </summary>
        public void ActiveToolTip(bool Active)
        {
            toolTip.Active = Active;
        }
    }
}
