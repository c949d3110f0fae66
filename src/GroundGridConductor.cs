/*
 * A WinForms user control that edits ground-grid conductors in a grid, one row per conductor. Each
 * row holds a label, a length, two endpoints (X1..Z2), a type, size, insulation and cost, plus
 * hidden shape and object columns. An edit runs through the grid events in order:
 * EditingControlShowing hooks the editor and records the starting value, CellParsing turns numeric
 * text into a clamped, rounded value, CellValueChanged keeps length and endpoints consistent and
 * reports the edited cell to the host, and CellEndEdit settles the size combo and unhooks the
 * editors. The editor fields carry state from EditingControlShowing to CellEndEdit of the same
 * edit, and the host is reached only through the IGroundGridConductorCallBack interface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LordelinGridView;
//*********************************************************************************


namespace ZaltaNia
{
    public class GroundGridConductor : LORDELINGridUserControl
    {
        /// <summary>
        /// Column indexes in the same order InitializeComponent adds the columns, so handlers can
        /// compare e.ColumnIndex with a cast member. Reordering one without the other breaks every
        /// column test. COUNT (14) is the column count and serves as an exclusive upper bound.
        /// </summary>
        private enum CONDUCTOR_COLUMN
        {
            ConLabel = 0,
            ConLength,
            ConX1,
            ConY1,
            ConZ1,
            ConX2,
            ConY2,
            ConZ2,
            ConType,
            ConSize,
            ConInsulation,
            ConCost,
            ConShape,
            ConObjectPtr,
            COUNT
        };

        # region // variables
        //**********************************************************************************
        // interface pointer
        //**********************************************************************************
        IGroundGridConductorCallBack m_CallBack = null;
        /// <summary>
        /// Host that receives row, value, type and deletion events. Handlers that report to the
        /// host return without acting while it is null.
        /// </summary>
        public IGroundGridConductorCallBack CallBack
        {
            get { return m_CallBack; }
            set { m_CallBack = value; }
        }


        //**********************************************************************************
        // flags
        //**********************************************************************************
        bool m_NoCellValueChangedEvent = false;
        /// <summary>
        /// While true, CellValueChanged returns at once. The control sets it around its own writes
        /// of derived cells so those writes do not re-enter the handler or reach the host.
        /// </summary>
        public bool NoCellValueChangedEvent
        {
            get { return m_NoCellValueChangedEvent; }
            set { m_NoCellValueChangedEvent = value; }
        }


        // members for cell end edit
        ComboBox CurrentEditTypeCombo = null;
        /// <summary>
        /// Last type name passed to ShowConductorValues; CellClick compares with it to avoid
        /// calling the host again for the same type.
        /// </summary>
        string sCurrentTypeComboName;

        /// <summary>
        /// Text editor of a length or coordinate cell during an edit, and the number it showed when
        /// the edit began. CellValueChanged uses that number as the old length when it rescales the
        /// endpoints.
        /// </summary>
        TextBox CurrentEditText = null;
        double fCurrentTextValue = 0;

        // members for cell end edit
        ComboBox CurrentEditSizeCombo = null;
        /// <summary>
        /// Size text that is typed or picked during the current edit; CellEndEdit writes it into
        /// the cell.
        /// </summary>
        string sSizeComboxEditingValue = String.Empty;
        /// <summary>
        /// Size value the cell held when the edit started. It is kept until CellEndEdit so a
        /// replaced non-default size can be removed from that cell's list.
        /// </summary>
        string sCurrentSizeComboxValue = String.Empty;

        #endregion // variables

        //**********************************************************************************
        #region // Construction and Initiation
        //**********************************************************************************
        public GroundGridConductor()
        {
            // Columns and rows exist only after InitializeComponent, so scaling must come after
            // it.
            InitializeComponent();
            DataGridView.ScaleColumnsRows(m_ScaleFactor);

            fCurrentTextValue = 0;
            sCurrentTypeComboName = null;
        }
        #endregion // Construction and Initiation

        //**********************************************************************************
        #region //utility functions

        //**********************************************************************************
        private string FormatValueForDisplaying(double val, int columnIndex)
        {
            string str = Convert.ToString(val);
            switch (columnIndex)
            {
                // length in feet
                case (int)CONDUCTOR_COLUMN.ConLength:
                // cost in ($/ft)
                case (int)CONDUCTOR_COLUMN.ConCost:
                    {
                        str = String.Format("{0:0.##}", val);
                    }
                    break;

                default:
                    if (X1Y1Z1X2Y2Z2ValueChanged(columnIndex))
                    {
                        str = String.Format("{0:0.##}", val);
                    }
                    break;

            }

            return str;
        }

        /// <summary>
        /// True when the index is one of the six endpoint columns. It looks at the index only, not
        /// at any cell value.
        /// </summary>
        private bool X1Y1Z1X2Y2Z2ValueChanged(int columnIndex)
        {
            return (columnIndex == (int)CONDUCTOR_COLUMN.ConX1 ||
                    columnIndex == (int)CONDUCTOR_COLUMN.ConY1 ||
                    columnIndex == (int)CONDUCTOR_COLUMN.ConZ1 ||
                    columnIndex == (int)CONDUCTOR_COLUMN.ConX2 ||
                    columnIndex == (int)CONDUCTOR_COLUMN.ConY2 ||
                    columnIndex == (int)CONDUCTOR_COLUMN.ConZ2);

        }

        //**********************************************************************************
        // using X1,Y1,Z1,X2,Y2,Z2 to obtain conductor length
        //**********************************************************************************
        private double GetObjLength(double fX1, double fY1, double fZ1, double fX2, double fY2, double fZ2)
        {
            double x = ((fX1 - fX2) * (fX1 - fX2));
            double y = ((fY1 - fY2) * (fY1 - fY2));
            double z = ((fZ1 - fZ2) * (fZ1 - fZ2));
            if ((x + y + z) <= 0) return 0;

            return Math.Sqrt((fX1 - fX2) * (fX1 - fX2)
                           + (fY1 - fY2) * (fY1 - fY2)
                           + (fZ1 - fZ2) * (fZ1 - fZ2));
        }

        /// <summary>
        /// Keeps the first endpoint fixed and slides the second along the same direction so the
        /// distance becomes fLen. For X1=0, X2=10, old length 10 and new length 5, X2 becomes
        /// 0+10*5/10 = 5. With an old length of 0 there is no direction, so only X2 moves, to
        /// X1+fLen, and Y2 and Z2 keep the values passed in. A negative old length returns false
        /// and changes nothing.
        /// </summary>
        private bool GetX2Y2Z2(double fX1, double fY1, double fZ1, double fOldLen, double fLen,
                               ref double fX2, ref double fY2, ref double fZ2)
        {
            if (fOldLen < 0.0) return false;
            if (fOldLen == 0.0)
            {
                fX2 = fX1 + fLen;
            }
            else
            {
                fX2 = fX1 + (fX2 - fX1) * fLen / fOldLen;
                fY2 = fY1 + (fY2 - fY1) * fLen / fOldLen;
                fZ2 = fZ1 + (fZ2 - fZ1) * fLen / fOldLen;
            }
            return true;
        }


        #endregion // utility functions


        //**********************************************************************************
        #region // DataGridView events
        //**********************************************************************************
        private void DataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // For the Size column the typed or picked text is committed here. A combo cell's value
            // must be one of its Items, so the text is added to the list before it becomes the
            // value.
            if (e.RowIndex > -1 && e.ColumnIndex == (int)CONDUCTOR_COLUMN.ConSize)
            {
                DataGridViewComboBoxCell cell = DataGridView[e.ColumnIndex, e.RowIndex] as DataGridViewComboBoxCell;
                if(cell != null && String.IsNullOrEmpty(sSizeComboxEditingValue) == false)
                {
                    // The size the cell had before this edit is dropped from the list when the
                    // host does not report it as a default size. This keeps typed sizes from
                    // piling up in the list.
                    if (sCurrentSizeComboxValue != String.Empty)
                    { 
                        if(m_CallBack != null && m_CallBack.IsItemDefaultSize(sCurrentSizeComboxValue) == false && cell.Items.Contains(sCurrentSizeComboxValue))
                        {
                            cell.Items.Remove(sCurrentSizeComboxValue);
                        }
                        sCurrentSizeComboxValue = String.Empty;
                    }
                    if (!cell.Items.Contains(sSizeComboxEditingValue))
                    {
                        cell.Items.Add(sSizeComboxEditingValue);
                    }
                    cell.Value = sSizeComboxEditingValue;
                }

                // Unsubscribing clears the stored reference. The next EditingControlShowing then
                // starts from a clean state even if the grid reuses the same control.
                if (CurrentEditSizeCombo != null)
                {
                    CurrentEditSizeCombo.SelectedIndexChanged -= new System.EventHandler(DataGridViewSizeComboSelectedIndexChanged);
                    CurrentEditSizeCombo = null;
                }
            }

            // Ending a type edit removes the selection handler. Ending a text edit resets the
            // recorded old length to 0 for the next edit.
            if (CurrentEditTypeCombo != null)
            {
                CurrentEditTypeCombo.SelectedIndexChanged -= new System.EventHandler(DataGridViewTypeComboSelectedIndexChanged);
                CurrentEditTypeCombo = null;
            }
            else if (CurrentEditText != null)
            {
                CurrentEditText = null;
                fCurrentTextValue = 0.0;
            }
        }

        /// <summary>
        /// The grid may hand out the same editing control again, so each handler is removed before
        /// it is added. This keeps a single choice from firing a handler twice.
        /// </summary>
        private void DataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Type column: a choice in the list is reported to the host at once through
            // SelectedIndexChanged, before the cell is committed.
            if (DataGridView.CurrentCell.ColumnIndex == (int)CONDUCTOR_COLUMN.ConType)
            {
                if (CurrentEditTypeCombo != null)
                {
                    CurrentEditTypeCombo.SelectedIndexChanged -= new System.EventHandler(DataGridViewTypeComboSelectedIndexChanged);
                }
                CurrentEditTypeCombo = e.Control as ComboBox;
                if (CurrentEditTypeCombo != null)
                {
                    CurrentEditTypeCombo.SelectedIndexChanged += new System.EventHandler(DataGridViewTypeComboSelectedIndexChanged);
                }
            }
            else if (DataGridView.CurrentCell.ColumnIndex == (int)CONDUCTOR_COLUMN.ConLength || X1Y1Z1X2Y2Z2ValueChanged(DataGridView.CurrentCell.ColumnIndex))
            {
                // Length and coordinate columns: the value shown when the edit begins is stored.
                // CellValueChanged needs the old length to rescale the endpoints.
                CurrentEditText = e.Control as TextBox;
                Double.TryParse(CurrentEditText.Text, out fCurrentTextValue);    // an empty cell has no length yet: 0
            }
            else if (DataGridView.CurrentCell.ColumnIndex == (int)CONDUCTOR_COLUMN.ConSize)
            {
                // Size column: both list picks and typed text are followed, so the user can enter
                // a size that is not in the list.
                if (CurrentEditSizeCombo != null)
                {
                    CurrentEditSizeCombo.SelectedIndexChanged -= new System.EventHandler(DataGridViewSizeComboSelectedIndexChanged);
                }
                CurrentEditSizeCombo = e.Control as ComboBox;
                if (CurrentEditSizeCombo != null)
                {
                    CurrentEditSizeCombo.SelectedIndexChanged += new System.EventHandler(DataGridViewSizeComboSelectedIndexChanged);
                }
                {
                    DataGridViewComboBoxCell cell = DataGridView[DataGridView.CurrentCell.ColumnIndex, DataGridView.CurrentCell.RowIndex] as DataGridViewComboBoxCell;
                    // Only the first value is kept. If the editor is shown again before
                    // CellEndEdit clears the field, the original size is not overwritten.
                    if(sCurrentSizeComboxValue == String.Empty)
                        sCurrentSizeComboxValue = Convert.ToString(cell.Value);
                    DataGridViewComboBoxEditingControl editCtrl = e.Control as DataGridViewComboBoxEditingControl;
                    if (editCtrl == null)
                        return;
                    // DropDown style turns the list into an editable text box.
                    editCtrl.DropDownStyle = ComboBoxStyle.DropDown;
                    editCtrl.TextChanged -= DataGridViewSizeComboTextChanged;    // the grid may hand the same editing control again
                    editCtrl.TextChanged += DataGridViewSizeComboTextChanged;
                    sSizeComboxEditingValue = editCtrl.Text;    // this cell's value: a new editing control (Mono makes one each edit) fired no TextChanged handler with it
                }
            }

        }
        /// <summary>
        /// EditedFormattedValue holds the pending choice, which is not yet the cell's Value. The
        /// host is asked to show that type's values for the current row, and the name is remembered
        /// for CellClick.
        /// </summary>
        private void DataGridViewTypeComboSelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_CallBack == null)
                return;
            string strTypeName;
            strTypeName = DataGridView[(int)CONDUCTOR_COLUMN.ConType, DataGridView.CurrentRow.Index].EditedFormattedValue.ToString();
            m_CallBack.ShowConductorValues(DataGridView.CurrentRow.Index, strTypeName);
            sCurrentTypeComboName = strTypeName;
        }

        /// <summary>
        /// Stores the pending list choice so CellEndEdit can write it into the cell.
        /// </summary>
        private void DataGridViewSizeComboSelectedIndexChanged(object sender, EventArgs e)
        {
            sSizeComboxEditingValue = DataGridView[(int)CONDUCTOR_COLUMN.ConSize, DataGridView.CurrentRow.Index].EditedFormattedValue.ToString();
        }

        private void DataGridViewSizeComboTextChanged(object sender, EventArgs e)
        {
            // Stores typed text as it changes. The last text or pick before the edit ends is the
            // one that gets committed.
            sSizeComboxEditingValue = ((Control)sender).Text;
        }

        /// <summary>
        /// Conversion and format errors are swallowed. The grid neither throws nor shows its
        /// default error dialog.
        /// </summary>
        private void DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            e.ThrowException = false;
        }
        private void DataGridView_Leave(object sender, EventArgs e)
        {

        }
        private void DataGridView_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Combo and check box cells are committed as soon as they turn dirty. CellValueChanged
        /// then fires right after a pick instead of when the user leaves the cell. The index bounds
        /// checks guard the Columns lookup.
        /// </summary>
        private void DataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (DataGridView.CurrentCell == null)
                return;

            if (DataGridView.IsCurrentCellInEditMode && DataGridView.IsCurrentCellDirty)
            {
                if (DataGridView.CurrentCell.RowIndex > -1 && DataGridView.CurrentCell.RowIndex < DataGridView.RowCount &&
                    DataGridView.CurrentCell.ColumnIndex > -1 && DataGridView.CurrentCell.ColumnIndex < DataGridView.ColumnCount)
                {
                    if (DataGridView.Columns[DataGridView.CurrentCell.ColumnIndex] is ExDataGridViewComboBoxColumn ||
                        DataGridView.Columns[DataGridView.CurrentCell.ColumnIndex] is ExDataGridViewCheckBoxColumn)
                    {
                        DataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                }
            }

        }

        private void DataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Returns false only for the label, type, size and insulation columns and true for every
        /// other index, numeric or hidden.
        /// </summary>
        private bool MinMaxValues(int ColumnIndex)
        {
            switch (ColumnIndex)
            {
                case (int)CONDUCTOR_COLUMN.ConLabel:
                case (int)CONDUCTOR_COLUMN.ConType:
                case (int)CONDUCTOR_COLUMN.ConSize:
                case (int)CONDUCTOR_COLUMN.ConInsulation:
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true (cancel) only when the current cell is in edit mode, the row is valid, the
        /// column is numeric and the edited text is null or empty. Every other path returns false,
        /// so only clearing a numeric cell is refused.
        /// </summary>
        private bool DataGridViewCellValidating(object sender, int RowIndex, int ColumnIndex)
        {
            if (DataGridView.CurrentCell == null || DataGridView.CurrentCell.IsInEditMode == false)
                return false;
            if (RowIndex > -1 && MinMaxValues(ColumnIndex))
            {
                string strCurrentValue = DataGridView.CurrentCell.FormattedValue.ToString();

                string strFormattedValue = null;
                if (DataGridView.CurrentCell.EditedFormattedValue != null)
                {
                    strFormattedValue = DataGridView.CurrentCell.EditedFormattedValue.ToString();

                }
                if (String.IsNullOrEmpty(strFormattedValue))
                    return true;
                if (strCurrentValue == strFormattedValue)
                    return false;
                else
                    return false;
            }
            return false;

        }
        private void DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // When the edit is refused, CancelEdit puts back the cell's previous value.
            e.Cancel = DataGridViewCellValidating(sender, e.RowIndex, e.ColumnIndex);
            if (e.Cancel)
                DataGridView.CancelEdit();
        }
        /// <summary>
        /// Numeric text columns get their own parsing; the early returns leave e untouched, so the
        /// grid's default parsing applies to them. Unparsable input keeps the old cell value.
        /// Parsed values are clamped to the column limits and rounded for display, and the outer
        /// catch keeps any exception inside this handler.
        /// </summary>
        private void DataGridView_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            try
            {
                if (m_CallBack == null)
                    return;
                if (e.RowIndex < 0)
                    return;
                if (e.ColumnIndex < 0 || e.ColumnIndex >= (int)CONDUCTOR_COLUMN.COUNT)
                    return;
                if (e.ColumnIndex == (int)CONDUCTOR_COLUMN.ConLabel ||
                    e.ColumnIndex == (int)CONDUCTOR_COLUMN.ConType ||
                    e.ColumnIndex == (int)CONDUCTOR_COLUMN.ConSize ||
                    e.ColumnIndex == (int)CONDUCTOR_COLUMN.ConInsulation)
                {
                    return;
                }
                ExDataGridViewTextBoxColumn txtCol = DataGridView.Columns[e.ColumnIndex] as ExDataGridViewTextBoxColumn;
                // Columns that allow free text are not parsed as numbers.
                if (txtCol == null || txtCol.AllowText == true)
                    return;
                bool bChanged = false;

                double Val = double.NaN;

                try
                {
                    Val = Convert.ToDouble(e.Value);
                }
                catch (System.Exception ex)
                {
                    string str = ex.Message;
                    Val = double.NaN;
                }

                if (double.IsNaN(Val))
                {
                    // Returning the cell's existing value with ParsingApplied set makes bad input
                    // revert silently.
                    e.Value = DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    e.ParsingApplied = true;
                    return;
                }

                if (bChanged == false)
                {
                    // float.MaxValue and float.MinValue mean no limit. For Length (0.01 to
                    // 8660.25), 9000 becomes 8660.25 and 0 becomes 0.01.
                    if (txtCol.MaxValue != float.MaxValue && Val > txtCol.MaxValue)
                    {
                        bChanged = true;
                        Val = txtCol.MaxValue;
                    }
                    else
                    {
                        if (txtCol.MinValue != float.MinValue && Val < txtCol.MinValue)
                        {
                            bChanged = true;
                            Val = txtCol.MinValue;
                        }
                        else
                        {
                            bChanged = true;

                        }
                    }

                    // The stored value is this formatted text, so values are kept to two decimals.
                    e.Value = FormatValueForDisplaying(Val, e.ColumnIndex);
                    e.ParsingApplied = true;
                }
            }
            catch (System.Exception ex)
            {
                string str = ex.Message;
            }
        }

        /// <summary>
        /// Keeps a row's geometry consistent, then reports the changed cell to the host as a
        /// string. Which derived update runs depends on the current cell's column.
        /// </summary>
        private void DataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (m_NoCellValueChangedEvent)
                return;

            if (m_CallBack == null)
                return;
            if (e.RowIndex >= 0)
            {
                if (DataGridView[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    String strValue;
                    //*************************************************************
                    // save the edit value into data block
                    //*************************************************************
                    int nCurColumn = DataGridView.CurrentCell.ColumnIndex;
                    // Editing the length moves the second endpoint. With (0,0,0)-(3,4,0), length 5
                    // and a new length of 10, the second endpoint becomes (6,8,0).
                    if (nCurColumn == (int)CONDUCTOR_COLUMN.ConLength)
                    {
                        double fLen = Convert.ToDouble(DataGridView[(int)CONDUCTOR_COLUMN.ConLength, e.RowIndex].Value);
                        double fX1 = Convert.ToDouble(DataGridView[(int)CONDUCTOR_COLUMN.ConX1, e.RowIndex].Value);
                        double fY1 = Convert.ToDouble(DataGridView[(int)CONDUCTOR_COLUMN.ConY1, e.RowIndex].Value);
                        double fZ1 = Convert.ToDouble(DataGridView[(int)CONDUCTOR_COLUMN.ConZ1, e.RowIndex].Value);
                        double fX2 = Convert.ToDouble(DataGridView[(int)CONDUCTOR_COLUMN.ConX2, e.RowIndex].Value);
                        double fY2 = Convert.ToDouble(DataGridView[(int)CONDUCTOR_COLUMN.ConY2, e.RowIndex].Value);
                        double fZ2 = Convert.ToDouble(DataGridView[(int)CONDUCTOR_COLUMN.ConZ2, e.RowIndex].Value);

                        // re-compute X2, Y2, Z2 because length has been changed
                        if (GetX2Y2Z2(fX1, fY1, fZ1, fCurrentTextValue, fLen, ref fX2, ref fY2, ref fZ2) == true)
                        {
                            // The flag keeps these three writes from re-entering this handler and
                            // from being reported to the host on their own.
                            m_NoCellValueChangedEvent = true;
                            DataGridView[(int)CONDUCTOR_COLUMN.ConX2, e.RowIndex].Value = fX2;
                            DataGridView[(int)CONDUCTOR_COLUMN.ConY2, e.RowIndex].Value = fY2;
                            DataGridView[(int)CONDUCTOR_COLUMN.ConZ2, e.RowIndex].Value = fZ2;
                            m_NoCellValueChangedEvent = false;
                        }
                    }
                    else if (X1Y1Z1X2Y2Z2ValueChanged(nCurColumn))
                    {
                        // re-compute length because X1 or Y1 or Z1 or X2 or Y2 or Z2 has been changed
                        double fX1 = Convert.ToDouble(DataGridView[(int)CONDUCTOR_COLUMN.ConX1, e.RowIndex].Value);
                        double fY1 = Convert.ToDouble(DataGridView[(int)CONDUCTOR_COLUMN.ConY1, e.RowIndex].Value);
                        double fZ1 = Convert.ToDouble(DataGridView[(int)CONDUCTOR_COLUMN.ConZ1, e.RowIndex].Value);
                        double fX2 = Convert.ToDouble(DataGridView[(int)CONDUCTOR_COLUMN.ConX2, e.RowIndex].Value);
                        double fY2 = Convert.ToDouble(DataGridView[(int)CONDUCTOR_COLUMN.ConY2, e.RowIndex].Value);
                        double fZ2 = Convert.ToDouble(DataGridView[(int)CONDUCTOR_COLUMN.ConZ2, e.RowIndex].Value);


                        double fLen = GetObjLength(fX1, fY1, fZ1, fX2, fY2, fZ2);
                        m_NoCellValueChangedEvent = true;
                        DataGridView[(int)CONDUCTOR_COLUMN.ConLength, e.RowIndex].Value = fLen;
                        m_NoCellValueChangedEvent = false;
                    }


                    // Only the edited cell's value reaches the host; derived cells are written to
                    // the grid without a callback.
                    strValue = Convert.ToString(DataGridView[e.ColumnIndex, e.RowIndex].Value);
                    m_CallBack.CellValueChanged(e.RowIndex, e.ColumnIndex, strValue);
                }
            }
        }
        /// <summary>
        /// Reads the hidden object column of the current row as text and passes it to the host,
        /// which selects the matching conductor.
        /// </summary>
        private void DataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (m_CallBack == null)
                return;
            if (DataGridView.CurrentCell != null)
            {
                int rowIndex = DataGridView.CurrentCell.RowIndex;
                string strHashCode = Convert.ToString(DataGridView[(int)(CONDUCTOR_COLUMN.ConObjectPtr), rowIndex].Value);
                m_CallBack.SelectConductorByRowIndex(strHashCode);
            }

        }
        private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (m_CallBack == null)
                return;
            DataGridViewSelectedColumnCollection SelectedColumns = DataGridView.SelectedColumns;
            DataGridViewSelectedRowCollection SelectedRows = DataGridView.SelectedRows;
            // && binds tighter than ||, so the test is one selected row, or non-null selected
            // columns together with a valid column index.
            if (SelectedRows != null && SelectedRows.Count == 1 ||
                SelectedColumns != null &&
                e.ColumnIndex >= 0 && e.ColumnIndex < (int)CONDUCTOR_COLUMN.COUNT)
            {
                if (e.RowIndex >= 0)
                {
                    String strTypeName = Convert.ToString(DataGridView[(int)(CONDUCTOR_COLUMN.ConType), DataGridView.CurrentRow.Index].Value);
                    // The host is asked to show a type's values only when it differs from the last
                    // one sent, so clicking along rows of the same type causes no refresh.
                    if (sCurrentTypeComboName != strTypeName)
                    {
                        m_CallBack.ShowConductorValues(DataGridView.CurrentRow.Index, strTypeName);
                        sCurrentTypeComboName = strTypeName;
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
        /// With a host present, the grid's own delete is always cancelled and the host removes the
        /// row through DeleteRowAsButton. Without a host, the grid deletes the row itself.
        /// </summary>
        private void DataGridView_UserDeleteRowByDeleteKey(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (m_CallBack == null)
                return;
            m_CallBack.DeleteRowAsButton();
            e.Cancel = true;
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer's components before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and its 14 columns in the order CONDUCTOR_COLUMN expects, and sets the
        /// value limits: length 0.01 to 8660.25 and coordinates at most 5000. It sets two-decimal
        /// display and hides the shape and object columns. It also subscribes the grid's click,
        /// edit, parsing, value, selection and deletion events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DataGridView = new LordelinGridView.LoadingCategoryGridView();
            this.conductorLabel = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.conductorLength = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.conductorX1 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.conductorY1 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.conductorZ1 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.conductorX2 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.conductorY2 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.conductorZ2 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.conductorType = new LordelinGridView.ExDataGridViewComboBoxColumn();
            this.conductorSize = new LordelinGridView.ExDataGridViewComboBoxColumn();
            this.conductorInsulation = new LordelinGridView.ExDataGridViewComboBoxColumn();
            this.ConductorCost = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.ConductorShape = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConductorObjPtr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridView
            // 
            this.DataGridView.AllowUserToAddRows = false;
            this.DataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.conductorLabel,
            this.conductorLength,
            this.conductorX1,
            this.conductorY1,
            this.conductorZ1,
            this.conductorX2,
            this.conductorY2,
            this.conductorZ2,
            this.conductorType,
            this.conductorSize,
            this.conductorInsulation,
            this.ConductorCost,
            this.ConductorShape,
            this.ConductorObjPtr});
            this.DataGridView.ColumnsLayout = "60|62|46|46|46|46|46|46|150|60|60|45|100|100";
            this.DataGridView.Location = new System.Drawing.Point(3, 3);
            this.DataGridView.Name = "DataGridView";
            this.DataGridView.ReadOnlyColor = System.Drawing.SystemColors.Control;
            this.DataGridView.ShowColumnHeaderReadOnlyColor = false;
            this.DataGridView.Size = new System.Drawing.Size(671, 175);
            this.DataGridView.TabIndex = 0;
            this.DataGridView.VerifyColor = System.Drawing.Color.Red;
            this.DataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellClick);
            this.DataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellContentClick);
            this.DataGridView.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellContentDoubleClick);
            this.DataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEndEdit);
            this.DataGridView.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellLeave);
            this.DataGridView.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.DataGridView_CellParsing);
            this.DataGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellValidated);
            this.DataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellValueChanged);
            this.DataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.DataGridView_CurrentCellDirtyStateChanged);
            this.DataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView_DataError);
            this.DataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DataGridView_EditingControlShowing);
            this.DataGridView.SelectionChanged += new System.EventHandler(this.DataGridView_SelectionChanged);
            this.DataGridView.Leave += new System.EventHandler(this.DataGridView_Leave);
            this.DataGridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DataGridView_UserDeleteRowByDeleteKey);
            // 
            // conductorLabel
            // 
            this.conductorLabel.DecLen = ((byte)(0));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.conductorLabel.DefaultCellStyle = dataGridViewCellStyle2;
            this.conductorLabel.HeaderText = "Label";
            this.conductorLabel.Name = "conductorLabel";
            this.conductorLabel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.conductorLabel.ToolTipText = "Conductor ID - unique name up to 12 characters";
            this.conductorLabel.Width = 60;
            // 
            // conductorLength
            // 
            this.conductorLength.AllowText = false;
            this.conductorLength.DecLen = ((byte)(2));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.conductorLength.DefaultCellStyle = dataGridViewCellStyle3;
            this.conductorLength.HeaderText = "Length";
            this.conductorLength.MaxValue = 8660.25F;
            this.conductorLength.MinValue = 0.01F;
            this.conductorLength.Name = "conductorLength";
            this.conductorLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.conductorLength.ToolTipText = "Length of the conductor in feet/meters";
            this.conductorLength.Width = 62;
            // 
            // conductorX1
            // 
            this.conductorX1.AllowText = false;
            this.conductorX1.DecLen = ((byte)(2));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.conductorX1.DefaultCellStyle = dataGridViewCellStyle4;
            this.conductorX1.HeaderText = "X1";
            this.conductorX1.MaxValue = 5000F;
            this.conductorX1.Name = "conductorX1";
            this.conductorX1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.conductorX1.ToolTipText = "X coordinate of one end of conductor in feet/meters";
            this.conductorX1.Width = 46;
            // 
            // conductorY1
            // 
            this.conductorY1.AllowText = false;
            this.conductorY1.DecLen = ((byte)(2));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N2";
            this.conductorY1.DefaultCellStyle = dataGridViewCellStyle5;
            this.conductorY1.HeaderText = "Y1";
            this.conductorY1.MaxValue = 5000F;
            this.conductorY1.Name = "conductorY1";
            this.conductorY1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.conductorY1.ToolTipText = "Y coordinate of one end of conductor in feet/meters";
            this.conductorY1.Width = 46;
            // 
            // conductorZ1
            // 
            this.conductorZ1.AllowText = false;
            this.conductorZ1.DecLen = ((byte)(2));
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N2";
            this.conductorZ1.DefaultCellStyle = dataGridViewCellStyle6;
            this.conductorZ1.HeaderText = "Z1";
            this.conductorZ1.MaxValue = 5000F;
            this.conductorZ1.Name = "conductorZ1";
            this.conductorZ1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.conductorZ1.ToolTipText = "Z coordinate of one end of conductor in feet/meters";
            this.conductorZ1.Width = 46;
            // 
            // conductorX2
            // 
            this.conductorX2.AllowText = false;
            this.conductorX2.DecLen = ((byte)(2));
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "N2";
            this.conductorX2.DefaultCellStyle = dataGridViewCellStyle7;
            this.conductorX2.HeaderText = "X2";
            this.conductorX2.MaxValue = 5000F;
            this.conductorX2.Name = "conductorX2";
            this.conductorX2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.conductorX2.ToolTipText = "X coordinate of the other end of conductor in feet/meters";
            this.conductorX2.Width = 46;
            // 
            // conductorY2
            // 
            this.conductorY2.AllowText = false;
            this.conductorY2.DecLen = ((byte)(2));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N2";
            this.conductorY2.DefaultCellStyle = dataGridViewCellStyle8;
            this.conductorY2.HeaderText = "Y2";
            this.conductorY2.MaxValue = 5000F;
            this.conductorY2.Name = "conductorY2";
            this.conductorY2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.conductorY2.ToolTipText = "Y coordinate of the other end of conductor in feet/meters";
            this.conductorY2.Width = 46;
            // 
            // conductorZ2
            // 
            this.conductorZ2.AllowText = false;
            this.conductorZ2.DecLen = ((byte)(2));
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "N2";
            this.conductorZ2.DefaultCellStyle = dataGridViewCellStyle9;
            this.conductorZ2.HeaderText = "Z2";
            this.conductorZ2.MaxValue = 5000F;
            this.conductorZ2.Name = "conductorZ2";
            this.conductorZ2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.conductorZ2.ToolTipText = "Z coordinate of the other end of conductor in feet/meters";
            this.conductorZ2.Width = 46;
            // 
            // conductorType
            // 
            this.conductorType.AutomaticSortingEnabled = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.conductorType.DefaultCellStyle = dataGridViewCellStyle10;
            this.conductorType.FilteringEnabled = false;
            this.conductorType.HeaderText = "Type";
            this.conductorType.Name = "conductorType";
            this.conductorType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.conductorType.ToolTipText = "Select the conductor type from the list.";
            this.conductorType.Width = 150;
            // 
            // conductorSize
            // 
            this.conductorSize.AutomaticSortingEnabled = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.conductorSize.DefaultCellStyle = dataGridViewCellStyle11;
            this.conductorSize.FilteringEnabled = false;
            this.conductorSize.HeaderText = "Size";
            this.conductorSize.Name = "conductorSize";
            this.conductorSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.conductorSize.ToolTipText = "Conductor size in AWG/kcmil  or sq.m";
            this.conductorSize.Width = 60;
            // 
            // conductorInsulation
            // 
            this.conductorInsulation.AutomaticSortingEnabled = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.conductorInsulation.DefaultCellStyle = dataGridViewCellStyle12;
            this.conductorInsulation.FilteringEnabled = false;
            this.conductorInsulation.HeaderText = "Insulation";
            this.conductorInsulation.Name = "conductorInsulation";
            this.conductorInsulation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.conductorInsulation.ToolTipText = "Select conductor insulation type (Bare,Insulated)";
            this.conductorInsulation.Width = 60;
            // 
            // ConductorCost
            // 
            this.ConductorCost.AllowText = false;
            this.ConductorCost.AutomaticSortingEnabled = false;
            this.ConductorCost.DecLen = ((byte)(2));
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "N2";
            this.ConductorCost.DefaultCellStyle = dataGridViewCellStyle13;
            this.ConductorCost.FilteringEnabled = false;
            this.ConductorCost.HeaderText = "Cost";
            this.ConductorCost.Name = "ConductorCost";
            this.ConductorCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ConductorCost.ToolTipText = "Cost of conductor in ($/ft)/($/m)";
            this.ConductorCost.Width = 45;
            // 
            // ConductorShape
            // 
            dataGridViewCellStyle14.NullValue = null;
            this.ConductorShape.DefaultCellStyle = dataGridViewCellStyle14;
            this.ConductorShape.HeaderText = "Shape";
            this.ConductorShape.Name = "ConductorShape";
            this.ConductorShape.Visible = false;
            // 
            // ConductorObjPtr
            // 
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.ConductorObjPtr.DefaultCellStyle = dataGridViewCellStyle15;
            this.ConductorObjPtr.HeaderText = "Object ";
            this.ConductorObjPtr.Name = "ConductorObjPtr";
            this.ConductorObjPtr.Visible = false;
            // 
            // GroundGridConductor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataGridView);
            this.Name = "GroundGridConductor";
            this.Size = new System.Drawing.Size(695, 198);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Public, so a host can fill rows and read cells directly; the handlers above all work on
        /// this instance.
        /// </summary>
        public LordelinGridView.LoadingCategoryGridView DataGridView;
        private LordelinGridView.ExDataGridViewTextBoxColumn conductorLabel;
        private LordelinGridView.ExDataGridViewTextBoxColumn conductorLength;
        private LordelinGridView.ExDataGridViewTextBoxColumn conductorX1;
        private LordelinGridView.ExDataGridViewTextBoxColumn conductorY1;
        private LordelinGridView.ExDataGridViewTextBoxColumn conductorZ1;
        private LordelinGridView.ExDataGridViewTextBoxColumn conductorX2;
        private LordelinGridView.ExDataGridViewTextBoxColumn conductorY2;
        private LordelinGridView.ExDataGridViewTextBoxColumn conductorZ2;
        private LordelinGridView.ExDataGridViewComboBoxColumn conductorType;
        private LordelinGridView.ExDataGridViewComboBoxColumn conductorSize;
        private LordelinGridView.ExDataGridViewComboBoxColumn conductorInsulation;
        private LordelinGridView.ExDataGridViewTextBoxColumn ConductorCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConductorShape;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConductorObjPtr;

        #endregion
    }

}
