/*
 * Handles the events of the enclosure grid and keeps each row's dependent cells consistent with
 * what the user edits. An edit flows through EditingControlShowing, which fills and styles the
 * combo editing control, and then CurrentCellDirtyStateChanged, which commits combo and checkbox
 * changes at once. Validation then rejects bad enclosure IDs and instrumentation names, and
 * CellParsing clamps and formats numeric entries. Finally CellValueChanged clears or fills
 * dependent cells, refills combo lists and marks the owning bus row dirty. Shared fields carry
 * state between these steps: comboxEditingValue holds typed combo text until CellEndEdit,
 * m_EnclosureTypeChangeWithinPD passes from the dirty-state handler to the value-changed handler,
 * and m_EnclosureGridCellValueChanged blocks re-entry while cells are being written.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LordelinCommon;
using LordelinGridView;

namespace ZaltaNia
{
    public partial class LORDELINArcFaultEnclosureEditorControl : LORDELINGridUserControl
    {
        #region Event handlers

        /// <summary>
        /// After an edit ends in the element-1 column of an instrumentation row, writes the text
        /// captured by m_EnclosureGrid_ComboTextChanged into the combo cell. The text is first
        /// added to the cell's Items, so the cell's value stays within its own list. If the
        /// captured text is empty or null, the cell is left as it is.
        /// </summary>
        private void m_EnclosureGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is the header row, which has no bound data.
            if (e.RowIndex > -1 && e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1)
            {
                DataRowView rdv = m_EnclosureGrid.Rows[e.RowIndex].DataBoundItem as DataRowView;
                if (rdv == null)
                {
                    return;
                }
                string sEnclosureType = rdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
                // A null or unknown type name gives -1 from IndexOf, so such rows fall through
                // without change.
                int nIndex = Array.IndexOf(m_EnclosureTypesNames, sEnclosureType);
                if (nIndex == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION)
                {
                    DataGridViewComboBoxCell enclosureIDCell = m_EnclosureGrid[e.ColumnIndex, e.RowIndex] as DataGridViewComboBoxCell;
                    if (null != enclosureIDCell)
                    {
                        // comboxEditingValue is set in EditingControlShowing and updated on each
                        // keystroke, so it holds the last text typed into this edit.
                        if (!String.IsNullOrEmpty(comboxEditingValue))
                        {
                            if ( ! enclosureIDCell.Items.Contains( comboxEditingValue ))
                            {
                                enclosureIDCell.Items.Add(comboxEditingValue);
                            }
                            enclosureIDCell.Value = comboxEditingValue;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Prepares the combo editing control when a cell in the element-1, hyperlink or PD column
        /// starts editing. Hyperlink cells get a DropDownClosed hook. The other columns get their
        /// item list synchronised with GetEnclosureGridComboCellsItems for that row and column.
        /// Element-1 cells of instrumentation rows also switch to a typeable drop-down.
        /// </summary>
        private void m_EnclosureGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (m_EnclosureGrid.CurrentCell == null)
            {
                return;
            }
            int iCol = m_EnclosureGrid.CurrentCell.ColumnIndex;
            int iRow = m_EnclosureGrid.CurrentCell.RowIndex;
            if (iCol == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1 ||
                iCol == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HYPERLINK ||
                iCol == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD)
            {
                // This compares exact types, so a cell whose type is a subclass of
                // ExDataGridViewComboBoxCell also returns here.
                if (m_EnclosureGrid.CurrentCell.GetType() != typeof(ExDataGridViewComboBoxCell))
                {
                    return;
                }
                
                DataRowView rdv = m_EnclosureGrid.Rows[iRow].DataBoundItem as DataRowView;
                if (rdv == null)
                {
                    return;
                }
                // Element-1 choices depend on the row's type, so with no type chosen the editing
                // control is left untouched.
                if (iCol == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1 && string.IsNullOrEmpty(rdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string))
                {
                    return;
                }
                DataGridViewComboBoxEditingControl dataCombo;
                dataCombo = e.Control as DataGridViewComboBoxEditingControl;
                if (dataCombo == null)
                {
                    return;
                }
                
                if (iCol == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HYPERLINK)
                {
                    // The control is kept in m_CurrentComboBoxEditCtrl so the DropDownClosed
                    // handler can reach it.
                    m_CurrentComboBoxEditCtrl = dataCombo;
                    // Removing before adding means a reused editing control never ends up with the
                    // handler attached twice.
                    dataCombo.DropDownClosed -= new EventHandler(m_EnclosureGrid_ComboBoxEditingControl_DropDownClosed);
                    dataCombo.DropDownClosed += new EventHandler(m_EnclosureGrid_ComboBoxEditingControl_DropDownClosed);
                }
                else
                {
                    List<String> listItems = this.GetEnclosureGridComboCellsItems(iRow, iCol);
                    // A null or empty source list empties the combo and clears its selection, so
                    // no stale choice remains from a previous cell.
                    if (listItems == null || listItems.Count == 0)
                    {
                        dataCombo.Items.Clear();
                        dataCombo.SelectedIndex = -1;
                    }
                    else
                    { 
                        // Merges rather than rebuilds: each missing item is inserted before the
                        // first existing entry that NorritixStringCompare ranks after it. For
                        // example, with items [A, C] and list [A, B, C], B compares below C at
                        // index 1 and is inserted there, giving [A, B, C].
                        foreach (String item in listItems)
                        {
                            if (!dataCombo.Items.Contains(item))
                            {
                                int nInsertIndex = -1;
                                for (int index = 0; index < dataCombo.Items.Count; index++)
                                {
                                    if (StringTools.NorritixStringCompare(item, dataCombo.Items[index]) < 0)
                                    {
                                        nInsertIndex = index;
                                        break;
                                    }
                                }
                                // An item that ranks after every existing entry is appended, and
                                // so is an empty item.
                                if (nInsertIndex == -1 || String.IsNullOrEmpty(item))
                                {
                                    dataCombo.Items.Add(item);
                                }
                                else
                                {
                                    dataCombo.Items.Insert(nInsertIndex, item);
                                }
                            }
                        }

                        // Walks backwards so that RemoveAt does not shift entries that are still
                        // to be checked. Any entry not in listItems is dropped. The cast selects
                        // LINQ's Contains, which uses default object equality.
                        for (int index = dataCombo.Items.Count - 1; index >= 0; index--)
                        {
                            if (!((IEnumerable<object>)listItems).Contains(dataCombo.Items[index]))
                            {
                                dataCombo.Items.RemoveAt(index);
                            }
                        }
                    }
                }

                if (iCol == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1 && dataCombo != null)
                {
                    string sType = rdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
                    if (Array.IndexOf(m_EnclosureTypesNames, sType) == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION)
                    {
                        // DropDown lets the user type a name that is not in the list. Other row
                        // types use DropDownList, which only accepts listed items.
                        dataCombo.DropDownStyle = ComboBoxStyle.DropDown;
                        dataCombo.TextChanged -= m_EnclosureGrid_ComboTextChanged;    // the grid may hand the same editing control again
                        dataCombo.TextChanged += m_EnclosureGrid_ComboTextChanged;
                        comboxEditingValue = dataCombo.Text;    // this cell's value: a new editing control (Mono makes one each edit) fired no TextChanged handler with it

                        // An empty entry at index 0 gives the user a way to clear the ID.
                        if (!dataCombo.Items.Contains(string.Empty))
                        {
                            dataCombo.Items.Insert(0, string.Empty);
                        }
                        // The row's stored value, trimmed and with null turned into empty, is
                        // added if it is missing, so the current value stays selectable even when
                        // the source list lacks it.
                        string sFacilityID = rdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1] as string;
                        if (sFacilityID == null)
                        {
                            sFacilityID = String.Empty;
                        } else
                        {
                            sFacilityID = sFacilityID.Trim();
                        }
                        if (!dataCombo.Items.Contains(sFacilityID))
                        {
                            dataCombo.Items.Add(sFacilityID);
                        }
                    }
                    else
                    {
                       dataCombo.DropDownStyle = ComboBoxStyle.DropDownList;
                    }
                }
            }
			
        }


        /// <summary>
        /// Records the editing text on each change. CellEndEdit later writes it into the cell.
        /// </summary>
        private void m_EnclosureGrid_ComboTextChanged(object sender, EventArgs e)
        {
            comboxEditingValue = ((Control)sender).Text;
        }


        /// <summary>
        /// Swallows every data error raised by the grid. With ThrowException false, a bad value,
        /// such as a combo value missing from its Items, neither throws nor interrupts the user.
        /// </summary>
        private void m_EnclosureGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            e.ThrowException = false;
        }
		
		
        private void m_EnclosureGrid_Leave(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Commits edits in combo and checkbox columns as soon as they become dirty. This makes
        /// CellValueChanged fire at once rather than when the cell is left. Element-1 of an
        /// instrumentation row is not committed, so typing can continue. For the type column, the
        /// dirty-state check first records whether the change stays between load-side and PD.
        /// </summary>
        private void m_EnclosureGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Returns unless the current cell is in edit mode and has an uncommitted change.
            if (m_EnclosureGrid.CurrentCell == null ||
                m_EnclosureGrid.IsCurrentCellInEditMode == false ||
                m_EnclosureGrid.IsCurrentCellDirty == false)
            {
                return;
            }

            // Guards against a current cell that lies outside the grid's row or column range.
            if (m_EnclosureGrid.CurrentCell.RowIndex > -1 &&
                m_EnclosureGrid.CurrentCell.RowIndex < m_EnclosureGrid.RowCount &&
                m_EnclosureGrid.CurrentCell.ColumnIndex > -1 &&
                m_EnclosureGrid.CurrentCell.ColumnIndex < m_EnclosureGrid.ColumnCount)
            {
                if (m_EnclosureGrid.Columns[m_EnclosureGrid.CurrentCell.ColumnIndex] is ExDataGridViewComboBoxColumn ||
                    m_EnclosureGrid.Columns[m_EnclosureGrid.CurrentCell.ColumnIndex] is ExDataGridViewCheckBoxColumn)
                {
                    if (m_EnclosureGrid.CurrentCell.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1)  // AFSEnclosureID
                    {
                        
                        DataRowView rdv = m_EnclosureGrid.Rows[m_EnclosureGrid.CurrentCell.RowIndex].DataBoundItem as DataRowView;
                        if (rdv != null)
                        {
                            string sEnclosureType = rdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
                            int nIndex = Array.IndexOf(m_EnclosureTypesNames, sEnclosureType);
                            if (nIndex == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION)
                            {
                                return;    // User can type in a new item name in the ComboBox
                            }
                        }
                    }
                    else if ( m_EnclosureGrid.CurrentCell.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE)
                    {
                        // Reset on each type edit so that a true flag left from an earlier edit
                        // cannot carry over.
                        m_EnclosureTypeChangeWithinPD = false;
                        // FormattedValue is the committed text and EditedFormattedValue is the
                        // pending one. For example, a change from the load-side name to the PD
                        // name sets the flag; a change from load-side to the bus name leaves it
                        // false.
                        string oldValue = m_EnclosureGrid.CurrentCell.FormattedValue.ToString();
                        string newValue = null;
                        if (m_EnclosureGrid.CurrentCell.EditedFormattedValue != null)
                        {
                            newValue = m_EnclosureGrid.CurrentCell.EditedFormattedValue.ToString();
                        }
                        if (!string.IsNullOrEmpty(oldValue) && !string.IsNullOrEmpty(newValue) )
                        {
                            if ( ( oldValue == m_EnclosureTypesNames[(int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_LOAD_SIDE] && newValue == m_EnclosureTypesNames[(int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD]) ||
                                 ( newValue == m_EnclosureTypesNames[(int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_LOAD_SIDE] && oldValue == m_EnclosureTypesNames[(int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD]))
                            {
                                m_EnclosureTypeChangeWithinPD = true;
                            }
                        }
                    }
                    // Pushes the pending value into the cell, which raises CellValueChanged while
                    // the flag above is still set.
                    m_EnclosureGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }
        

        private void m_EnclosureGrid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

        }


        /// <summary>
        /// Runs the shared validation rule. On rejection, it keeps focus in the cell and discards
        /// the edited value, so the cell shows its old value again.
        /// </summary>
        private void m_EnclosureGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            e.Cancel = this.m_EnclosureGridCellValidating(sender, e.RowIndex, e.ColumnIndex);
            if (e.Cancel)
            {
                m_EnclosureGrid.CancelEdit();
            }
        }
        

        /// <summary>
        /// Returns true to reject the pending value of the current cell. Outside edit mode,
        /// everything is accepted. In the enclosure-ID column, an empty ID is rejected, an
        /// unchanged ID is accepted, and an ID the callback reports as used is rejected. Otherwise
        /// the callback's ID registry swaps the old ID for the new one. In element-1 of an
        /// instrumentation row, a newly typed name is rejected if the callback calls it an element
        /// name; if not, it is added to the cell's items.
        /// </summary>
        private bool m_EnclosureGridCellValidating(object sender, int RowIndex, int ColumnIndex)
        {
            if (m_EnclosureGrid.CurrentCell == null || m_EnclosureGrid.CurrentCell.IsInEditMode == false)
            {
                return false;
            }
            if (RowIndex > -1)
            {
                if ( ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ENCLOSURE_ID)   // FacilityID
                {
                    string oldID = m_EnclosureGrid.CurrentCell.FormattedValue.ToString();
                    string newID = null;
                    if (m_EnclosureGrid.CurrentCell.EditedFormattedValue != null)
                    {
                        newID = m_EnclosureGrid.CurrentCell.EditedFormattedValue.ToString();
                    }
                    if (string.IsNullOrEmpty(newID))
                    {
                        return true;
                    }
                    // The unchanged case is tested before IsEnclosureIDUsed, so the row's own ID
                    // is not treated as a duplicate of itself.
                    if (oldID == newID)
                    {
                        return false;
                    }
                    else if (null != m_Callback && m_Callback.IsEnclosureIDUsed(newID))
                    {
                        return true;
                    }

                    // The old ID is removed before the new one is added, so the registry holds one
                    // entry for this row. With no callback, the new ID is accepted without a
                    // registry update.
                    if (null != m_Callback)
                    {
                        m_Callback.RemoveEnclosureID(oldID);
                        m_Callback.AddNewEnclosureID(newID);
                    }
                } else if (ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1)  // AFSEnclosureID
                {
                    ExDataGridViewComboBoxCell cell = m_EnclosureGrid[ColumnIndex, RowIndex] as ExDataGridViewComboBoxCell;
                    if (null == cell)
                    {
                        return false;
                    }
                    // The type is read from the grid cell's Value here, not from the bound
                    // DataRowView.
                    string sEnclosureType = m_EnclosureGrid.Rows[RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE].Value as string;
                    int nIndex = Array.IndexOf(m_EnclosureTypesNames, sEnclosureType);
                    if (nIndex == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION)
                    {
                        string newEnclosureID = null;
                        if (m_EnclosureGrid.CurrentCell.EditedFormattedValue != null)
                        {
                            newEnclosureID = m_EnclosureGrid.CurrentCell.EditedFormattedValue.ToString();
                        }
                        // A name already in the cell's items needs no element-name check and no
                        // insertion.
                        if (!string.IsNullOrEmpty(newEnclosureID) && !cell.Items.Contains(newEnclosureID))
                        {
                            if (null != m_Callback && m_Callback.IsElementName(newEnclosureID))
                            {
                                return true;
                            }
                            // The name is added to Items before Value is set, so the combo cell's
                            // value is always one of its items.
                            cell.Items.Add(newEnclosureID);
                            cell.Value = newEnclosureID;
                        }
                        
                    }
                    
                } 
            }
            return false;
        }


        /// <summary>
        /// Applies the same rule to the extended grid's leave-validation event. Here it only sets
        /// Cancel and does not call CancelEdit.
        /// </summary>
        private void m_EnclosureGrid_GridLeaveCellValidating(object sender, ExDataGridViewCellValidatingEventArgs e)
        {
            e.Cancel = this.m_EnclosureGridCellValidating(sender, e.RowIndex, e.ColumnIndex);
        }


        /// <summary>
        /// Updates the cells that depend on a changed cell, refreshes combo lists and cell UI for
        /// the row's bus, and marks the bus row dirty. It does nothing while m_InSetEnclosure is
        /// set.
        /// </summary>
        private void m_EnclosureGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (m_InSetEnclosure)
            {
                return;
            }

            // Cell writes inside this handler raise CellValueChanged again; this guard makes those
            // nested calls return at once.
            if (m_EnclosureGridCellValueChanged)
            {
                return;
            }

            if (e.RowIndex > -1 && e.RowIndex < m_EnclosureGrid.RowCount)
            {
                DataRowView enclosuresdv = m_EnclosureGrid.Rows[e.RowIndex].DataBoundItem as DataRowView;
                if ( enclosuresdv == null)
                {
                    return;
                }
                // Every branch below uses the bus ID to refresh the combo lists and UI of that
                // bus's rows.
                UInt32 busID = Convert.ToUInt32(enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_IID]);
                m_EnclosureGridCellValueChanged = true;    // set once the row is known: a return or throw above leaves it unset

                if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE)    // Enclosure Type
                {
                    // A type change that is not a load-side/PD swap invalidates the chosen
                    // elements, so elements 1–3 are cleared when element 1 is set. A swap keeps
                    // them, and the flag is consumed here.
                    if (! m_EnclosureTypeChangeWithinPD )
                    {
                        if (!string.IsNullOrEmpty(m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1].Value as string))
                        {
                            m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1].Value = string.Empty;
                            m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT2].Value = string.Empty;
                            m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT3].Value = string.Empty;
                        }
                    }
                    else
                    {
                        m_EnclosureTypeChangeWithinPD = false;
                    }
                    ArcFaultBusSuggestRatingType ratingType = GetBusRatingType(busID);
                    string sType = enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
                    int typeIndex = Array.IndexOf(m_EnclosureTypesNames, sType);
                    sType = enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG] as string;
                    // A config name that is null or not in m_ElectrodeConfigurationsNames maps to
                    // ELECTRODE_CONFIG_COUNT, which marks "no configuration" in the comparisons
                    // below. For example, an empty open-end cell gives IndexOf -1 and so
                    // ELECTRODE_CONFIG_COUNT.
                    ArcFaultElectrodeConfigurations config = (ArcFaultElectrodeConfigurations)((Array.IndexOf(m_ElectrodeConfigurationsNames, sType) == -1) ? (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT : Array.IndexOf(m_ElectrodeConfigurationsNames, sType));
                    sType = enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2] as string;
                    ArcFaultElectrodeConfigurations openConfig = (ArcFaultElectrodeConfigurations)((Array.IndexOf(m_ElectrodeConfigurationsNames, sType) == -1) ? (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT : Array.IndexOf(m_ElectrodeConfigurationsNames, sType));

                    // If Type is 'LV Switchgear" and the Electrode Configuration and Open End Electrode Configuration are the same then clear the Open End Electrode cell.
                    if (typeIndex == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_BUS ||
                        typeIndex == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD)
                    {
                        // For bus or PD rows on a bus that is not open air, the open-end
                        // configuration is cleared only when it equals the main one. On an
                        // open-air bus, and for any other type, any open-end configuration that is
                        // set is cleared. For example, a bus row with both cells naming the same
                        // configuration loses its open-end value, while differing values are kept.
                        if (ratingType != ArcFaultBusSuggestRatingType.BUS_TYPE_OPEN_AIR)
                        {
                            if (openConfig == config)
                            {
                                m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2].Value = string.Empty;
                            }
                        }
                        else if (openConfig != ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT)
                        {
                            m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2].Value = string.Empty;
                        }
                    }
                    else if (openConfig != ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT)
                    {
                        m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2].Value = string.Empty;
                    }

                    // Element-1, open-end config and hyperlink choices all depend on the type, so
                    // their items are rebuilt for the bus before the cell UI is refreshed.
                    int[] cols = { (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1, 
                                   (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2, 
                                   (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HYPERLINK };
                    this.PopulateEnclosureGridComboCellsItems(busID, cols);
                    this.SetEnclosureGridCellsUI(busID);
                }
                else if ( e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG )   // Electrode Configuration
                {
                    // Applies the same open-end clearing rule as a type change, then rebuilds only
                    // the open-end config choices.
                    ArcFaultBusSuggestRatingType ratingType = GetBusRatingType(busID);
                    string sType = enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
                    int typeIndex = Array.IndexOf(m_EnclosureTypesNames, sType);
                    sType = enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG] as string;
                    ArcFaultElectrodeConfigurations config = (ArcFaultElectrodeConfigurations)((Array.IndexOf(m_ElectrodeConfigurationsNames, sType) == -1) ? (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT : Array.IndexOf(m_ElectrodeConfigurationsNames, sType));
                    sType = enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2] as string;
                    ArcFaultElectrodeConfigurations openConfig = (ArcFaultElectrodeConfigurations)((Array.IndexOf(m_ElectrodeConfigurationsNames, sType) == -1) ? (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT : Array.IndexOf(m_ElectrodeConfigurationsNames, sType));

                    if (typeIndex == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_BUS ||
                        typeIndex == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD)
                    {
                        if (ratingType != ArcFaultBusSuggestRatingType.BUS_TYPE_OPEN_AIR)
                        {
                            if (openConfig == config)
                            {
                                m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2].Value = String.Empty;
                            }
                        }
                        else if (openConfig != ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT)
                        {
                            m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2].Value = string.Empty;
                        }
                    }
                    else if (openConfig != ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT)
                    {
                        m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2].Value = String.Empty;
                    }

                    int[] cols = { (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2 };
                    this.PopulateEnclosureGridComboCellsItems(busID, cols);
                }
                else if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_DEPTH ||
                    e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WIDTH ||
                    e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HEIGHT )   // Enclosure Width, Height and Gap to Conductors
                {
                    // The product of the three dimensions is divided by 1e9 before formatting. For
                    // example, 1000 × 2000 × 500 = 1e9, which gives 1.0.
                    float volume = Convert.ToSingle(m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_DEPTH].Value) *
                                   Convert.ToSingle(m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HEIGHT].Value) *
                                   Convert.ToSingle(m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WIDTH].Value) /
                                   1000000000.0f;
                    // Without a callback, the volume cannot be formatted, so it is blanked.
                    if (null != m_Callback)
                    {
                        m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_VOLUME].Value = m_Callback.FormatCubicMeterValue(volume);
                    }
                    else
                    {
                        m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_VOLUME].Value = String.Empty;
                    }
                }
                else if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE ||
                        e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_FIXED_FCT ||
                        e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_FIXED_IE)
                {
                    // A relay-type change rebuilds the PD choices. All three columns then refresh
                    // the bus's cell UI.
                    if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE)
                    {
                        int[] cols = { (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD };
                        this.PopulateEnclosureGridComboCellsItems(busID, cols);
                    }
                    this.SetEnclosureGridCellsUI(busID);
                }
                else if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1)  // AFSEnclosureID
                {
                    string sType = enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
                    int nIndex = Array.IndexOf(m_EnclosureTypesNames, sType);
                    int[] cols;
                    // For PD and load-side rows, elements 2 and 3 are filled with the first two
                    // PDs from GetBusConnectedSeriedPDs other than element 1. For example, with
                    // pds [P1, P2, P3, P4] and element 1 P2, element 2 becomes P1 and element 3
                    // becomes P3, and the loop stops at P4. Clearing element 1 clears both.
                    if (nIndex == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD ||
                        nIndex == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_LOAD_SIDE)
                    {
                        String facilityID = m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1].Value as string;
                        if (string.IsNullOrEmpty(facilityID))
                        {
                            m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT2].Value = string.Empty;
                            m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT3].Value = string.Empty;
                        }
                        else
                        {
                            if (m_Callback != null)
                            {
                                List<string> pds = m_Callback.GetBusConnectedSeriedPDs(busID, facilityID);
                                int nCount = 0;
                                if (pds != null && pds.Count > 0)
                                {
                                    foreach (string pd in pds)
                                    {
                                        if (pd != facilityID)
                                        {
                                            nCount = nCount + 1;
                                            if (nCount == 1)
                                            {
                                                m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT2].Value = pd;
                                            }
                                            else if (nCount == 2)
                                            {
                                                m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT3].Value = pd;
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                                // Blanks the cells that no PD filled, so values from an earlier
                                // choice do not remain.
                                if (nCount == 0)
                                {
                                    m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT2].Value = string.Empty;
                                    m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT3].Value = string.Empty;
                                }
                                else if (nCount == 1)
                                {
                                    m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT3].Value = string.Empty;
                                }
                            }
                        }
                    } if (nIndex == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION)
                    {
                        // For an instrumentation row with a name chosen, the kV cell is set to the
                        // callback's default for that bus and name, formatted by
                        // FormatBusNominalkV.
                        String partID = m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1].Value as string;
                        if ( ! string.IsNullOrEmpty(partID) && m_Callback != null)
                        {
                            float nominalVoltage = m_Callback.InstrumentationkVDefaultValue(busID, partID);
                            m_EnclosureGrid.Rows[e.RowIndex].Cells[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV].Value = m_Callback.FormatBusNominalkV(nominalVoltage);
                        }
                    }

                    // Hyperlink choices are rebuilt for every element-1 change. Instrumentation
                    // rows also rebuild element-1, so a newly typed name enters the lists.
                    cols = new int[] { (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HYPERLINK };
                    if (nIndex == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION)
                    {
                        cols = new int[] { (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1, (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HYPERLINK };
                    }

                    this.PopulateEnclosureGridComboCellsItems(busID, cols);
                    this.SetEnclosureGridCellsUI(busID);
                }
                // Rows.Find looks up the bus row by the table's primary key. The dirty flag is
                // written only when it is not already set.
                DataRow rc = this.m_BusDataTable.Rows.Find(busID);
                if (rc != null)
                {
                    if (! Convert.ToBoolean(rc[(int)ArcFaultBusDataColumns.BUS_COL_DATA_DIRTY]) )
                    {
                        // List-change events are suspended while the flag is written.
                        // AcceptChanges then returns the row to Unchanged, so the flag itself does
                        // not appear as a pending DataRow edit.
                        this.m_BusDataBindingSource.RaiseListChangedEvents = false;
                        rc.BeginEdit();
                        rc[(int)ArcFaultBusDataColumns.BUS_COL_DATA_DIRTY] = true;
                        rc.EndEdit();
                        this.m_BusDataTable.AcceptChanges();
                        this.m_BusDataBindingSource.RaiseListChangedEvents = true;
                    }
                }
            }
            // Clears the re-entry guard once the nested writes are done. It is also reached when
            // the row index is out of range, a path on which the guard was never set.
            this.m_EnclosureGridCellValueChanged = false;

            return;
        }


        /// <summary>
        /// Parses input only for numeric text columns, that is, ExDataGridViewTextBoxColumn with
        /// AllowText false, and only when a callback exists. Non-numeric input keeps the cell's
        /// current value. Numbers are clamped to the column's limits and then formatted by the
        /// callback formatter for that column's unit. Setting ParsingApplied makes the grid take
        /// e.Value instead of parsing the text itself.
        /// </summary>
        private void m_EnclosureGrid_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            try
            {
                if (m_Callback == null)
                {
                    return;
                }

                if (e.ColumnIndex < 0 || e.ColumnIndex >= m_EnclosureGrid.ColumnCount ||
                    e.RowIndex < 0 || e.RowIndex >= m_EnclosureGrid.RowCount)
                {
                    return;
                }

                ExDataGridViewTextBoxColumn col = m_EnclosureGrid.Columns[e.ColumnIndex] as ExDataGridViewTextBoxColumn;
                if (null == col || col.AllowText == true)
                {
                    return;
                }

                bool bHandled = false;
                double dblValue = Double.NaN;
                try
                {
                    dblValue = Convert.ToDouble(e.Value);
                }
                catch (Exception ex)
                {
                    string dbgMsg = ex.Message;
                    dblValue = Double.NaN;
                }

                if (Double.IsNaN(dblValue))
                {
                    e.Value = m_EnclosureGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    e.ParsingApplied = true;
                    return;
                }

                if (bHandled == false)
                {
                    // float.MaxValue and float.MinValue mean the column has no limit on that side.
                    // For example, with MaxValue 100, an input of 250 becomes 100.
                    if (col.MaxValue != float.MaxValue && dblValue > col.MaxValue)
                    {
                        bHandled = true;
                        dblValue = col.MaxValue;
                    }
                    else if (col.MinValue != float.MinValue && dblValue < col.MinValue)
                    {
                        bHandled = true;
                        dblValue = col.MinValue;
                    } 
                    else
                    {
                        bHandled = true;
                    }
                }

                if (bHandled)
                {
                    // Each group of columns goes through the callback formatter for its unit.
                    // Columns not listed keep the plain double.
                    if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_DEPTH ||
                        e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WIDTH ||
                        e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HEIGHT ||
                        e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_GAP )
                    {
                        e.Value = m_Callback.FormatInchMmValue((float)dblValue);
                    }
                    else if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD1 ||
                             e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD2 ||
                             e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD3)
                    {
                        e.Value = m_Callback.FormatInchCmValue((float)dblValue);
                    }
                    else if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_GAP_TOL)
                    {
                        e.Value = m_Callback.FormatPercentValue((float)dblValue);
                    }
                    else if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_OP_DELAY ||
                             e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_FCT)
                    {
                        e.Value = m_Callback.FormatTimeValue((float)dblValue);
                    }
                    else if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IBF)
                    {
                        e.Value = m_Callback.FormatkAValue((float)dblValue);
                    }
                    else if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IE)
                    {
                        e.Value = m_Callback.FormatAFIEValue((float)dblValue);
                    }
                    else if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV)
                    {
                        e.Value = m_Callback.FormatBusNominalkV((float)dblValue);
                    }
                    else if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_AFB)
                    {
                        e.Value = m_Callback.FormatFtMtrsValue((float)dblValue);
                    }
                    else
                    {
                        e.Value = dblValue;
                    }

                    e.ParsingApplied = true;
                }
            }
            catch (Exception e1)
            {
                string dbgMsg = e1.Message;
                return;
            }
        }


        /// <summary>
        /// After a filter, the visible rows differ, so combo items and cell UI are rebuilt for all
        /// rows. This is skipped while m_InClearFiltering is set.
        /// </summary>
        private void m_EnclosureGrid_NORRITIXFilteringCompletedEvent(object sender, EventArgs e)
        {
            if (m_InClearFiltering)
            {
                return;
            }

            this.PopulateEnclosureGridComboCellsItems();
            this.SetEnclosureGridCellsUI();
            m_EnclosureGrid.Refresh();
        }


        /// <summary>
        /// Sorting reorders rows, so combo items and cell UI are rebuilt and the grid is repainted.
        /// </summary>
        private void m_EnclosureGrid_NORRITIXSortingCompletedEvent(object sender, EventArgs e)
        {
            this.PopulateEnclosureGridComboCellsItems();
            this.SetEnclosureGridCellsUI();
            m_EnclosureGrid.Refresh();
        }


        /// <summary>
        /// Blanks the displayed text of cells that do not apply to a row; FormattingApplied makes
        /// the grid show e.Value while the stored value stays unchanged. Dimensions and volume are
        /// blank on open-air buses. Instrumentation kV needs an instrumentation row with a name.
        /// Operating delay is blank for instrumentation rows, rows with no PD, or rows whose
        /// FIXED_FCT equals the first m_CheckboxYesNo entry. UD_IE and UD_AFB are blank when
        /// FIXED_IE equals the second entry.
        /// </summary>
        private void m_EnclosureGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (m_InSetEnclosure)
            {
                return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WIDTH ||
                e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HEIGHT ||
                e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_DEPTH ||
                e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_VOLUME)
            {
                DataRowView enclosuresdv = m_EnclosureGrid.Rows[e.RowIndex].DataBoundItem as DataRowView;
                if (enclosuresdv != null)
                {
                    UInt32 busID = Convert.ToUInt32(enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_IID]);
                    if (this.GetBusRatingType(busID) == ArcFaultBusSuggestRatingType.BUS_TYPE_OPEN_AIR)
                    {
                        e.Value = string.Empty;
                        e.FormattingApplied = true;
                        return;
                    }
                }
            }
            // The gap-tolerance column displays blank for every data row.
            if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_GAP_TOL)
            {
                e.Value = string.Empty;
                e.FormattingApplied = true;
                return;
            }
            if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV)
            {
                DataRowView enclosuresdv = m_EnclosureGrid.Rows[e.RowIndex].DataBoundItem as DataRowView;
                if (enclosuresdv != null)
                {
                    string sType = enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
                    int nIndex = Array.IndexOf(m_EnclosureTypesNames, sType);
                    String facilityID = enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1] as string;  // ID
                    if (nIndex != (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION || string.IsNullOrEmpty(facilityID))
                    {
                        e.Value = string.Empty;
                        e.FormattingApplied = true;
                        return;
                    }
                }
            }
            
            if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_OP_DELAY)
            {
                DataRowView enclosuresdv = m_EnclosureGrid.Rows[e.RowIndex].DataBoundItem as DataRowView;
                if (enclosuresdv != null)
                {
                    string sType = enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
                    int nIndex = Array.IndexOf(m_EnclosureTypesNames, sType);
                    String protectionDevice = Convert.ToString(enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD]);
                    if (nIndex == (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION || String.IsNullOrEmpty(protectionDevice) ||
                            Convert.ToString(enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_FIXED_FCT]) == m_CheckboxYesNo[0])
                    {
                        e.Value = string.Empty;
                        e.FormattingApplied = true;
                        return;
                    }
                }
            }

            if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IE ||
                e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_AFB)
            {
                DataRowView enclosuresdv = m_EnclosureGrid.Rows[e.RowIndex].DataBoundItem as DataRowView;
                if (enclosuresdv != null)
                {
                    if (Convert.ToString(enclosuresdv[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_FIXED_IE]) == m_CheckboxYesNo[1])
                    {
                        e.Value = string.Empty;
                        e.FormattingApplied = true;
                        return;
                    }
                }
            }

            // WD2 and WD3 display blank for every data row.
            if (e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD2 ||
                e.ColumnIndex == (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD3)
            {
                e.Value = string.Empty;
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Shows the callback's help line for the entered column in the status text, using empty
        /// text when none is given. Exceptions are swallowed, so a status update cannot disturb
        /// cell navigation.
        /// </summary>
        void m_EnclosureGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ( e.ColumnIndex > -1 && e.ColumnIndex < m_EnclosureGrid.ColumnCount && m_Callback != null)
                {
                    String hlp = m_Callback.GetEnclosureGridHelpLine(e.ColumnIndex);
                    if (string.IsNullOrEmpty(hlp))
                    {
                        hlp = string.Empty;
                    }
                    m_Callback.UpdateStatusText(hlp);
                }
            } catch (Exception)
            {

            }
        }

        /// <summary>
        /// Clears the status text when leaving a cell, swallowing exceptions in the same way.
        /// </summary>
        private void m_EnclosureGrid_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.ColumnIndex < m_EnclosureGrid.ColumnCount && m_Callback != null)
                {
                    m_Callback.UpdateStatusText(string.Empty);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Re-evaluates the get-template button state whenever the template selection changes.
        /// </summary>
        private void m_GetTemplateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetButtonGetTemplateStatus();
        }


        /// <summary>
        /// Re-evaluates the set-template button state on each edit of the template name text.
        /// </summary>
        private void m_SetTemplateTextBox_TextChanged(object sender, EventArgs e)
        {
            SetButtonSetTemplateStatus();
        }

        #endregion
    }        
}
