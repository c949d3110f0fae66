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
        private IStarZProtectionElementSelectionCallback m_Callback = null;
        private List<ProtectionElementSelectionData> m_Data = null;
        private bool m_OutputReportSelected = false;
        private ComboBox CurrentEditTypeCombo = null;

        public StarZProtectionElementSelectionControl()
        {
            InitializeComponent();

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
                ProtectEleDgvStateCol.ReadOnly = false;
                ProtectEleDgvPlotImpCol.ReadOnly = false;
                ProtectEleDgvPlotTimeCol.ReadOnly = false;

                int index_col_6 = 6;
                int index_col_3 = 3; // state column
                int index_col_4 = 4; // time column

                for (int i = 0; i < m_Data.Count; i++)
                {
                    if (i >= ProtectEleDGV.RowCount)
                    {
                        break;
                    }

                    ProtectEleDGV[index_col_6, i].Value = (ReportSelected && m_Data[i].PlotImpedance);

                    DataGridViewCell cellState = ProtectEleDGV[index_col_3, i];
                    if (true == ReportSelected)
                    {
                        cellState.Value = m_Data[i].State;
                    }
                    else
                    {
                        cellState.Value = string.Empty;
                    }

                    if (m_Data[i].State == ProtectionElementSelectionData.StateType.On)
                    {
                        ProtectEleDGV.Rows[i].Cells[index_col_3].Style.BackColor = Color.Green;
                    }
                    else
                    {
                        ProtectEleDGV.Rows[i].Cells[index_col_3].Style.BackColor = Color.Red;
                    }

                    DataGridViewCell cellTime = ProtectEleDGV[index_col_4, i];
                    if (true == ReportSelected)
                    {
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
            m_Data = Data;

            ProtectEleDGV.EndEdit();

            ProtectEleDGV.SuspendLayout();
            ProtectEleDGV.ClearAllFilters();

            // add or remove row if necessary
            int CurrentRowCount = ProtectEleDGV.Rows.Count;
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
                    if (ProtectEleDGV[0, i].GetType() != typeof(ExDataGridViewComboBoxCell))
                    {
                        comboxCell = new ExDataGridViewComboBoxCell();
                        ProtectEleDGV[0, i] = comboxCell;
                        ProtectEleDGV.SetComboxBoxCellItems(i, 0, fullList);
                        comboxCell.ReadOnly = false;
                        comboxCell.DropDownWidth = 70;
                    }
                    else
                    {
                        comboxCell = ((ExDataGridViewComboBoxCell)ProtectEleDGV[0, i]);
                    }
                    comboxCell.Value = comboxCell.Items[(int)Data[i].SelectedType];
                }
                else
                {
                    if (ProtectEleDGV[0, i].GetType() != typeof(ExDataGridViewTextBoxCell))
                    {
                        ProtectEleDGV[0, i] = new ExDataGridViewTextBoxCell();
                    }
                    ProtectEleDGV[0, i].Value = Data[i].Type;
                    ProtectEleDGV[0, i].ReadOnly = true;
                }
                ProtectEleDGV[1, i].Value = Data[i].ZoneFunction;
                ProtectEleDGV[2, i].Value = Data[i].ElementID;
                ProtectEleDGV[3, i].Value = Data[i].State;
                if (m_OutputReportSelected == true)
                {
                    if (1000.0 <= m_Data[i].Time)
                    {
                        ProtectEleDGV[4, i].Value = m_Data[i].Time.ToString("n0").Replace(",", "");
                    }
                    else
                    {
                        ProtectEleDGV[4, i].Value = m_Data[i].Time.ToString("n2");
                    }
                }
                else
                {
                    ProtectEleDGV[4, i].Value = string.Empty;
                }
                ProtectEleDGV[5, i].Value = Data[i].PlotCharacteristic;
                ProtectEleDGV[6, i].Value = Data[i].PlotImpedance;
            }

            SetOutputReportSelected(m_OutputReportSelected);

            ProtectEleDGV.ResumeLayout();
        }

        private void gridViewCharacteristicSelection_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (null == m_Callback)
            {
                return;
            }
            if (-1 == e.RowIndex)
            {
                return;
            }

            if (e.ColumnIndex == 5) // plot characteristics
            {
                bool value = (bool)ProtectEleDGV[e.ColumnIndex, e.RowIndex].EditedFormattedValue;
                string idx_elementID = ProtectEleDGV[2, e.RowIndex].Value.ToString();
                m_Callback.PlotCharacteristicChanged(idx_elementID, value);
                m_Data[e.RowIndex].PlotCharacteristic = value;
            }
            else if (e.ColumnIndex == 6 && m_OutputReportSelected == true) // plot impedance
            {
                bool value = (bool)ProtectEleDGV[e.ColumnIndex, e.RowIndex].EditedFormattedValue;
                string idx_elementID = ProtectEleDGV[2, e.RowIndex].Value.ToString();
                m_Callback.PlotImpedanceChanged(idx_elementID, value);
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

            int ChrPlotColIdx = 5;
            int ImpPlotColIdx = 6;
            int IDColIdx = 2;
            for (int i = 0; i < ProtectEleDGV.RowCount; i++)
            {
                string ID = string.Empty;
                bool chr_selected = false;
                bool.TryParse(ProtectEleDGV[ChrPlotColIdx, i].Value.ToString(), out chr_selected);
                bool imp_selected = false;
                bool.TryParse(ProtectEleDGV[ImpPlotColIdx, i].EditedFormattedValue.ToString(), out imp_selected);
                if (chr_selected || imp_selected)
                {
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
            gridViewCharacteristicSelection_CellContentClick(sender, e);
        }

        public void EnableCharacteristic(int rowIndex, bool Enabled)
        {
            if (0 <= rowIndex && ProtectEleDGV.RowCount > rowIndex)
            {
                int ColIdx = 5;
                ProtectEleDGV.SetCellValue(ColIdx, rowIndex, Enabled);
            }
        }

        public void EnableSeenImpedance(int rowIndex, bool Enabled)
        {
            if (m_OutputReportSelected && 0 <= rowIndex && ProtectEleDGV.RowCount > rowIndex)
            {
                int ColIdx = 6;
                ProtectEleDGV.SetCellValue(ColIdx, rowIndex, Enabled);
            }
        }

        private void gridViewCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (0 <= e.RowIndex)
            {
                if (3 == e.ColumnIndex) // The state column
                {
                    DataGridViewCell cell = ProtectEleDGV.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (false == m_OutputReportSelected)
                    {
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
            if (ProtectEleDGV.CurrentCell.ColumnIndex == 0)
            {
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
            string item_text = ProtectEleDGV[0, ProtectEleDGV.CurrentRow.Index].EditedFormattedValue.ToString();
            ProtectionElementSelectionData.PhaseType selectedType = ProtectionElementSelectionData.PhaseType.Phase;
            Enum.TryParse<ProtectionElementSelectionData.PhaseType>(item_text, out selectedType);
            if (m_Data[ProtectEleDGV.CurrentRow.Index].SelectedType != selectedType)
            {
                m_Callback.PlotTypeChange(ProtectEleDGV.CurrentRow.Index, selectedType);
                m_Data[ProtectEleDGV.CurrentRow.Index].SelectedType = selectedType;
            }
        }

        private void ProtectEleDGV_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (null != CurrentEditTypeCombo)
            {
                CurrentEditTypeCombo.SelectedIndexChanged -= ProtectEleDGVTypeComboSelectedIndexChanged;
                CurrentEditTypeCombo = null;
            }
        }
    }
}
