/*
 * Shows rows in one grid bound through BindingSource to CategoryTable. Rows are added with
 * SetSelectedRelays, and the live table is read back through Table(). When the user clicks the
 * check-box column or any editable cell, the control reads that cell as a bool and passes the row
 * index and result to the callback set by SetCallback. Check-box edits are committed as soon as
 * the box is toggled, so the new value reaches the bound row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using LordelinCommon;
using Microsoft.CSharp;
using LordelinGridView;

namespace ZaltaNia
{
    public partial class StarzPdGrid : LORDELINGridUserControl
    {
        /// <summary>
        /// This stays null until SetCallback runs, and while it is null cell clicks are ignored.
        /// </summary>
        IStarZRelaySelectControlCallback m_callback;

        public void SetCallback(IStarZRelaySelectControlCallback Callback)
        {
            m_callback = Callback;
        }

        public StarzPdGrid()
        {
            InitializeComponent();
            // Mono's BindingSource drops a DataMember set before the DataSet holds the table.
            this.BindingSource.DataMember = this.CategoryTable.TableName;
            this.starzPDSelectionGrid.InitializeFilters();
            this.starzPDSelectionGrid.ScaleColumnsRows(m_ScaleFactor);
        }

        /// <summary>
        /// Data must be a detached row made by CategoryTable.NewRow(); DataTable.Rows.Add rejects a
        /// row that belongs to another table.
        /// </summary>
        public void SetSelectedRelays(DataRow Data)
        {
            BindingSource.SuspendBinding();

            CategoryTable.Rows.Add(Data);
            
            // This marks every row Unchanged, so the table holds no pending changes after each
            // add.
            CategoryTable.AcceptChanges();
            BindingSource.RaiseListChangedEvents = true;
            BindingSource.ResumeBinding();
        }
        #region Grid Events

        private void gridViewPDSelection_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (m_callback == null || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            // The click passes either in the check-box column or on any cell that is not
            // read-only. Clicks on the read-only ID, type and zone columns do nothing.
            if ((e.ColumnIndex == (int)StarZPDSelectDataColumns.COLUMN_CHECKED && 0 <= e.RowIndex && e.RowIndex < starzPDSelectionGrid.RowCount)
                || (starzPDSelectionGrid.Rows[e.RowIndex].Cells[e.ColumnIndex] != null && !starzPDSelectionGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly))
            {
                bool isChecked = false;
                // If the text is not "True" or "False" (for example DBNull, which gives an empty
                // string), TryParse fails and the callback receives false.
                bool.TryParse(this.starzPDSelectionGrid[e.ColumnIndex, e.RowIndex].Value.ToString(), out isChecked);
                m_callback.PDSelectionChanged(e.RowIndex, isChecked);
            }
        }
        #endregion
        #region public functions

        public void setSize(int width, int height)
        {
            this.starzPDSelectionGrid.Size = new Size(width, height);
        }

        private void OnCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (starzPDSelectionGrid.IsCurrentCellDirty)
            {
                if (starzPDSelectionGrid.CurrentCell != null && starzPDSelectionGrid.CurrentCell.RowIndex > -1)
                { // See if the current cell is the plot check box
                    // Only the check-box column is committed here; edits in any other column stay
                    // pending.
                    if ((int)StarZPDSelectDataColumns.COLUMN_CHECKED == starzPDSelectionGrid.CurrentCell.ColumnIndex)
                    {
                        starzPDSelectionGrid.CommitEdit(DataGridViewDataErrorContexts.Commit); // This commits the check box so we can grab the new value
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// This returns the bound table itself rather than a copy, so changes to it reach the grid
        /// through BindingSource.
        /// </summary>
        public DataTable Table()
        {
            return CategoryTable;
        }

        private BindingSource Binding()
        {
            return BindingSource;
        }
    }
}
