/*
 * Edits arc-fault enclosure data for a set of buses through two grids bound to one DataSet. The
 * bus grid sits above the enclosure grid, and each has its own BindingSource. A host first
 * supplies the callback and the name tables (bus types, enclosure types, electrode configurations,
 * relay types and selections). It then loads rows with SetBuses and SetBusEnclosureData, and reads
 * edits back with GetBusEnclosureData, grouped by bus IID. The version number decides whether the
 * add, delete and template controls are enabled. The callback formats kV text and answers the
 * topology queries used by GetUsedElements.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using LordelinGridView;

namespace ZaltaNia
{
    public partial class LORDELINArcFaultEnclosureEditorControl : LORDELINGridUserControl
    {
        /// <summary>
        /// English by default; SetUnitType replaces it and relabels the unit suffixes of the WD and
        /// UD AFB column headers.
        /// </summary>
        private ArcFaultEnclosureUnitTypes m_UnitType = ArcFaultEnclosureUnitTypes.ENGLISH;
        private string[] m_CheckboxYesNo = { "Yes", "No" };
        /// <summary>
        /// May stay null, in which case kV cells get empty text and GetUsedElements skips its
        /// series-PD and connected-bus lookups.
        /// </summary>
        private IOTIArcFaultEnclosureEditorCallback m_Callback;
        /// <summary>
        /// CreateTabPages resets this to the config tab whenever it rebuilds the tab captions.
        /// </summary>
        private ArcFaultEnclosureEditorTabPages m_CurTab;
        private string m_NORRITIXProgramPath;
        /// <summary>
        /// Set by SetVersion; only the two modified-program values of ArcFaultEnclosureVersion
        /// leave the editing controls enabled.
        /// </summary>
        private uint m_VersionNumber;
        /// <summary>
        /// Each name table below is indexed by its enum value, and each setter leaves it null when
        /// given fewer names than the enum's count constant.
        /// </summary>
        private string[] m_BusTypesName;
        private string[] m_EnclosureTypesNames;
        private string[] m_ElectrodeConfigurationsNames;
        private string[] m_AFRelayTypesNames;
        private int[] m_FilledComboBoxColumns = { (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HYPERLINK, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE };
        private string comboxEditingValue = string.Empty;
        /// <summary>
        /// Set to true for the whole duration of SetBuses, and to false when it finishes.
        /// </summary>
        private bool m_InSetBus;
        /// <summary>
        /// Set to true for the whole duration of SetBusEnclosureData, and to false when it
        /// finishes.
        /// </summary>
        private bool m_InSetEnclosure;
        private bool m_InClearFiltering;
        private HashSet<string> m_PDCellsFilledOut = new HashSet<string>();

        /// <summary>
        /// Filter expression in DataColumn expression syntax that keeps only rows whose node column
        /// is false.
        /// </summary>
        private const string m_SkipNodeClause = "[BusDataColumnIsNode] = false";
        /// <summary>
        /// Only the opening of an IN list on the enclosure bus IID column; a comma-separated IID
        /// list and a closing parenthesis must be appended before it is a valid expression.
        /// </summary>
        private const string m_EnclosureClause = "[EnclosureDataColumnBusIID] in (";

        private bool m_EnclosureGridCellValueChanged;
        private bool m_EnclosureTypeChangeWithinPD;

        private Dictionary<uint, Dictionary<int, HashSet<string>>> m_BusesSourcePDs = new Dictionary<uint, Dictionary<int, HashSet<string>>>();
        private DataGridViewComboBoxEditingControl m_CurrentComboBoxEditCtrl;

        /// <summary>
        /// Designer-created members below are all built by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SplitContainer m_BaseSplitContainer;
        private Panel m_BottomPanel;
        private Panel m_CenterPanel;
        private TextBox m_RevisionText;
        private SplitContainer m_CenterSplitContainer;
        private Panel m_BusPanelBottom;
        private Panel m_BusPanelTop;
        private CheckBox m_SkipNodesCheckBox;
        private LoadingCategoryGridView m_BusGrid;
        private TabControl m_TabControl;
        private TabPage m_ConfigTabPage;
        private LoadingCategoryGridView m_EnclosureGrid;
        private TabPage m_ParametersTabPage;
        private Button m_ButtonFind;
        private ImageList m_ImageList;
        private TableLayoutPanel m_BottomTableLayoutPanel;
        private Button m_ButtonCancel;
        private Button m_ButtonHelp;
        private Button m_ButtonOK;
        private GroupBox m_EnclosureSelectionGroupBox;
        private NumericUpDown m_QtyUpDown;
        private ComboBox m_EnclosureSelectionComboBox;
        private Label m_SetTemplateLabel;
        private Button m_ExportButton;
        private Button m_DeleteButton;
        private Button m_AddButton;
        private ComboBox m_GetTemplateComboBox;
        private Label m_GetTemplateLabel;
        private TextBox m_SetTemplateTextBox;
        private DataSet m_EnclosureEditorDataSet;
        private DataTable m_BusDataTable;
        private DataColumn m_BusDataColumnID;
        private DataColumn m_BusDataColumnType;
        private DataColumn m_BusDataColumnkV;
        private DataColumn m_BusDataColumnIsNode;
        private DataColumn m_BusDataColumnIID;
        private BindingSource m_BusDataBindingSource;
        private DataColumn m_BusDataColumnDataLoad;
        private BindingSource m_EnclosureBindingSource;
        private DataTable m_EnclosureTable;
        private ExDataGridViewTextBoxColumn m_BusDataGridColumnID;
        private ExDataGridViewTextBoxColumn m_BusDataGridColumnType;
        private ExDataGridViewTextBoxColumn m_BusDataGridColumnkV;
        private Label m_QtyLabel;
        private DataColumn m_EnclosureDataColumnBusID;
        private DataColumn m_EnclosureDataColumnEnclosureID;
        private DataColumn m_EnclosureDataColumnEnclosureType;
        private DataColumn m_EnclosureDataColumnElectrodeConfig;
        private DataColumn m_EnclosureDataColumnElectrodeConfig2;
        private DataColumn m_EnclosureDataColumnElement1;
        private DataColumn m_EnclosureDataColumnElement2;
        private DataColumn m_EnclosureDataColumnElement3;
        private DataColumn m_EnclosureDataColumnHeight;
        private DataColumn m_EnclosureDataColumnWidth;
        private DataColumn m_EnclosureDataColumnDepth;
        private DataColumn m_EnclosureDataColumnVolume;
        private DataColumn m_EnclosureDataColumnIsolation;
        private DataColumn m_EnclosureDataColumnWD1;
        private DataColumn m_EnclosureDataColumnWD2;
        private DataColumn m_EnclosureDataColumnWD3;
        private DataColumn m_EnclosureDataColumnGap;
        private DataColumn m_EnclosureDataColumnGapTol;
        private DataColumn m_EnclosureDataColumnRelayType;
        private DataColumn m_EnclosureDataColumnOpDelay;
        private DataColumn m_EnclosureDataColumnPD;
        private DataColumn m_EnclosureDataColumnUDIbf;
        private DataColumn m_EnclosureDataColumnUDFCT;
        private DataColumn m_EnclosureDataColumnFixedFCT;
        private DataColumn m_BusDataColumnDataDirty;
        private DataColumn m_EnclosureDataColumnUDIE;
        private DataColumn m_EnclosureDataColumnFixedIE;
        private DataColumn m_EnclosureDataColumnHyperlink;
        private DataColumn m_EnclosureDataColumnBusIID;
        private Button m_ButtonGetTemplate;
        private Button m_ButtonSetTemplate;
        private Panel m_EnclosureGridPanel;
        private Panel m_TabPanel;
        private DataColumn m_EnclosureDataColumnInstrumentationkV;
        private DataColumn m_EnclosureDataColumnUDAFB;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnBusID;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnEnclosureID;
        private ExDataGridViewComboBoxColumn m_EnclosureDataGridColumnElement1;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnElement2;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnElement3;
        private ExDataGridViewComboBoxColumn m_EnclosureDataGridColumnEnclosureType;
        private ExDataGridViewComboBoxColumn m_EnclosureDataGridColumnElectrodeConfig;
        private ExDataGridViewComboBoxColumn m_EnclosureDataGridColumnElectrodeConfig2;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnHeight;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnWidth;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnDepth;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnVolume;
        private ExDataGridViewCheckBoxColumn m_EnclosureDataGridColumnEnclosureIsolation;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnInstrumentationkV;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnWD1;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnWD2;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnWD3;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnGap;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnGapTol;
        private ExDataGridViewComboBoxColumn m_EnclosureDataGridColumnRelayType;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnOpDelay;
        private ExDataGridViewComboBoxColumn m_EnclosureDataGridColumnPD;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnUDIbf;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnUDFCT;
        private ExDataGridViewCheckBoxColumn m_EnclosureDataGridColumnFixedFCT;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnUDIE;
        private ExDataGridViewTextBoxColumn m_EnclosureDataGridColumnUDAFB;
        private ExDataGridViewCheckBoxColumn m_EnclosureDataGridColumnFixedIE;
        private ExDataGridViewComboBoxColumn m_EnclosureDataGridColumnHyperlink;
        private Button m_TypicalButton;
        private DataColumn m_EnclosureDataColumnEnclosureIID;

        public LORDELINArcFaultEnclosureEditorControl()
        {
            m_Callback = null;
            // Must run before the DataMember assignments below, because the binding sources and
            // tables they reference are created here.
            InitializeComponent();
            // Mono's BindingSource drops a DataMember set before the DataSet holds the table.
            m_BusDataBindingSource.DataMember = m_BusDataTable.TableName;
            m_EnclosureBindingSource.DataMember = m_EnclosureTable.TableName;
            // Scales both grids' columns and rows by the base control's scale factor.
            m_BusGrid.ScaleColumnsRows(base.m_ScaleFactor);
            m_EnclosureGrid.ScaleColumnsRows(base.m_ScaleFactor);
            m_EnclosureGrid.GridLeaveCellValidating += new GridLeaveCellValidatingHandler(this.m_EnclosureGrid_GridLeaveCellValidating);
            // Both template buttons start disabled; SetVersion may enable the get-template button,
            // and nothing here enables the set-template button.
            m_ButtonSetTemplate.Enabled = false;
            m_ButtonGetTemplate.Enabled = false;
        }

        #region Public Methods
        /// <summary>
        /// Stores the host callback; passing null turns off the formatting and topology lookups
        /// that depend on it.
        /// </summary>
        public void SetCallbackObject(IOTIArcFaultEnclosureEditorCallback __callback)
        {
            m_Callback = __callback;
        }

        /// <summary>
        /// Needs at least tab_Count names; null or shorter input leaves the tabs untouched.
        /// Existing pages are renamed in place and missing ones are appended. For example, with
        /// tab_Count 2 and one designer page, page 0 is renamed and page 1 is added. Names beyond
        /// tab_Count are ignored. Afterwards the first tab is selected and the enclosure columns
        /// are refreshed for it.
        /// </summary>
        public void CreateTabPages(string[] pagesNames)
        {
            if (pagesNames == null || pagesNames.Length < (int)ArcFaultEnclosureEditorTabPages.tab_Count)
            {
                return;
            }

            for (int i = 0; i < (int)ArcFaultEnclosureEditorTabPages.tab_Count; i++)
            {
                if (i < m_TabControl.TabCount)
                {
                    m_TabControl.TabPages[i].Text = pagesNames[i];
                }
                else
                {
                    m_TabControl.TabPages.Add(pagesNames[i]);
                }
            }

            m_TabControl.SelectedIndex = 0;
            m_CurTab = ArcFaultEnclosureEditorTabPages.tab_Config;
            EnclosureGridColumnsDisplay();
        }

        /// <summary>
        /// Always updates the revision caption. Only the two modified-program versions enable add,
        /// delete, selection, quantity and template fetch. Any other value disables them and makes
        /// the enclosure ID and Element1 columns read-only. The enabling branch leaves
        /// m_GetTemplateComboBox and those two read-only flags as they are.
        /// </summary>
        public void SetVersion(string versionName, uint versionNumber)
        {
            m_RevisionText.Text = string.Format("Revision: {0}", versionName);
            m_VersionNumber = versionNumber;
            if (m_VersionNumber == (uint)ArcFaultEnclosureVersion.LAST_PROGRAM_MODIFIED ||
                m_VersionNumber == (uint)ArcFaultEnclosureVersion.NEW_PROGRAM_MODIFIED)
            {
                m_AddButton.Enabled = true;
                m_DeleteButton.Enabled = true;
                m_EnclosureSelectionComboBox.Enabled = true;
                m_QtyUpDown.Enabled = true;
                m_GetTemplateLabel.Enabled = true;
                m_ButtonGetTemplate.Enabled = true;
            }
            else
            {
                m_AddButton.Enabled = false;
                m_DeleteButton.Enabled = false;
                m_EnclosureSelectionComboBox.Enabled = false;
                m_QtyUpDown.Enabled = false;
                m_GetTemplateLabel.Enabled = false;
                m_ButtonGetTemplate.Enabled = false;
                m_GetTemplateComboBox.Enabled = false;
                m_EnclosureDataGridColumnEnclosureID.ReadOnly = true;
                m_EnclosureDataGridColumnElement1.ReadOnly = true;
            }
        }

        /// <summary>
        /// Only ENGLISH selects inch and foot labels; every other unit type gets centimetre and
        /// metre labels.
        /// </summary>
        public void SetUnitType(ArcFaultEnclosureUnitTypes unitType)
        {
            m_UnitType = unitType;
            if (m_UnitType == ArcFaultEnclosureUnitTypes.ENGLISH)
            {
                m_EnclosureDataGridColumnWD1.HeaderText = "WD 1 (in)";
                m_EnclosureDataGridColumnWD2.HeaderText = "WD 2 (in)";
                m_EnclosureDataGridColumnWD3.HeaderText = "WD 3 (in)";
                m_EnclosureDataGridColumnUDAFB.HeaderText = "UD AFB (ft)";
            }
            else
            {
                m_EnclosureDataGridColumnWD1.HeaderText = "WD 1 (cm)";
                m_EnclosureDataGridColumnWD2.HeaderText = "WD 2 (cm)";
                m_EnclosureDataGridColumnWD3.HeaderText = "WD 3 (cm)";
                m_EnclosureDataGridColumnUDAFB.HeaderText = "UD AFB (m)";
            }
        }

        /// <summary>
        /// Clears the table first, so a rejected call leaves it null. It copies exactly
        /// BUS_TYPE_COUNT entries and ignores any extras. SetBuses indexes this table whenever a
        /// bus type is below the count, so it must be set beforehand. The next three setters follow
        /// the same pattern with their own count constants.
        /// </summary>
        public void SetBusTypesName(string[] busTypesNames)
        {
            m_BusTypesName = null;
            if (busTypesNames == null || busTypesNames.Length < (int)ArcFaultBusSuggestRatingType.BUS_TYPE_COUNT)
            {
                return;
            }
            m_BusTypesName = new string[(int)ArcFaultBusSuggestRatingType.BUS_TYPE_COUNT];
            for (int i = 0; i < (int)ArcFaultBusSuggestRatingType.BUS_TYPE_COUNT; i++)
            {
                m_BusTypesName[i] = busTypesNames[i];
            }
        }

        public void SetEnclosureTypesNames(string[] enclosureTypesNames)
        {
            m_EnclosureTypesNames = null;
            if (enclosureTypesNames == null || enclosureTypesNames.Length < (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_COUNT)
            {
                return;
            }
            m_EnclosureTypesNames = new string[(int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_COUNT];
            for (int i = 0; i < (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_COUNT; i++)
            {
                m_EnclosureTypesNames[i] = enclosureTypesNames[i];
            }
        }

        public void SetElectrodeConfigurationsNames(string[] electrodeConfigNames)
        {
            m_ElectrodeConfigurationsNames = null;
            if (electrodeConfigNames == null || electrodeConfigNames.Length < (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT)
            {
                return;
            }
            m_ElectrodeConfigurationsNames = new string[(int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT];
            for (int i = 0; i < (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT; i++)
            {
                m_ElectrodeConfigurationsNames[i] = electrodeConfigNames[i];
            }
        }

        /// <summary>
        /// The combo is emptied first, so an array shorter than ENCLOSURE_OPT_COUNT leaves it with
        /// no items. Otherwise exactly the first ENCLOSURE_OPT_COUNT entries are added, and
        /// AF_ENCLOSURE_INCLUDE_ALL is selected by index.
        /// </summary>
        public void SetEnclosureSelections(string[] enclosureSelections)
        {
            m_EnclosureSelectionComboBox.Items.Clear();
            if (enclosureSelections.Length < (int)ArcFaultEnclosureSelections.ENCLOSURE_OPT_COUNT)
            {
                return;
            }
            for (int i = 0; i < (int)ArcFaultEnclosureSelections.ENCLOSURE_OPT_COUNT; i++)
            {
                m_EnclosureSelectionComboBox.Items.Add(enclosureSelections[i]);
            }
            m_EnclosureSelectionComboBox.SelectedIndex = (int)ArcFaultEnclosureSelections.AF_ENCLOSURE_INCLUDE_ALL;
        }

        public void SetArcFaultRelayTypes(string[] afRelayTypes)
        {
            m_AFRelayTypesNames = null;
            if (afRelayTypes == null || afRelayTypes.Length < (int)ArcFaultRelayTypes.AF_RELAY_TYPE_COUNT)
            {
                return;
            }
            m_AFRelayTypesNames = new string[(int)ArcFaultRelayTypes.AF_RELAY_TYPE_COUNT];
            for (int i = 0; i < (int)ArcFaultRelayTypes.AF_RELAY_TYPE_COUNT; i++)
            {
                m_AFRelayTypesNames[i] = afRelayTypes[i];
            }
        }

        /// <summary>
        /// Rebuilds the enclosure-type and relay-type combo items from the stored name tables. Both
        /// SetEnclosureTypesNames and SetArcFaultRelayTypes must have accepted their input first,
        /// since foreach over a null array throws.
        /// </summary>
        public void SetEnclosureGridComboColumnsItems()
        {
            m_EnclosureDataGridColumnEnclosureType.Items.Clear();
            foreach (string enclosureType in m_EnclosureTypesNames)
            {
                m_EnclosureDataGridColumnEnclosureType.Items.Add(enclosureType);
            }

            m_EnclosureDataGridColumnRelayType.Items.Clear();
            foreach (string arcFaultRelayType in m_AFRelayTypesNames)
            {
                m_EnclosureDataGridColumnRelayType.Items.Add(arcFaultRelayType);
            }
        }

        /// <summary>
        /// Replaces all bus rows and empties the enclosure table, whose rows belong to the previous
        /// buses. Binding is suspended and list-change events are off on both sources, so the grids
        /// do not refresh once per added row. Filters and sortings are cleared before the rows go.
        /// m_InSetBus stays true until the final selection change has run.
        /// </summary>
        public void SetBuses(List<LORDELINArcFaultEnclosureEditorBusData> busesList)
        {
            m_InSetBus = true;

            m_BusDataBindingSource.RaiseListChangedEvents = false;
            m_BusDataBindingSource.SuspendBinding();
            m_EnclosureBindingSource.RaiseListChangedEvents = false;
            m_EnclosureBindingSource.SuspendBinding();

            ClearFilterForAllColumns(m_BusGrid);
            m_BusGrid.ClearAllSortings();
            m_BusDataTable.Rows.Clear();
            // Commits the removals, so the table holds no rows in the deleted state before new
            // rows are added.
            m_BusDataTable.AcceptChanges();

            ClearFilterForAllColumns(m_EnclosureGrid);
            m_EnclosureGrid.ClearAllSortings();
            m_EnclosureTable.Rows.Clear();
            m_EnclosureTable.AcceptChanges();
            for (int i = 0; i < busesList.Count; i++)
            {
                DataRow dataRow = m_BusDataTable.NewRow();
                dataRow[(int)ArcFaultBusDataColumns.BUS_COL_ID] = busesList[i].BusID;
                // BusType is used as an index into m_BusTypesName. For example, with a count of 5,
                // a type of 7 gets empty text instead of indexing past the table.
                if (busesList[i].BusType < (uint)ArcFaultBusSuggestRatingType.BUS_TYPE_COUNT)
                {
                    dataRow[(int)ArcFaultBusDataColumns.BUS_COL_TYPE] = m_BusTypesName[busesList[i].BusType];
                }
                else
                {
                    dataRow[(int)ArcFaultBusDataColumns.BUS_COL_TYPE] = string.Empty;
                }
                if (m_Callback != null)
                {
                    dataRow[(int)ArcFaultBusDataColumns.BUS_COL_KV] = m_Callback.FormatBusNominalkV(busesList[i].BusNominalkV);
                }
                else
                {
                    dataRow[(int)ArcFaultBusDataColumns.BUS_COL_KV] = string.Empty;
                }
                // The node flag is stored per row, and m_SkipNodeClause filters on it.
                dataRow[(int)ArcFaultBusDataColumns.BUS_COL_NODE] = busesList[i].IsNode;
                dataRow[(int)ArcFaultBusDataColumns.BUS_COL_IID] = busesList[i].BusIID;
                dataRow[(int)ArcFaultBusDataColumns.BUS_COL_DATA_LOAD] = busesList[i].BusEnclosureDataLoaded;
                dataRow[(int)ArcFaultBusDataColumns.BUS_COL_DATA_DIRTY] = busesList[i].BusEnclosureDataDirty;
                m_BusDataTable.Rows.Add(dataRow);
            }
            // Filtering is reapplied while binding is still suspended, and enclosure binding
            // resumes before bus binding.
            BusGridFilteringHandle(false);
            m_EnclosureBindingSource.ResumeBinding();
            m_EnclosureBindingSource.RaiseListChangedEvents = true;
            m_BusDataBindingSource.ResumeBinding();
            m_BusDataBindingSource.RaiseListChangedEvents = true;
            // Marks every new row unchanged, so later row states reflect only user edits.
            m_BusDataTable.AcceptChanges();
            // Runs after binding resumes, so the selection handling sees the filled, bound bus
            // grid.
            DoBusSelectionChange();
            m_InSetBus = false;
        }

        /// <summary>
        /// Searches the grid rows, in their displayed filtered and sorted order, for a matching ID
        /// cell. If none matches, row 0 becomes current, so some bus is always selected when the
        /// grid has rows.
        /// </summary>
        public void SetCurrentBus(string busID)
        {
            if (m_BusGrid.RowCount <= 0)
            {
                return;
            }
            int rowIndex = 0;
            for (int i = 0; i < m_BusGrid.RowCount; i++)
            {
                if (busID == m_BusGrid.Rows[i].Cells[(int)ArcFaultBusDataColumns.BUS_COL_ID].Value.ToString())
                {
                    rowIndex = i;
                    break;
                }
            }
            m_BusGrid.CurrentCell = m_BusGrid.Rows[rowIndex].Cells[(int)ArcFaultBusDataColumns.BUS_COL_ID];
            m_BusGrid.Rows[rowIndex].Selected = true;
        }

        /// <summary>
        /// Appends rows without clearing the enclosure table, so enclosures loaded for different
        /// buses accumulate until SetBuses empties it. After binding resumes, the rows are
        /// committed, then combo cell items and cell UI are set up on the bound grid. Finally the
        /// enclosure selection change runs, all while m_InSetEnclosure is true.
        /// </summary>
        public void SetBusEnclosureData(List<LORDELINArcFaultEnclosureEditorEnclosureData> enclosureList)
        {
            m_InSetEnclosure = true;
            m_EnclosureBindingSource.RaiseListChangedEvents = false;
            m_EnclosureBindingSource.SuspendBinding();
            ClearFilterForAllColumns(m_EnclosureGrid);
            m_EnclosureGrid.ClearAllSortings();

            for (int i = 0; i < enclosureList.Count; i++)
            {
                // FormatEnclosureData yields the values in table column order, which
                // Rows.Add(object[]) requires.
                object[] rowArray = FormatEnclosureData(enclosureList[i]);
                m_EnclosureTable.Rows.Add(rowArray);
            }
            EnclosureGridFilteringHandle(false);
            m_EnclosureBindingSource.RaiseListChangedEvents = true;
            m_EnclosureBindingSource.ResumeBinding();
            m_EnclosureTable.AcceptChanges();
            PopulateEnclosureGridComboCellsItems();
            SetEnclosureGridCellsUI();
            DoEnclosureSelectionChange();
            m_InSetEnclosure = false;
        }

        /// <summary>
        /// Any pending cell edit is committed first, so the result includes the value still being
        /// typed. Enclosures are grouped into lists keyed by boxed uint bus IID. With
        /// bGetModifiedBusOnly, only buses whose dirty flag is set appear. Every bus that qualifies
        /// gets an entry, with an empty list if it has no enclosure rows. For example, buses 1 and
        /// 3 dirty and bus 2 clean, with bus 3 holding no rows, gives {1: [..], 3: []}. Without the
        /// flag, the result is {1, 2, 3}.
        /// </summary>
        public Hashtable GetBusEnclosureData(bool bGetModifiedBusOnly)
        {
            if (m_EnclosureGrid.IsCurrentCellInEditMode)
            {
                m_EnclosureGrid.EndEdit();
            }

            HashSet<uint> busIIdsSet = new HashSet<uint>();
            // Every bus IID in the table, used at the end to add empty lists for buses without
            // enclosure rows.
            HashSet<uint> buslIIdsAll = new HashSet<uint>();
            foreach (DataRow busRow in m_BusDataTable.Rows)
            {
                uint busIId = Convert.ToUInt32(busRow[(int)ArcFaultBusDataColumns.BUS_COL_IID]);
                buslIIdsAll.Add(busIId);
                if (Convert.ToBoolean(busRow[(int)ArcFaultBusDataColumns.BUS_COL_DATA_DIRTY]))
                {
                    busIIdsSet.Add(busIId);
                }
            }
            Hashtable allBusEnclosureData = new Hashtable();
            for (int i = 0; i < m_EnclosureTable.Rows.Count; i++)
            {
                DataRow curEnclosureRow = m_EnclosureTable.Rows[i];
                if (curEnclosureRow != null)
                {
                    LORDELINArcFaultEnclosureEditorEnclosureData enclosureData = CreateEnclosureDataFromDataRow(curEnclosureRow);
                    uint busIId = enclosureData.BusIID;
                    if (!bGetModifiedBusOnly || busIIdsSet.Contains(busIId))
                    {
                        // The Hashtable indexer returns null for a missing key instead of
                        // throwing, which is what makes this first-use check work.
                        if (allBusEnclosureData[busIId] == null)
                        {
                            allBusEnclosureData[busIId] = new List<LORDELINArcFaultEnclosureEditorEnclosureData>();
                        }
                        (allBusEnclosureData[busIId] as List<LORDELINArcFaultEnclosureEditorEnclosureData>).Add(enclosureData);
                    }
                }
            }

            // Reports an empty list for a qualifying bus that has no rows, such as one whose
            // enclosures were all deleted.
            foreach (uint busIId in buslIIdsAll)
            {
                if (!allBusEnclosureData.Contains(busIId))
                {
                    if (!bGetModifiedBusOnly || busIIdsSet.Contains(busIId))
                    {
                        allBusEnclosureData[busIId] = new List<LORDELINArcFaultEnclosureEditorEnclosureData>();
                    }
                }
            }
            return allBusEnclosureData;
        }

        /// <summary>
        /// Public entry that always starts a non-recursive search, which allows one level of
        /// connected-bus expansion.
        /// </summary>
        public HashSet<string> GetUsedElements(uint IID, ArcFaultEnclosureTypes enclosureType)
        {
            return GetUsedElements(IID, enclosureType, false);
        }

        /// <summary>
        /// Collects the element IDs already taken by enclosures of the given type. A row's type is
        /// the position of its type text in m_EnclosureTypesNames. PD also matches source-side
        /// rows, and load-side also matches instrumentation rows. For PD and load-side,
        /// series-connected PDs from the callback and the Element2 and Element3 values are added
        /// too. On the top-level call, buses the callback reports as connected to IID are searched
        /// once with bRecursive set, and their results are merged.
        /// </summary>
        private HashSet<string> GetUsedElements(uint IID, ArcFaultEnclosureTypes enclosureType, bool bRecursive)
        {
            HashSet<string> usedElements = new HashSet<string>();
            for (int i = 0; i < m_EnclosureTable.Rows.Count; i++)
            {
                DataRow curEnclosureRow = m_EnclosureTable.Rows[i];
                if (curEnclosureRow != null)
                {
                    uint busIID = Convert.ToUInt32(curEnclosureRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_IID]);

                    // if IID is 0, get those enclosures with type of PD or load side protecting devices.
                    if (busIID == IID || (IID == 0 && (enclosureType == ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD
                        || enclosureType == ArcFaultEnclosureTypes.ENCLOSURE_TYPE_LOAD_SIDE)))
                    {
                        string curEncloseType = curEnclosureRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
                        // A type name that is not found gives -1, which the byte cast turns into
                        // 255, so such rows match no enclosure type below 255.
                        if ((byte)Array.IndexOf(m_EnclosureTypesNames, curEncloseType) == (byte)enclosureType
                            || (enclosureType == ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD && (byte)Array.IndexOf(m_EnclosureTypesNames, curEncloseType) == (byte)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_SOURCE_SIDE)
                            || (enclosureType == ArcFaultEnclosureTypes.ENCLOSURE_TYPE_LOAD_SIDE && (byte)Array.IndexOf(m_EnclosureTypesNames, curEncloseType) == (byte)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION))
                        {
                            string elementID = curEnclosureRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1] as string;
                            if (!string.IsNullOrEmpty(elementID))
                            {
                                usedElements.Add(elementID);
                            }

                            if (enclosureType == ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD || enclosureType == ArcFaultEnclosureTypes.ENCLOSURE_TYPE_LOAD_SIDE)
                            {
                                if (m_Callback != null && !string.IsNullOrEmpty(elementID))
                                {
                                    List<string> connectedPDs = m_Callback.GetBusConnectedSeriedPDs(busIID, elementID);
                                    if (connectedPDs != null && connectedPDs.Count > 0)
                                    {
                                        foreach (string pdID in connectedPDs)
                                        {
                                            // The callback's list may include the element itself,
                                            // which is already added above.
                                            if (pdID != elementID)
                                            {
                                                usedElements.Add(pdID);
                                            }
                                        }
                                    }
                                }
                                elementID = curEnclosureRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT2] as string;
                                if (!string.IsNullOrEmpty(elementID) && !usedElements.Contains(elementID))
                                {
                                    usedElements.Add(elementID);
                                }
                                elementID = curEnclosureRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT3] as string;
                                if (!string.IsNullOrEmpty(elementID) && !usedElements.Contains(elementID))
                                {
                                    usedElements.Add(elementID);
                                }
                            }
                            // Only the outermost call expands to connected buses; the nested calls
                            // pass true, so the expansion stops at one level.
                            if (!bRecursive)
                            {
                                // get the downstream buses.
                                if (enclosureType == ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD
                                    || enclosureType == ArcFaultEnclosureTypes.ENCLOSURE_TYPE_LOAD_SIDE
                                    || enclosureType == ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION)
                                {
                                    HashSet<uint> downstreamBuses = null;
                                    if (m_Callback != null)
                                    {
                                        // The lookup uses the argument IID, not the row's bus, so
                                        // it repeats with the same IID for each matching row.
                                        downstreamBuses = m_Callback.GetBusConnectedBuses(IID);
                                    }
                                    if (downstreamBuses != null && downstreamBuses.Count > 0)
                                    {
                                        foreach (uint tempBusIID in downstreamBuses)
                                        {
                                            HashSet<string> downstreamBusTemplatedElements = GetUsedElements(tempBusIID, enclosureType, true);
                                            if (downstreamBusTemplatedElements != null && downstreamBusTemplatedElements.Count > 0)
                                            {
                                                foreach (string templateElementID in downstreamBusTemplatedElements)
                                                {
                                                    if (!usedElements.Contains(templateElementID))
                                                    {
                                                        usedElements.Add(templateElementID);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return usedElements;
        }

        /// <summary>
        /// Rows.Find searches by the bus table's primary key, so this relies on that key being the
        /// IID. An IID with no row reports false.
        /// </summary>
        public bool BusEnclosureDataLoad(uint IID)
        {
            bool bLoaded = false;
            DataRow row = m_BusDataTable.Rows.Find(IID);
            if (row != null)
            {
                bLoaded = Convert.ToBoolean(row[(int)ArcFaultBusDataColumns.BUS_COL_DATA_LOAD]);
            }

            return bLoaded;
        }

        /// <summary>
        /// Only raises flags from false to true. IIDs mapped to false, IIDs not in the table and
        /// rows already loaded are all left alone. Change events are off during the loop.
        /// AcceptChanges runs only when some row changed, so an update with no effect leaves
        /// pending row states untouched.
        /// </summary>
        public void SetBusEnclosureDataLoad(Dictionary<uint, bool> busesEnclosureDataLoad)
        {
            if (busesEnclosureDataLoad == null || busesEnclosureDataLoad.Count == 0)
            {
                return;
            }

            m_BusDataBindingSource.RaiseListChangedEvents = false;
            bool bBusDataLoadChanged = false;
            foreach (DataRow row in m_BusDataTable.Rows)
            {
                uint IID = Convert.ToUInt32(row[(int)ArcFaultBusDataColumns.BUS_COL_IID]);
                bool bLoaded = Convert.ToBoolean(row[(int)ArcFaultBusDataColumns.BUS_COL_DATA_LOAD]);
                if (!bLoaded && busesEnclosureDataLoad.ContainsKey(IID) && busesEnclosureDataLoad[IID])
                {
                    bBusDataLoadChanged = true;
                    row.BeginEdit();
                    row[(int)ArcFaultBusDataColumns.BUS_COL_DATA_LOAD] = true;
                    row.EndEdit();
                }
            }
            if (bBusDataLoadChanged)
            {
                m_BusDataTable.AcceptChanges();
            }
            m_BusDataBindingSource.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Returns empty text for any index outside the grid's current column range, including -1.
        /// </summary>
        public string GetEnclosureGridColumnHeader(int colIndex)
        {
            string hdrText = string.Empty;

            if (colIndex > -1 && colIndex < m_EnclosureGrid.ColumnCount)
            {
                hdrText = m_EnclosureGrid.Columns[colIndex].HeaderText;
            }

            return hdrText;
        }

        public string NORRITIXProgramPath
        {
            get
            {
                return m_NORRITIXProgramPath;
            }
            // Every assignment refills the template combo from the new path, even when the value
            // is unchanged.
            set
            {
                m_NORRITIXProgramPath = value;
                FillupTemplatesComboBox();
            }
        }

        public ArcFaultEnclosureSelections EnclosureSelection
        {
            get
            {
                // The selected index is cast directly to the enum, so an empty combo yields -1.
                return (ArcFaultEnclosureSelections)m_EnclosureSelectionComboBox.SelectedIndex;
            }
        }

        public int UDEnclosureQuality
        {
            get
            {
                // Converts the decimal spinner value to int, dropping any fraction.
                return (int)m_QtyUpDown.Value;
            }
        }

        public void EnclosureGridEndEdit()
        {
            if (m_EnclosureGrid.IsCurrentCellInEditMode)
            {
                m_EnclosureGrid.EndEdit();
            }
        }

        /// <summary>
        /// True as soon as any bus row carries the dirty flag. It reads the table rather than the
        /// grid, so rows hidden by filters still count.
        /// </summary>
        public bool EnclosureDataModified
        {
            get
            {
                bool bRet = false;

                for (int i = 0; i < m_BusDataTable.Rows.Count; i++)
                {
                    DataRow curBusRow = m_BusDataTable.Rows[i];
                    if (curBusRow != null && Convert.ToBoolean(curBusRow[(int)ArcFaultBusDataColumns.BUS_COL_DATA_DIRTY]))
                    {
                        bRet = true;
                        break;
                    }
                }

                return bRet;
            }
        }

        #endregion
    }
}
