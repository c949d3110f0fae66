/*
 * Exercises the rod, conductor and measurement grid controls against a Host whose callbacks print
 * lines that the Calls list collects, so each test checks both cell values and the exact callback
 * lines. Every grid is filled with NoCellValueChangedEvent set, the flag is cleared, and only then
 * is CallBack assigned, so the fill itself reports nothing. xUnit builds a new instance for each
 * test, so each test gets fresh Calls and Host objects, and Dispose hands the console back. Grid
 * indexers take (column, row), while the expected callback lines name the row first.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZaltaNiaExample;

namespace ZaltaNia.Tests
{
    public class GroundGridTests : System.IDisposable
    {
        /// <summary>
        /// Field initializers run in order, so the console is already redirected before Host is
        /// built.
        /// </summary>
        private readonly Calls calls = new Calls();
        private readonly Host host = new Host();

        public void Dispose()
        {
            // Puts back the writer that Calls captured; without it Console.Out would keep writing
            // into this instance's list.
            calls.Dispose();
        }

        /// <summary>
        /// Two rods with cells, by index, name, length, P1 x/y/z (2 to 4), P2 x/y/z (5 to 7), 8,
        /// the type combo at 9, 10, id at 11 and 12. Rod1 runs from (1,2,0) to (1,2,10), length 10;
        /// Rod2 runs from (0,0,0) to (3,4,0), length 5.
        /// </summary>
        private static GroundGridRod Rods(Host host)
        {
            GroundGridRod control = new GroundGridRod();
            ((DataGridViewComboBoxColumn)control.DataGridView.Columns[9]).Items.AddRange("Copper", "Steel");
            control.NoCellValueChangedEvent = true;
            control.DataGridView.Rows.Add("Rod1", 10.0, 1.0, 2.0, 0.0, 1.0, 2.0, 10.0, 0.05, "Copper", 25.0, "rod-1", "");
            control.DataGridView.Rows.Add("Rod2", 5.0, 0.0, 0.0, 0.0, 3.0, 4.0, 0.0, 0.05, "Steel", 20.0, "rod-2", "");
            control.NoCellValueChangedEvent = false;
            control.CallBack = host;
            return control;
        }

        [Fact]
        public void RodLengthEditMovesP2AlongTheRodAndCallsBackOnce()
        {
            GroundGridRod control = Rods(host);
            using (Ui.Show(control))
            {
                calls.Clear();
                // Rod2 points along (3,4,0)/5 = (0.6,0.8,0), so a length of 10 is expected to put
                // P2 at (6,8,0) while P1's x stays 0. The test also expects exactly one
                // CellValueChanged line, for row 1, column 1.
                Ui.Type(control.DataGridView, 1, 1, "10");

                Assert.Equal(new[] { "CellValueChanged(1, 1, 10)" }, calls.FindAll(c => c.StartsWith("CellValueChanged")));
                Assert.Equal(6.0, (double)control.DataGridView[5, 1].Value, 6);
                Assert.Equal(8.0, (double)control.DataGridView[6, 1].Value, 6);
                Assert.Equal(0.0, (double)control.DataGridView[7, 1].Value, 6);
                Assert.Equal(0.0, (double)control.DataGridView[2, 1].Value, 6);

                // A row holding only a name has no coordinates, yet a length of 5 is still
                // expected to put P2's first coordinate at 5.
                control.DataGridView.Rows.Add("Rod3");
                Ui.Type(control.DataGridView, 1, 2, "5");
                Assert.Equal(5.0, (double)control.DataGridView[5, 2].Value, 6);
            }
        }

        [Fact]
        public void RodCoordinateEditRecomputesLength()
        {
            GroundGridRod control = Rods(host);
            using (Ui.Show(control))
            {
                // A P2 z of 4 (column 7) leaves P2 at (1,2,4) above P1 at (1,2,0), so the length
                // column is expected to become 4.
                Ui.Type(control.DataGridView, 7, 0, "4");
                Assert.Equal(4.0, (double)control.DataGridView[1, 0].Value, 6);
                Assert.Contains("CellValueChanged(0, 7, 4)", calls);
            }
        }

        [Fact]
        public void RodNumbersAreClampedFormattedOrReverted()
        {
            GroundGridRod control = Rods(host);
            using (Ui.Show(control))
            {
                // Out-of-range and over-precise entries come back as strings: 99999 is clamped to
                // "8660.25", and 0.123456 is cut to two decimals, "0.12".
                Ui.Type(control.DataGridView, 1, 0, "99999");
                Assert.Equal("8660.25", control.DataGridView[1, 0].Value);
                Ui.Type(control.DataGridView, 8, 0, "0.123456");
                Assert.Equal("0.12", control.DataGridView[8, 0].Value);

                // Text that does not parse restores the previous double 25.0 and leaves edit mode.
                Ui.Type(control.DataGridView, 10, 0, "abc");
                Assert.Equal(25.0, control.DataGridView[10, 0].Value);
                Assert.False(control.DataGridView.IsCurrentCellInEditMode);
            }
        }

        [Fact]
        public void RowHeaderClickReportsTheClickedRod()
        {
            GroundGridRod control = Rods(host);
            using (Ui.Show(control))
            {
                // The current cell sits on row 1, so rod-1 can only come from the header of row 0
                // (column -1), and that row is expected to end up selected.
                control.DataGridView.CurrentCell = control.DataGridView[0, 1];
                Ui.Click(control.DataGridView, -1, 0);
                Assert.Equal("SelectRodByRowIndex(rod-1)", calls.Last());
                Assert.True(control.DataGridView.Rows[0].Selected);
            }
        }

        [Fact]
        public void RodTypeComboSelectionAndDeleteKeyCallTheHost()
        {
            GroundGridRod control = Rods(host);
            using (Ui.Show(control))
            {
                // Column 0 of row 1 is expected to report that row's id from column 11.
                Ui.Click(control.DataGridView, 0, 1);
                Assert.Contains("SelectRodByRowIndex(rod-2)", calls);

                // Rod3 has no type, so the reported type is empty.
                control.DataGridView.Rows.Add("Rod3");
                Ui.Click(control.DataGridView, 0, 2);
                Assert.Contains("ShowRodValues(2, )", calls);

                // Steel is expected to be reported through both ShowRodValues and
                // CellValueChanged, with no CellValueChanged line carrying an empty value first.
                Ui.Pick(control.DataGridView, 9, 0, "Steel");
                Assert.Contains("ShowRodValues(0, Steel)", calls);
                Assert.Contains("CellValueChanged(0, 9, Steel)", calls);
                Assert.DoesNotContain("CellValueChanged(0, 9, )", calls);

                control.DataGridView.Rows[1].Selected = true;
                // Delete is expected to call DeleteRowAsButton and leave the count at three (two
                // filled rows plus Rod3); the grid removes no row itself.
                Ui.Key(control.DataGridView, Keys.Delete);
                Assert.Contains("DeleteRowAsButton()", calls);
                Assert.Equal(3, control.DataGridView.RowCount);
            }
        }
    
        /// <summary>
        /// Conductor cells are name, length, P1 (2 to 4), P2 (5 to 7), combos at 8, 9 (size) and
        /// 10, a number at 11, then 12 and the id at 13. C1 runs from (0,0,1.5) to (20,0,1.5),
        /// length 20.
        /// </summary>
        private static GroundGridConductor Conductors(Host host)
        {
            GroundGridConductor control = new GroundGridConductor();
            ((DataGridViewComboBoxColumn)control.DataGridView.Columns[8]).Items.AddRange("Copper", "Aluminum");
            ((DataGridViewComboBoxColumn)control.DataGridView.Columns[9]).Items.AddRange("2/0", "4/0");
            ((DataGridViewComboBoxColumn)control.DataGridView.Columns[10]).Items.AddRange("Bare", "Insulated");
            control.NoCellValueChangedEvent = true;
            control.DataGridView.Rows.Add("C1", 20.0, 0.0, 0.0, 1.5, 20.0, 0.0, 1.5, "Copper", "4/0", "Bare", 12.0, "", "con-1");
            control.DataGridView.Rows.Add("C2", 20.0, 0.0, 0.0, 1.5, 0.0, 20.0, 1.5, "Copper", "2/0", "Insulated", 10.0, "", "con-2");
            control.NoCellValueChangedEvent = false;
            control.CallBack = host;
            return control;
        }

        [Fact]
        public void ConductorLengthEditMovesP2AndCombosCallBack()
        {
            GroundGridConductor control = Conductors(host);
            using (Ui.Show(control))
            {
                // C1 points along +x, so a length of 10 is expected to move P2's x from 20 to 10.
                Ui.Type(control.DataGridView, 1, 0, "10");
                Assert.Equal(10.0, (double)control.DataGridView[5, 0].Value, 6);
                Assert.Contains("CellValueChanged(0, 1, 10)", calls);

                // Combo column 8 reports through ShowConductorValues, while column 10 reports
                // through CellValueChanged.
                Ui.Pick(control.DataGridView, 8, 1, "Aluminum");
                Assert.Contains("ShowConductorValues(1, Aluminum)", calls);
                Ui.Pick(control.DataGridView, 10, 1, "Bare");
                Assert.Contains("CellValueChanged(1, 10, Bare)", calls);

                control.DataGridView.Rows.Add("C3");
                Ui.Type(control.DataGridView, 1, 2, "5");
                Assert.Equal(5.0, (double)control.DataGridView[5, 2].Value, 6);
                Ui.Click(control.DataGridView, 0, 2);
                Assert.Contains("ShowConductorValues(2, )", calls);
                // Row 2's size cell has no value. This step, with EndEdit after it, asserts
                // nothing and only has to run without an exception.
                Ui.Open(control.DataGridView, 9, 2);
                control.DataGridView.EndEdit();

                control.DataGridView.Rows[1].Selected = true;
                Ui.Key(control.DataGridView, Keys.Delete);
                Assert.Contains("DeleteRowAsButton()", calls);
                Assert.Equal(3, control.DataGridView.RowCount);
            }
        }

        [Fact]
        public void ConductorTypedSizeIsAddedAndTheLastTypedOneDropped()
        {
            GroundGridConductor control = Conductors(host);
            using (Ui.Show(control))
            {
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)control.DataGridView[9, 0];
                // A size that is not in the list is expected to be stored as text and added to the
                // cell's items.
                Ui.Type(control.DataGridView, 9, 0, "500");
                Assert.Equal("500", cell.Value);
                Assert.Contains("500", cell.Items.Cast<object>());

                // A second new size replaces the first one in the items: 500 goes, the listed 4/0
                // stays, and 750 is reported.
                Ui.Type(control.DataGridView, 9, 0, "750");
                Assert.Equal("750", cell.Value);
                Assert.DoesNotContain("500", cell.Items.Cast<object>());
                Assert.Contains("4/0", cell.Items.Cast<object>());
                Assert.Contains("CellValueChanged(0, 9, 750)", calls);
            }
        }

        [Fact]
        public void ConductorSizeLeftOrEscapedKeepsItsValueAndTheNextTypedSizeDropsTheLastTypedOne()
        {
            GroundGridConductor control = Conductors(host);
            DataGridView grid = control.DataGridView;
            using (Ui.Show(control))
            {
                // 500 becomes the last entered size, which the later 600 must drop.
                Ui.Type(grid, 9, 0, "500");
                Ui.Open(grid, 9, 1);
                // Moving the current cell away from row 1's size cell must keep 2/0 and report
                // nothing for it; DoEvents lets queued messages run before the checks.
                grid.CurrentCell = grid[0, 0];
                Application.DoEvents();
                Assert.Equal("2/0", grid[9, 1].Value);
                Assert.DoesNotContain(calls, c => c.StartsWith("CellValueChanged(1, 9"));

                Ui.Open(grid, 9, 1);
                // Escape after the text "999" is expected to end editing, keep focus on the grid
                // and keep 2/0.
                grid.EditingControl.Text = "999";
                grid.EditingControl.Focus();
                Ui.Key(grid, Keys.Escape);
                Assert.False(grid.IsCurrentCellInEditMode);
                Assert.True(grid.Focused);
                Assert.Equal("2/0", grid[9, 1].Value);

                // Neither the abandoned edit nor the escaped one clears the memory of 500: 600
                // leads to IsItemDefaultSize(500), then 500 is dropped and 600 added.
                Ui.Type(grid, 9, 0, "600");
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)grid[9, 0];
                Assert.Contains("IsItemDefaultSize(500)", calls);
                Assert.DoesNotContain("500", cell.Items.Cast<object>());
                Assert.Contains("600", cell.Items.Cast<object>());
            }
        }

        [Fact]
        public void MeasurementActiveTickCallsBackAtOnceAndNumbersAreClamped()
        {
            // Measurement rows hold an active tick at 0, numbers at 1 and 2, an empty cell at 3
            // and numbers at 4 and 5.
            GroundGridMeasurementsAnalysis control = new GroundGridMeasurementsAnalysis();
            control.NoCellValueChangedEvent = true;
            control.DataGridView.Rows.Add(true, 10.0, 4.2, "", 4.05, 3.57);
            control.DataGridView.Rows.Add(false, 20.0, 2.9, "", 2.95, 1.72);
            control.NoCellValueChangedEvent = false;
            control.CallBack = host;
            using (Ui.Show(control))
            {
                // The tick is expected to report at once, without leaving the cell: True the first
                // time, False the second.
                Ui.Click(control.DataGridView, 0, 1);
                Assert.Equal("CellValueChanged(1, 0, True)", calls.Last());
                Ui.Click(control.DataGridView, 0, 1);
                Assert.Equal("CellValueChanged(1, 0, False)", calls.Last());

                // Column 1 clamps 0.00001 up to "0.001". Column 2 rounds 3.14159 to three decimals
                // and reports 3.142, and the rejected "x" keeps 3.142.
                Ui.Type(control.DataGridView, 1, 0, "0.00001");
                Assert.Equal("0.001", control.DataGridView[1, 0].Value);
                Ui.Type(control.DataGridView, 2, 0, "3.14159");
                Assert.Equal("CellValueChanged(0, 2, 3.142)", calls.Last());
                Ui.Type(control.DataGridView, 2, 0, "x");
                Assert.Equal(3.142, System.Convert.ToDouble(control.DataGridView[2, 0].Value));

                // With row 1 selected, Delete is expected to end with a line for row 0, column 0
                // carrying an empty value.
                control.DataGridView.Rows[1].Selected = true;
                Ui.Key(control.DataGridView, Keys.Delete);
                Assert.Equal("CellValueChanged(0, 0, )", calls.Last());
            }
        }
    }
}
