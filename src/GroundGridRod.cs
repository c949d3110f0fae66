/*
 * Backs an editable grid of ground rods and relays user edits to an IGroundGridRodCallBack. Each
 * row holds a label, a length, two 3‑D end points, a diameter, a type, a cost and two hidden
 * columns. Numeric entries are parsed and clamped to each column's limits in CellParsing before
 * they reach the cell. After a committed change, a new length moves the second end point along the
 * rod's existing direction, and a changed coordinate recomputes the length; these derived writes
 * are made with m_NoCellValueChangedEvent raised so they do not re-enter the handler. Selection,
 * clicks, type-combo changes and delete-key presses go to the callback, and none of them do while
 * it is null.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LordelinGridView;

namespace ZaltaNia
{
    public partial class GroundGridRod : LORDELINGridUserControl
    {
        /// <summary>
        /// Receiver of change, selection and delete notifications; every handler that talks to it
        /// returns early while it is null.
        /// </summary>
        private IGroundGridRodCallBack m_CallBack = null;
        /// <summary>
        /// While true, DataGridView_CellValueChanged returns at once. That handler raises it around
        /// its own writes to derived cells, so those writes neither recurse nor reach the callback.
        /// It is also exposed through NoCellValueChangedEvent.
        /// </summary>
        private bool m_NoCellValueChangedEvent;

        /// <summary>
        /// The type-column combo currently hooked to DataGridViewTypeComboSelectedIndexChanged,
        /// kept so that handler can be detached when editing ends or a new editing control is
        /// shown.
        /// </summary>
        private ComboBox CurrentEditTypeCombo; //Added to undo last operation while pushing ESC key in editing mode.
        /// <summary>
        /// Last type name sent to ShowRodValues; CellClick compares against it so the callback is
        /// called only when the row's type differs.
        /// </summary>
        private String sCurrentTypeComboName;  //Added to optimize to reduce number of showrodvalues calls to UI coupling.

        private TextBox CurrentEditText; //Added to undo last operation while pushing ESC key in editing mode.
        /// <summary>
        /// Value of the length or coordinate cell as it was when its editor opened, or 0 if that
        /// text does not parse. CellValueChanged uses it as the old length when rescaling the
        /// second end point.
        /// </summary>
        private double fCurrentTextValue;  //Added to optimize various reverse calculations in X-Y-Z coordinates values for rods.

        public GroundGridRod()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the columns already exist when they are scaled.
            DataGridView.ScaleColumnsRows(m_ScaleFactor);

            fCurrentTextValue = 0.0;
            sCurrentTypeComboName = null;
        }

        /// <summary>
        /// Members map by position onto the column order passed to Columns.AddRange in
        /// InitializeComponent, so each cast to int is a column index. Reordering either side
        /// breaks every lookup in this class.
        /// </summary>
        enum ROD_COLUMN : int
        {
            RodLabel,
            RodLength,
            RodX1,
            RodY1,
            RodZ1,
            RodX2,
            RodY2,
            RodZ2,
            RodDiameter,
            RodType,
            RodCost,
            RodObjectPtr,
            RodReadOnly,

            /// <summary>
            /// Equals the number of columns (13) and serves as the exclusive upper bound in range
            /// checks.
            /// </summary>
            COUNT
        };

        public IGroundGridRodCallBack CallBack
        {
            get { return m_CallBack; }
            set { m_CallBack = value; }
        }

        public bool NoCellValueChangedEvent
        {
            get { return m_NoCellValueChangedEvent; }
            set { m_NoCellValueChangedEvent = value; }
        }
        
        /// <summary>
        /// Formats length, diameter, cost and the six coordinate columns with at most two decimals
        /// and no trailing zeros, e.g. 3.14159 gives "3.14", 2.50 gives "2.5" and 4.0 gives "4".
        /// Any other column gets plain Convert.ToString text.
        /// </summary>
        private String FormatValueForDisplaying(double val, int columnIndex)
        {
            String rval = Convert.ToString(val);
            switch (columnIndex)
            {
                case (int)ROD_COLUMN.RodLength:
                case (int)ROD_COLUMN.RodDiameter:
                case (int)ROD_COLUMN.RodCost:
                    rval = String.Format("{0:0.##}", val);
                    break;

                default:
                    if (X1Y1Z1X2Y2Z2ValueChanged(columnIndex))
                        rval = String.Format("{0:0.##}",val);
                    break;
            }

            return rval;
        }

        /// <summary>
        /// True only for the six end-point coordinate columns, X1 through Z2.
        /// </summary>
        private bool X1Y1Z1X2Y2Z2ValueChanged(int columnIndex)
        {
            return ((columnIndex == (int)ROD_COLUMN.RodX1) ||
                    (columnIndex == (int)ROD_COLUMN.RodY1) ||
                    (columnIndex == (int)ROD_COLUMN.RodZ1) ||

                    (columnIndex == (int)ROD_COLUMN.RodX2) ||
                    (columnIndex == (int)ROD_COLUMN.RodY2) ||
                    (columnIndex == (int)ROD_COLUMN.RodZ2));

        }

        /// <summary>
        /// Straight-line distance between the two end points, e.g. (0,0,0) to (3,4,0) gives
        /// sqrt(9+16+0) = 5.
        /// </summary>
        private double GetObjLength(double fX1, double fY1, double fZ1, double fX2, double fY2, double fZ2)
        {
            double dX = (fX1 - fX2) * (fX1 - fX2);
            double dY = (fY1 - fY2) * (fY1 - fY2);
            double dZ = (fZ1 - fZ2) * (fZ1 - fZ2);

            double sum = dX + dY + dZ;
            // A sum of squares is zero only when both ends coincide, so a zero-length rod returns
            // 0.
            if (sum <= 0)
                return 0;
            return Math.Sqrt(dX + dY + dZ);
        }

        /// <summary>
        /// Scales the vector from P1 to the old P2 by fLen / fOldLen, which keeps the rod's
        /// direction. Example: P1 (0,0,0), old P2 (3,4,0), fOldLen 5 and fLen 10 give P2 (6,8,0). A
        /// negative old length returns false and leaves the outputs untouched.
        /// </summary>
        private bool GetX2Y2Z2(double fX1, double fY1, double fZ1, double fOldLen, double fLen,ref double fX2, ref double fY2, ref double fZ2)
        {
            //The P1 point stays; only X2, Y2, Z2 are moved to match the new length.
            if (fOldLen < 0)
                return false;

            // With no old length there is no direction to keep, so only X2 moves, to X1 + fLen
            // along the X axis; Y2 and Z2 keep their values.
            if (fOldLen == 0)
            {
                fX2 = fX1 + fLen;
            }
            else
            {
                fX2 = fX1 + (fX2 - fX1) * fLen / fOldLen; //These are old X2-Y2-Z2 values at this time.
                fY2 = fY1 + (fY2 - fY1) * fLen / fOldLen;
                fZ2 = fZ1 + (fZ2 - fZ1) * fLen / fOldLen;
            }

            return true;
        }
        /// <summary>
        /// Detaches the type-combo handler once editing ends, so later index changes of the grid's
        /// reused combo editor no longer call ShowRodValues.
        /// </summary>
        private void DataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
             if (CurrentEditTypeCombo != null)
             {
                 CurrentEditTypeCombo.SelectedIndexChanged -= new EventHandler(this.DataGridViewTypeComboSelectedIndexChanged);
                 CurrentEditTypeCombo = null;
             }
        }
        private void DataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //Type Column Editing Control Showing From the point.
            if (DataGridView.CurrentCell.ColumnIndex == (int)ROD_COLUMN.RodType)
            {
                // The grid reuses its editing controls, so the earlier subscription is removed
                // first; otherwise the handler would run twice per selection.
                if (CurrentEditTypeCombo != null)
                {
                    CurrentEditTypeCombo.SelectedIndexChanged -= new EventHandler(this.DataGridViewTypeComboSelectedIndexChanged);
                }

                //Check to make sure that the editing control that is being hosted is a ComboBox.
                CurrentEditTypeCombo = e.Control as ComboBox;
                if (CurrentEditTypeCombo != null)
                {
                    CurrentEditTypeCombo.SelectedIndexChanged += new EventHandler(this.DataGridViewTypeComboSelectedIndexChanged);
                }

                // The type column needs no captured old value, so the text-column branch below is
                // skipped.
                return;
            }

            if (DataGridView.CurrentCell.ColumnIndex == (int)ROD_COLUMN.RodLength//Length
                                    || X1Y1Z1X2Y2Z2ValueChanged(DataGridView.CurrentCell.ColumnIndex)
                )
            {
                // Only length and coordinate editors are captured. Their starting text becomes
                // fCurrentTextValue, the old length that DataGridView_CellValueChanged rescales
                // from.
                CurrentEditText = e.Control as TextBox;
                Double.TryParse(CurrentEditText.Text, out fCurrentTextValue);    // an empty cell has no length yet: 0
            }
        }

        /// <summary>
        /// Runs as the user moves through the type list, before the cell is committed. It therefore
        /// reads EditedFormattedValue rather than Value, so the callback can show that type's
        /// values at once.
        /// </summary>
        private void DataGridViewTypeComboSelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_CallBack == null)
                return;

            String sortedComboSelection = DataGridView[(int)ROD_COLUMN.RodType, DataGridView.CurrentRow.Index].EditedFormattedValue.ToString();
            m_CallBack.ShowRodValues(DataGridView.CurrentRow.Index, sortedComboSelection);

            // Caches the name so a following CellClick on the same row does not call ShowRodValues
            // again.
            sCurrentTypeComboName = sortedComboSelection;
        }

        /// <summary>
        /// Applies to every column and every error context alike, and no exception is rethrown.
        /// </summary>
        private void DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            //Cancel out the error now preventing this error from displaying some alerts.
            e.Cancel = true;
            e.ThrowException = false;
        }
        private void DataGridView_Leave(object sender, EventArgs e)
        {
        }

        private void DataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            //if editing cell is valid
            //The following will fire corresponding events like DataGridView_CellEditChange etc.
            if (DataGridView.CurrentCell == null)
                return;

            if (DataGridView.IsCurrentCellInEditMode == false)
                return;

            if (DataGridView.IsCurrentCellDirty == false)
                return;

            if (DataGridView.CurrentCell.RowIndex > -1 && DataGridView.CurrentCell.RowIndex < DataGridView.RowCount &&
                DataGridView.CurrentCell.ColumnIndex > -1 && DataGridView.CurrentCell.ColumnIndex < DataGridView.ColumnCount)
            {
                // Combo and check-box cells are committed as soon as they turn dirty, so
                // CellValueChanged fires on the selection itself rather than when the user leaves
                // the cell. Text cells keep normal editing.
                if (DataGridView.Columns[DataGridView.CurrentCell.ColumnIndex] is LordelinGridView.ExDataGridViewComboBoxColumn ||
                     DataGridView.Columns[DataGridView.CurrentCell.ColumnIndex] is LordelinGridView.ExDataGridViewCheckBoxColumn)
                {
                    DataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }

            }

        }

        /// <summary>
        /// Returns false for the label and type columns, which carry no numeric limits. Every other
        /// index counts as numeric, including out-of-range ones.
        /// </summary>
        private bool MinMaxValues(int ColumnIndex)
        {
            if ((ColumnIndex == (int)ROD_COLUMN.RodLabel) ||
                (ColumnIndex == (int)ROD_COLUMN.RodType))
                return false;
            return true;
        }
        //DataGridView Data Validation Events
        private void DataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Decides whether a numeric edit should be cancelled, which it does only when the edited
        /// text is empty. Unchanged text, changed text and non-numeric columns all return false.
        /// </summary>
        private bool DataGridViewCellValidating(object sender, int RowIndex, int ColumnIndex)
        {
            //if editing cell is valid
            if (DataGridView.CurrentCell == null || !DataGridView.CurrentCell.IsInEditMode)
                return false;

            if ((RowIndex > -1) && MinMaxValues(ColumnIndex))
            {
                //Get current edited cell unedited string value
                string s0 = DataGridView.CurrentCell.FormattedValue.ToString();

                //Get current edited cell newly modified string value
                string s1 = null;
                if (DataGridView.CurrentCell.EditedFormattedValue != null)
                    s1 = DataGridView.CurrentCell.EditedFormattedValue.ToString();
                if (string.IsNullOrEmpty(s1))
                    return true;

                if (s0 == s1)
                    return false;
            }
            return false;
        }
        /// <summary>
        /// A true result both cancels validation and calls CancelEdit, which restores the cell's
        /// value from before editing. An emptied numeric cell therefore reverts rather than being
        /// stored blank.
        /// </summary>
        private void DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            e.Cancel = DataGridViewCellValidating(sender, e.RowIndex, e.ColumnIndex);
            if (e.Cancel)
                DataGridView.CancelEdit();
        }
        /// <summary>
        /// Turns typed text into a clamped, formatted value for numeric text columns. Any other
        /// column, and every column while there is no callback, falls through to the grid's normal
        /// parsing.
        /// </summary>
        private void DataGridView_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            try
            {
                if (m_CallBack == null)
                    return;

                if (e.RowIndex < 0)
                    return;

                if (e.ColumnIndex < 0 || e.ColumnIndex >= (int)ROD_COLUMN.COUNT)
                    return;

                if (!MinMaxValues(e.ColumnIndex))
                    return;

                // The hidden object and read-only columns are plain text columns, so this cast
                // yields null and they are skipped, as are columns that allow text.
                ExDataGridViewTextBoxColumn column = DataGridView.Columns[e.ColumnIndex] as ExDataGridViewTextBoxColumn;
                if (column == null || column.AllowText == true)
                    return;

                bool bError = false;
                double val = Double.NaN;
                try
                {
                    val = Convert.ToDouble(e.Value);
                }
                catch (Exception ex)
                {
                    String szMessage = ex.Message;
                    val = Double.NaN;
                }
                // Text that does not convert to a number keeps the cell's current value, e.g.
                // "abc" typed in X1 leaves the old X1.
                if (Double.IsNaN(val))
                {
                    e.Value = DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    e.ParsingApplied = true;
                    return;
                }

                if (bError == false)
                {
                    // float.MaxValue and float.MinValue act as "no limit" markers. Example: 150
                    // typed into Diameter exceeds 99.99 and becomes 99.99, and 0 falls below 0.01
                    // and becomes 0.01.
                    if (column.MaxValue != float.MaxValue && val > column.MaxValue)
                    {
                        bError = true;
                        val = column.MaxValue;
                    }
                    else if (column.MinValue != float.MinValue && val < column.MinValue)
                    {
                        bError = true;
                        val = column.MinValue;
                    }
                    else
                        bError = true;

                    // The value is handed back as the formatted string, e.g. 7.123 becomes "7.12",
                    // and ParsingApplied makes the grid take it without further parsing.
                    e.Value = FormatValueForDisplaying(val, e.ColumnIndex);
                    e.ParsingApplied = true;
                }                
            }
            catch (Exception ex)
            {
                String szMessage = ex.Message;
            }
        }
        /// <summary>
        /// Keeps a rod's length and end points consistent after a committed edit, then reports the
        /// edited cell to the callback. The branch is chosen from the current cell's column, while
        /// values are read from row e.RowIndex.
        /// </summary>
        private void DataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (m_NoCellValueChangedEvent)
                return;

            if (m_CallBack == null)
                return;

            int iColumnIndex = DataGridView.CurrentCell.ColumnIndex;

            //Recalculate branch data for UI coupling (X2-Y2-Z2), (Length)
            //If it is the ROD-Length only (rod length has been changed)
            if (iColumnIndex == (int)ROD_COLUMN.RodLength) //Length column
            {
                double fLen = Convert.ToDouble(DataGridView[(int)ROD_COLUMN.RodLength, e.RowIndex].Value);
                double fX1 = Convert.ToDouble(DataGridView[(int)ROD_COLUMN.RodX1, e.RowIndex].Value);
                double fY1 = Convert.ToDouble(DataGridView[(int)ROD_COLUMN.RodY1, e.RowIndex].Value);
                double fZ1 = Convert.ToDouble(DataGridView[(int)ROD_COLUMN.RodZ1, e.RowIndex].Value);

                double fX2 = Convert.ToDouble(DataGridView[(int)ROD_COLUMN.RodX2, e.RowIndex].Value);
                double fY2 = Convert.ToDouble(DataGridView[(int)ROD_COLUMN.RodY2, e.RowIndex].Value);
                double fZ2 = Convert.ToDouble(DataGridView[(int)ROD_COLUMN.RodZ2, e.RowIndex].Value);

                //The P1 point stays; only X2, Y2, Z2 are moved to match the new length.
                bool bRet = GetX2Y2Z2(fX1, fY1, fZ1, fCurrentTextValue, fLen, ref fX2, ref fY2, ref fZ2);
                if (bRet)
                {
                    // Example: P1 (1,1,0), old length 5 from the editor, P2 (4,5,0) and new length
                    // 10 give P2 (7,9,0). The raised flag stops these three writes from
                    // re-entering this handler.
                    m_NoCellValueChangedEvent = true;
                    DataGridView[(int)ROD_COLUMN.RodX2, e.RowIndex].Value = fX2;
                    DataGridView[(int)ROD_COLUMN.RodY2, e.RowIndex].Value = fY2;
                    DataGridView[(int)ROD_COLUMN.RodZ2, e.RowIndex].Value = fZ2;
                    m_NoCellValueChangedEvent = false;
                }
            }
            else if (X1Y1Z1X2Y2Z2ValueChanged(iColumnIndex))
            {
                double fX1 = Convert.ToDouble(DataGridView[(int)ROD_COLUMN.RodX1, e.RowIndex].Value);
                double fY1 = Convert.ToDouble(DataGridView[(int)ROD_COLUMN.RodY1, e.RowIndex].Value);
                double fZ1 = Convert.ToDouble(DataGridView[(int)ROD_COLUMN.RodZ1, e.RowIndex].Value);

                double fX2 = Convert.ToDouble(DataGridView[(int)ROD_COLUMN.RodX2, e.RowIndex].Value);
                double fY2 = Convert.ToDouble(DataGridView[(int)ROD_COLUMN.RodY2, e.RowIndex].Value);
                double fZ2 = Convert.ToDouble(DataGridView[(int)ROD_COLUMN.RodZ2, e.RowIndex].Value);

                //GetObjLength - rod length calculation based on the x1-y1-z1-x2-y2-z2 coordinates
                double fObjectLen = GetObjLength(fX1, fY1, fZ1, fX2, fY2, fZ2);
                // The recomputed length, e.g. 5 for ends (0,0,0) and (3,4,0), is written with the
                // flag raised, so it does not re-enter this handler or get reported on its own.
                m_NoCellValueChangedEvent = true;
                DataGridView[(int)ROD_COLUMN.RodLength, e.RowIndex].Value = fObjectLen;
                m_NoCellValueChangedEvent = false;
            }


            //regular requests

            String sValue = Convert.ToString(DataGridView[e.ColumnIndex, e.RowIndex].Value);
            // Only the edited cell is reported, with its value as text; derived cells written
            // above are not.
            m_CallBack.CellValueChanged(e.RowIndex, e.ColumnIndex, sValue);
        }

        private void DataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (m_CallBack == null)
                return;

            if (DataGridView.CurrentCell != null)
            {
                int iRow = DataGridView.CurrentCell.RowIndex;
                // The hidden object column identifies the rod for the callback; an empty cell
                // gives an empty string.
                String szRodObject = Convert.ToString(DataGridView[(int)ROD_COLUMN.RodObjectPtr, iRow].Value);
                m_CallBack.SelectRodByRowIndex(szRodObject);
            }
        }

        /// <summary>
        /// Refreshes the callback's rod values for the current row, skipping the call when its type
        /// matches the last one shown. Clicking through several rows of the same type therefore
        /// calls ShowRodValues only once.
        /// </summary>
        private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (m_CallBack == null)
                return;

            DataGridViewSelectedColumnCollection selColumns = DataGridView.SelectedColumns;
            DataGridViewSelectedRowCollection selRows = DataGridView.SelectedRows;

            // Passes when exactly one row is selected or the click lands in one of the 13 rod
            // columns; header clicks with row -1 are filtered out below.
            if ((selRows != null && selRows.Count == 1) || 
                (selColumns != null && (e.ColumnIndex >= 0 && e.ColumnIndex < (int)ROD_COLUMN.COUNT)))
            {
                if (e.RowIndex >= 0)
                {
                    //Calling From that point, update the one-line-property-editor!
                    String CurrentTypeComboName = Convert.ToString(DataGridView[(int)ROD_COLUMN.RodType, DataGridView.CurrentRow.Index].Value);
                    if (sCurrentTypeComboName != CurrentTypeComboName)
                    {
                        m_CallBack.ShowRodValues(DataGridView.CurrentRow.Index, CurrentTypeComboName);
                        sCurrentTypeComboName = CurrentTypeComboName;
                    }
                }
            }
        }

        private void DataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void DataGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Hands deletion to the callback and cancels the grid's own removal, so removing the row
        /// is left to the callback.
        /// </summary>
        private void DataGridView_UserDeleteRowByDeleteKey(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (m_CallBack == null)
                return;
            m_CallBack.DeleteRowAsButton();
            e.Cancel = true;
        }

    }
}
