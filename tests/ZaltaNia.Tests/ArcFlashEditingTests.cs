using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LordelinGridView;
using Xunit;
using ZaltaNiaExample;

namespace ZaltaNia.Tests
{
    /// <summary>The editor's jobs, against the example's host, whose callbacks print each call.</summary>
    public class ArcFlashEditingTests : IDisposable
    {
        private readonly LORDELINArcFaultEnclosureEditorControl m_Editor = new LORDELINArcFaultEnclosureEditorControl();
        private readonly ExDataGridView m_Buses;
        private readonly ExDataGridView m_Enclosures;
        private readonly Form m_Form;
        private readonly StringWriter m_Calls = new StringWriter();
        private readonly TextWriter m_Console = Console.Out;

        public ArcFlashEditingTests()
        {
            m_Buses = Ui.Find<ExDataGridView>(m_Editor, "m_BusGrid");
            m_Enclosures = Ui.Find<ExDataGridView>(m_Editor, "m_EnclosureGrid");
            m_Form = Ui.Show(m_Editor);
            Console.SetOut(m_Calls);
            ArcFlashHost.Fill(m_Editor, new ArcFlashHost());
        }

        public void Dispose()
        {
            Console.SetOut(m_Console);
            m_Form.Dispose();
        }

        private List<string> Calls
        {
            get { return m_Calls.ToString().Split('\n').Select(l => l.TrimEnd('\r')).ToList(); }
        }

        private void Click(string button)
        {
            Ui.AnsweringMessageBoxes(() => Ui.Find<Button>(m_Editor, button).PerformClick());
            Application.DoEvents();
        }

        private List<LORDELINArcFaultEnclosureEditorEnclosureData> ReadBack(uint bus)
        {
            return (List<LORDELINArcFaultEnclosureEditorEnclosureData>)m_Editor.GetBusEnclosureData(false)[bus];
        }

        [Fact]
        public void ButtonsCallTheHost()
        {
            foreach (string button in new[] { "m_ExportButton", "m_ButtonFind", "m_ButtonHelp", "m_ButtonOK", "m_ButtonCancel" })
                Click(button);
            Assert.Contains("OnExportButton()", Calls);
            Assert.Contains("OnFindButton(1)", Calls);
            Assert.Contains("OnHelpButton()", Calls);
            Assert.Contains("OnOK()", Calls);
            Assert.Contains("OnCancel()", Calls);
        }

        [Fact]
        public void AddDeleteAndTypical()
        {
            ComboBox selection = Ui.Find<ComboBox>(m_Editor, "m_EnclosureSelectionComboBox");
            selection.SelectedIndex = (int)ArcFaultEnclosureSelections.ENCLOSURE_OPT_USER_DEFINED;
            Ui.Find<NumericUpDown>(m_Editor, "m_QtyUpDown").Value = 2;
            Click("m_AddButton");
            Assert.Contains("AddBusEnclosures(1, ENCLOSURE_OPT_USER_DEFINED, 2)", Calls);
            Assert.Equal(3, ReadBack(1).Count);
            Assert.Contains(1u, m_Editor.GetBusEnclosureData(true).Keys.Cast<uint>());

            m_Enclosures.ClearSelection();
            m_Enclosures.Rows[0].Selected = true;
            Click("m_TypicalButton");
            LORDELINArcFaultEnclosureEditorEnclosureData typical = ReadBack(1).Single(e => e.EnclosureID == "Bus1-E1");
            Assert.Equal(914f, typical.Height);
            Assert.Equal(91f, typical.WD1);
            Assert.Equal(ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VCBB, typical.ElectrodeConfig);
            Assert.True(typical.EnclosureIsolation);

            m_Enclosures.Rows[m_Enclosures.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "Bus1-E1").Index].Selected = true;
            Click("m_DeleteButton");
            Assert.Contains("RemoveEnclosureID(Bus1-E1)", Calls);
            Assert.DoesNotContain(ReadBack(1), e => e.EnclosureID == "Bus1-E1");
        }

        [Fact]
        public void ARevisionKeepsAddDeleteAndTemplatesDisabled()
        {
            m_Editor.SetVersion("Rev 1", 7);
            m_Enclosures.Rows[0].Selected = true;
            Application.DoEvents();
            foreach (string button in new[] { "m_AddButton", "m_DeleteButton", "m_ButtonSetTemplate", "m_ButtonGetTemplate" })
                Assert.False(Ui.Find<Button>(m_Editor, button).Enabled, button);
            Assert.True(m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ENCLOSURE_ID, 0].ReadOnly);
        }
    
        private const int Id = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ENCLOSURE_ID;
        private const int Element1 = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1;
        private const int Type = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE;

        [Fact]
        public void EnclosureIdRenameIsRefusedWhenUsed()
        {
            m_Editor.SetCurrentBus("MCC2");
            m_Buses.Rows[0].Selected = true;
            Application.DoEvents();
            int row = m_Enclosures.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[Id].Value == "Bus1-E1").Index;
            Ui.Type(m_Enclosures, Id, row, "MCC2-E1");
            Assert.Equal("Bus1-E1", m_Enclosures[Id, row].Value);

            Ui.Type(m_Enclosures, Id, row, "Bus1-Main");
            Assert.Equal("Bus1-Main", m_Enclosures[Id, row].Value);
            Assert.Contains("RemoveEnclosureID(Bus1-E1)", Calls);
            Assert.Contains("AddNewEnclosureID(Bus1-Main)", Calls);
            Assert.Contains(1u, m_Editor.GetBusEnclosureData(true).Keys.Cast<uint>());
        }

        [Fact]
        public void DimensionsAreClampedFormattedAndMakeTheVolume()
        {
            Ui.Type(m_Enclosures, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HEIGHT, 0, "1000");
            Assert.Equal("0.2581", m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_VOLUME, 0].Value);
            Ui.Type(m_Enclosures, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WIDTH, 0, "123456");
            Assert.Equal("99999", m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WIDTH, 0].Value);
            Ui.Type(m_Enclosures, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_DEPTH, 0, "deep");
            Assert.Equal("508", m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_DEPTH, 0].Value);
            Assert.Equal(1000f, ReadBack(1).Single().Height);
        }

        [Fact]
        public void TypeDecidesElementChoicesAndClearsElements()
        {
            Ui.Pick(m_Enclosures, Type, 0, "Protective Device");
            Assert.Equal("", m_Enclosures[Element1, 0].Value);
            Assert.Contains("GetBusConnectedPDs(1)", Calls);
            DataGridViewComboBoxCell element = (DataGridViewComboBoxCell)m_Enclosures[Element1, 0];
            Assert.Equal(new object[] { "CB1A", "CB1B", "F1" }, element.Items.Cast<object>().Where(i => (string)i != ""));

            Ui.Pick(m_Enclosures, Element1, 0, "CB1A");
            Assert.Contains("GetBusConnectedSeriedPDs(1, CB1A)", Calls);
            Assert.Equal("Relay-CB1A", m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT2, 0].Value);
            Assert.Equal("CB1-Main", m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT3, 0].Value);
        }

        [Fact]
        public void RelayTypeDecidesTheProtectiveDeviceList()
        {
            Ui.Find<TabControl>(m_Editor, "m_TabControl").SelectedIndex = (int)ArcFaultEnclosureEditorTabPages.tab_Parameter;
            Application.DoEvents();
            const int Pd = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD;
            Assert.True(m_Enclosures[Pd, 0].ReadOnly);
            Ui.Pick(m_Enclosures, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE, 0, "Light");
            Assert.False(m_Enclosures[Pd, 0].ReadOnly);
            Assert.Contains("GetBusSourcePDs(1, 2)", Calls);
            DataGridViewComboBoxCell pd = (DataGridViewComboBoxCell)m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD, 0];
            Assert.Contains("CB1-Main", pd.Items.Cast<object>());
        }

        [Fact]
        public void InstrumentationTakesFreeTextElementsAndTheirDefaultKv()
        {
            const int Kv = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV;
            Ui.Pick(m_Enclosures, Type, 0, "Instrumentation");
            Assert.True(m_Enclosures[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ISOLATION, 0].ReadOnly);
            Assert.True(m_Enclosures[Kv, 0].ReadOnly);

            Ui.Type(m_Enclosures, Element1, 0, "MCC2");
            Assert.Equal("", m_Enclosures[Element1, 0].Value);
            Ui.Type(m_Enclosures, Element1, 0, "Panel-X");
            Assert.Equal("Panel-X", m_Enclosures[Element1, 0].Value);
            Assert.Contains("InstrumentationkVDefaultValue(1, Panel-X)", Calls);
            Assert.Equal("0.12", m_Enclosures[Kv, 0].Value);
            Assert.False(m_Enclosures[Kv, 0].ReadOnly);
        }

        [Fact]
        public void ElectrodeConfigurationsFollowTheBus()
        {
            const int Config = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG;
            const int Config2 = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2;
            Assert.Equal(new object[] { "VCB", "VCBB", "HCB" }, ((DataGridViewComboBoxCell)m_Enclosures[Config, 0]).Items.Cast<object>());
            Assert.Equal(new object[] { "", "VCBB", "HCB" }, ((DataGridViewComboBoxCell)m_Enclosures[Config2, 0]).Items.Cast<object>());

            m_Editor.SetCurrentBus("Yard4");
            Application.DoEvents();
            Assert.Equal(new object[] { "VOA", "HOA" }, ((DataGridViewComboBoxCell)m_Enclosures[Config, 0]).Items.Cast<object>());
        }

        [Fact]
        public void HyperlinkAndHelpLinesCallTheHost()
        {
            Ui.Find<TabControl>(m_Editor, "m_TabControl").SelectedIndex = (int)ArcFaultEnclosureEditorTabPages.tab_Parameter;
            Application.DoEvents();
            Ui.Pick(m_Enclosures, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HYPERLINK, 0, "Bus1 one-line");
            Assert.Contains("GoToElementHyperlinkURL(Bus1, Bus1 one-line)", Calls);

            m_Enclosures.CurrentCell = m_Enclosures[Id, 0];
            Application.DoEvents();
            Assert.Contains("UpdateStatusText(Enclosure column " + Id + ")", Calls);
            Ui.Find<Button>(m_Editor, "m_AddButton").Focus();
            Application.DoEvents();
            Assert.Contains("UpdateStatusText(" + Ui.Find<Button>(m_Editor, "m_AddButton").AccessibleDescription + ")", Calls);
        }
    }
}
