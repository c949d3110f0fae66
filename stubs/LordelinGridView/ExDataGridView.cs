// Stand-in for the maker's LordelinGridView.ExDataGridView, written from what the ZaltaNia
// controls call: column layout, read-only colouring, row numbers, scaling, value setters and the
// sorting / filtering notifications. The maker's header filter drop-down UI is not rebuilt.
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LordelinGridView
{
    public delegate void GridLeaveCellValidatingHandler(object sender, ExDataGridViewCellValidatingEventArgs e);

    public class ExDataGridViewCellValidatingEventArgs : EventArgs
    {
        public ExDataGridViewCellValidatingEventArgs(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        public bool Cancel { get; set; }
    }

    public class ExDataGridView : DataGridView
    {
        public delegate void NORRITIXFilteringCompletedEventHandler(object sender, EventArgs e);
        public delegate void NORRITIXSortingCompletedEventHandler(object sender, EventArgs e);

        public event NORRITIXFilteringCompletedEventHandler NORRITIXFilteringCompletedEvent;
        public event NORRITIXSortingCompletedEventHandler NORRITIXSortingCompletedEvent;
        public event GridLeaveCellValidatingHandler GridLeaveCellValidating;

        private bool m_InSetCellValue;
        private bool m_BeginningEdit;
        private bool m_Disposing;

        public ExDataGridView()
        {
            HorizontalScrollBar.Scroll += HorizontalScrollBar_Scroll;
        }

        public Color ReadOnlyColor { get; set; } = SystemColors.Control;
        public Color VerifyColor { get; set; } = Color.Red;
        public bool ShowColumnHeaderReadOnlyColor { get; set; }
        public bool ShowRowNo { get; set; }
        public bool FilteringEnabled { get; set; }
        public bool AutomaticSortingEnabled { get; set; } = true;
        public uint StackColumnHeaderDivider { get; set; }
        public int DoubleLineColumn { get; set; }

        /// <summary>Column widths as "w|w|...", in display order of the columns.</summary>
        public string ColumnsLayout
        {
            get { return string.Join("|", Columns.Cast<DataGridViewColumn>().Select(c => c.Width.ToString())); }
            set
            {
                string[] widths = (value ?? string.Empty).Split('|');
                for (int i = 0; i < widths.Length && i < Columns.Count; i++)
                {
                    int width;
                    if (int.TryParse(widths[i], out width) && width > 0)
                        Columns[i].Width = width;
                }
            }
        }

        public void ScaleColumnsRows(float scale)
        {
            if (scale <= 0 || scale == 1f)
                return;
            foreach (DataGridViewColumn column in Columns)
                column.Width = (int)(column.Width * scale);
            RowTemplate.Height = (int)(RowTemplate.Height * scale);
        }

        // Mono: DataGridViewCellCollection's setter inserts the cell instead of replacing it, so
        // grid[col, row] = cell would shift the row's cells one column right. Replace it here.
        public new DataGridViewCell this[int columnIndex, int rowIndex]
        {
            get { return Rows[rowIndex].Cells[columnIndex]; }
            set
            {
                DataGridViewCellCollection cells = Rows[rowIndex].Cells;
                cells.RemoveAt(columnIndex);
                cells.Insert(columnIndex, value);
                InvalidateCell(columnIndex, rowIndex);
            }
        }

        /// <summary>Sets a cell's value without CellValueChanged: the callers raise their own callbacks.</summary>
        public void SetCellValue(int columnIndex, int rowIndex, object value)
        {
            m_InSetCellValue = true;
            try
            {
                Rows[rowIndex].Cells[columnIndex].Value = value;
            }
            finally
            {
                m_InSetCellValue = false;
            }
        }

        public void SetComboxBoxCellItems(int rowIndex, int columnIndex, IList items)
        {
            DataGridViewComboBoxCell cell = Rows[rowIndex].Cells[columnIndex] as DataGridViewComboBoxCell;
            if (cell == null)
                return;
            cell.Items.Clear();
            foreach (object item in items)
                cell.Items.Add(item);
        }

        public void InitializeFilters()
        {
            ClearAllFilters();
        }

        public void ClearFilter(int columnIndex)
        {
            BindingSource source = DataSource as BindingSource;
            if (source != null && source.SupportsFiltering)
                source.RemoveFilter();
            OnFilteringCompleted();
        }

        public void ClearAllFilters()
        {
            for (int i = 0; i < ColumnCount; i++)
                ClearFilter(i);
        }

        public void ClearAllSortings()
        {
            BindingSource source = DataSource as BindingSource;
            if (source != null && source.SupportsSorting)
                source.RemoveSort();
            foreach (DataGridViewColumn column in Columns)
                column.HeaderCell.SortGlyphDirection = SortOrder.None;
        }

        protected virtual void OnFilteringCompleted()
        {
            if (NORRITIXFilteringCompletedEvent != null)
                NORRITIXFilteringCompletedEvent(this, EventArgs.Empty);
        }

        protected override void OnSorted(EventArgs e)
        {
            base.OnSorted(e);
            if (NORRITIXSortingCompletedEvent != null)
                NORRITIXSortingCompletedEvent(this, EventArgs.Empty);
        }

        // Mono's DataGridView never sets the current cell's dirty state nor raises
        // CurrentCellDirtyStateChanged (its NotifyCurrentCellDirty only repaints), so the controls that
        // commit a tick or a picked item at once never hear of it. The Ex cells' edits notify here,
        // and the grid keeps the state in Mono's own field, as .NET's grid does in its own.
        private static readonly FieldInfo MonoCurrentCellDirty = typeof(DataGridView).GetField("isCurrentCellDirty", BindingFlags.Instance | BindingFlags.NonPublic);

        public new void NotifyCurrentCellDirty(bool dirty)
        {
            base.NotifyCurrentCellDirty(dirty);
            if (MonoCurrentCellDirty == null || m_BeginningEdit || IsCurrentCellDirty == dirty)
                return;
            MonoCurrentCellDirty.SetValue(this, dirty);
            OnCurrentCellDirtyStateChanged(EventArgs.Empty);
        }

        public override bool BeginEdit(bool selectAll)
        {
            m_BeginningEdit = true;
            try
            {
                return base.BeginEdit(selectAll);
            }
            finally
            {
                m_BeginningEdit = false;
            }
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            NotifyCurrentCellDirty(false);
            base.OnCellEndEdit(e);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (!m_InSetCellValue)
                base.OnCellValueChanged(e);
            if (CurrentCell != null && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex)
                NotifyCurrentCellDirty(false);
        }

        // Mono's DataGridView never raises CellParsing; the Ex cells call this while they parse an
        // edited value, as .NET's cells do, so that the controls' CellParsing handlers run.
        internal void RaiseCellParsing(DataGridViewCellParsingEventArgs e)
        {
            OnCellParsing(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            DataGridViewCell cell = CurrentCell;
            if (GridLeaveCellValidating != null && cell != null && IsCurrentCellInEditMode)
            {
                ExDataGridViewCellValidatingEventArgs args = new ExDataGridViewCellValidatingEventArgs(cell.RowIndex, cell.ColumnIndex);
                GridLeaveCellValidating(this, args);
                if (args.Cancel)
                    CancelEdit();
            }
            base.OnLeave(e);
        }

        // Mono never raises CellContentDoubleClick: raise it for a double click on a cell's content.
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.Cell)
                return;
            Rectangle cell = GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false);
            if (this[hit.ColumnIndex, hit.RowIndex].GetContentBounds(hit.RowIndex).Contains(e.X - cell.X, e.Y - cell.Y))
                OnCellContentDoubleClick(new DataGridViewCellEventArgs(hit.ColumnIndex, hit.RowIndex));
        }

        // Mono's Delete key removes the selected rows without raising UserDeletingRow / UserDeletedRow,
        // so a control could not cancel it: raise them here as .NET does, and keep a cancelled row.
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Mono's Escape cancels an edit without CellEndEdit, where the controls clean up, and leaves
            // the focus with the editing control it drops; .NET puts the cell's value back into the
            // editing control (as the grid, not the user), raises CellEndEdit and keeps the focus.
            if (e.KeyCode == Keys.Escape && IsCurrentCellInEditMode)
            {
                DataGridViewCell cell = CurrentCell;
                m_BeginningEdit = true;
                if (EditingControl != null)
                    EditingControl.Text = Convert.ToString(cell.FormattedValue);
                m_BeginningEdit = false;
                base.ProcessDataGridViewKey(e);
                OnCellEndEdit(new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
                Focus();
                return true;
            }
            // Mono's ctrl+Home moves to row 0 of a grid with no rows and throws, which ends the host
            // program (a bus whose enclosures are all deleted, or none selected); .NET's does nothing.
            if (e.KeyCode == Keys.Home && e.Control && RowCount == 0)
                return true;
            if (e.KeyCode != Keys.Delete || !AllowUserToDeleteRows || SelectedRows.Count == 0 || IsCurrentCellInEditMode)
                return base.ProcessDataGridViewKey(e);
            foreach (DataGridViewRow row in SelectedRows.Cast<DataGridViewRow>().ToList())
            {
                if (row.IsNewRow)
                    continue;
                DataGridViewRowCancelEventArgs deleting = new DataGridViewRowCancelEventArgs(row);
                OnUserDeletingRow(deleting);
                if (deleting.Cancel)
                    continue;
                if (DataSource != null)
                    BindingContext[DataSource, DataMember].RemoveAt(row.Index);
                else
                    Rows.Remove(row);
                OnUserDeletedRow(new DataGridViewRowEventArgs(row));
            }
            return true;
        }

        // Mono places a horizontal scroll by the widths of all the columns, hidden ones too, so a grid
        // whose leading columns are hidden (the editor's Parameters tab) never scrolls: after Mono's
        // own handler, place the first column by the visible ones in display order, as .NET does.
        private static readonly FieldInfo MonoFirstColumn = typeof(DataGridView).GetField("first_col_index", BindingFlags.Instance | BindingFlags.NonPublic);

        private void HorizontalScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            if (MonoFirstColumn == null)
                return;
            int right = 0;
            foreach (DataGridViewColumn column in Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex))
            {
                right += column.Width;
                if (e.NewValue < right)
                {
                    MonoFirstColumn.SetValue(this, column.DisplayIndex);
                    Invalidate();
                    return;
                }
            }
        }

        // Mono leaves the current cell where it was on a row-header click; .NET makes the clicked row
        // current (in the current column) before it selects it, so SelectionChanged reads that row.
        // Not with Control or Shift held: on Mono, setting CurrentCell selects that row alone, which
        // Mono's ctrl-click then toggles off and a shift-click can no longer extend.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && e.Button == MouseButtons.Left && (ModifierKeys & (Keys.Control | Keys.Shift)) == Keys.None)
            {
                DataGridViewColumn column = CurrentCell != null ? CurrentCell.OwningColumn : Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (column != null)
                    CurrentCell = this[column.Index, hit.RowIndex];
            }
            base.OnMouseDown(e);
        }

        // Mono's Dispose clears the rows and raises SelectionChanged while the form is being torn
        // down, so a control's handler would reach grids already disposed.
        protected override void OnSelectionChanged(EventArgs e)
        {
            if (!m_Disposing)
                base.OnSelectionChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            m_Disposing = true;
            base.Dispose(disposing);
        }

        // Mono rebinds even an unbound grid when its BindingContext first appears (a combo cell asks
        // for it as its edit begins), which moves the current cell off the cell being edited.
        protected override void OnBindingContextChanged(EventArgs e)
        {
            if (DataSource != null)
                base.OnBindingContextChanged(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
                e.CellStyle.BackColor = ReadOnlyColor;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (ShowColumnHeaderReadOnlyColor && e.RowIndex == -1 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex].ReadOnly)
                e.CellStyle.BackColor = ReadOnlyColor;
            base.OnCellPainting(e);
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (!ShowRowNo || !RowHeadersVisible)
                return;
            Rectangle header = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), Font, header, RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
    }

    public class LordelinDataTbl : ExDataGridView
    {
        public int CurSel { get; set; } = -1;
    }

    public class LoadingCategoryGridView : ExDataGridView
    {
    }
}
