using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LordelinGridView;
using LordelinCommon;

namespace ZaltaNia
{
    /// <summary>
    /// Main user control for the Arc Flash Enclosure Editor.
    /// Displays bus and enclosure grids for managing arc flash enclosures.
    /// </summary>
    public partial class LORDELINArcFaultEnclosureEditorControl : LORDELINGridUserControl
    {
        #region Methods: UI - Updates UI

        /// <summary>
        /// Set enclosure grid cells read-only/editable
        /// </summary>
        private void SetEnclosureGridCellsUI(uint busIID)
        {
            // Applies the editability rules to the rows of one bus, or to every row when busIID is
            // 0. ReadOnly is changed only when it differs, and only then is the cell invalidated,
            // so unchanged cells are not repainted.
            for (int j = 0; j < m_EnclosureGrid.RowCount; j++)
            {
                DataRowView rowView = m_EnclosureGrid.Rows[j].DataBoundItem as DataRowView;
                if (rowView != null)
                {
                    uint id = Convert.ToUInt32(rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_IID]);
                    if (id == busIID || busIID == 0)
                    {
                        string encType = rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
                        // A type name missing from m_EnclosureTypesNames gives -1 and follows the
                        // non-instrumentation branches.
                        int encTypeIdx = Array.IndexOf(m_EnclosureTypesNames, encType);

                        // Instrumentation enclosures are never isolated: a "yes" is reset to "no"
                        // and the cell is locked. Their kV cell becomes editable only once
                        // Element1 names a device.
                        if (encTypeIdx == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION)
                        {
                            if (Convert.ToString(rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ISOLATION]) == m_CheckboxYesNo[0])
                            {
                                rowView.BeginEdit();
                                rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ISOLATION] = m_CheckboxYesNo[1];
                                rowView.EndEdit();
                            }
                            if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ISOLATION, j].ReadOnly == false)
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ISOLATION, j].ReadOnly = true;
                                m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ISOLATION, j);
                            }

                            string strDevNamePD = rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1] as string;
                            if(String.IsNullOrEmpty(strDevNamePD))
                            {
                                if(m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV, j].ReadOnly == false)
                                {
                                    m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV, j].ReadOnly = true;
                                    m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV, j);
                                }
                            }
                            else
                            {
                                if(m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV, j].ReadOnly == true)
                                {
                                    m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV, j].ReadOnly = false;
                                    m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV, j);
                                }
                            }
                        }
                        else
                        {
                            if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ISOLATION, j].ReadOnly == true)
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ISOLATION, j].ReadOnly = false;
                                m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ISOLATION, j);
                            }
                            if(m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV, j].ReadOnly == false)
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV, j].ReadOnly = true;
                                m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV, j);
                            }
                        }

                        // Instrumentation or a fixed FCT blanks the relay type and locks it. This
                        // runs before the PD check below, which reads the relay type just written.
                        if (encTypeIdx == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION || Convert.ToString(rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_FIXED_FCT]) == m_CheckboxYesNo[0])
                        {
                            if (string.IsNullOrEmpty(Convert.ToString(rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE])) == false)
                            {
                                rowView.BeginEdit();
                                rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE] = m_AFRelayTypesNames[(int)(ArcFaultRelayTypes.AF_RELAY_TYPE_BLANK)];
                                rowView.EndEdit();
                            }
                            if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE, j].ReadOnly == false)
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE, j].ReadOnly = true;
                                m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE, j);
                            }
                        }
                        else if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE, j].ReadOnly == true)
                        {
                            m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE, j].ReadOnly = false;
                            m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE, j);
                        }

                        ArcFaultBusSuggestRatingType busRatingType;
                        // PD and operating delay are locked when the row is instrumentation, has
                        // no relay type, or has a fixed FCT. Clearing a PD value also rebuilds the
                        // PD lists.
                        if (encTypeIdx == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION || String.IsNullOrEmpty(Convert.ToString(rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE])) ||
                            Convert.ToString(rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_FIXED_FCT]) == m_CheckboxYesNo[0])
                        {
                            if (String.IsNullOrEmpty(Convert.ToString(rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD])) == false)
                            {
                                rowView.BeginEdit();
                                rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD] = String.Empty;
                                rowView.EndEdit();
                                int[] columns = { (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD };
                                // This rebuild covers every row of bus id, not only row j.
                                PopulateEnclosureGridComboCellsItems(id, columns);
                            }
                            if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD, j].ReadOnly == false)
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD, j].ReadOnly = true;
                                m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD, j);
                            }
                            if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_OP_DELAY, j].ReadOnly == false)
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_OP_DELAY, j].ReadOnly = true;
                                m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_OP_DELAY, j);
                            }
                        }
                        else
                        {
                            if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD, j].ReadOnly == true)
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD, j].ReadOnly = false;
                                m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD, j);
                            }
                            if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_OP_DELAY, j].ReadOnly == true)
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_OP_DELAY, j].ReadOnly = false;
                                m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_OP_DELAY, j);
                            }
                        }

                        busRatingType = GetBusRatingType(id);

                        // Open-air buses get no editable enclosure dimensions. These three cells
                        // are set on every pass without being invalidated.
                        if (busRatingType == ArcFaultBusSuggestRatingType.BUS_TYPE_OPEN_AIR)
                        {
                            m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HEIGHT, j].ReadOnly = true;
                            m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WIDTH, j].ReadOnly = true;
                            m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_DEPTH, j].ReadOnly = true;
                        }
                        else
                        {
                            m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HEIGHT, j].ReadOnly = false;
                            m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WIDTH, j].ReadOnly = false;
                            m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_DEPTH, j].ReadOnly = false;
                        }

                        // User-defined IE and AFB are editable only while fixed IE is "yes".
                        if (Convert.ToString(rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_FIXED_IE]) == m_CheckboxYesNo[0])
                        {
                            if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IE, j].ReadOnly == true)
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IE, j].ReadOnly = false;
                                m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IE, j);
                            }
                            if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_AFB, j].ReadOnly == true)
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_AFB, j].ReadOnly = false;
                                m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_AFB, j);
                            }
                        }
                        else
                        {
                            if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IE, j].ReadOnly == false)
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IE, j].ReadOnly = true;
                                m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IE, j);
                            }
                            if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_AFB, j].ReadOnly == false)
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_AFB, j].ReadOnly = true;
                                m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_AFB, j);
                            }
                        }

                        // The second electrode configuration is editable only for BUS and PD
                        // enclosures on buses that are not open-air.
                        if (encTypeIdx == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_BUS || encTypeIdx == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD)
                        {
                            if (busRatingType != ArcFaultBusSuggestRatingType.BUS_TYPE_OPEN_AIR)
                            {//for MCC and PanelBoard
                                if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2, j].ReadOnly == true)
                                {
                                    m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2, j].ReadOnly = false;
                                    m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2, j);
                                }
                            }
                            else
                            {
                                if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2, j].ReadOnly == false)
                                {
                                    m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2, j].ReadOnly = true;
                                    m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2, j);
                                }
                            }
                        }
                        else
                        {
                            if (m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2, j].ReadOnly == false)
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2, j].ReadOnly = true;
                                m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2, j);
                            }
                        }

                        // In revision mode only PD and LOAD_SIDE enclosures may change type, and
                        // the type cell is always repainted.
                        if (IsRevision)
                        {
                            if(encTypeIdx == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD || encTypeIdx == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_LOAD_SIDE)
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE, j].ReadOnly = false;
                            }
                            else 
                            {
                                m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE, j].ReadOnly = true;
                            }

                            m_EnclosureGrid.InvalidateCell((int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE, j);
                        }
                    }
                }
            }

        }

        #endregion Methods: UI - Updates UI

        #region Methods: UI - enclosure grid fills cmobo cells and get/set data

        /// <summary>
        /// Populate Enclosure Grid All Rows Combobox cells items
        /// </summary>
        private void PopulateEnclosureGridComboCellsItems()
        {//populate all combo cells

            // Empties m_PDCellsFilledOut, so the PD lists, which this column set leaves out, are
            // rebuilt row by row from m_EnclosureGrid_RowPrePaint.
            Cursor savedCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            m_PDCellsFilledOut.Clear();

            int[] columns = { (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HYPERLINK, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE };
            PopulateEnclosureGridComboCellsItems(0, columns);
            Cursor.Current = savedCursor;
        }

        /// <summary>
        /// Populate Enclosure Grid Cells Of A Bus With Combobox Items
        /// </summary>
        private void PopulateEnclosureGridComboCellsItems(uint busIID, int[] columns)
        {
            // Null columns means every combo column in m_FilledComboBoxColumns.
            if (columns == null)
            {
                columns = m_FilledComboBoxColumns;
            }

            for (int j = 0; j < m_EnclosureGrid.RowCount; j++)
            {
                DataRowView rowView = m_EnclosureGrid.Rows[j].DataBoundItem as DataRowView;

                if (rowView != null)
                {
                    // A busIID of 0 selects every row, so a bus with IID 0 cannot be addressed on
                    // its own here.
                    if (Convert.ToUInt32(rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_IID]) == busIID || busIID == 0)
                    {//all rows
                        //or do this bus's enclosures
                        PopulateEnclosureGridRowComboCellsItems(j, columns);
                    }
                }
            }
        }

        /// <summary>
        /// Populate Enclosure Grid Cells Of A Row With Combobox Items
        /// </summary>
        private void PopulateEnclosureGridRowComboCellsItems(int rowIndex, int[] columns)
        {
            DataRowView rowView = m_EnclosureGrid.Rows[rowIndex].DataBoundItem as DataRowView;
            if (rowView == null)
            {
                return;
            }

            foreach (int i in columns)
            {
                // Columns outside m_FilledComboBoxColumns, and hidden columns, are left as they
                // are.
                if (Array.IndexOf(m_FilledComboBoxColumns, i) >= 0 && m_EnclosureGrid.Columns[i].Visible == true)
                {
                    // The type list is built only for PD and LOAD_SIDE enclosures, and never in
                    // the base version; other rows keep whatever items they had.
                    if (i == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE)
                    {//enclosure type column
                        if (IsBaseVersion)
                        {
                            continue;
                        }

                        string encType = rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
                        bool bDisplay = false;
                        if (Array.IndexOf(m_EnclosureTypesNames, encType) == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_LOAD_SIDE || Array.IndexOf(m_EnclosureTypesNames, encType) == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD)
                        {
                            bDisplay = true;
                        }
                        if (!bDisplay)
                        {//don't fill out
                            continue;
                        }
                    }

                    ExDataGridViewComboBoxCell cell = m_EnclosureGrid[i, rowIndex] as ExDataGridViewComboBoxCell;
                    if (cell != null)
                    {
                        // Items are rebuilt from scratch, and building them may also clear the
                        // cell's value.
                        cell.Items.Clear();
                        List<string> items = GetEnclosureGridComboCellsItems(rowIndex, i);

                        if (items != null && items.Count > 0)
                        {
                            foreach (string item in items)
                            {
                                cell.Items.Add(item);
                            }
                        }

                        if (i == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1)
                        {
                            string encType = rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
                            // An instrumentation enclosure may have no element, hence the leading
                            // empty entry. It may also hold free text, which is appended so the
                            // cell can still show it.
                            if (Array.IndexOf(m_EnclosureTypesNames, encType) == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION)
                            {//insert empty at top
                                cell.Items.Insert(0, String.Empty);

                                //show existing value if it's not in combo item list
                                string strCellItem = rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1] as string;
                                if (strCellItem == null)
                                {
                                    strCellItem = String.Empty;
                                }
                                else
                                {
                                    strCellItem = strCellItem.Trim();
                                }
                                if (cell.Items.Contains(strCellItem) == false)
                                {
                                    cell.Items.Add(strCellItem);
                                }
                            }
                        }

                        if (i == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD)
                        {
                            //
                            //Add to filled-out PD list
                            //
                            string enclosureIID = rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ENCLOSURE_IID] as string;
                            // Recording the IID lets m_EnclosureGrid_RowPrePaint skip this row
                            // until the set is emptied.
                            if (m_PDCellsFilledOut.Contains(enclosureIID) == false)
                            {
                                m_PDCellsFilledOut.Add(enclosureIID);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get Combobox Items Of An Enclosure Grid Cell Of By Column Index and Bus Index
        /// </summary>
        private List<string> GetEnclosureGridComboCellsItems(int rowIndex, int columnIndex)
        {
            List<string> items = new List<string>();

            // Returns null for columns outside m_FilledComboBoxColumns, or for cells that are not
            // exactly ExDataGridViewComboBoxCell (a subclass fails this test). Otherwise it
            // returns a list, possibly empty.
            if (Array.IndexOf(m_FilledComboBoxColumns, columnIndex) < 0)
            {
                return null;
            }

            DataGridViewCell vcell = m_EnclosureGrid[columnIndex, rowIndex];
            if (vcell == null || vcell.GetType() != typeof(ExDataGridViewComboBoxCell))
            {
                return null;
            }

            DataRowView rowView = m_EnclosureGrid.Rows[rowIndex].DataBoundItem as DataRowView;

            if (rowView == null)
            {
                return null;
            }

            uint busIID = Convert.ToUInt32(rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_IID]);

            if (columnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG)
            {
                ArcFaultBusSuggestRatingType busRatingType = GetBusRatingType(busIID);
                // Open-air buses get VOA and HOA only; other buses get the three enclosed
                // configurations.
                if (busRatingType == ArcFaultBusSuggestRatingType.BUS_TYPE_OPEN_AIR)
                {
                    items.Add(m_ElectrodeConfigurationsNames[(int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VOA]);
                    items.Add(m_ElectrodeConfigurationsNames[(int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_HOA]);
                }
                else
                {
                    items.Add(m_ElectrodeConfigurationsNames[(int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VCB]);
                    items.Add(m_ElectrodeConfigurationsNames[(int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VCBB]);
                    items.Add(m_ElectrodeConfigurationsNames[(int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_HCB]);
                }
            }
            else if (columnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2)
            {
                ArcFaultBusSuggestRatingType busRatingType = GetBusRatingType(busIID);
                string strEncOption = rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
                int encTypeIdx = Array.IndexOf(m_EnclosureTypesNames, strEncOption);
                // For BUS and PD enclosures on non-open-air buses, the list starts empty and
                // offers the enclosed configurations except the one already chosen in CONFIG. An
                // unrecognised CONFIG maps to COUNT, which matches none, so all three are offered.
                // Every other case offers only the empty entry.
                if (encTypeIdx == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_BUS || encTypeIdx == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD)
                {//only MCC and Panel Board
                    if (busRatingType != ArcFaultBusSuggestRatingType.BUS_TYPE_OPEN_AIR)
                    {//not for open air
                        items.Add(String.Empty);
                        strEncOption = rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG] as string;
                        int curMountingIdx = Array.IndexOf(m_ElectrodeConfigurationsNames, strEncOption) == -1 ? (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT : Array.IndexOf(m_ElectrodeConfigurationsNames, strEncOption);
                        if (curMountingIdx !=  (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VCB)
                        {
                            items.Add(m_ElectrodeConfigurationsNames[(int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VCB]);
                        }
                        if (curMountingIdx !=  (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VCBB)
                        {
                            items.Add(m_ElectrodeConfigurationsNames[(int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VCBB]);
                        }
                        if (curMountingIdx !=  (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_HCB)
                        {
                            items.Add(m_ElectrodeConfigurationsNames[(int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_HCB]);
                        }
                    }
                    else
                    {
                        items.Add(String.Empty);
                    }
                }
                else
                {
                    items.Add(String.Empty);
                }
            }
            else if (columnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1)
            {
                // The current value is kept aside, so the used-elsewhere filter below never
                // removes a row's own selection.
                string strCellItem = String.Empty;
                if (vcell.Value != null && !String.IsNullOrEmpty(vcell.Value.ToString()))
                {//preserve current one
                    strCellItem = vcell.Value.ToString();
                }
                // (no duplicate selection): Builds existing value list for indirect and direct connection per bus so we can ensure for no wrongful duplication
                HashSet<string> permitedValues = null;
                HashSet<string> notPermitedValues = null;

                string strEncOption = rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
                int encTypeIdx = Array.IndexOf(m_EnclosureTypesNames, strEncOption);

                // Candidates depend on the type. BUS may reference only its own bus ID; PD and
                // LOAD_SIDE get the protective devices connected to the bus; LOAD_TERM gets
                // GetBusConnectedMtrStls; INSTRUMENTATION gets the connected instruments. Any
                // other type yields no candidates, and without a callback only BUS has any.
                switch (encTypeIdx)
                {
                    case (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_BUS:
                        {
                            string strCurDevName = rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_ID] as string;
                            permitedValues = new HashSet<string>();
                            permitedValues.Add(strCurDevName);
                            notPermitedValues = GetUsedElements(busIID, (ArcFaultEnclosureTypes)encTypeIdx);
                        }
                        break;
                    case (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD:
                        {
                            if (m_Callback != null)
                            {
                                permitedValues = m_Callback.GetBusConnectedPDs(busIID);
                            }
                            notPermitedValues = GetUsedElements(busIID, (ArcFaultEnclosureTypes)encTypeIdx);
                        }
                        break;
                    case (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_LOAD_SIDE:
                        {
                            if (m_Callback != null)
                            {
                                permitedValues = m_Callback.GetBusConnectedPDs(busIID);
                            }
                            notPermitedValues = GetUsedElements(busIID, (ArcFaultEnclosureTypes)encTypeIdx);
                        }
                        break;
                    case (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_LOAD_TERM:
                        {
                            if (m_Callback != null)
                            {
                                permitedValues = m_Callback.GetBusConnectedMtrStls(busIID);
                            }
                            notPermitedValues = GetUsedElements(busIID, (ArcFaultEnclosureTypes)encTypeIdx);
                        }
                        break;
                    case (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION:
                        {
                            if (m_Callback != null)
                            {
                                permitedValues = m_Callback.GetBusConnectedInstruments(busIID);
                            }
                            notPermitedValues = GetUsedElements(busIID, (ArcFaultEnclosureTypes)encTypeIdx);
                        }
                        break;
                }
                if (permitedValues != null)
                {
                    foreach (string strHyperLink in permitedValues)
                    {
                        // A candidate is offered if it is the current value, if nothing is
                        // excluded, or if GetUsedElements does not list it.
                        if ((strHyperLink == strCellItem) || (notPermitedValues == null) || (notPermitedValues.Contains(strHyperLink) == false))
                        {
                            items.Add(strHyperLink);
                        }
                    }
                }
                items.Sort(new CEtapsLessThanGenericComparer());

                // A current value missing from the candidates is cleared. The exception is an
                // instrumentation row, which keeps free text that is not an element name.
                if (String.IsNullOrEmpty(strCellItem) == false && items.Contains(strCellItem) == false)
                {
                    if (m_Callback != null && encTypeIdx == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION)
                    {
                        if (!m_Callback.IsElementName(strCellItem))
                        {
                            items.Add(strCellItem);
                        }
                        else if (vcell.Value != null)
                        {
                            vcell.Value = String.Empty;
                        }

                    }
                    else if (vcell.Value != null)
                    {
                        vcell.Value = String.Empty;
                    }
                }
            }
            else if (columnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD)
            {
                string strCurValue = rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE] as string;
                // A relay name not found counts as blank, and a blank relay offers no PD.
                int relayTypeIdx = Array.IndexOf(m_AFRelayTypesNames, strCurValue) == -1 ? (int)ArcFaultRelayTypes.AF_RELAY_TYPE_BLANK : Array.IndexOf(m_AFRelayTypesNames, strCurValue);
                HashSet<string> devNames = null;
                if (relayTypeIdx == (int)ArcFaultRelayTypes.AF_RELAY_TYPE_BLANK)//AF_RELAY_NONE
                {//source bus with load type: none
                    return items;
                }
                // Cache slot 0 holds source PDs and slot 1 everything else. Every non-source relay
                // type shares slot 1, so whichever list is fetched first for a bus serves the
                // other types too.
                int nTypeIdx = 0;//default is source
                if (relayTypeIdx != (int)ArcFaultRelayTypes.AF_RELAY_SOURCE)
                {//load
                    nTypeIdx = 1;
                }
                bool bItemsFound = false;
                if (m_BusesSourcePDs.ContainsKey(busIID))
                {
                    Dictionary<int, HashSet<string>> srcPDItems = m_BusesSourcePDs[busIID];
                    if (srcPDItems != null && srcPDItems.ContainsKey(nTypeIdx) == true)
                    {
                        devNames = srcPDItems[nTypeIdx];
                        bItemsFound = true;
                    }
                }
                if (bItemsFound == false)
                {
                    if (m_Callback != null)
                    {
                        devNames = m_Callback.GetBusSourcePDs(busIID, relayTypeIdx);
                    }
                    Dictionary<int, HashSet<string>> srcPDItems = null;
                    if (m_BusesSourcePDs.ContainsKey(busIID) == true)
                    {
                        srcPDItems = m_BusesSourcePDs[busIID];
                    }
                    if (srcPDItems == null)
                    {
                        srcPDItems = new Dictionary<int, HashSet<string>>();
                    }
                    // The callback result is cached even when null, so the callback is not asked
                    // again for this bus and slot.
                    srcPDItems[nTypeIdx] = devNames;
                    m_BusesSourcePDs[busIID] = srcPDItems;
                }
                if (devNames != null)
                {
                    foreach (string devName in devNames)
                    {
                        items.Add(devName);
                    }
                }
                // A value not among the offered devices is cleared before sorting.
                if (vcell.Value != null && string.IsNullOrEmpty(vcell.Value.ToString()) == false && items.Contains(vcell.Value.ToString()) == false)
                {
                    vcell.Value = String.Empty;
                }
                items.Sort(new CEtapsLessThanGenericComparer());

                // When a value is set, an empty entry is appended after sorting, so it stays last
                // and allows clearing the value.
                if (vcell.Value != null && String.IsNullOrEmpty(vcell.Value.ToString()) == false)
                {//for control button
                    items.Add(String.Empty);//at end
                }
            }
            else if (columnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HYPERLINK)
            {
                // Hyperlinks are looked up for the element in ELEMENT1, and a value not among them
                // is cleared.
                string strCurEID = rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1] as string;
                List<string> hyperLinks = null;
                if (m_Callback != null)
                {
                    hyperLinks = m_Callback.GetElementHyperlinks(strCurEID);
                }
                if (hyperLinks != null)
                {
                    foreach (string strHyperLink in hyperLinks)
                    {
                        items.Add(strHyperLink);
                    }
                }
                if (vcell.Value != null && string.IsNullOrEmpty(vcell.Value.ToString()) == false && items.Contains(vcell.Value.ToString()) == false)
                {
                    vcell.Value = String.Empty;
                }
                items.Sort(new CEtapsLessThanGenericComparer());
            }
            else if (columnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE)
            {
                string encType = rowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;

                bool bDisplay = false;
                if (Array.IndexOf(m_EnclosureTypesNames, encType) == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_LOAD_SIDE || Array.IndexOf(m_EnclosureTypesNames, encType) == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD)
                {
                    bDisplay = true;
                }
                // Outside the base version, PD and LOAD_SIDE enclosures may switch only between
                // those two types; every other case offers all types.
                if (IsBaseVersion || bDisplay == false)
                {
                    foreach (string enclosureType in m_EnclosureTypesNames)
                    {
                        items.Add(enclosureType);
                    }
                }
                else
                {
                    items.Add(m_EnclosureTypesNames[(int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD]);
                    items.Add(m_EnclosureTypesNames[(int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_LOAD_SIDE]);
                }
            }
            return items;
        }
        /// <summary>
        /// Get bus rating type by insert id
        /// </summary>
        private ArcFaultBusSuggestRatingType GetBusRatingType(uint IID)
        {
            // The type is OTHER when the bus row is missing. A type name not in m_BusTypesName
            // casts -1 to the enum, which is not OTHER.
            ArcFaultBusSuggestRatingType busRatingType = ArcFaultBusSuggestRatingType.BUS_TYPE_OTHER;
            DataRow busRow = m_BusDataTable.Rows.Find(IID);
            if (busRow != null)
            {
                string ratingType = busRow[(int)ArcFaultBusDataColumns.BUS_COL_TYPE] as string;
                busRatingType = (ArcFaultBusSuggestRatingType)Array.IndexOf(m_BusTypesName, ratingType);
            }
            return busRatingType;
        }

        #endregion Methods: UI - enclosure grid fills cmobo cells and get/set data

        #region Methods: UI - UI Updates

        private void EnclosureGridColumnsDisplay()
        {
            // The current cell is cleared first, so the grid does not hold it in a column about to
            // be hidden.
            m_EnclosureGrid.CurrentCell = null;
            // The bus ID column is shown only when enclosures of several buses are listed
            // together.
            if (m_BusGrid.SelectedRows.Count > 1)
            {
                m_EnclosureGrid.Columns[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_ID].Visible = true;
            }
            else
            {
                m_EnclosureGrid.Columns[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_ID].Visible = false;
            }
            // This relies on column order: ELEMENT2 through INSTRUMENTATION_KV belong to the
            // Config tab, and later columns up to, but not including, BUS_IID belong to the
            // Parameter tab.
            for (int i = (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT2; i < (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_IID; i++)
            {
                if (i <= (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV)
                {
                    if (m_CurTab == ArcFaultEnclosureEditorTabPages.tab_Config)
                    {
                        m_EnclosureGrid.Columns[i].Visible = true;
                    }
                    else
                    {
                        m_EnclosureGrid.Columns[i].Visible = false;
                    }
                }
                else
                {
                    if (m_CurTab == ArcFaultEnclosureEditorTabPages.tab_Parameter)
                    {
                        m_EnclosureGrid.Columns[i].Visible = true;
                    }
                    else
                    {
                        m_EnclosureGrid.Columns[i].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Add an Enclosures
        /// </summary>
        private int AddEnclosures()
        {
            int iRet = 0;
            if (m_Callback == null)
            {
                return iRet;
            }
            // Enclosures are added to exactly one selected bus. The method returns the callback's
            // count, or 0 when nothing is added.
            if(m_BusGrid.SelectedRows.Count != 1)
            {
                return iRet;
            }
            DataRowView dataRowView = m_BusGrid.SelectedRows[0].DataBoundItem as DataRowView;
            if(dataRowView == null)
            {
                return iRet;
            }
            uint uiBusID = Convert.ToUInt32(dataRowView[(int)ArcFaultBusDataColumns.BUS_COL_IID]);
            iRet =  m_Callback.AddBusEnclosures(uiBusID);

            // The bus is marked dirty only when something was added, with list-change events off
            // so the grid does not react to the edit.
            if (iRet > 0 && Convert.ToBoolean(dataRowView[(int)ArcFaultBusDataColumns.BUS_COL_DATA_DIRTY]) == false)
            {
                //Update changed flag column in table
                m_BusDataBindingSource.RaiseListChangedEvents = false;
                dataRowView.BeginEdit();
                dataRowView[(int)ArcFaultBusDataColumns.BUS_COL_DATA_DIRTY] = true;
                dataRowView.EndEdit();
                m_BusDataTable.AcceptChanges();
                m_BusDataBindingSource.RaiseListChangedEvents = true;
            }
            return iRet;
        }

        #endregion Methods: UI - UI Updates

        #region Method: UI - UI Events

        /// <summary>
        /// Handles the tab selection change event on the enclosure editor
        /// </summary>
        private void m_TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab order must match ArcFaultEnclosureEditorTabPages. Visibility is set before
            // the combo lists are built, because hidden columns are not filled.
            m_CurTab = (ArcFaultEnclosureEditorTabPages)m_TabControl.SelectedIndex;

            EnclosureGridColumnsDisplay();

            PopulateEnclosureGridComboCellsItems();

            SetEnclosureGridCellsUI();

        }
        private void m_SkipNodesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // m_InSetBus keeps m_BusGrid_SelectionChanged quiet during refiltering; the selection
            // change is then handled once, explicitly.
            m_InSetBus = true;
            BusGridFilteringHandle(true);
            DoBusSelectionChange();
            m_InSetBus = false;
        }
        /// <summary>
        /// Handles enclosure selection combobox's selection change event
        /// </summary>
        private void m_EnclosureSelectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_EnclosureSelectionComboBox.SelectedIndex == (int)ArcFaultEnclosureSelections.ENCLOSURE_OPT_USER_DEFINED)
            {//customized, enter quantity
                m_QtyLabel.Visible = true;
                m_QtyUpDown.Visible = true;
            }
            else
            {
                m_QtyLabel.Visible = false;
                m_QtyUpDown.Visible = false;
            }
        }
        private void m_AddButton_Click(object sender, EventArgs e)
        {
            ShowControlHelpline(m_AddButton);

            AddEnclosures();
        }

        /// <summary>
        /// Delete Selected Enclosures
        /// </summary>
        private void m_DeleteButton_Click(object sender, EventArgs e)
        {
            ShowControlHelpline(m_DeleteButton);

            if(MessageBox.Show("Are you sure want to delete selected Enclosures?", "Enclosure Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {//'no' will break
                return;
            }

            // IDs and buses are collected before any row is deleted, since deleting changes the
            // grid's rows and selection.
            List<string> ids2Delete = new List<string>();
            HashSet<uint> busIIDs = new HashSet<uint>();
            foreach (DataGridViewRow row in m_EnclosureGrid.SelectedRows)
            {
                DataRowView dataRowView = row.DataBoundItem as DataRowView;
                if (dataRowView != null)
                {
                    string id = dataRowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ENCLOSURE_ID] as string;
                    ids2Delete.Add(id);

                    uint uiBusID = Convert.ToUInt32(dataRowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_IID]);
                    busIIDs.Add(uiBusID);
                }
            }

            if(ids2Delete.Count == 0)
            {
                return;
            }

            //
            //Disable filtering, changed etc while deleting
            //
            m_InSetEnclosure = true;

            m_EnclosureBindingSource.RaiseListChangedEvents = false;
            m_EnclosureBindingSource.SuspendBinding();
            ClearFilterForAllColumns(m_EnclosureGrid);
            m_EnclosureGrid.ClearAllSortings();

            foreach (string id in ids2Delete)
            {
                DataRow enclosureRow = m_EnclosureTable.Rows.Find(id);
                if(enclosureRow != null)
                {
                    // Delete only marks the row, and AcceptChanges below removes it. The ID is
                    // also handed back through RemoveEnclosureID.
                    enclosureRow.Delete();
                    if (m_Callback != null)
                    {
                        m_Callback.RemoveEnclosureID(id);
                    }
                }
            }

            //not restore bus's changed flag, re-do filters
            EnclosureGridFilteringHandle(false);

            m_EnclosureBindingSource.RaiseListChangedEvents = true;
            m_EnclosureBindingSource.ResumeBinding();

            //Acceptchanges on the table.
            m_EnclosureTable.AcceptChanges();

            PopulateEnclosureGridComboCellsItems();

            SetEnclosureGridCellsUI();

            DoEnclosureSelectionChange();

            m_InSetEnclosure = false;

            m_InSetBus = true;
            //
            //Restore changed flag of Bus grid for disconnected enclosures
            //
            m_BusDataBindingSource.RaiseListChangedEvents = false;
            m_BusDataBindingSource.SuspendBinding();

            // Buses that lost enclosures are marked dirty as well.
            foreach (uint busIID in busIIDs)
            {
                DataRow busRow = m_BusDataTable.Rows.Find(busIID);
                //
                //Set changed flag on if not set
                //
                if (busRow != null && Convert.ToBoolean(busRow[(int)ArcFaultBusDataColumns.BUS_COL_DATA_DIRTY]) == false)
                {
                    busRow.BeginEdit();
                    busRow[(int)ArcFaultBusDataColumns.BUS_COL_DATA_DIRTY] = true;
                    busRow.EndEdit();
                }
            }
            m_BusDataTable.AcceptChanges();
            m_BusDataBindingSource.RaiseListChangedEvents = true;
            m_BusDataBindingSource.ResumeBinding();
            m_InSetBus = false;

        }

        /// <summary>
        /// Handles export button click event
        /// </summary>
        private void m_ExportButton_Click(object sender, EventArgs e)
        {
            ShowControlHelpline(m_ExportButton);
            if (m_Callback != null)
            {
                m_Callback.OnExportButton();
            }
        }

        private void m_ButtonFind_Click(object sender, EventArgs e)
        {
            ShowControlHelpline(m_ButtonFind);

            uint busIID = 0;
            // Only the first selected bus is used; with no bus selected, nothing happens.
            if (m_BusGrid.SelectedRows.Count > 0)
            {//find first one
                DataRowView dataRowView = m_BusGrid.SelectedRows[0].DataBoundItem as DataRowView;
                if (dataRowView == null)
                {
                    return;
                }
                busIID = Convert.ToUInt32(dataRowView[(int)ArcFaultBusDataColumns.BUS_COL_IID]);
                if (m_Callback != null)
                {
                    m_Callback.OnFindButton(busIID);
                }
            }
        }
        private void m_ButtonHelp_Click(object sender, EventArgs e)
        {
            if (m_Callback != null)
            {
                m_Callback.OnHelpButton();
            }
        }
        private void m_ButtonOK_Click(object sender, EventArgs e)
        {
            if (m_Callback != null)
            {
                m_Callback.OnOK();
            }
        }
        private void m_ButtonCancel_Click(object sender, EventArgs e)
        {
            if (m_Callback != null)
            {
                m_Callback.OnCancel();
            }
        }

        private void m_BusGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void m_BusGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Selection changes made while the bus grid is being updated programmatically are
            // ignored.
            if (m_InSetBus == true)
            {
                return;
            }
            DoBusSelectionChange();
        }

        private void m_BusGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event keeps the grid from showing its default data-error dialog.
            e.Cancel = true;
        }

        private void m_BusGrid_NORRITIXFilteringCompletedEvent(object sender, EventArgs e)
        {
        }

        private void m_BusGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The help line is per column, and a null help line from the callback shows as
                // empty.
                if ((e.ColumnIndex > -1) && (e.ColumnIndex < m_BusGrid.ColumnCount))
                {
                    if (m_Callback != null)
                    {
                        string status = m_Callback.GetBusGridHelpLine(e.ColumnIndex);
                        if (String.IsNullOrEmpty(status))
                        {
                            status = String.Empty;
                        }
                        m_Callback.UpdateStatusText(status);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void m_BusGrid_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((e.ColumnIndex > -1) && (e.ColumnIndex < m_BusGrid.ColumnCount))
                {
                    if (m_Callback != null)
                    {
                        m_Callback.UpdateStatusText(String.Empty);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void m_EnclosureGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Selection changes made while enclosures are being updated programmatically are
            // ignored.
            if (m_InSetEnclosure == true)
            {
                return;
            }
            DoEnclosureSelectionChange();
        }

        private void m_EnclosureGrid_ComboBoxEditingControl_DropDownClosed(object sender, EventArgs e)
        {
            if (m_EnclosureGrid.CurrentCell == null)
            {
                m_CurrentComboBoxEditCtrl = null;
                return;
            }
            // Only the hyperlink column navigates when its drop-down closes; any other column
            // drops the saved editing control.
            if (m_EnclosureGrid.CurrentCell.RowIndex < -1 || m_EnclosureGrid.CurrentCell.ColumnIndex != (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HYPERLINK)
            {
                m_CurrentComboBoxEditCtrl = null;
                return;
            }

            if (m_CurrentComboBoxEditCtrl == null)
            {
                return;
            }

            DataRowView dataRowView = m_EnclosureGrid.Rows[m_EnclosureGrid.CurrentCell.RowIndex].DataBoundItem as DataRowView;
            if (dataRowView == null)
            {
                m_CurrentComboBoxEditCtrl = null;
                return;
            }
            // Navigation receives the element name and the chosen hyperlink.
            string strOrgValue = dataRowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1] as string;
            string strSelVal = m_CurrentComboBoxEditCtrl.SelectedItem as string;

            if (m_Callback != null)
            {
                m_Callback.GoToElementHyperlinkURL(strOrgValue, strSelVal);
            }
            m_CurrentComboBoxEditCtrl = null;
        }
        #endregion Method: UI - Events

    }//end class LORDELINArcFaultEnclosureEditorControl
}//end namespace ZaltaNia
