using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Windows.Forms;

using LordelinCommon;
using LordelinGridView;

namespace ZaltaNia
{
    public partial class LORDELINArcFaultEnclosureEditorControl : LORDELINGridUserControl
    {
        public object[] FormatEnclosureData(LORDELINArcFaultEnclosureEditorEnclosureData enclosure)
        {
            object[] dataTableRow = new object[31];

            dataTableRow[0] = enclosure.BusID;
            dataTableRow[1] = enclosure.EnclosureID;
            dataTableRow[30] = enclosure.EnclosureIID;

            if ((int)enclosure.EnclosureType < (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_COUNT &&
                (int)enclosure.EnclosureType > -1)
                dataTableRow[5] = m_EnclosureTypesNames[(int)enclosure.EnclosureType];
            else
                dataTableRow[5] = String.Empty;
            if ((int)enclosure.ElectrodeConfig < (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT &&
                (int)enclosure.ElectrodeConfig > -1)
                dataTableRow[6] = m_ElectrodeConfigurationsNames[(int)enclosure.ElectrodeConfig];
            else
                dataTableRow[6] = String.Empty;
            if ((int)enclosure.ElectrodeConfig2 < (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT &&
                (int)enclosure.ElectrodeConfig2 > -1)
                dataTableRow[7] = m_ElectrodeConfigurationsNames[(int)enclosure.ElectrodeConfig2];
            else
                dataTableRow[7] = String.Empty;
            dataTableRow[2] = enclosure.Element1;
            dataTableRow[3] = enclosure.Element2;
            dataTableRow[4] = enclosure.Element3;
            if (m_Callback != null)
            {
                dataTableRow[8] = m_Callback.FormatInchMmValue(enclosure.Height);
                dataTableRow[9] = m_Callback.FormatInchMmValue(enclosure.Width);
                dataTableRow[10] = m_Callback.FormatInchMmValue(enclosure.Depth);
                dataTableRow[11] = m_Callback.FormatCubicMeterValue(enclosure.Volume);
                dataTableRow[13] = m_Callback.FormatBusNominalkV(enclosure.InstrumentationkV);
                dataTableRow[14] = m_Callback.FormatInchCmValue(enclosure.WD1);
                dataTableRow[15] = m_Callback.FormatInchCmValue(enclosure.WD2);
                dataTableRow[16] = m_Callback.FormatInchCmValue(enclosure.WD3);
                dataTableRow[17] = m_Callback.FormatInchMmValue(enclosure.Gap);
                dataTableRow[18] = m_Callback.FormatPercentValue(enclosure.GapTol);
                dataTableRow[20] = m_Callback.FormatTimeValue(enclosure.OpDelay);
                dataTableRow[22] = m_Callback.FormatkAValue(enclosure.UDIbf);
                dataTableRow[23] = m_Callback.FormatTimeValue(enclosure.UDFCT);
                dataTableRow[25] = m_Callback.FormatAFIEValue(enclosure.UDIncidentEnergy);
                dataTableRow[26] = m_Callback.FormatFtMtrsValue(enclosure.UDAFB);
            }
            else
            {
                dataTableRow[8] = String.Empty;
                dataTableRow[9] = String.Empty;
                dataTableRow[10] = String.Empty;
                dataTableRow[11] = String.Empty;
                dataTableRow[13] = String.Empty;
                dataTableRow[14] = String.Empty;
                dataTableRow[15] = String.Empty;
                dataTableRow[16] = String.Empty;
                dataTableRow[17] = String.Empty;
                dataTableRow[18] = String.Empty;
                dataTableRow[20] = String.Empty;
                dataTableRow[22] = String.Empty;
                dataTableRow[23] = String.Empty;
                dataTableRow[25] = String.Empty;
                dataTableRow[26] = String.Empty;
            }
            dataTableRow[12] = enclosure.EnclosureIsolation ? m_CheckboxYesNo[0] : m_CheckboxYesNo[1];
            if ((int)enclosure.AFRelayType < (int)ArcFaultRelayTypes.AF_RELAY_TYPE_COUNT &&
                (int)enclosure.AFRelayType > -1)
                dataTableRow[19] = m_AFRelayTypesNames[(int)enclosure.AFRelayType];
            else
                dataTableRow[19] = String.Empty;
            dataTableRow[21] = enclosure.ProtectiveDevice;
            dataTableRow[24] = enclosure.FixedFCT ? m_CheckboxYesNo[0] : m_CheckboxYesNo[1];
            dataTableRow[27] = enclosure.FixedIE ? m_CheckboxYesNo[0] : m_CheckboxYesNo[1];
            dataTableRow[28] = enclosure.HyperLink;

            dataTableRow[29] = enclosure.BusIID;

            return dataTableRow;
        }

        LORDELINArcFaultEnclosureEditorEnclosureData CreateEnclosureDataFromDataRow(DataRow row)
        {
            uint busIID = Convert.ToUInt32(row[29]);

            LORDELINArcFaultEnclosureEditorEnclosureData enclosureData = new LORDELINArcFaultEnclosureEditorEnclosureData();

            // Call Backs: combo box items; Decide your index from the value.
            enclosureData.BusIID = busIID;
            enclosureData.BusID = row[0] as string;
            enclosureData.EnclosureID = row[1] as string;
            enclosureData.EnclosureIID = row[30] as string;
            string itemValue = row[5] as string;
            enclosureData.EnclosureType = (ArcFaultEnclosureTypes)((Array.IndexOf(m_EnclosureTypesNames, itemValue) == -1) ? (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_COUNT : Array.IndexOf(m_EnclosureTypesNames, itemValue));
            itemValue = row[6] as string;
            enclosureData.ElectrodeConfig = (ArcFaultElectrodeConfigurations)((Array.IndexOf(m_ElectrodeConfigurationsNames, itemValue) == -1) ? (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT : Array.IndexOf(m_ElectrodeConfigurationsNames, itemValue));
            itemValue = row[7] as string;
            enclosureData.ElectrodeConfig2 = (ArcFaultElectrodeConfigurations)((Array.IndexOf(m_ElectrodeConfigurationsNames, itemValue) == -1) ? (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT : Array.IndexOf(m_ElectrodeConfigurationsNames, itemValue));
            enclosureData.Element1 = row[2] as string;
            enclosureData.Element2 = row[3] as string;
            enclosureData.Element3 = row[4] as string;
            enclosureData.Height = Convert.ToSingle(row[8]);
            enclosureData.Width = Convert.ToSingle(row[9]);
            enclosureData.Depth = Convert.ToSingle(row[10]);
            enclosureData.Volume = Convert.ToSingle(row[11]);
            // EnclosureIsolation is handled below
            enclosureData.InstrumentationkV = Convert.ToSingle(row[13]);
            enclosureData.WD1 = Convert.ToSingle(row[14]);
            enclosureData.WD2 = Convert.ToSingle(row[15]);
            enclosureData.WD3 = Convert.ToSingle(row[16]);
            enclosureData.Gap = Convert.ToSingle(row[17]);
            enclosureData.GapTol = Convert.ToSingle(row[18]);
            // Protective Device is handled below
            enclosureData.OpDelay = Convert.ToSingle(row[20]);
            // FixedFCT is handled below
            enclosureData.UDIbf = Convert.ToSingle(row[22]);
            enclosureData.UDFCT = Convert.ToSingle(row[23]);
            // FixedIE is handled below
            enclosureData.UDIncidentEnergy = Convert.ToSingle(row[25]);
            enclosureData.UDAFB = Convert.ToSingle(row[26]);
            // AFRelayType is handled below
            // HyperLink is handled below

            // Handle one-off cases 
            itemValue = row[12] as string;
            if (itemValue == m_CheckboxYesNo[0])
                enclosureData.EnclosureIsolation = true;
            else
                enclosureData.EnclosureIsolation = false;

            itemValue = row[24] as string;
            if (itemValue == m_CheckboxYesNo[0])
                enclosureData.FixedFCT = true;
            else
                enclosureData.FixedFCT = false;

            itemValue = row[27] as string;
            if (itemValue == m_CheckboxYesNo[0])
                enclosureData.FixedIE = true;
            else
                enclosureData.FixedIE = false;

            itemValue = row[19] as string;
            enclosureData.AFRelayType = (ArcFaultRelayTypes)((Array.IndexOf(m_AFRelayTypesNames, itemValue) == -1) ? (int)ArcFaultRelayTypes.FuseCB : Array.IndexOf(m_AFRelayTypesNames, itemValue));

            enclosureData.ProtectiveDevice = row[21] as string;

            enclosureData.HyperLink = row[28] as string;

            return enclosureData;
        }

        bool IsBaseVersion
        {
            get
            {
                if (m_VersionNumber == 0u ||
                    m_VersionNumber == 32u)
                    return true;
                else
                    return false;
            }
        }

        bool IsRevision
        {
            get
            {
                return !IsBaseVersion;
            }
        }

        private string EnclosureTemplateFolderPath
        {
            get
            {
                string folderPath = string.Copy(m_NORRITIXProgramPath);
                if (folderPath.Substring(folderPath.Length - 1, 1) != System.IO.Path.DirectorySeparatorChar.ToString())
                    folderPath += System.IO.Path.DirectorySeparatorChar;
                folderPath += @"Enclosures";
                return folderPath;
            }
        }

        void FillupTemplatesComboBox()
        {
            string comboBoxText = m_GetTemplateComboBox.Text;
            m_GetTemplateComboBox.Items.Clear();
            string folderPath = EnclosureTemplateFolderPath;
            if (!System.IO.Directory.Exists(folderPath))
                return;
            foreach (string template in System.IO.Directory.EnumerateFiles(folderPath, @"*.xml"))
            {
                string templateName = template.Substring(folderPath.Length + 1);
                int index = templateName.LastIndexOf('.');
                if (index > -1)
                    templateName = templateName.Substring(0, index);
                m_GetTemplateComboBox.Items.Add(templateName);
            }
            m_GetTemplateComboBox.SelectedItem = comboBoxText;
            SetButtonGetTemplateStatus();
        }

        void SetButtonSetTemplateStatus()
        {
            if (m_EnclosureGrid.SelectedRows.Count == 0)
                m_ButtonSetTemplate.Enabled = false;
            else
            {
                if (String.IsNullOrEmpty(m_SetTemplateTextBox.Text))
                {
                    m_ButtonSetTemplate.Enabled = false;
                    return;
                }
                m_ButtonSetTemplate.Enabled = true;
            }
        }

        void SetButtonGetTemplateStatus()
        {
            if (IsRevision)
                return;
            if (m_BusGrid.SelectedRows.Count == 0)
                m_ButtonGetTemplate.Enabled = false;
            else
            {
                if (m_GetTemplateComboBox.SelectedIndex > -1)
                    m_ButtonGetTemplate.Enabled = true;
                else
                    m_ButtonGetTemplate.Enabled = false;
            }
        }

        void ClearFilterForAllColumns(ExDataGridView theGrid)
        {
            if (theGrid == null)
                return;
            m_InClearFiltering = true;
            for (int i = 0; i < theGrid.ColumnCount; i++)
                theGrid.ClearFilter(i);
            m_InClearFiltering = false;
        }

        void HandleEnclosureGridEvents(bool toAddEvent)
        {
            if (toAddEvent)
            {
                m_EnclosureGrid.NORRITIXSortingCompletedEvent += new ExDataGridView.NORRITIXSortingCompletedEventHandler(m_EnclosureGrid_NORRITIXSortingCompletedEvent);
                m_EnclosureGrid.NORRITIXFilteringCompletedEvent += new ExDataGridView.NORRITIXFilteringCompletedEventHandler(m_EnclosureGrid_NORRITIXFilteringCompletedEvent);

                m_EnclosureGrid.CellEndEdit += new DataGridViewCellEventHandler(m_EnclosureGrid_CellEndEdit);
                m_EnclosureGrid.CellEnter += new DataGridViewCellEventHandler(m_EnclosureGrid_CellEnter);
                m_EnclosureGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(m_EnclosureGrid_CellFormatting);
                m_EnclosureGrid.CellLeave += new DataGridViewCellEventHandler(m_EnclosureGrid_CellLeave);
                m_EnclosureGrid.CellParsing += new DataGridViewCellParsingEventHandler(m_EnclosureGrid_CellParsing);
                m_EnclosureGrid.CellValidated += new DataGridViewCellEventHandler(m_EnclosureGrid_CellValidated);
                m_EnclosureGrid.CellValidating += new DataGridViewCellValidatingEventHandler(m_EnclosureGrid_CellValidating);
                m_EnclosureGrid.CellValueChanged += new DataGridViewCellEventHandler(m_EnclosureGrid_CellValueChanged);
                m_EnclosureGrid.CurrentCellDirtyStateChanged += new EventHandler(m_EnclosureGrid_CurrentCellDirtyStateChanged);
                m_EnclosureGrid.DataError += new DataGridViewDataErrorEventHandler(m_EnclosureGrid_DataError);
                m_EnclosureGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(m_EnclosureGrid_EditingControlShowing);
                m_EnclosureGrid.RowPrePaint += new DataGridViewRowPrePaintEventHandler(m_EnclosureGrid_RowPrePaint);
                m_EnclosureGrid.SelectionChanged += new EventHandler(m_EnclosureGrid_SelectionChanged);
                m_EnclosureGrid.Leave += new EventHandler(m_EnclosureGrid_Leave);
            }
            else
            {
                m_EnclosureGrid.NORRITIXSortingCompletedEvent -= new ExDataGridView.NORRITIXSortingCompletedEventHandler(m_EnclosureGrid_NORRITIXSortingCompletedEvent);
                m_EnclosureGrid.NORRITIXFilteringCompletedEvent -= new ExDataGridView.NORRITIXFilteringCompletedEventHandler(m_EnclosureGrid_NORRITIXFilteringCompletedEvent);

                m_EnclosureGrid.CellEndEdit -= new DataGridViewCellEventHandler(m_EnclosureGrid_CellEndEdit);
                m_EnclosureGrid.CellEnter -= new DataGridViewCellEventHandler(m_EnclosureGrid_CellEnter);
                m_EnclosureGrid.CellFormatting -= new DataGridViewCellFormattingEventHandler(m_EnclosureGrid_CellFormatting);
                m_EnclosureGrid.CellLeave -= new DataGridViewCellEventHandler(m_EnclosureGrid_CellLeave);
                m_EnclosureGrid.CellParsing -= new DataGridViewCellParsingEventHandler(m_EnclosureGrid_CellParsing);
                m_EnclosureGrid.CellValidated -= new DataGridViewCellEventHandler(m_EnclosureGrid_CellValidated);
                m_EnclosureGrid.CellValidating -= new DataGridViewCellValidatingEventHandler(m_EnclosureGrid_CellValidating);
                m_EnclosureGrid.CellValueChanged -= new DataGridViewCellEventHandler(m_EnclosureGrid_CellValueChanged);
                m_EnclosureGrid.CurrentCellDirtyStateChanged -= new EventHandler(m_EnclosureGrid_CurrentCellDirtyStateChanged);
                m_EnclosureGrid.DataError -= new DataGridViewDataErrorEventHandler(m_EnclosureGrid_DataError);
                m_EnclosureGrid.EditingControlShowing -= new DataGridViewEditingControlShowingEventHandler(m_EnclosureGrid_EditingControlShowing);
                m_EnclosureGrid.RowPrePaint -= new DataGridViewRowPrePaintEventHandler(m_EnclosureGrid_RowPrePaint);
                m_EnclosureGrid.SelectionChanged -= new EventHandler(m_EnclosureGrid_SelectionChanged);
                m_EnclosureGrid.Leave -= new EventHandler(m_EnclosureGrid_Leave);
            }
        }

        void DoBusSelectionChange()
        {
            if (m_Callback == null)
                return;
            Cursor.Current = Cursors.WaitCursor;
            HandleEnclosureGridEvents(false);
            HashSet<uint> selectedBuses = new HashSet<uint>();
            foreach (DataGridViewRow selectedRow in m_BusGrid.SelectedRows)
            {
                var row = selectedRow.DataBoundItem as DataRowView;
                if (row == null)
                    continue;
                uint busIID = Convert.ToUInt32(row[4]);
                selectedBuses.Add(busIID);
            }
            Dictionary<uint, bool> busEnclosureLoaded = new Dictionary<uint, bool>();
            foreach (DataRow row in m_BusDataTable.Rows)
            {
                uint busIID = Convert.ToUInt32(row[4]);
                bool loaded = Convert.ToBoolean(row[5]);
                busEnclosureLoaded[busIID] = loaded;
            }
            List<LORDELINArcFaultEnclosureEditorEnclosureData> additionalEnclosureData = new List<LORDELINArcFaultEnclosureEditorEnclosureData>();
            foreach (uint busIID in selectedBuses)
            {
                if (!busEnclosureLoaded.ContainsKey(busIID) || !busEnclosureLoaded[busIID])
                {
                    List<LORDELINArcFaultEnclosureEditorEnclosureData> busEnclosureData = m_Callback.LoadBusEnclosureDataFromProperty(busIID);
                    if (busEnclosureData != null && busEnclosureData.Count > 0)
                        additionalEnclosureData.AddRange(busEnclosureData);
                    busEnclosureLoaded[busIID] = true;
                    HashSet<uint> theConnectedBusIIDs = m_Callback.GetBusConnectedBuses(busIID);
                    if (theConnectedBusIIDs != null && theConnectedBusIIDs.Count > 0)
                    {
                        foreach (uint theConnectedBusIID in theConnectedBusIIDs)
                        {
                            if (!busEnclosureLoaded.ContainsKey(theConnectedBusIID) || !busEnclosureLoaded[theConnectedBusIID])
                            {
                                List<LORDELINArcFaultEnclosureEditorEnclosureData> connectedBusEnclosureData = m_Callback.LoadBusEnclosureDataFromProperty(theConnectedBusIID);
                                if (connectedBusEnclosureData != null && connectedBusEnclosureData.Count > 0)
                                    additionalEnclosureData.AddRange(connectedBusEnclosureData);
                                busEnclosureLoaded[theConnectedBusIID] = true;
                            }
                        }
                    }
                }
            }
            SetBusEnclosureDataLoad(busEnclosureLoaded);
            SetBusEnclosureData(additionalEnclosureData);
            HandleEnclosureGridEvents(true);
            if (m_BusGrid.SelectedRows.Count > 1)
                m_EnclosureGrid.Columns[0].Visible = true;  // Use Zero based index, Zero is First Column.
            else
                m_EnclosureGrid.Columns[0].Visible = false;
            if (m_BusGrid.SelectedRows.Count > 0)
                m_ButtonFind.Enabled = true;
            else
                m_ButtonFind.Enabled = false;
            if (IsBaseVersion)
            {
                if (m_BusGrid.SelectedRows.Count == 1)
                    m_AddButton.Enabled = true;
                else
                    m_AddButton.Enabled = false;
            }
            SetButtonGetTemplateStatus();
            Cursor.Current = Cursors.Default;
        }

        void DoEnclosureSelectionChange()
        {
            if (IsBaseVersion)
            {
                if (m_EnclosureGrid.SelectedRows.Count > 0)
                {
                    m_DeleteButton.Enabled = true;
                    m_TypicalButton.Enabled = true;
                }
                else
                {
                    m_DeleteButton.Enabled = false;
                    m_TypicalButton.Enabled = false;
                }
            }
            SetButtonSetTemplateStatus();
        }

        void BusGridFilteringHandle(bool bSuspendBinding)
        {
            if (bSuspendBinding)
            {
                m_BusDataBindingSource.RaiseListChangedEvents = false;
                m_BusDataBindingSource.SuspendBinding();
                ClearFilterForAllColumns(m_BusGrid);
                m_BusGrid.ClearAllSortings();
            }

            string filter = String.Empty;
            if (!String.IsNullOrEmpty(m_BusDataBindingSource.Filter))
            {
                filter = string.Copy(m_BusDataBindingSource.Filter);
            }

            if (m_SkipNodesCheckBox.Checked)
            {
                if (String.IsNullOrEmpty(filter))
                    filter = string.Copy(m_SkipNodeClause);
                else
                {
                    if (filter.IndexOf(m_SkipNodeClause) == -1)
                        filter = String.Format("{0} AND {1}", m_SkipNodeClause, filter);
                }
            }
            else
            {
                if (!String.IsNullOrEmpty(filter) && filter.IndexOf(m_SkipNodeClause) > -1)
                {
                    int index = filter.IndexOf(m_SkipNodeClause);
                    filter = filter.Remove(index, m_SkipNodeClause.Length);
                    filter = filter.Trim();
                    if (!String.IsNullOrEmpty(filter))
                    {
                        index = filter.IndexOf(@"AND");
                        if (index == 0)
                            filter = filter.Remove(index, 3);
                        filter.Trim();
                        index = filter.LastIndexOf(@"AND");
                        if (index == (filter.Length - 3))
                            filter = filter.Remove(index, 3);
                        filter.Trim();
                    }
                }
            }
            filter.Trim();
            m_BusDataBindingSource.Filter = String.IsNullOrEmpty(filter) ? null : filter;

            if (bSuspendBinding)
            {
                m_BusDataBindingSource.RaiseListChangedEvents = true;
                m_BusDataBindingSource.ResumeBinding();
                m_BusDataBindingSource.ResetBindings(false);
            }
        }

        void EnclosureGridFilteringHandle(bool bSuspendBinding)
        {
            if (bSuspendBinding)
            {
                m_EnclosureBindingSource.RaiseListChangedEvents = false;
                m_EnclosureBindingSource.SuspendBinding();
                ClearFilterForAllColumns(m_EnclosureGrid);
                m_EnclosureGrid.ClearAllSortings();
            }

            string filter = String.Empty;
            if (!String.IsNullOrEmpty(m_EnclosureBindingSource.Filter))
            {
                filter = string.Copy(m_EnclosureBindingSource.Filter);
            }

            string selectBusesClause = string.Empty;
            foreach (DataGridViewRow selectedRow in m_BusGrid.SelectedRows)
            {
                var row = selectedRow.DataBoundItem as DataRowView;
                if (row == null)
                    continue;
                uint busIID = Convert.ToUInt32(row[4]);
                if (String.IsNullOrEmpty(selectBusesClause))
                    selectBusesClause = String.Format("{0}{1}", m_EnclosureClause, busIID);
                else
                    selectBusesClause = String.Format("{0}, {1}", selectBusesClause, busIID);
            }
            if (String.IsNullOrEmpty(selectBusesClause))
                selectBusesClause = String.Format("{0}{1})", m_EnclosureClause, 0);
            else
                selectBusesClause = String.Format("{0})", selectBusesClause);

            if (!String.IsNullOrEmpty(filter) && filter.IndexOf(m_EnclosureClause) > -1)
            {
                int startIndex = filter.IndexOf(m_EnclosureClause);
                int endIndex = filter.IndexOf(')', startIndex + m_EnclosureClause.Length);
                filter = filter.Remove(startIndex, endIndex - startIndex + 1);
                filter = filter.Trim();
                if (!String.IsNullOrEmpty(filter))
                {
                    startIndex = filter.IndexOf(@"AND");
                    if (startIndex == 0)
                        filter = filter.Remove(startIndex, 3);
                    filter.Trim();
                    startIndex = filter.LastIndexOf(@"AND");
                    if (startIndex == (filter.Length - 3))
                        filter = filter.Remove(startIndex, 3);
                    filter.Trim();
                }
            }
            filter.Trim();
            if (String.IsNullOrEmpty(filter))
                filter = selectBusesClause;
            else
                filter = String.Format("{0} AND {1}", selectBusesClause, filter);
            m_EnclosureBindingSource.Filter = String.IsNullOrEmpty(filter) ? null : filter;

            if (bSuspendBinding)
            {
                m_EnclosureBindingSource.RaiseListChangedEvents = true;
                m_EnclosureBindingSource.ResumeBinding();
                m_EnclosureBindingSource.ResetBindings(false);
            }
        }

        void SetEnclosureGridCellsUI()
        {
            SetEnclosureGridCellsUI(0u);
        }
    }
}
