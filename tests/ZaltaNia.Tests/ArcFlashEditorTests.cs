using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LordelinGridView;
using Xunit;
using ZaltaNiaExample;

namespace ZaltaNia.Tests
{
    public class ArcFlashEditorTests
    {
        private static IEnumerable<string> Column(DataGridView grid, int col)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => System.Convert.ToString(r.Cells[col].Value));
        }

        [Fact]
        public void LoadsBusesAndEnclosuresAndReadsThemBack()
        {
            LORDELINArcFaultEnclosureEditorControl editor = new LORDELINArcFaultEnclosureEditorControl();
            ExDataGridView buses = Ui.Find<ExDataGridView>(editor, "m_BusGrid");
            ExDataGridView enclosures = Ui.Find<ExDataGridView>(editor, "m_EnclosureGrid");
            using (Ui.Show(editor))
            {
                ArcFlashHost.Fill(editor, new ArcFlashHost());
                Assert.Equal(new[] { "Bus1", "MCC2", "Yard4" }, Column(buses, 0));
                Assert.Equal(new[] { "Switchgear", "MCC", "Open Air" }, Column(buses, 1));
                Assert.Equal(new[] { "13.8", "0.48", "4.16" }, Column(buses, 2));
                Assert.Equal(new[] { "Bus1-E1" }, Column(enclosures, 1));

                Hashtable all = editor.GetBusEnclosureData(false);
                Assert.Equal(4, all.Count);
                LORDELINArcFaultEnclosureEditorEnclosureData read = ((List<LORDELINArcFaultEnclosureEditorEnclosureData>)all[1u]).Single();
                Assert.Equal("Bus1-E1", read.EnclosureID);
                Assert.Equal(ArcFaultEnclosureTypes.ENCLOSURE_TYPE_BUS, read.EnclosureType);
                Assert.Equal(ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VCB, read.ElectrodeConfig);
                Assert.Equal(508f, read.Height);
                Assert.Equal(45.7f, read.WD1);
                Assert.Empty((List<LORDELINArcFaultEnclosureEditorEnclosureData>)all[2u]);
                Assert.Empty(editor.GetBusEnclosureData(true));
                Assert.False(editor.EnclosureDataModified);
            }
        }

        [Fact]
        public void SelectedBusesDecideTheEnclosuresAndSkipNodesHidesNodes()
        {
            LORDELINArcFaultEnclosureEditorControl editor = new LORDELINArcFaultEnclosureEditorControl();
            ExDataGridView buses = Ui.Find<ExDataGridView>(editor, "m_BusGrid");
            ExDataGridView enclosures = Ui.Find<ExDataGridView>(editor, "m_EnclosureGrid");
            using (Ui.Show(editor))
            {
                ArcFlashHost.Fill(editor, new ArcFlashHost());
                editor.SetCurrentBus("MCC2");
                Application.DoEvents();
                Assert.Equal(new[] { "MCC2-E1" }, Column(enclosures, 1));

                buses.Rows[0].Selected = true;
                Application.DoEvents();
                Assert.Equal(new[] { "Bus1-E1", "MCC2-E1" }, Column(enclosures, 1).OrderBy(s => s));
                Assert.True(editor.BusEnclosureDataLoad(2u));
                Assert.False(editor.BusEnclosureDataLoad(4u));

                Assert.True(enclosures.Columns[5].Visible);
                Ui.Find<TabControl>(editor, "m_TabControl").SelectedIndex = 1;
                Application.DoEvents();
                Assert.False(enclosures.Columns[5].Visible);
                Assert.True(enclosures.Columns[14].Visible);

                Ui.Find<CheckBox>(editor, "m_SkipNodesCheckBox").Checked = false;
                Application.DoEvents();
                Assert.Contains("Node3", Column(buses, 0));
            }
        }

        [Fact]
        public void OnlyDirtyBusesAreReadBackWhenAsked()
        {
            LORDELINArcFaultEnclosureEditorControl editor = new LORDELINArcFaultEnclosureEditorControl();
            using (Ui.Show(editor))
            {
                ArcFlashHost.Fill(editor, new ArcFlashHost());
                editor.SetBuses(new List<LORDELINArcFaultEnclosureEditorBusData>
                {
                    new LORDELINArcFaultEnclosureEditorBusData { BusIID = 1, BusID = "Bus1", BusType = 2, BusNominalkV = 13.8f },
                    new LORDELINArcFaultEnclosureEditorBusData { BusIID = 2, BusID = "MCC2", BusType = 1, BusNominalkV = 0.48f, BusEnclosureDataDirty = true },
                });
                Hashtable dirty = editor.GetBusEnclosureData(true);
                Assert.Equal(new object[] { 2u }, dirty.Keys.Cast<object>());
            }
        }
    
        [Fact]
        public void SetTemplateWritesTheSelectedEnclosuresAndGetTemplateImportsThem()
        {
            string program = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "zaltania-" + System.Guid.NewGuid().ToString("N"));
            LORDELINArcFaultEnclosureEditorControl editor = new LORDELINArcFaultEnclosureEditorControl();
            editor.NORRITIXProgramPath = program;
            ExDataGridView enclosures = Ui.Find<ExDataGridView>(editor, "m_EnclosureGrid");
            using (Ui.Show(editor))
            {
                ArcFlashHost.Fill(editor, new ArcFlashHost());
                enclosures.Rows[0].Selected = true;
                Ui.Find<TextBox>(editor, "m_SetTemplateTextBox").Text = "T1";
                Ui.AnsweringMessageBoxes(() => Ui.Find<Button>(editor, "m_ButtonSetTemplate").PerformClick());
                string file = System.IO.Path.Combine(program, "Enclosures", "T1.xml");
                Assert.True(System.IO.File.Exists(file));
                Assert.Contains("<EnclosureID>Bus1-E1</EnclosureID>", System.IO.File.ReadAllText(file));

                editor.SetCurrentBus("MCC2");
                Application.DoEvents();
                ComboBox templates = Ui.Find<ComboBox>(editor, "m_GetTemplateComboBox");
                Assert.Equal(new object[] { "T1" }, templates.Items.Cast<object>());
                templates.SelectedItem = "T1";
                Ui.AnsweringMessageBoxes(() => Ui.Find<Button>(editor, "m_ButtonGetTemplate").PerformClick());
                List<LORDELINArcFaultEnclosureEditorEnclosureData> mcc = (List<LORDELINArcFaultEnclosureEditorEnclosureData>)editor.GetBusEnclosureData(false)[2u];
                Assert.Equal(2, mcc.Count);
                Assert.Equal(508f, mcc.Single(x => x.EnclosureID == "ENC-1").Height);
            }
            System.IO.Directory.Delete(program, true);
        }
    }
}
