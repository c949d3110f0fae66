using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZaltaNia
{
    /// <summary>
    /// The Starz relay selection grid provides the basic functionality for displaying
    /// Starz relays in a tabular format.  The user can mark relays as active and
    /// select a relay; both are reported through the callback.
    /// </summary>
    public partial class StarzRelaySelectionGrid : LordelinGridView.LORDELINGridUserControl
    {
#region public methods


        /// <summary>
        /// Initializes variables.
        /// </summary>
        public StarzRelaySelectionGrid()
        {
            InitializeComponent();
            // Mono's BindingSource drops a DataMember set before the DataSet holds the table.
            this.BindingSource.DataMember = this.CategoryTable.TableName;
            this.starzRelaySelectionGrid.ScaleColumnsRows(m_ScaleFactor);
        }

      
        /// <summary>
        /// Should be called after the constructor to set the interface
        /// necessary for relay selection callback.
        /// </summary>
        /// <param name="Callback">Receiver of the relay selection changes.</param>
        public void SetCallback(IStarZRelaySelectControlCallback Callback)
        {
            m_callback = Callback;
        }

        /// <summary>
        /// Using this method, the selected relays may be added to the relay grid.
        /// </summary>
        /// <param name="Data">Row to add to the relay table.</param>
        public void SetSelectedRelays(DataRow Data)
        {
            this.BindingSource.SuspendBinding();
            // The row has to belong to this table's schema. Binding is suspended so the grid is
            // not refreshed halfway through the add.
            this.CategoryTable.Rows.Add(Data);
            // The added row is marked unchanged, so it is not left as a pending change.
            this.CategoryTable.AcceptChanges();
            this.BindingSource.ResumeBinding();
        }

        /// <summary>
        /// Handles processing of when a grid cell is clicked. Reports a change of the
        /// active checkbox, or a change of the selected relay row, to the callback.
        /// </summary>
        private void gridViewRelaySelection_CellContentClick(object sender,
                                          System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Clicks are ignored until SetCallback has been called.
            if (m_callback == null)
                return;
            if ((e.RowIndex >= 0) && (e.RowIndex < this.starzRelaySelectionGrid.RowCount))
            {
                bool value;
                // If the text is not "True" or "False", as in the text columns, value stays false.
                bool.TryParse(this.starzRelaySelectionGrid[e.ColumnIndex, e.RowIndex].Value.ToString(), out value);
                // Column 0 is the Active checkbox column. Other columns report a selection only
                // when the clicked row differs from the last one.
                if (e.ColumnIndex == 0)
                {
                    m_callback.RelaySelectionChanged(e.RowIndex, value);
                }else if (previousClick != e.RowIndex)
                {
                    m_callback.RelaySelectionChanged(e.RowIndex);
                }
                // Checkbox clicks also update this, so a later click on another cell in the same
                // row reports no selection.
                previousClick = e.RowIndex;
            }
        }

        /// <summary>
        /// Sets the size of the grid.
        /// </summary>
        public void setSize(int width, int height)
        {
            this.starzRelaySelectionGrid.Size = new System.Drawing.Size(width, height);
        }



        private void OnCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // The checkbox value is committed at once so the bound ACTIVE column is updated
            // without waiting for the cell to lose focus.
            if (this.starzRelaySelectionGrid.IsCurrentCellDirty && 
                this.starzRelaySelectionGrid.CurrentCell != null &&
                this.starzRelaySelectionGrid.CurrentCell.RowIndex > -1 &
                this.starzRelaySelectionGrid.CurrentCell.ColumnIndex == 0)
            {
                this.starzRelaySelectionGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }


        /// <summary>
        /// Gets the table.
        /// </summary>
        /// <returns>The relay table.</returns>
        public DataTable Table()
        {
            return (this.CategoryTable);
        }



        /// <summary>
        /// Gets the binding source.
        /// </summary>
        /// <returns>The binding source of the grid.</returns>
        private BindingSource Binding()
        {
            return (this.BindingSource);
        }

#endregion //public methods

#region Private Members
        IStarZRelaySelectControlCallback                     m_callback;

        /// <summary>
        /// A value of -1 means no row has been clicked yet, so the first click on any row is
        /// reported.
        /// </summary>
        private int previousClick = -1;

#endregion //Private Members



    }

}
