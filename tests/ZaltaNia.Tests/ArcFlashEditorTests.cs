/*
 * Each test drives one LORDELINArcFaultEnclosureEditorControl. xUnit builds the class anew for
 * every fact and disposes it afterwards. The constructor finds the bus and enclosure grids by
 * field name, shows the editor on a form, then fills it from an ArcFlashHost. The tests work the
 * grids and buttons through the Ui helpers, with Application.DoEvents so that queued window
 * messages are handled before an assert. Each test then checks three things: the host call lines
 * gathered in m_Calls, the grid cells, and what GetBusEnclosureData reads back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LordelinGridView;
using Xunit;
using ZaltaNiaExample;

namespace ZaltaNia.Tests
{
    /// <summary>The editor's jobs, against the example's host, whose callbacks print each call.</summary>
    public class ArcFlashEditorTests : IDisposable
    {
        private readonly LORDELINArcFaultEnclosureEditorControl m_Editor = new LORDELINArcFaultEnclosureEditorControl();
        private readonly ExDataGridView m_Buses;
        private readonly ExDataGridView m_Enclosures;
        private readonly Form m_Form;
        /// <summary>
        /// Field initializers run ahead of the constructor body, so this exists before Fill; tests
        /// look for host call lines in it with Assert.Contains.
        /// </summary>
        private readonly Calls m_Calls = new Calls();

        public ArcFlashEditorTests()
        {
            // The grids are found by field name before the form is shown, and the host fills the
            // editor only once it is on screen.
            m_Buses = Ui.Find<ExDataGridView>(m_Editor, "m_BusGrid");
            m_Enclosures = Ui.Find<ExDataGridView>(m_Editor, "m_EnclosureGrid");
            m_Form = Ui.Show(m_Editor);
            ArcFlashHost.Fill(m_Editor, new ArcFlashHost());
        }

        public void Dispose()
        {
            // The call log is disposed first, then the form that owns the editor and its grids.
            m_Calls.Dispose();
            m_Form.Dispose();
        }

        /// <summary>
        /// One string per row of a column; Convert.ToString turns a null cell value into "", which
        /// is how empty cells compare in the asserts.
        /// </summary>
        private static IEnumerable<string> Column(DataGridView grid, int col)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => System.Convert.ToString(r.Cells[col].Value));
        }

        private void Click(string button)
        {
            // Message boxes the click may raise are answered by the helper, so a click never
            // blocks the test; DoEvents then lets the follow-up handlers run.
            Ui.AnsweringMessageBoxes(() => Ui.Find<Button>(m_Editor, button).PerformClick());
            Application.DoEvents();
        }

        /// <summary>
        /// GetBusEnclosureData is keyed by boxed uint bus IIDs, and a Hashtable would not match a
        /// boxed int 1 to them; the uint parameter keeps ReadBack(1) on the right key.
        /// </summary>
        private List<LORDELINArcFaultEnclosureEditorEnclosureData> ReadBack(uint bus)
        {
            return (List<LORDELINArcFaultEnclosureEditorEnclosureData>)m_Editor.GetBusEnclosureData(false)[bus];
        }

        [Fact]
        public void ButtonsCallTheHost()
        {
            // Clicks every button in turn before any assert. The 1 in OnFindButton is the IID of
            // Bus1, the bus selected after Fill, whose enclosure Bus1-E1 is the one the enclosure
            // grid shows.
            foreach (string button in new[] { "m_ExportButton", "m_ButtonFind", "m_ButtonHelp", "m_ButtonOK", "m_ButtonCancel" })
                Click(button);
            Assert.Contains("OnExportButton()", m_Calls);
            Assert.Contains("OnFindButton(1)", m_Calls);
            Assert.Contains("OnHelpButton()", m_Calls);
            Assert.Contains("OnOK()", m_Calls);
            Assert.Contains("OnCancel()", m_Calls);
        }

        [Fact]
        public void AddDeleteAndTypical()
        {
            ComboBox selection = Ui.Find<ComboBox>(m_Editor, "m_EnclosureSelectionComboBox");
            selection.SelectedIndex = (int)ArcFaultEnclosureSelections.ENCLOSURE_OPT_USER_DEFINED;
            Ui.Find<NumericUpDown>(m_Editor, "m_QtyUpDown").Value = 2;
            Click("m_AddButton");
            Assert.Contains("AddBusEnclosures(1, ENCLOSURE_OPT_USER_DEFINED, 2)", m_Calls);
            // One enclosure loaded with Bus1 plus the two added gives 3.
            Assert.Equal(3, ReadBack(1).Count);
            // Adding marks bus 1 dirty, so it is among the keys when only dirty buses are asked
            // for.
            Assert.Contains(1u, m_Editor.GetBusEnclosureData(true).Keys.Cast<uint>());

            // Before Typical the Isolation box of row 0 is drawn with no tick.
            Assert.Equal(0, TickPixels(0));
            m_Enclosures.ClearSelection();
            // Only row 0 is selected, so Typical applies to that one enclosure, which the test
            // expects still to be Bus1-E1.
            m_Enclosures.Rows[0].Selected = true;
            Click("m_TypicalButton");
            LORDELINArcFaultEnclosureEditorEnclosureData typical = ReadBack(1).Single(e => e.EnclosureID == "Bus1-E1");
            // Typical replaces the loaded values (height 508, WD1 45.7, VCB) with 914, 91 and
            // VCBB, and sets isolation.
            Assert.Equal(914f, typical.Height);
            Assert.Equal(91f, typical.WD1);
            Assert.Equal(ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VCBB, typical.ElectrodeConfig);
            Assert.True(typical.EnclosureIsolation);
            // The tick now shows, so the cell draws the mapped true value and not the raw stored
            // one.
            Assert.NotEqual(0, TickPixels(0));

            m_Enclosures.Rows[m_Enclosures.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "Bus1-E1").Index].Selected = true;
            Click("m_DeleteButton");
            Assert.Contains("RemoveEnclosureID(Bus1-E1)", m_Calls);
            // Deleting both tells the host the ID is freed and removes the enclosure from the
            // read-back list.
            Assert.DoesNotContain(ReadBack(1), e => e.EnclosureID == "Bus1-E1");
        }

        /// <summary>The dark pixels inside the Isolation check box of a row, as the grid draws it: none when it is not ticked
        /// (the cell becomes current, as Mono scrolls to a column only then).</summary>
        private int TickPixels(int row)
        {
            m_Enclosures.CurrentCell = m_Enclosures[Isolation, row];
            // False gives the whole cell rectangle in grid coordinates, not only its visible part.
            Rectangle cell = m_Enclosures.GetCellDisplayRectangle(Isolation, row, false);
            using (Bitmap bitmap = new Bitmap(m_Enclosures.Width, m_Enclosures.Height))
            {
                m_Enclosures.DrawToBitmap(bitmap, new Rectangle(Point.Empty, m_Enclosures.Size));
                int dark = 0;
                // Scans a 9 × 9 block (centre ±4, both ends included) inside the 13-pixel box,
                // which the check box cell centres at (Width - 13) / 2. For a 100-pixel-wide cell
                // the box spans x 43 to 55 and the scan spans 46 to 54. The box's border is
                // therefore left out and only the tick mark can count.
                for (int x = cell.X + cell.Width / 2 - 4; x <= cell.X + cell.Width / 2 + 4; x++)
                    for (int y = cell.Y + cell.Height / 2 - 4; y <= cell.Y + cell.Height / 2 + 4; y++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f)
                            dark++;
                return dark;
            }
        }

        [Fact]
        public void YesNoTicksAreStoredAndTurnTheirRules()
        {
            // The first click goes to the cell already made current, so it toggles the box and
            // does not only select the cell.
            m_Enclosures.CurrentCell = m_Enclosures[Isolation, 0];
            Ui.Click(m_Enclosures, Isolation, 0);
            // The tick is stored as the column's TrueValue text "Yes", not as a bool, and reads
            // back as true.
            Assert.Equal("Yes", m_Enclosures[Isolation, 0].Value);
            Assert.True(ReadBack(1).Single().EnclosureIsolation);
            Ui.Click(m_Enclosures, Isolation, 0);
            Assert.False(ReadBack(1).Single().EnclosureIsolation);

            Ui.Find<TabControl>(m_Editor, "m_TabControl").SelectedIndex = (int)ArcFaultEnclosureEditorTabPages.tab_Parameter;
            Application.DoEvents();
            const int FixedIE = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_FIXED_IE;
            // The user-defined incident energy cell stays locked while Fixed IE is not ticked.
            Assert.True(m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IE, 0].ReadOnly);
            HScrollBar bar = m_Enclosures.Controls.OfType<HScrollBar>().Single();
            // Maximum - LargeChange + 1 is the furthest value a user can scroll a WinForms scroll
            // bar to.
            bar.Value = bar.Maximum - bar.LargeChange + 1;
            // OnScroll is called so the Scroll event runs the grid's own handler, which places the
            // first column by the visible columns; setting Value alone does not raise it.
            Ui.Call(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.EndScroll, bar.Value));
            // With the leading columns hidden on this tab, the Fixed IE cell must be on screen
            // after the scroll, or the click below would miss it.
            Assert.True(m_Enclosures.ClientRectangle.Contains(m_Enclosures.GetCellDisplayRectangle(FixedIE, 0, false)));
            Ui.Click(m_Enclosures, FixedIE, 0);
            Assert.True(ReadBack(1).Single().FixedIE);
            Assert.False(m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IE, 0].ReadOnly);
        }

        [Fact]
        public void ARevisionKeepsAddDeleteAndTemplatesDisabled()
        {
            // After a revision is set, selecting a row must not re-enable the add, delete and
            // template buttons.
            m_Editor.SetVersion("Rev 1", 7);
            m_Enclosures.Rows[0].Selected = true;
            Application.DoEvents();
            foreach (string button in new[] { "m_AddButton", "m_DeleteButton", "m_ButtonSetTemplate", "m_ButtonGetTemplate" })
                Assert.False(Ui.Find<Button>(m_Editor, button).Enabled, button);
            Assert.True(m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ENCLOSURE_ID, 0].ReadOnly);
        }
    
        /// <summary>
        /// Column indices taken from the editor's enum, so the tests follow any change in column
        /// order.
        /// </summary>
        private const int Id = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ENCLOSURE_ID;
        private const int Element1 = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1;
        private const int Type = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE;
        private const int Isolation = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ISOLATION;

        [Fact]
        public void EnclosureIdRenameIsRefusedWhenUsed()
        {
            m_Editor.SetCurrentBus("MCC2");
            // Both MCC2 and Bus1 are now selected, so both buses' enclosures are listed.
            m_Buses.Rows[0].Selected = true;
            Application.DoEvents();
            int row = m_Enclosures.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[Id].Value == "Bus1-E1").Index;
            // Refused because MCC2-E1 already belongs to MCC2's enclosure; the cell goes back to
            // its old ID.
            Ui.Type(m_Enclosures, Id, row, "MCC2-E1");
            Assert.Equal("Bus1-E1", m_Enclosures[Id, row].Value);
            // Yard4 is not selected, yet Yard4-E1 is still refused, so IDs are checked against
            // every bus, not only the shown ones.
            Ui.Type(m_Enclosures, Id, row, "Yard4-E1");
            Assert.Equal("Bus1-E1", m_Enclosures[Id, row].Value);

            Ui.Type(m_Enclosures, Id, row, "Bus1-Main");
            Assert.Equal("Bus1-Main", m_Enclosures[Id, row].Value);
            // An accepted rename reaches the host as a removal of the old ID and an addition of
            // the new one, and marks bus 1 dirty.
            Assert.Contains("RemoveEnclosureID(Bus1-E1)", m_Calls);
            Assert.Contains("AddNewEnclosureID(Bus1-Main)", m_Calls);
            Assert.Contains(1u, m_Editor.GetBusEnclosureData(true).Keys.Cast<uint>());
        }

        [Fact]
        public void DimensionsAreClampedFormattedAndMakeTheVolume()
        {
            Ui.Type(m_Enclosures, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HEIGHT, 0, "1000");
            // Changing the height recomputes the volume, shown with four decimals.
            Assert.Equal("0.2581", m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_VOLUME, 0].Value);
            Ui.Type(m_Enclosures, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WIDTH, 0, "123456");
            // 123456 is clamped to 99999, the column's upper limit.
            Assert.Equal("99999", m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WIDTH, 0].Value);
            Ui.Type(m_Enclosures, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_DEPTH, 0, "deep");
            // Text that is not a number is refused and the depth keeps its 508.
            Assert.Equal("508", m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_DEPTH, 0].Value);
            Assert.Equal(1000f, ReadBack(1).Single().Height);
        }

        [Fact]
        public void TypeDecidesElementChoicesAndClearsElements()
        {
            Ui.Pick(m_Enclosures, Type, 0, "Protective Device");
            // Changing the type clears Element1 and fills its list from the protective devices the
            // host gives for bus 1.
            Assert.Equal("", m_Enclosures[Element1, 0].Value);
            Assert.Contains("GetBusConnectedPDs(1)", m_Calls);
            DataGridViewComboBoxCell element = (DataGridViewComboBoxCell)m_Enclosures[Element1, 0];
            // The list also holds an empty entry, which the filter leaves out.
            Assert.Equal(new object[] { "CB1A", "CB1B", "F1" }, element.Items.Cast<object>().Where(i => (string)i != ""));

            Ui.Pick(m_Enclosures, Element1, 0, "CB1A");
            Assert.Contains("GetBusConnectedSeriedPDs(1, CB1A)", m_Calls);
            // Picking a device asks the host for the devices in series with it and fills Element2
            // and Element3 from the answer.
            Assert.Equal("Relay-CB1A", m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT2, 0].Value);
            Assert.Equal("CB1-Main", m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT3, 0].Value);
        }

        [Fact]
        public void RelayTypeDecidesTheProtectiveDeviceList()
        {
            Ui.Find<TabControl>(m_Editor, "m_TabControl").SelectedIndex = (int)ArcFaultEnclosureEditorTabPages.tab_Parameter;
            Application.DoEvents();
            const int Pd = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD;
            // The PD cell is locked until the relay type calls for a device.
            Assert.True(m_Enclosures[Pd, 0].ReadOnly);
            Ui.Pick(m_Enclosures, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE, 0, "Light");
            Assert.False(m_Enclosures[Pd, 0].ReadOnly);
            Assert.Contains("GetBusSourcePDs(1, 2)", m_Calls);
            DataGridViewComboBoxCell pd = (DataGridViewComboBoxCell)m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD, 0];
            Assert.Contains("CB1-Main", pd.Items.Cast<object>());
        }

        /// <summary>
        /// Instrumentation makes Element1 free text, checked against IDs already in use, and asks
        /// the host for its kV.
        /// </summary>
        [Fact]
        public void InstrumentationTakesFreeTextElementsAndTheirDefaultKv()
        {
            const int Kv = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV;
            Ui.Pick(m_Enclosures, Type, 0, "Instrumentation");
            // Instrumentation locks Isolation and leaves kV locked and blank until an element is
            // named.
            Assert.True(m_Enclosures[Isolation, 0].ReadOnly);
            Assert.True(m_Enclosures[Kv, 0].ReadOnly);
            Assert.Equal("", m_Enclosures[Kv, 0].FormattedValue);
            Ui.Open(m_Enclosures, Element1, 0);
            // The enclosure's own ID is not offered as an element.
            Assert.DoesNotContain("Bus1-E1", ((ComboBox)m_Enclosures.EditingControl).Items.Cast<object>());

            Ui.Type(m_Enclosures, Element1, 0, "MCC2");
            // A bus name is refused, leaving the element empty.
            Assert.Equal("", m_Enclosures[Element1, 0].Value);
            Ui.Type(m_Enclosures, Element1, 0, "Panel-X");
            Assert.Equal("Panel-X", m_Enclosures[Element1, 0].Value);
            Assert.Contains("InstrumentationkVDefaultValue(1, Panel-X)", m_Calls);
            // The host's default kV for the named element is written into the row, which then
            // unlocks the kV cell.
            Assert.Equal("0.12", m_Enclosures[Kv, 0].Value);
            Assert.False(m_Enclosures[Kv, 0].ReadOnly);

            Ui.Find<ComboBox>(m_Editor, "m_EnclosureSelectionComboBox").SelectedIndex = (int)ArcFaultEnclosureSelections.ENCLOSURE_OPT_USER_DEFINED;
            Click("m_AddButton");
            int added = m_Enclosures.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[Id].Value == "ENC-1").Index;
            Ui.Open(m_Enclosures, Element1, added);
            m_Enclosures.CurrentCell = m_Enclosures[Id, added];
            // Opening the element editor on a new enclosure and leaving it without choosing stores
            // nothing.
            Assert.Equal("", m_Enclosures[Element1, added].Value);
        }

        [Fact]
        public void ElectrodeConfigurationsFollowTheBus()
        {
            const int Config = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG;
            const int Config2 = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2;
            // Bus1's configurations; the second configuration column starts with an empty choice
            // and has no VCB.
            Assert.Equal(new object[] { "VCB", "VCBB", "HCB" }, ((DataGridViewComboBoxCell)m_Enclosures[Config, 0]).Items.Cast<object>());
            Assert.Equal(new object[] { "", "VCBB", "HCB" }, ((DataGridViewComboBoxCell)m_Enclosures[Config2, 0]).Items.Cast<object>());

            m_Editor.SetCurrentBus("Yard4");
            Application.DoEvents();
            // Yard4 gets its own set, so the lists follow the current bus.
            Assert.Equal(new object[] { "VOA", "HOA" }, ((DataGridViewComboBoxCell)m_Enclosures[Config, 0]).Items.Cast<object>());
        }

        [Fact]
        public void HyperlinkAndHelpLinesCallTheHost()
        {
            Ui.Find<TabControl>(m_Editor, "m_TabControl").SelectedIndex = (int)ArcFaultEnclosureEditorTabPages.tab_Parameter;
            Application.DoEvents();
            Ui.Pick(m_Enclosures, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HYPERLINK, 0, "Bus1 one-line");
            // Picking a hyperlink hands the bus ID and the link name to the host.
            Assert.Contains("GoToElementHyperlinkURL(Bus1, Bus1 one-line)", m_Calls);

            m_Enclosures.CurrentCell = m_Enclosures[Id, 0];
            Application.DoEvents();
            // A current enclosure cell sends its column's help line to the host; a focused button
            // sends its AccessibleDescription.
            Assert.Contains("UpdateStatusText(Enclosure column " + Id + ")", m_Calls);
            Ui.Find<Button>(m_Editor, "m_AddButton").Focus();
            Application.DoEvents();
            Assert.Contains("UpdateStatusText(" + Ui.Find<Button>(m_Editor, "m_AddButton").AccessibleDescription + ")", m_Calls);
        }

        [Fact]
        public void LoadsBusesAndEnclosuresAndReadsThemBack()
        {
            Assert.Equal(new[] { "Bus1", "MCC2", "Yard4" }, Column(m_Buses, 0));
            // The bus type and nominal kV columns hold the text shown, not the numbers.
            Assert.Equal(new[] { "Switchgear", "MCC", "Open Air" }, Column(m_Buses, 1));
            Assert.Equal(new[] { "13.8", "0.48", "4.16" }, Column(m_Buses, 2));
            Assert.Equal(new[] { "Bus1-E1" }, Column(m_Enclosures, 1));

            System.Collections.Hashtable all = m_Editor.GetBusEnclosureData(false);
            // The four buses outnumber the three grid rows, so buses hidden by skip nodes are read
            // back too.
            Assert.Equal(4, all.Count);
            LORDELINArcFaultEnclosureEditorEnclosureData read = ReadBack(1).Single();
            Assert.Equal("Bus1-E1", read.EnclosureID);
            Assert.Equal(ArcFaultEnclosureTypes.ENCLOSURE_TYPE_BUS, read.EnclosureType);
            Assert.Equal(ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VCB, read.ElectrodeConfig);
            Assert.Equal(508f, read.Height);
            Assert.Equal(45.7f, read.WD1);
            // MCC2 (IID 2) does have an enclosure, yet it reads back empty: only Bus1's enclosures
            // are loaded at fill. MCC2's are loaded once that bus is selected, as
            // BusEnclosureDataLoad shows in the next test.
            Assert.Empty(ReadBack(2));
            Assert.Empty(m_Editor.GetBusEnclosureData(true));
            // A plain fill marks no bus dirty and leaves the data unmodified.
            Assert.False(m_Editor.EnclosureDataModified);
        }

        [Fact]
        public void SelectedBusesDecideTheEnclosuresAndSkipNodesHidesNodes()
        {
            {
                m_Editor.SetCurrentBus("MCC2");
                Application.DoEvents();
                Assert.Equal(new[] { "MCC2-E1" }, Column(m_Enclosures, 1));

                m_Buses.Rows[0].Selected = true;
                Application.DoEvents();
                // Sorted because the order of enclosures across two buses is not asserted.
                Assert.Equal(new[] { "Bus1-E1", "MCC2-E1" }, Column(m_Enclosures, 1).OrderBy(s => s));
                Assert.True(m_Editor.BusEnclosureDataLoad(2u));
                // Loading is per bus: MCC2's enclosures are now loaded, bus 4's are not.
                Assert.False(m_Editor.BusEnclosureDataLoad(4u));

                Assert.True(m_Enclosures.Columns[5].Visible);
                Ui.Find<TabControl>(m_Editor, "m_TabControl").SelectedIndex = 1;
                Application.DoEvents();
                // The second tab swaps the shown columns, hiding column 5 and showing column 14.
                Assert.False(m_Enclosures.Columns[5].Visible);
                Assert.True(m_Enclosures.Columns[14].Visible);

                Ui.Find<CheckBox>(m_Editor, "m_SkipNodesCheckBox").Checked = false;
                Application.DoEvents();
                Assert.Contains("Node3", Column(m_Buses, 0));
                // Unchecking skip nodes lists Node3 and leaves the bus binding live, not
                // suspended.
                Assert.False(((BindingSource)m_Buses.DataSource).IsBindingSuspended);
            }
        }

        [Fact]
        public void CtrlAndShiftClicksOnRowHeadersChangeTheBusSelection()
        {
            // Column -1 is the row header; with Control held the click adds Yard4 to the selected
            // Bus1.
            Ui.Holding(Keys.ControlKey, () => Ui.Click(m_Buses, -1, 2));
            Assert.Equal(new[] { "Bus1-E1", "Yard4-E1" }, Column(m_Enclosures, 1).OrderBy(s => s));
            Ui.Holding(Keys.ControlKey, () => { Ui.Click(m_Buses, -1, 0); Ui.Click(m_Buses, -1, 2); });
            // Ctrl-clicking both rows again deselects them, leaving no enclosures.
            Assert.Empty(Column(m_Enclosures, 1));
            // Ctrl+Home on the now empty enclosure grid must not throw.
            Ui.Key(m_Enclosures, Keys.Control | Keys.Home);

            Ui.Click(m_Buses, -1, 1);
            // A plain click on MCC2 and a shift-click on Yard4 select that range of two buses.
            Ui.Holding(Keys.ShiftKey, () => Ui.Click(m_Buses, -1, 2));
            Assert.Equal(new[] { "MCC2-E1", "Yard4-E1" }, Column(m_Enclosures, 1).OrderBy(s => s));
        }

        [Fact]
        public void OnlyDirtyBusesAreReadBackWhenAsked()
        {
            {
                m_Editor.SetBuses(new List<LORDELINArcFaultEnclosureEditorBusData>
                {
                    new LORDELINArcFaultEnclosureEditorBusData { BusIID = 1, BusID = "Bus1", BusType = 2, BusNominalkV = 13.8f },
                    new LORDELINArcFaultEnclosureEditorBusData { BusIID = 2, BusID = "MCC2", BusType = 1, BusNominalkV = 0.48f, BusEnclosureDataDirty = true },
                });
                System.Collections.Hashtable dirty = m_Editor.GetBusEnclosureData(true);
                // Only the bus flagged dirty is returned, keyed by its uint IID.
                Assert.Equal(new object[] { 2u }, dirty.Keys.Cast<object>());
            }
        }
    
        [Fact]
        public void SetTemplateWritesTheSelectedEnclosuresAndGetTemplateImportsThem()
        {
            // A fresh folder under the temp path, so template files from other runs cannot show
            // up.
            string program = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "zaltania-" + System.Guid.NewGuid().ToString("N"));
            // Uses its own editor, not the fields, so that the program path is set before the
            // editor is shown and filled.
            LORDELINArcFaultEnclosureEditorControl m_Editor = new LORDELINArcFaultEnclosureEditorControl();
            m_Editor.NORRITIXProgramPath = program;
            ExDataGridView m_Enclosures = Ui.Find<ExDataGridView>(m_Editor, "m_EnclosureGrid");
            using (Ui.Show(m_Editor))
            {
                ArcFlashHost.Fill(m_Editor, new ArcFlashHost());
                m_Enclosures.Rows[0].Selected = true;
                Ui.Find<TextBox>(m_Editor, "m_SetTemplateTextBox").Text = "T1";
                Ui.AnsweringMessageBoxes(() => Ui.Find<Button>(m_Editor, "m_ButtonSetTemplate").PerformClick());
                string file = System.IO.Path.Combine(program, "Enclosures", "T1.xml");
                Assert.True(System.IO.File.Exists(file));
                // Set Template writes the selected enclosure to Enclosures/T1.xml under the
                // program path.
                Assert.Contains("<EnclosureID>Bus1-E1</EnclosureID>", System.IO.File.ReadAllText(file));

                m_Editor.SetCurrentBus("MCC2");
                Application.DoEvents();
                ComboBox templates = Ui.Find<ComboBox>(m_Editor, "m_GetTemplateComboBox");
                // The template list shows the file name without its extension.
                Assert.Equal(new object[] { "T1" }, templates.Items.Cast<object>());
                templates.SelectedItem = "T1";
                Ui.AnsweringMessageBoxes(() => Ui.Find<Button>(m_Editor, "m_ButtonGetTemplate").PerformClick());
                List<LORDELINArcFaultEnclosureEditorEnclosureData> mcc = (List<LORDELINArcFaultEnclosureEditorEnclosureData>)m_Editor.GetBusEnclosureData(false)[2u];
                Assert.Equal(2, mcc.Count);
                // The import adds the enclosure under a new ID, ENC-1, not the Bus1-E1 written in
                // the template, and keeps its 508 height.
                Assert.Equal(508f, mcc.Single(x => x.EnclosureID == "ENC-1").Height);

                // An unclosed root element, so the file cannot be read as XML.
                System.IO.File.WriteAllText(System.IO.Path.Combine(program, "Enclosures", "T2.xml"), "<Enclosures>");
                // Set again so the new T2 file can be picked from the list.
                m_Editor.NORRITIXProgramPath = program;
                templates.SelectedItem = "T2";
                Ui.AnsweringMessageBoxes(() => Ui.Find<Button>(m_Editor, "m_ButtonGetTemplate").PerformClick());
                // The unreadable template adds nothing: MCC2 still has 2 enclosures.
                Assert.Equal(2, ((List<LORDELINArcFaultEnclosureEditorEnclosureData>)m_Editor.GetBusEnclosureData(false)[2u]).Count);
            }
            System.IO.Directory.Delete(program, true);
        }
    }
}
