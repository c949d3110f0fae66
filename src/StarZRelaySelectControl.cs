/*
 * Shows relays in a grid: one row per relay with a check box, ID, manufacturer and model, plus
 * branch and bus cells that become a drop-down or a read-only text cell depending on how many
 * choices the relay has. Callers register one or both callbacks, then fill the grid with
 * SetSelectedRelays, or with SetReportSelectedRelays for plain string data. m_Data keeps the list
 * from SetSelectedRelays so that UpdateRelay, combo choices and the end of filtering can find
 * relays again by ID. Clicks, check box changes, combo choices and double-clicks on an ID go to
 * the callbacks. Every branch and bus cell keeps in its Tag a List<DBID> in step with its items,
 * which turns a chosen item index back into an id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using LordelinCommon;
using LordelinGridView;

namespace ZaltaNia
{
    public partial class StarZRelaySelectControl : LORDELINGridUserControl
    {
        /// <summary>
        /// Gets row clicks, check box changes, combo choices and property editor requests; the
        /// handlers that use it return early or skip the call when it is null.
        /// </summary>
        private IStarZRelaySelectControlCallback m_Callback;
        /// <summary>
        /// The same list object passed to SetSelectedRelays, not a copy, so UpdateRelay's
        /// replacements also change the caller's list; it stays null until SetSelectedRelays runs.
        /// </summary>
        private List<RelaySelectionData> m_Data;
        /// <summary>
        /// Only told about check box changes, through DistanceRelaySelectionChanged.
        /// </summary>
        private IStarZRelayReportControlCallback m_starZCallback;

        private int CellContentClickCount;

        public StarZRelaySelectControl()
        {
            InitializeComponent();
            // Scaling has to come after InitializeComponent, because the grid and its columns only
            // exist once that has run.
            gridViewRelaySelection.ScaleColumnsRows(m_ScaleFactor);
        }

        /// <summary>
        /// The overload is chosen by the argument's static type, and the two callbacks are stored
        /// separately, so both can be set at once.
        /// </summary>
        public void SetCallback(IStarZRelaySelectControlCallback Callback)
        {
            m_Callback = Callback;
        }
        public void SetCallback(IStarZRelayReportControlCallback Callback)
        {
            m_starZCallback = Callback;
        }
       
        /// <summary>
        /// Clears the grid and rebuilds it from Data in two passes: first all rows are added, then
        /// the branch and bus cells are filled. PopulateDgvComboCellFromList rejects a row index at
        /// or past RowCount, so a row has to exist before its cells are filled.
        /// </summary>
        public void SetSelectedRelays(List<RelaySelectionData> Data)
        {
            m_Data = Data;
            gridViewRelaySelection.Rows.Clear();
            for (int i = 0; i < Data.Count; i++)
            {
                // There is room for the six values SetRelayRow writes; any later grid column gets
                // no value from this array.
                object[] row = new object[6];
                SetRelayRow(ref row, Data[i]);
                // The branch and bus cells receive the DbidAndName objects themselves here; the
                // second pass replaces them with names, and the DataError handler keeps errors
                // from those two columns from being thrown.
                gridViewRelaySelection.Rows.Add(row);
            }
            if (Data.Count > 0)
            {
                for (int i = 0; i < Data.Count; i++)
                {
                    const int BranchColumnIndex = (int)StarZRelaySelectDataColumns.COLUMN_BRANCH_ID;
                    const int BusColumnIndex = (int)StarZRelaySelectDataColumns.COLUMN_BUS_ID;
                    // Grid row i is paired with Data[i], which holds only because the rows were
                    // just added in list order.
                    this.PopulateDgvComboCellFromList(Data[i].AssociatedBranchIds, this.gridViewRelaySelection, i, BranchColumnIndex);
                    this.PopulateDgvComboCellFromList(Data[i].RefBusId, this.gridViewRelaySelection, i, BusColumnIndex);
                }
            }


        }
 

        /// <summary>
        /// An index outside the rows is ignored. Only the row's Selected flag changes;
        /// GetSelectedRelay reads the current row or cell, which this does not move.
        /// </summary>
        public void SetSelectedRelay(int nRelay)
        {
            if ((0 <= nRelay) && (nRelay < gridViewRelaySelection.Rows.Count))
            {
                gridViewRelaySelection.Rows[nRelay].Selected = true;
            }
        }

        /// <summary>
        /// Uses the current row first, then the row of the current cell, and returns -1 when there
        /// is neither.
        /// </summary>
        public int GetSelectedRelay()
        {
            if (gridViewRelaySelection.CurrentRow != null)
            {
                return gridViewRelaySelection.CurrentRow.Index;
            }
            else if (gridViewRelaySelection.CurrentCell != null)
            {
                return gridViewRelaySelection.CurrentCell.RowIndex;
            }
            return -1;
        }

        /// <summary>
        /// Returns an empty string when nothing is current; otherwise the text of that row's relay
        /// ID cell.
        /// </summary>
        public string GetSelectedRelayID()
        {
            int nRow = GetSelectedRelay();
            if (nRow < 0)
            {
                return string.Empty;
            }

            return gridViewRelaySelection[(int)StarZRelaySelectDataColumns.COLUMN_RELAY_ID, nRow].Value.ToString();
        }

        /// <summary>
        /// Fills the slots by column index from the enum; the zone level is not set.
        /// </summary>
        protected void SetRelayRow(ref object[] Row, RelaySelectionData Relay)
        {
            Row[(int)StarZRelaySelectDataColumns.COLUMN_CHECKED] = Relay.Checked;
            Row[(int)StarZRelaySelectDataColumns.COLUMN_RELAY_ID] = Relay.RelayId;
            Row[(int)StarZRelaySelectDataColumns.COLUMN_MANUFACTURER] = Relay.Manufacturer;
            Row[(int)StarZRelaySelectDataColumns.COLUMN_MODEL] = Relay.Model;
            Row[(int)StarZRelaySelectDataColumns.COLUMN_BRANCH_ID] = Relay.AssociatedBranchIds;
            Row[(int)StarZRelaySelectDataColumns.COLUMN_BUS_ID] = Relay.RefBusId;
        }

        // This function is made to populate the Dgv combo cells with the corresponding data
        // Some rows contains comboboxes, some rows contain textboxes depending if there is list
        // More logic has been added to handle the cell conversion from combo to textbox vice versa
        public bool PopulateDgvComboCellFromList(DbidAndName ComboList, ExDataGridView Dgv, int Row, int Col)
        {
            // Stays empty unless an entry's id matches comboSel; an empty value makes the first
            // item the choice.
            string strSelected = string.Empty; // temporarily stores the combo selected string

            if (Row < 0 || Col < 0 || Row >= Dgv.RowCount || Col >= Dgv.ColumnCount)
            {
                return false; // Exception case
            }
            else if (Dgv[Col, Row].GetType() == typeof(ExDataGridViewComboBoxCell))
            {
                // If our Dgv cell is pointing to a combo box, but we need to create a textbox from it instead
                object oTag = ((ExDataGridViewComboBoxCell)Dgv[Col, Row]).Tag;
                // A replacement cell takes over the old Tag, so the existing List<DBID> is reused
                // and cleared below instead of a new one being made.
                if (ComboList.idName.Count <= 1)
                {
                    ExDataGridViewTextBoxCell textCell = new ExDataGridViewTextBoxCell();
                    textCell.Tag = oTag;
                    Dgv[Col, Row] = textCell;
                    Dgv[Col, Row].ReadOnly = true;
                }
            }
            else
            {
                // Any cell that is not exactly ExDataGridViewComboBoxCell is cast to the text cell
                // type, so this method fits only the branch and bus columns.
                object oTag = ((ExDataGridViewTextBoxCell)Dgv[Col, Row]).Tag;
                // If our Dgv cell is pointing to a textbox, but we need to create a combo box from it instead
                if (ComboList.idName.Count > 1)
                {
                    ExDataGridViewComboBoxCell comboCell = new ExDataGridViewComboBoxCell();
                    comboCell.Tag = oTag;
                    Dgv[Col, Row] = comboCell;
                }
            }

            // Because of the conversion above, a combo cell here means the list has more than one
            // entry.
            if (Dgv[Col, Row].GetType() == typeof(ExDataGridViewComboBoxCell))
            {
                // Since after the process above, we know for sure that our cell is going to be a combo box
                // So we continue with normal functionality (populating and creating a dbid/name list) till the end)
                ExDataGridViewComboBoxCell comboCell = (ExDataGridViewComboBoxCell)Dgv[Col, Row];
                // Items, data source and members are cleared so that earlier items and bindings
                // are gone before the new list is added.
                comboCell.Items.Clear();
                comboCell.DataSource = null;
                comboCell.DisplayMember = null;
                comboCell.ValueMember = null;

                List<DBID> dbidList;
                // The Tag list is created on first use and then kept, with its entries in the same
                // order as Items.
                if (comboCell.Tag == null)
                {
                    dbidList = new List<DBID>();
                    comboCell.Tag = dbidList;
                }
                else
                {
                    dbidList = (List<DBID>)comboCell.Tag;
                }
                dbidList.Clear();

                if (ComboList.idName.Count > 0)
                {
                    for (int Index = 0; Index < ComboList.idName.Count; ++Index)
                    {
                        comboCell.Items.Add(ComboList.idName[Index].Name);
                        dbidList.Add(ComboList.idName[Index].Dbid);
                        // Only the first entry whose id matches comboSel is taken; later matches
                        // do not change the choice.
                        if (string.IsNullOrEmpty(strSelected))
                        {
                            if (ComboList.comboSel != null)
                            {
                                if (ComboList.idName[Index].Dbid.CompareTo(ComboList.comboSel) == 0)
                                {
                                    strSelected = ComboList.idName[Index].Name;
                                }
                            }
                        }
                    }
                }
                else
                {
                    comboCell.Items.Add(string.Empty);
                    comboCell.Tag = null;
                    comboCell.Value = string.Empty;
                }

                // When comboSel is null or matches no entry, the first item becomes the value.
                if (string.IsNullOrEmpty(strSelected))
                {
                    comboCell.Value = comboCell.Items[0];
                }
                else
                {
                    comboCell.Value = strSelected;
                }
            }
            else // For text box..
            {
                // The text cell keeps its own one-entry id list, so a single choice can still be
                // mapped back to its DBID.
                ExDataGridViewTextBoxCell textCell = (ExDataGridViewTextBoxCell)Dgv[Col, Row];
                List<DBID> dbidList;
                if (textCell.Tag == null)
                {
                    dbidList = new List<DBID>();
                    textCell.Tag = dbidList;
                }
                else
                {
                    dbidList = (List<DBID>)textCell.Tag;
                }
                dbidList.Clear();

                if (ComboList.idName.Count > 0)
                {
                    textCell.Value = ComboList.idName[0].Name;
                    dbidList.Add(ComboList.idName[0].Dbid);
                }
                else
                {
                    textCell.Tag = null;
                    textCell.Value = string.Empty;
                }
            }
            return true;
        }

        /// <summary>
        /// Does nothing until SetSelectedRelays has stored a list, or when Relay is null. Every
        /// stored entry whose RelayDbid compares equal is replaced, not just the first, and then
        /// all rows are rebuilt in the same two passes as SetSelectedRelays.
        /// </summary>
        public void UpdateRelay(RelaySelectionData Relay)
        {
            if ((m_Data != null)
                && (Relay != null))
            {
                gridViewRelaySelection.Rows.Clear();
                for (int nRelay = 0; nRelay < m_Data.Count; nRelay++)
                {
                    if (m_Data[nRelay].RelayDbid.CompareTo(Relay.RelayDbid) == 0)
                    {
                        m_Data[nRelay] = Relay;
                    }
                    object[] row = new object[6];
                    this.SetRelayRow(ref row, m_Data[nRelay]);
                    gridViewRelaySelection.Rows.Add(row);
                }

                const int BranchColumnIndex = (int)StarZRelaySelectDataColumns.COLUMN_BRANCH_ID;
                const int BusColumnIndex = (int)StarZRelaySelectDataColumns.COLUMN_BUS_ID;

                for (int i = 0; i < m_Data.Count; i++)
                {
                    PopulateDgvComboCellFromList(m_Data[i].AssociatedBranchIds, this.gridViewRelaySelection, i, BranchColumnIndex);
                    PopulateDgvComboCellFromList(m_Data[i].RefBusId, this.gridViewRelaySelection, i, BusColumnIndex);
                }
            }
        }

        /// <summary>
        /// The grid reuses its editing control between cells, so the handler is removed and then
        /// added again to keep exactly one subscription rather than one more per edit.
        /// </summary>
        private void gridViewRelaySelection_GridViewEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control.GetType() == typeof(ExDataGridViewComboBoxEditingControl))
            {
                ComboBox cb = (ComboBox)e.Control;
                if (cb != null)
                {
                    cb.SelectionChangeCommitted -= this.ComboSelectionChangeCommitted;
                    cb.SelectionChangeCommitted += this.ComboSelectionChangeCommitted;
                    // With IntegralHeight off, the drop-down is set to show up to 20 items.
                    cb.IntegralHeight = false;
                    cb.MaxDropDownItems = 20;
                    e.CellStyle.BackColor = this.gridViewRelaySelection.DefaultCellStyle.BackColor;
                }
            }
        }

        /// <summary>
        /// Turns a committed combo choice into a DBID and passes it on. Example: items [A,B,C] with
        /// Tag [7,8,9]; choosing C finds index 2 and sends id 9 with the row's relay ID and the
        /// column. The same id is then saved as comboSel in the matching m_Data entry, so later
        /// rebuilds keep the choice.
        /// </summary>
        private void ComboSelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.m_Callback == null)
            {
                return;
            }

            if (gridViewRelaySelection.CurrentCell == null)
            {
                return;
            }
            int nRow = gridViewRelaySelection.CurrentCell.RowIndex;
            int nCol = gridViewRelaySelection.CurrentCell.ColumnIndex;
            int nItem = -1;

            if (nRow < 0)
            {
                return;
            }

            // Only the branch and bus columns have combo cells; any other current cell is ignored.
            if (nCol != (int)StarZRelaySelectDataColumns.COLUMN_BRANCH_ID && nCol != (int)StarZRelaySelectDataColumns.COLUMN_BUS_ID)
            {
                return;
            }
            
            DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)gridViewRelaySelection[nCol, nRow];

            // While the cell is editing, the new choice is only in EditedFormattedValue;
            // FormattedValue still holds the old one.
            if (cell.IsInEditMode)
            {
                nItem = cell.Items.IndexOf(cell.EditedFormattedValue);
            }
            else
            {
                nItem = cell.Items.IndexOf(cell.FormattedValue);
            }
            
            // A null Tag means a cell with an empty list, which has no id to report.
            if (nItem < 0 || null == cell.Tag)
            {
                return;
            }
            
            // This one id holds the pick from either the branch column or the bus column.
            DBID branchId = ((List<DBID>)cell.Tag)[nItem];

            string relayId = gridViewRelaySelection[(int)StarZRelaySelectDataColumns.COLUMN_RELAY_ID, nRow].Value.ToString();

            // The callback is told before the store is updated, and it is told even if the relay
            // is not in m_Data.
            this.m_Callback.RelaySelectionChanged(relayId, false, nCol, branchId);

            // Update the internal data store
            for (nItem = 0; this.m_Data != null && nItem < this.m_Data.Count; ++nItem)
            {
                if (this.m_Data[nItem].RelayId == relayId)
                {
                    break;
                }
            }

            if (this.m_Data == null || nItem == this.m_Data.Count)    // a relay of the report loader is not in the stored list
            {
                return;
            }
            
            if (nCol == (int)StarZRelaySelectDataColumns.COLUMN_BRANCH_ID)
            {
                // The field is read into a local, its comboSel set, and the local assigned back to
                // the entry.
                DbidAndName branches = this.m_Data[nItem].AssociatedBranchIds;
                branches.comboSel = branchId;
                this.m_Data[nItem].AssociatedBranchIds = branches;
            }
            else
            {
                DbidAndName busses = this.m_Data[nItem].RefBusId;
                busses.comboSel = branchId;
                this.m_Data[nItem].RefBusId = busses;
            }
        }

        /// <summary>
        /// Once the grid's filtering finishes, the branch and bus cells are rebuilt from m_Data.
        /// </summary>
        private void gridViewRelaySelection_NORRITIXFilteringCompletedEvent(object sender, EventArgs e)
        {
            UpdateComboCells();
        }

        /// <summary>
        /// Pairs rows with m_Data by relay ID, not by index, so it works when row order does not
        /// follow the list. Rows whose ID is not stored, such as rows from SetReportSelectedRelays,
        /// keep their cells. Every row's back colour is set back to the grid default.
        /// </summary>
        private void UpdateComboCells()
        {
            ExDataGridView gridData = this.gridViewRelaySelection;
            if (gridData.RowCount == 0)
            {
                return;
            }

            for (int i = 0; i < gridData.RowCount; i++)
            {
                const int AssociatedBranchIdColumn = (int)StarZRelaySelectDataColumns.COLUMN_BRANCH_ID;
                const int RefBusIdColumn = (int)StarZRelaySelectDataColumns.COLUMN_BUS_ID;

                int idx;
                // Linear search per row, so n rows against m entries costs up to n times m string
                // comparisons.
                for (idx = 0; this.m_Data != null && idx < this.m_Data.Count; idx++)
                {
                    if (this.m_Data[idx].RelayId == gridData[(int)StarZRelaySelectDataColumns.COLUMN_RELAY_ID, i].Value.ToString())
                    {
                        break;
                    }
                }

                if (this.m_Data != null && idx < this.m_Data.Count)    // a relay of the report loader is not in the stored list
                {
                    this.PopulateDgvComboCellFromList(this.m_Data[idx].AssociatedBranchIds, gridData, i, AssociatedBranchIdColumn);
                    this.PopulateDgvComboCellFromList(this.m_Data[idx].RefBusId, gridData, i, RefBusIdColumn);
                }

                gridData.Rows[i].DefaultCellStyle.BackColor = gridData.DefaultCellStyle.BackColor;
            }
        }

        /// <summary>
        /// Only the branch and bus columns are quieted; for other columns ThrowException is left as
        /// the grid set it.
        /// </summary>
        private void gridViewRelaySelection_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // do not report errors for columns where the return type is unknown.
            if (e.ColumnIndex == (int)StarZRelaySelectDataColumns.COLUMN_BRANCH_ID || e.ColumnIndex == (int)StarZRelaySelectDataColumns.COLUMN_BUS_ID)
            {
                e.ThrowException = false;
            }

           
        }
 
        /// <summary>
        /// Branch and bus clicks are skipped here, since their changes arrive through
        /// ComboSelectionChangeCommitted. For the check box column, both callbacks are told the
        /// relay ID and the box's new state.
        /// </summary>
        private void gridViewRelaySelection_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)StarZRelaySelectDataColumns.COLUMN_BRANCH_ID || e.ColumnIndex == (int)StarZRelaySelectDataColumns.COLUMN_BUS_ID)
            {
                return;
            }

            this.CellContentClickCount++;

            if (e.ColumnIndex == (int)StarZRelaySelectDataColumns.COLUMN_CHECKED
                && (0 <= e.RowIndex)
                && (e.RowIndex < gridViewRelaySelection.RowCount))
            {
                bool bChecked = false;
                // The click has not yet committed the toggle, so EditedFormattedValue holds the
                // new state while Value still holds the old one.
                bChecked = (bool)gridViewRelaySelection[e.ColumnIndex, e.RowIndex].EditedFormattedValue;
                string strRelayID = gridViewRelaySelection[(int)StarZRelaySelectDataColumns.COLUMN_RELAY_ID, e.RowIndex].Value.ToString();
                if (m_Callback != null)
                {
                    m_Callback.RelaySelectionChanged(strRelayID, bChecked, e.ColumnIndex, null);
                }
                if (m_starZCallback != null)
                {
                    m_starZCallback.DistanceRelaySelectionChanged(strRelayID, bChecked);
                }
            }

            this.CellContentClickCount--;
        }

        /// <summary>
        /// A click on the header row has a row index of -1 and is ignored. Any column counts, so a
        /// click on a check box also raises CellContentClick.
        /// </summary>
        private void gridViewRelaySelection_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return; // abort if we click on the table header
            }

            if (m_Callback == null)
            {
                return;
            }

            if (0 <= e.RowIndex
                && (e.RowIndex < gridViewRelaySelection.RowCount))
            {
                string strRelayID = gridViewRelaySelection[(int)StarZRelaySelectDataColumns.COLUMN_RELAY_ID, e.RowIndex].Value.ToString();
                m_Callback.RelaySelectionChanged(strRelayID);
            }

        }

        private void gridViewPDSelection_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (m_Callback == null)
            {
                return;
            }

            if (e.ColumnIndex == (int)StarZRelaySelectDataColumns.COLUMN_CHECKED
                && (0 <= e.RowIndex)
                && (e.RowIndex < gridViewRelaySelection.RowCount))
            {
                bool bChecked = false;
                bool.TryParse(gridViewRelaySelection[e.ColumnIndex, e.RowIndex].EditedFormattedValue.ToString(), out bChecked);
                m_Callback.PDSelectionChanged(e.RowIndex, bChecked);
            }
        }

        #region StarZReportIntegration
        /// <summary>
        /// With AllowUserToAddRows off, there is no blank new row, so this is the number of relay
        /// rows.
        /// </summary>
        public int getGridSize()
        {
            return this.gridViewRelaySelection.Rows.Count;
        }

        /// <summary>
        /// Clears every check box by going through checkAllReportBtn with false.
        /// </summary>
        private void buttonUnselectAll_Click(object sender, EventArgs e)
        {
            checkAllReportBtn(false);
        }

        /// <summary>
        /// Runs the single content-click handling first, so a double-click on a check box still
        /// reports its state. A double-click on the relay ID then asks for the property editor,
        /// with an empty ID when the cell has no value.
        /// </summary>
        private void gridViewRelaySelection_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.gridViewRelaySelection_CellContentClick(sender, e);
            if (e.ColumnIndex == (int)StarZRelaySelectDataColumns.COLUMN_RELAY_ID
                && (0 <= e.RowIndex)
                && (e.RowIndex < gridViewRelaySelection.RowCount))
            {
                string relayID = string.Empty;
                if (null != gridViewRelaySelection[e.ColumnIndex, e.RowIndex].Value)
                {
                    relayID = gridViewRelaySelection[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
                if (m_Callback != null)
                {
                    m_Callback.DisplayPropertyEditor(relayID);
                }
            }
        }

        /// <summary>
        /// Writes the flag into the checked column of the row; an index outside the rows is
        /// ignored.
        /// </summary>
        public void EnableRelay(int rowIndex, bool enabled)
        {
            if (0 <= rowIndex && this.gridViewRelaySelection.RowCount > rowIndex)
            {
                int column = (int)StarZRelaySelectDataColumns.COLUMN_CHECKED;
                gridViewRelaySelection.SetCellValue(column, rowIndex, enabled);
            }
        }

        /// <summary>
        /// Reads the committed Value, not the edited one, so a check box still being toggled counts
        /// with its old state. A null value converts to false.
        /// </summary>
        public List<string> getSelectedRelays()
        {
            List<string> result = new List<string>();
            int colIndex = (int)StarZRelaySelectDataColumns.COLUMN_CHECKED;
            int relayIDIndex = (int)StarZRelaySelectDataColumns.COLUMN_RELAY_ID;
            for (int i = 0; i < this.gridViewRelaySelection.RowCount; i++)
            {
                if (Convert.ToBoolean(this.gridViewRelaySelection[colIndex, i].Value))
                {
                    result.Add(this.gridViewRelaySelection[relayIDIndex, i].Value.ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Each inner list holds, in order, the relay ID, manufacturer, model, a comma-separated
        /// branch list and a comma-separated bus list, and every row starts checked. m_Data is not
        /// touched, so UpdateComboCells and combo commits find no stored entry for these rows.
        /// </summary>
        public void SetReportSelectedRelays(List<List<string >> Data)
        {
            gridViewRelaySelection.Rows.Clear();
            for (int i = 0; i < Data.Count; i++)
            {
                object[] row = new object[6];
                row[(int)StarZRelaySelectDataColumns.COLUMN_CHECKED] = true;
                row[(int)StarZRelaySelectDataColumns.COLUMN_RELAY_ID] = Data[i][0];
                row[(int)StarZRelaySelectDataColumns.COLUMN_MANUFACTURER] = Data[i][1];
                row[(int)StarZRelaySelectDataColumns.COLUMN_MODEL] = Data[i][2];
                DbidAndName branchTagAndList = new DbidAndName();
                DbidAndName busTagAndList = new DbidAndName();
                branchTagAndList.idName = new List<IdName>();
                // Empty pieces are dropped but spaces are kept: "B1,,B2" gives a combo with B1 and
                // B2, "B1, B2" gives "B1" and " B2", "B1" gives a text cell, and "" gives an empty
                // text cell. The ids stay at their defaults and comboSel is not set, so the first
                // item is chosen.
                foreach (string name in Data[i][3].Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                {
                    IdName idName = new IdName();
                    idName.Name = name;
                    branchTagAndList.idName.Add(idName);
                }
                busTagAndList.idName = new List<IdName>();
                foreach (string name in Data[i][4].Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                {
                    IdName idName = new IdName();
                    idName.Name = name;
                    busTagAndList.idName.Add(idName);
                }

                const int BranchColumnIndex = (int)StarZRelaySelectDataColumns.COLUMN_BRANCH_ID;
                const int BusColumnIndex = (int)StarZRelaySelectDataColumns.COLUMN_BUS_ID;

                // The grid was cleared first, so the row just added has index i, which the two
                // calls below rely on.
                gridViewRelaySelection.Rows.Add(row);
                PopulateDgvComboCellFromList(branchTagAndList, this.gridViewRelaySelection, i, BranchColumnIndex);
                PopulateDgvComboCellFromList(busTagAndList, this.gridViewRelaySelection, i, BusColumnIndex);
            }
        }

        /// <summary>
        /// Writes the same flag into the checked column of every row.
        /// </summary>
        public void checkAllReportBtn(bool btnChecked)
        {
            int column = (int)StarZRelaySelectDataColumns.COLUMN_CHECKED;
            for (int i = 0; i < this.gridViewRelaySelection.RowCount; i++)
            {
                this.gridViewRelaySelection.SetCellValue(column, i, btnChecked);
            }
        }

        /// <summary>
        /// Takes the button out of the group box and gives the grid a fixed size.
        /// </summary>
        public void disableUnselectBtn()
        {
            this.groupBoxRelaySelction.Controls.Remove(this.buttonUnselectAll);
            this.gridViewRelaySelection.Size = new System.Drawing.Size(610, 268);
        }
        #endregion
    }
}
