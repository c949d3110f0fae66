/*
 * Shows a list of protection elements in a grid, one row per entry, with type, zone function, ID,
 * state and time columns plus two checkboxes for plotting the characteristic and the impedance.
 * The host fills the grid through SetSelectedProtectionElements, which resizes the rows, writes
 * each entry and then calls SetOutputReportSelected to apply the columns that depend on the report
 * flag. The data list is kept, and row i is read and written as entry i. Checkbox clicks and
 * type-combo changes are written back into that list and passed to the callback from SetCallback,
 * keyed by element ID or row index. State, time and impedance editing appear only while the output
 * report flag is set, and the state cell is coloured at paint time from that flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LordelinGridView;

namespace ZaltaNia
{
    public partial class StarZProtectionElementSelectionControl : LORDELINGridUserControl
    {
        /// <summary>
        /// Stays null until SetCallback is called. Several handlers return early while it is null.
        /// </summary>
        private IStarZProtectionElementSelectionCallback m_Callback = null;
        /// <summary>
        /// The caller's list itself, not a copy. Click and combo handlers change its entries in
        /// place, so the caller sees those changes.
        /// </summary>
        private List<ProtectionElementSelectionData> m_Data = null;
        /// <summary>
        /// Controls whether the state and time cells show values and whether the impedance checkbox
        /// can be edited.
        /// </summary>
        private bool m_OutputReportSelected = false;
        /// <summary>
        /// Holds the editing ComboBox of the type column only between EditingControlShowing and
        /// CellEndEdit, so its handler can be detached again.
        /// </summary>
        private ComboBox CurrentEditTypeCombo = null;

        public StarZProtectionElementSelectionControl()
        {
            InitializeComponent();

            // Scales the grid's columns and rows by the scale factor inherited from the base
            // control.
            ProtectEleDGV.ScaleColumnsRows(m_ScaleFactor);
        }

        public void ClearFilters()
        {
            ProtectEleDGV.ClearAllFilters();
        }

        public void SetOutputReportSelected(bool ReportSelected)
        {
            m_OutputReportSelected = ReportSelected;

            if (null != m_Data)
            {
                // The columns are unlocked while the loop writes to them and locked again after
                // the loop.
                ProtectEleDgvStateCol.ReadOnly = false;
                ProtectEleDgvPlotImpCol.ReadOnly = false;
                ProtectEleDgvPlotTimeCol.ReadOnly = false;

                for (int i = 0; i < m_Data.Count; i++)
                {
                    // m_Data can hold more entries than the grid has rows. The loop stops at the
                    // last row instead of indexing past it.
                    if (i >= ProtectEleDGV.RowCount)
                    {
                        break;
                    }

                    // Only the displayed checkbox is cleared when no report is selected. The
                    // PlotImpedance flag in the data is kept, so selecting the report again
                    // restores the check.
                    ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_PLOT_IMPEDANCE, i].Value = (ReportSelected && m_Data[i].PlotImpedance);

                    DataGridViewCell cellState = ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_STATE, i];
                    if (true == ReportSelected)
                    {
                        cellState.Value = m_Data[i].State;
                    }
                    else
                    {
                        cellState.Value = string.Empty;
                    }

                    // This style colour is written whatever the report flag is.
                    // gridViewCellPainting then sets the colour used at paint time.
                    if (m_Data[i].State == ProtectionElementSelectionData.StateType.On)
                    {
                        ProtectEleDGV.Rows[i].Cells[(int)ProtectEleDgvCols.COLUMN_STATE].Style.BackColor = Color.Green;
                    }
                    else
                    {
                        ProtectEleDGV.Rows[i].Cells[(int)ProtectEleDgvCols.COLUMN_STATE].Style.BackColor = Color.Red;
                    }

                    DataGridViewCell cellTime = ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_TIME, i];
                    if (true == ReportSelected)
                    {
                        // For example, 1234.56 formatted with "n0" becomes "1,235" under a culture
                        // that uses a comma for grouping, and removing the commas gives "1235".
                        // 12.345 formatted with "n2" becomes "12.35".
                        if (1000.0 <= m_Data[i].Time)
                        {
                            cellTime.Value = m_Data[i].Time.ToString("n0").Replace(",", "");
                        }
                        else
                        {
                            cellTime.Value = m_Data[i].Time.ToString("n2");
                        }                        
                    }
                    else
                    {
                        cellTime.Value = string.Empty;
                    }
                }

                ProtectEleDgvStateCol.ReadOnly = true;
                // After the loop only the impedance column stays editable, and only while a report
                // is selected.
                ProtectEleDgvPlotImpCol.ReadOnly = !ReportSelected;
                ProtectEleDgvPlotTimeCol.ReadOnly = true;
            }
        }

        public void SetCallback(IStarZProtectionElementSelectionCallback Callback)
        {
            m_Callback = Callback;
        }

        public void SetSelectedProtectionElements(List<ProtectionElementSelectionData> Data)
        {
            // Data must not be null, because Data.Count is read below.
            m_Data = Data;

            // Commits any pending cell edit before the rows under it are resized or overwritten.
            ProtectEleDGV.EndEdit();

            ProtectEleDGV.SuspendLayout();
            ProtectEleDGV.ClearAllFilters();

            // add or remove row if necessary
            int CurrentRowCount = ProtectEleDGV.Rows.Count;
            // Resizes the grid to one row per entry. With 3 rows and 5 entries, 2 rows are added.
            // With 5 rows and 3 entries, the last 2 rows are removed one at a time.
            if (0 == Data.Count)
            {
                ProtectEleDGV.Rows.Clear();
            }
            else if (CurrentRowCount < Data.Count)
            {
                ProtectEleDGV.Rows.Add(Data.Count - CurrentRowCount);
            }
            else if (CurrentRowCount > Data.Count)
            {
                while(Data.Count < ProtectEleDGV.Rows.Count)
                {
                    ProtectEleDGV.Rows.RemoveAt(ProtectEleDGV.Rows.Count - 1);
                }
            }

            ArrayList fullList = new ArrayList();
            fullList.Add("Phase");
            fullList.Add("Ground");

            for (int i = 0; i < Data.Count; i++)
            {
                if (true == Data[i].TypeHasComboBox)
                {
                    ExDataGridViewComboBoxCell comboxCell = null;
                    // The cell is replaced only when it has the wrong cell type, so an existing
                    // combo cell keeps the items it already has.
                    if (ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_TYPE, i].GetType() != typeof(ExDataGridViewComboBoxCell))
                    {
                        comboxCell = new ExDataGridViewComboBoxCell();
                        ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_TYPE, i] = comboxCell;
                        ProtectEleDGV.SetComboxBoxCellItems(i, (int)ProtectEleDgvCols.COLUMN_TYPE, fullList);
                        comboxCell.ReadOnly = false;
                        comboxCell.DropDownWidth = 70;
                    }
                    else
                    {
                        comboxCell = ((ExDataGridViewComboBoxCell)ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_TYPE, i]);
                    }
                    // (int)SelectedType must be 0 or 1, because the combo holds only two items.
                    comboxCell.Value = comboxCell.Items[(int)Data[i].SelectedType];
                }
                else
                {
                    // Rows without a combo get a plain, read-only text cell, which replaces any
                    // combo cell the same row held before.
                    if (ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_TYPE, i].GetType() != typeof(ExDataGridViewTextBoxCell))
                    {
                        ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_TYPE, i] = new ExDataGridViewTextBoxCell();
                    }
                    ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_TYPE, i].Value = Data[i].Type;
                    ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_TYPE, i].ReadOnly = true;
                }
                ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_ZONE_FUNCTION, i].Value = Data[i].ZoneFunction;
                ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_ELEMENT_ID, i].Value = Data[i].ElementID;
                ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_STATE, i].Value = Data[i].State;
                if (m_OutputReportSelected == true)
                {
                    if (1000.0 <= m_Data[i].Time)
                    {
                        ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_TIME, i].Value = m_Data[i].Time.ToString("n0").Replace(",", "");
                    }
                    else
                    {
                        ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_TIME, i].Value = m_Data[i].Time.ToString("n2");
                    }
                }
                else
                {
                    ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_TIME, i].Value = string.Empty;
                }
                ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_PLOT_CHARACTERISTIC, i].Value = Data[i].PlotCharacteristic;
                ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_PLOT_IMPEDANCE, i].Value = Data[i].PlotImpedance;
            }

            // Applies the report-dependent values, colours and read-only settings to the rows just
            // filled.
            SetOutputReportSelected(m_OutputReportSelected);

            ProtectEleDGV.ResumeLayout();
        }

        private void gridViewCharacteristicSelection_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (null == m_Callback)
            {
                return;
            }
            // A row index of -1 means the header was clicked.
            if (-1 == e.RowIndex)
            {
                return;
            }

            if (e.ColumnIndex == (int)ProtectEleDgvCols.COLUMN_PLOT_CHARACTERISTIC) // plot characteristics
            {
                // EditedFormattedValue gives the checkbox state the click has just produced,
                // before the grid commits it to Value.
                bool value = (bool)ProtectEleDGV[e.ColumnIndex, e.RowIndex].EditedFormattedValue;
                string elementID = ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_ELEMENT_ID, e.RowIndex].Value.ToString();
                m_Callback.PlotCharacteristicChanged(elementID, value);
                m_Data[e.RowIndex].PlotCharacteristic = value;
            }
            else if (e.ColumnIndex == (int)ProtectEleDgvCols.COLUMN_PLOT_IMPEDANCE && m_OutputReportSelected == true) // plot impedance
            {
                bool value = (bool)ProtectEleDGV[e.ColumnIndex, e.RowIndex].EditedFormattedValue;
                string elementID = ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_ELEMENT_ID, e.RowIndex].Value.ToString();
                m_Callback.PlotImpedanceChanged(elementID, value);
                m_Data[e.RowIndex].PlotImpedance = value;
            }
        }

        private void buttonSelectDefault_Click(object sender, EventArgs e)
        {
            m_Callback.ResetPlotChrToDefault();
        }

        private void buttonUnselectAll_Click(object sender, EventArgs e)
        {
            if (null == m_Callback)
            {
                return;
            }

            int ChrPlotColIdx = (int)ProtectEleDgvCols.COLUMN_PLOT_CHARACTERISTIC;
            int ImpPlotColIdx = (int)ProtectEleDgvCols.COLUMN_PLOT_IMPEDANCE;
            int IDColIdx = (int)ProtectEleDgvCols.COLUMN_ELEMENT_ID;
            for (int i = 0; i < ProtectEleDGV.RowCount; i++)
            {
                string ID = string.Empty;
                bool chr_selected = false;
                // bool.TryParse ignores case, so it accepts both "true" and "True". A value it
                // cannot parse leaves the flag false and the row unchanged.
                bool.TryParse(ProtectEleDGV[ChrPlotColIdx, i].Value.ToString(), out chr_selected);
                bool imp_selected = false;
                bool.TryParse(ProtectEleDGV[ImpPlotColIdx, i].EditedFormattedValue.ToString(), out imp_selected);
                if (chr_selected || imp_selected)
                {
                    // The ID is read only for rows that have something to clear.
                    ID = ProtectEleDGV[IDColIdx, i].Value.ToString();
                }
                if (chr_selected)
                {
                    ProtectEleDGV.SetCellValue(ChrPlotColIdx, i, false);
                    m_Callback.PlotCharacteristicChanged(ID, false);
                }
                if (imp_selected)
                {
                    ProtectEleDGV.SetCellValue(ImpPlotColIdx, i, false);
                    m_Callback.PlotImpedanceChanged(ID, false);
                }
            }

            // Clears the flags in every entry, including any entry that has no matching row.
            if (null != m_Data)
            {
                foreach(ProtectionElementSelectionData data in m_Data)
                {
                    data.PlotCharacteristic = false;
                    data.PlotImpedance = false;
                }
            }
        }

        // For some reason, sometimes the double clik chart column doesn't register to CellContentClick, so adding
        private void gridViewCharacteristicSelection_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Sends the event through the same column and row checks as a single click.
            gridViewCharacteristicSelection_CellContentClick(sender, e);
        }

        /// <summary>
        /// Rows outside the grid are ignored. Only the grid cell is written here: m_Data is not
        /// changed and the callback is not called.
        /// </summary>
        public void EnableCharacteristic(int rowIndex, bool Enabled)
        {
            if (0 <= rowIndex && ProtectEleDGV.RowCount > rowIndex)
            {
                int ColIdx = (int)ProtectEleDgvCols.COLUMN_PLOT_CHARACTERISTIC;
                ProtectEleDGV.SetCellValue(ColIdx, rowIndex, Enabled);
            }
        }

        public void EnableSeenImpedance(int rowIndex, bool Enabled)
        {
            // Has no effect while no report is selected, even when the row index is valid.
            if (m_OutputReportSelected && 0 <= rowIndex && ProtectEleDGV.RowCount > rowIndex)
            {
                int ColIdx = (int)ProtectEleDgvCols.COLUMN_PLOT_IMPEDANCE;
                ProtectEleDGV.SetCellValue(ColIdx, rowIndex, Enabled);
            }
        }

        private void gridViewCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (0 <= e.RowIndex)
            {
                if ((int)ProtectEleDgvCols.COLUMN_STATE == e.ColumnIndex) // The state column
                {
                    DataGridViewCell cell = ProtectEleDGV.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (false == m_OutputReportSelected)
                    {
                        // While no report is selected the state cell is painted like a disabled
                        // cell, whatever it holds.
                        e.CellStyle.BackColor = SystemColors.Control;
                    }
                    else if("On" == cell.Value.ToString())
                    {
                        e.CellStyle.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        e.CellStyle.BackColor = Color.LightSalmon;
                    }
                }                
            }
        }

        private void control_Enter(object sender, EventArgs a)
        {
            Control c = sender as Control;

            if (c != null && m_Callback != null)
            {
                // Shows the AccessibleDescription of the focused button as status text.
                // control_Leave clears it.
                string txt = c.AccessibleDescription;
                m_Callback.UpdateStatusText(txt);
            }
        }

        private void control_Leave(object sender, EventArgs a)
        {
            if (m_Callback != null)
            {
                m_Callback.UpdateStatusText(string.Empty);
            }
        }

        private void ProtectEleDGV_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (ProtectEleDGV.CurrentCell.ColumnIndex == (int)ProtectEleDgvCols.COLUMN_TYPE)
            {
                // The handler is detached from the previous combo first, so it is never attached
                // twice, even when the grid hands back the same ComboBox.
                if (null != CurrentEditTypeCombo)
                {
                    CurrentEditTypeCombo.SelectedIndexChanged -= ProtectEleDGVTypeComboSelectedIndexChanged;
                }
                CurrentEditTypeCombo = e.Control as ComboBox;
                if (null != CurrentEditTypeCombo)
                {
                    CurrentEditTypeCombo.SelectedIndexChanged += ProtectEleDGVTypeComboSelectedIndexChanged;
                }

            }
        }

        private void ProtectEleDGVTypeComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the text the combo currently shows, which has not yet been committed to the
            // cell.
            string item_text = ProtectEleDGV[(int)ProtectEleDgvCols.COLUMN_TYPE, ProtectEleDGV.CurrentRow.Index].EditedFormattedValue.ToString();
            ProtectionElementSelectionData.PhaseType selectedType = ProtectionElementSelectionData.PhaseType.Phase;
            // If the text matches no PhaseType name, TryParse sets selectedType to the enum's zero
            // value.
            Enum.TryParse<ProtectionElementSelectionData.PhaseType>(item_text, out selectedType);
            // Only a real change is reported. The index of the current row is passed to the
            // callback, and the data entry is updated after that.
            if (m_Data[ProtectEleDGV.CurrentRow.Index].SelectedType != selectedType)
            {
                m_Callback.PlotTypeChange(ProtectEleDGV.CurrentRow.Index, selectedType);
                m_Data[ProtectEleDGV.CurrentRow.Index].SelectedType = selectedType;
            }
        }

        private void ProtectEleDGV_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Detaches the handler once editing ends, so later selection changes in the reused
            // combo are not reported.
            if (null != CurrentEditTypeCombo)
            {
                CurrentEditTypeCombo.SelectedIndexChanged -= ProtectEleDGVTypeComboSelectedIndexChanged;
                CurrentEditTypeCombo = null;
            }
        }
    }
}
