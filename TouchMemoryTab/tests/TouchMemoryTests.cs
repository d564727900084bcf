/*
 * Exercises the key table control hosted in a shown form, with key bytes 4 to 43, so the grid has
 * 10 rows of 4-byte keys. Tests type into grid cells, press the control's buttons found by name,
 * and read stored values through Tvalues keyed by CalcKey. Each OnEEPChange is recorded as hex
 * bytes and offset, such as "CD-34-AB-12@12", so assertions show byte order and slot together;
 * OnStatusChange is counted. Several tests use the system clipboard, and the last one writes
 * settings.xml in the application folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using TouchMemoryTab;
using Xunit;

public class TouchMemoryTests : IDisposable
{
    private readonly Form form = new Form();
    private readonly TouchMemory tm = new TouchMemory();
    private readonly DataGridView grid;
    private readonly List<string> raised = new List<string>();
    private int statusChanges;

    public TouchMemoryTests()
    {
        // (43 + 1 - 4) / 4 = 10 rows; row r owns bytes 4 + 4r to 7 + 4r, so row 2 starts at 12.
        tm.A_1stKey = 4;
        tm.A_LastKeyByte = 43;
        form.Controls.Add(tm);
        form.Show();
        tm.Start();
        // Subscribed after Start, so nothing raised while the table is built is recorded.
        tm.OnEEPChange += (bytes, index) => raised.Add(BitConverter.ToString(bytes) + "@" + index);
        tm.OnStatusChange += () => statusChanges++;
        grid = (DataGridView)tm.Controls["TM_KeysGridView"];
    }

    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>
    /// Null when Tvalues has no entry for that cell, as for a row past the table's end.
    /// </summary>
    private object Cell(int row, int col)
    {
        object value;
        // CalcKey puts the row above bit 16: row 2, column 1 gives 131073.
        tm.Tvalues.TryGetValue(Commons.CommonS.CalcKey(row, col), out value);
        return value;
    }

    private void Click(string button)
    {
        ((Button)tm.Controls[button]).PerformClick();
    }

    /// <summary>
    /// Column 1 holds the key, column 2 its label and column 0 the row number.
    /// </summary>
    private void SelectKeys(params int[] rows)
    {
        grid.ClearSelection();
        foreach (int row in rows)
        {
            grid.Rows[row].Cells[1].Selected = true;
        }
    }

    [Fact]
    public void ValidKeyIsStoredAndRaisedReversedAtItsRowOffset()
    {
        Assert.Equal(10, grid.Rows.Count);
        grid.Rows[2].Cells[1].Value = "12AB34CD";

        Assert.Equal("12AB34CD", Cell(2, 1));
        // Row 2 starts at byte 12, and the key's hex pairs are raised in reverse order, last pair
        // first.
        Assert.Equal(new[] { "CD-34-AB-12@12" }, raised);
        Assert.Equal("", grid.Rows[2].Cells[1].ErrorText);
    }

    [Fact]
    public void MalformedKeyIsRejectedWithRedStatus()
    {
        string key = "1234567G";
        grid.Rows[0].Cells[1].Value = key;

        Assert.Empty(raised);
        Assert.Equal("", Cell(0, 1));
        Assert.StartsWith("[E3]", grid.Rows[0].Cells[1].ErrorText);
        Assert.Contains(key, tm.StatusString.Text);
        Assert.Equal(Color.Red, tm.StatusString.ForeColor);
        Assert.Equal(1, statusChanges);
    }

    [Fact]
    public void DeleteEmptiesSelectedKeysAndZeroesTheirSlots()
    {
        grid.Rows[1].Cells[1].Value = "0000ABCD";
        grid.Rows[3].Cells[1].Value = "BAD";
        raised.Clear();
        SelectKeys(1, 3);

        Click("DeleteButton");

        Assert.Equal("", Cell(1, 1));
        Assert.Equal("", grid.Rows[3].Cells[1].ErrorText);
        // Sorted as strings, so offset 16 comes before 8 because '1' sorts before '8'.
        raised.Sort();
        Assert.Equal(new[] { "00-00-00-00@16", "00-00-00-00@8" }, raised);
    }

    [Fact]
    public void CutThenPasteMovesKeysAndLabelsToTheSelectedRows()
    {
        grid.Rows[0].Cells[1].Value = "11223344";
        grid.Rows[0].Cells[2].Value = "Ivanov";
        grid.ClearSelection();
        grid.Rows[0].Cells[1].Selected = true;
        grid.Rows[0].Cells[2].Selected = true;

        Click("CutButton");
        Assert.Equal("", Cell(0, 1));
        Assert.Equal("", Cell(0, 2));

        raised.Clear();
        SelectKeys(5);
        Click("PasteButton");

        Assert.Equal("11223344", Cell(5, 1));
        Assert.Equal("Ivanov", Cell(5, 2));
        Assert.Contains("44-33-22-11@24", raised);
    }

    [Fact]
    public void PasteFlagsMalformedKeysAndKeepsTheRest()
    {
        // A tab separates key from label and CR LF ends a row; the first key isn't hex, the second
        // is.
        Clipboard.SetText("XYZ\tPetrov\r\n55667788\tSidorov\r\n");
        SelectKeys(6, 7);

        Click("PasteButton");

        Assert.StartsWith("[E3]", grid.Rows[6].Cells[1].ErrorText);
        Assert.Equal("Petrov", Cell(6, 2));
        Assert.Equal("55667788", Cell(7, 1));
        Assert.Contains("88-77-66-55@32", raised);
        Assert.Equal(Color.Red, tm.StatusString.ForeColor);
    }

    [Fact]
    public void PasteKeepsEachRowsOwnColumnsAndStopsAtTheLastRow()
    {
        Clipboard.SetText("Petrov\nAABBCCDD\tSidorov");
        grid.ClearSelection();
        // Row 6 has only its label cell selected, so its single clipboard field goes to the label;
        // row 7 takes key and label.
        grid.Rows[6].Cells[2].Selected = true;
        grid.Rows[7].Cells[1].Selected = true;
        grid.Rows[7].Cells[2].Selected = true;

        Click("PasteButton");

        Assert.Equal("Petrov", Cell(6, 2));
        Assert.Equal("AABBCCDD", Cell(7, 1));
        Assert.Equal("Sidorov", Cell(7, 2));

        // Three rows pasted at the last row: only row 9 is filled, and nothing is created past it.
        Clipboard.SetText("11111111\n22222222\n33333333");
        SelectKeys(9);
        raised.Clear();

        Click("PasteButton");

        Assert.Equal("11111111", Cell(9, 1));
        Assert.Null(Cell(10, 1));
        // Offset 4 + 9 × 4 = 40 is first zeroed, then given the pasted key.
        Assert.Equal(new[] { "00-00-00-00@40", "11-11-11-11@40" }, raised);
    }

    [Fact]
    public void PasteOfNoTextGivesClipboardError()
    {
        Clipboard.Clear();
        SelectKeys(0);

        Click("PasteButton");

        // An empty clipboard shows an [E1] status and raises OnStatusChange once.
        Assert.StartsWith("[E1]", tm.StatusString.Text);
        Assert.Equal(1, statusChanges);
    }

    [Fact]
    public void ClearTableEmptiesKeysLabelsAndFlagsButKeepsNumbers()
    {
        grid.Rows[4].Cells[1].Value = "AABBCCDD";
        grid.Rows[4].Cells[2].Value = "owner";
        grid.Rows[9].Cells[1].Value = "bad";

        tm.ClearTable();

        Assert.Equal("", Cell(4, 1));
        Assert.Equal("", Cell(4, 2));
        Assert.Equal("", grid.Rows[9].Cells[1].ErrorText);
        // Row numbers start at 1, so row 4 shows 5.
        Assert.Equal("5", Cell(4, 0));
    }

    [Fact]
    public void NavigationButtonsMoveTheCurrentRowWithinTheTable()
    {
        Click("SelectLastTM_KeyEntryButton");
        Assert.Equal(9, grid.CurrentCell.RowIndex);
        Click("SelectNextTM_KeyEntryButton");
        // Moving past either end leaves the current row where it was.
        Assert.Equal(9, grid.CurrentCell.RowIndex);
        Click("SelectPreviousTM_KeyEntryButton");
        Assert.Equal(8, grid.CurrentCell.RowIndex);
        Assert.Equal(2, grid.CurrentCell.ColumnIndex);
        Click("SelectFirstTM_KeyEntryButton");
        Assert.Equal(0, grid.CurrentCell.RowIndex);
        Click("SelectPreviousTM_KeyEntryButton");
        Assert.Equal(0, grid.CurrentCell.RowIndex);
        Click("SelectNextTM_KeyEntryButton");
        Assert.Equal(1, grid.CurrentCell.RowIndex);
    }

    [Fact]
    public void CorrectnessToggleIsKeptInSettingsXml()
    {
        string path = Path.Combine(Application.StartupPath, "settings.xml");
        File.Delete(path);

        // Three toggles still leave one element holding the last value, in the same settings.xml
        // whose Проверка_Корректности element CControls.Start reads.
        tm.CorrCha(false);
        tm.CorrCha(true);
        tm.CorrCha(false);

        XmlDocument doc = new XmlDocument();
        doc.Load(path);
        XmlNodeList nodes = doc.DocumentElement.SelectNodes("Проверка_Корректности");
        Assert.Equal(1, nodes.Count);
        Assert.Equal("False", nodes[0].InnerText);
    }
}
