/*
 * Checks the relay, protection element, relay list and protective device grids against the
 * printing Host. The tests compare cell types, values and the exact callback lines that Calls
 * collects. The selection controls get their rows through setter methods. The table-backed grids
 * are filled one row at a time from Table().NewRow() and SetSelectedRelays. Choices builds the id
 * and name lists whose ids the expected lines echo.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LordelinCommon;
using LordelinGridView;
using Xunit;
using ZaltaNiaExample;

namespace ZaltaNia.Tests
{
    public class RelayGridTests : System.IDisposable
    {
        private readonly Calls calls = new Calls();
        private readonly Host host = new Host();

        public void Dispose()
        {
            calls.Dispose();
        }

        /// <summary>
        /// The i-th name gets the id 10 + i, so Choices("Line1", "Line2") maps Line1 to 10 and
        /// Line2 to 11, the 11 expected later for Line2.
        /// </summary>
        private static DbidAndName Choices(params string[] names)
        {
            DbidAndName choices = new DbidAndName { idName = new List<IdName>() };
            for (int i = 0; i < names.Length; i++)
                choices.idName.Add(new IdName { Dbid = new DBID(10 + i), Name = names[i] });
            return choices;
        }

        [Fact]
        public void RelaySelectControlListsTicksPicksAndUnselects()
        {
            StarZRelaySelectControl control = new StarZRelaySelectControl();
            // Host implements both callback interfaces; each cast selects one SetCallback
            // overload, so both are registered.
            control.SetCallback((IStarZRelaySelectControlCallback)host);
            control.SetCallback((IStarZRelayReportControlCallback)host);
            List<RelaySelectionData> relays = new List<RelaySelectionData>
            {
                new RelaySelectionData(true, new DBID(1), "R-21", "SEL", "421", Choices("Line1", "Line2"), "Line1", Choices("Bus1")),
                new RelaySelectionData(false, new DBID(2), "R-22", "GE", "D60", Choices("Line3"), "Line3", Choices("Bus2", "Bus3")),
            };
            // R-21 has two branches and one bus, and R-22 has one branch and two buses. The checks
            // expect a combo cell where there are two choices and a text cell where there is one,
            // and R-21's single bus is read-only.
            control.SetSelectedRelays(relays);
            ExDataGridView grid = Ui.Find<ExDataGridView>(control, "gridViewRelaySelection");
            using (Ui.Show(control))
            {
                Assert.IsType<ExDataGridViewComboBoxCell>(grid[4, 0]);
                Assert.IsType<ExDataGridViewTextBoxCell>(grid[5, 0]);
                Assert.True(grid[5, 0].ReadOnly);
                Assert.Equal("Bus1", grid[5, 0].Value);
                Assert.IsType<ExDataGridViewTextBoxCell>(grid[4, 1]);
                Assert.IsType<ExDataGridViewComboBoxCell>(grid[5, 1]);
                Assert.Equal("R-22", grid[1, 1].Value);

                // R-22's active tick is expected to produce three lines, one through each relay
                // callback.
                Ui.Click(grid, 0, 1);
                Assert.Contains("RelaySelectionChanged(R-22, True, 0, )", calls);
                Assert.Contains("DistanceRelaySelectionChanged(R-22, True)", calls);
                Assert.Contains("RelaySelectionChanged(R-22)", calls);

                Ui.Click(grid, 1, 0, 2);
                Assert.Contains("DisplayPropertyEditor(R-21)", calls);

                // Line2 is expected to be reported with its id 11 and written back into relays[0],
                // the caller's own list.
                Ui.Pick(grid, 4, 0, "Line2");
                Assert.Contains("RelaySelectionChanged(R-21, False, 4, 11)", calls);
                Assert.Equal(0, relays[0].AssociatedBranchIds.comboSel.CompareTo(new DBID(11)));

                Ui.Click(grid, 2, 1);
                // R-21 started ticked and R-22 was ticked above, so both are listed in row order
                // before Unselect all empties the list.
                Assert.Equal(new[] { "R-21", "R-22" }, control.getSelectedRelays());
                Ui.Find<Button>(control, "buttonUnselectAll").PerformClick();
                Assert.Empty(control.getSelectedRelays());

                // A report row carries its branches as one comma-joined string, "Line7,Line8",
                // which still yields a combo; with no stored choices the chosen branch is reported
                // with an empty id.
                control.SetReportSelectedRelays(new List<List<string>> { new List<string> { "R-99", "SEL", "311", "Line7,Line8", "Bus7" } });
                grid.ClearAllFilters();    // a filter's end re-fills the combo cells: R-99 is in no stored list
                Assert.IsType<ExDataGridViewComboBoxCell>(grid[4, 0]);
                Ui.Pick(grid, 4, 0, "Line8");
                Assert.Contains("RelaySelectionChanged(R-99, False, 4, )", calls);
            }
            StarZRelaySelectControl loaded = new StarZRelaySelectControl();    // filled by the report loader alone: no stored list
            loaded.SetReportSelectedRelays(new List<List<string>> { new List<string> { "R-99", "SEL", "311", "Line7", "Bus7" } });
            // Nothing is asserted: the refill with a single branch and no stored list only has to
            // finish without an exception.
            Ui.Find<ExDataGridView>(loaded, "gridViewRelaySelection").ClearAllFilters();
        }

        /// <summary>
        /// Two elements: Z1P in row 0 and Z2G in row 1.
        /// </summary>
        private static StarZProtectionElementSelectionControl Elements(Host host)
        {
            StarZProtectionElementSelectionControl control = new StarZProtectionElementSelectionControl();
            control.SetCallback(host);
            control.SetSelectedProtectionElements(new List<ProtectionElementSelectionData>
            {
                new ProtectionElementSelectionData(ProtectionElementSelectionData.PhaseType.Phase, "Zone 1", "Z1P", ProtectionElementSelectionData.StateType.On, 0.02, true, false, true, ProtectionElementSelectionData.PhaseType.Phase),
                new ProtectionElementSelectionData(ProtectionElementSelectionData.PhaseType.Ground, "Zone 2", "Z2G", ProtectionElementSelectionData.StateType.Off, 0.4, false, true, false, ProtectionElementSelectionData.PhaseType.Ground),
            });
            return control;
        }

        [Fact]
        public void ProtectionElementsPlotTicksTypeComboAndButtons()
        {
            StarZProtectionElementSelectionControl control = Elements(host);
            ExDataGridView grid = Ui.Find<ExDataGridView>(control, "ProtectEleDGV");
            using (Ui.Show(control))
            {
                // Only row 0 has a combo in column 0; row 1 shows plain text there.
                Assert.IsType<ExDataGridViewComboBoxCell>(grid[0, 0]);
                Assert.IsType<ExDataGridViewTextBoxCell>(grid[0, 1]);
                Assert.Equal("Zone 1", grid[1, 0].Value);
                Assert.Equal("Z2G", grid[2, 1].Value);

                Ui.Click(grid, 5, 1);
                Assert.Contains("PlotCharacteristicChanged(Z2G, True)", calls);

                Ui.Pick(grid, 0, 0, "Ground");
                Assert.Contains("PlotTypeChange(0, Ground)", calls);

                Ui.Find<Button>(control, "buttonSelectDefault").PerformClick();
                Assert.Contains("ResetPlotChrToDefault()", calls);

                Button unselect = Ui.Find<Button>(control, "buttonUnselectAll");
                unselect.Focus();
                // DoEvents lets the focus messages be handled. The description must not be empty,
                // so the match cannot pass with an empty argument.
                Application.DoEvents();
                Assert.Contains("UpdateStatusText(" + unselect.AccessibleDescription + ")", calls);
                Assert.NotEmpty(unselect.AccessibleDescription);
            }
        }

        [Fact]
        public void ImpedanceTicksOnlyWithTheOutputReportAndUnselectAllClearsBoth()
        {
            StarZProtectionElementSelectionControl control = Elements(host);
            ExDataGridView grid = Ui.Find<ExDataGridView>(control, "ProtectEleDGV");
            using (Ui.Show(control))
            {
                // Column 6 reports nothing until SetOutputReportSelected(true), which is also
                // expected to turn on row 1's tick.
                Assert.Equal(false, grid[6, 1].Value);
                Ui.Click(grid, 6, 0);
                Assert.DoesNotContain(calls, c => c.StartsWith("PlotImpedanceChanged"));

                control.SetOutputReportSelected(true);
                Assert.Equal(true, grid[6, 1].Value);
                Ui.Click(grid, 6, 0);
                Assert.Contains("PlotImpedanceChanged(Z1P, True)", calls);

                // Clearing first leaves the exact sequence with only the Unselect all calls:
                // characteristic off for Z1P, then impedance off for both rows.
                calls.Clear();
                Ui.Find<Button>(control, "buttonUnselectAll").PerformClick();
                Assert.Equal(new[] { "PlotCharacteristicChanged(Z1P, False)", "PlotImpedanceChanged(Z1P, False)", "PlotImpedanceChanged(Z2G, False)" }, calls);
                Assert.Equal(false, grid[5, 0].Value);
                Assert.Equal(false, grid[6, 1].Value);
            }
        }

        [Fact]
        public void RelaySelectControl2TicksActiveUnlessFilling()
        {
            StarZRelaySelectControl2 control = new StarZRelaySelectControl2();
            control.CallBack = host;
            // Here CallBack is set before the fill, so the NoCellValueChangedEvent flag alone
            // keeps the fill silent, as the empty list confirms.
            control.NoCellValueChangedEvent = true;
            control.Dgv.Rows.Add(true, "R-21", "Distance", "Line1", "Bus1", "SEL", "421");
            control.Dgv.Rows.Add(false, "R-31", "Overcurrent", "T1", "Bus2", "GE", "F60");
            Assert.Empty(calls);
            control.NoCellValueChangedEvent = false;
            using (Ui.Show(control))
            {
                Ui.Click(control.Dgv, 0, 1);
                Ui.Click(control.Dgv, 1, 0);
                // Only the active column reports; column 1 of row 0 adds no line.
                Assert.Equal(new[] { "ActiveCellValueChanged(1, 0, True)" }, calls);
            }
        }

        [Fact]
        public void RelaySelectionGridShowsTableRowsAndReportsTicksAndRowChanges()
        {
            StarzRelaySelectionGrid control = new StarzRelaySelectionGrid();
            control.SetCallback(host);
            foreach (string id in new[] { "R-21", "R-22" })
            {
                DataRow row = control.Table().NewRow();
                // Each row is active flag, device id, then five text values, and SetSelectedRelays
                // adds it.
                row.ItemArray = new object[] { false, id, "North", "Line1", "Bus1", "SEL", "421" };
                control.SetSelectedRelays(row);
            }
            DataGridView grid = Ui.Find<DataGridView>(control, "starzRelaySelectionGrid");
            using (Ui.Show(control))
            {
                Assert.Equal(2, grid.RowCount);
                // Columns are found by header text, not by index.
                Assert.Equal("R-22", grid.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.HeaderText == "Device").Value);
                int active = grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Active").Index;
                Ui.Click(grid, active, 1);
                Assert.Contains("RelaySelectionChanged(1, True)", calls);
                // Chooses a column other than Active; that cell is expected to report only the
                // row.
                Ui.Click(grid, active == 0 ? 1 : 0, 0);
                Assert.Contains("RelaySelectionChanged(0)", calls);
            }
            using (Form form = new Form())
            {
                form.Controls.Add(control = new StarzRelaySelectionGrid());
                Assert.InRange(control.Height, 100, 110);    // its design height, font-scaled (Mono measures 8.25pt a pixel taller)
            }
        }

        [Fact]
        public void PdGridShowsSignalsAndReportsPlotTicks()
        {
            StarzPdGrid control = new StarzPdGrid();
            control.SetCallback(host);
            foreach (string id in new[] { "CB-1", "CB-2" })
            {
                DataRow row = control.Table().NewRow();
                row.ItemArray = new object[] { false, id, "Breaker", "Zone 1" };
                control.SetSelectedRelays(row);
            }
            DataGridView grid = Ui.Find<DataGridView>(control, "starzPDSelectionGrid");
            using (Ui.Show(control))
            {
                Assert.Equal(2, grid.RowCount);
                // The grid is expected to be bound through a BindingSource that is not left
                // suspended after the fill.
                Assert.False(((BindingSource)grid.DataSource).IsBindingSuspended);
                Assert.Equal("CB-2", grid[1, 1].Value);
                Ui.Click(grid, 0, 1);
                // Column 0 of row 1 is expected to give exactly one line.
                Assert.Equal(new[] { "PDSelectionChanged(1, True)" }, calls);
            }
        }
    }
}
