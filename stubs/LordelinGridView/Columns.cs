// Stand-in for the maker's LordelinGridView columns and cells, written from what the ZaltaNia
// controls call. Each Ex column's cell template is its Ex cell, so callers may compare GetType().
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LordelinGridView
{
    public class ExDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        public ExDataGridViewTextBoxColumn()
        {
            CellTemplate = new ExDataGridViewTextBoxCell();
        }

        public byte DecLen { get; set; }
        public bool AllowText { get; set; } = true;
        public bool IntegerOnly { get; set; }
        /// <summary>float.MinValue when unset: no lower limit.</summary>
        public float MinValue { get; set; } = float.MinValue;
        /// <summary>float.MaxValue when unset: no upper limit.</summary>
        public float MaxValue { get; set; } = float.MaxValue;
        public bool FilteringEnabled { get; set; } = true;
        public bool AutomaticSortingEnabled { get; set; } = true;
    }

    public class DataGridViewAutoFilterTextBoxColumn : ExDataGridViewTextBoxColumn
    {
    }

    public class ExDataGridViewComboBoxColumn : DataGridViewComboBoxColumn
    {
        public ExDataGridViewComboBoxColumn()
        {
            CellTemplate = new ExDataGridViewComboBoxCell();
        }

        public bool FilteringEnabled { get; set; } = true;
        public bool AutomaticSortingEnabled { get; set; } = true;
    }

    public class ExDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public ExDataGridViewCheckBoxColumn()
        {
            CellTemplate = new ExDataGridViewCheckBoxCell();
        }

        public bool FilteringEnabled { get; set; } = true;
        public bool AutomaticSortingEnabled { get; set; } = true;
    }

    public class ExDataGridViewCheckBoxColumnFault : ExDataGridViewCheckBoxColumn
    {
    }

    public class ExDataGridViewTextBoxCell : DataGridViewTextBoxCell
    {
        // Mono places a text cell's content at its left edge whatever the alignment, so a click on
        // centred or right-aligned text misses it and CellContentClick never comes: place it as drawn.
        protected override Rectangle GetContentBounds(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex)
        {
            Rectangle bounds = base.GetContentBounds(graphics, cellStyle, rowIndex);
            if (OwningColumn == null || cellStyle == null)
                return bounds;
            int free = OwningColumn.Width - bounds.Width;
            const DataGridViewContentAlignment Centre = DataGridViewContentAlignment.TopCenter | DataGridViewContentAlignment.MiddleCenter | DataGridViewContentAlignment.BottomCenter;
            const DataGridViewContentAlignment Right = DataGridViewContentAlignment.TopRight | DataGridViewContentAlignment.MiddleRight | DataGridViewContentAlignment.BottomRight;
            if ((cellStyle.Alignment & Centre) != 0)
                bounds.X = free / 2;
            else if ((cellStyle.Alignment & Right) != 0)
                bounds.X = free;
            return bounds;
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return CellParsing.Parse(this, formattedValue, cellStyle,
                value => base.ParseFormattedValue(value, cellStyle, formattedValueTypeConverter, valueTypeConverter));
        }
    }

    public class ExDataGridViewComboBoxCell : DataGridViewComboBoxCell
    {
        public override Type EditType
        {
            get { return typeof(ExDataGridViewComboBoxEditingControl); }
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return CellParsing.Parse(this, formattedValue, cellStyle,
                value => base.ParseFormattedValue(value, cellStyle, formattedValueTypeConverter, valueTypeConverter));
        }
    }

    // Mono's check box cell toggles on a click or the space key without telling the grid that the
    // current cell is dirty: tell the Ex grid, as .NET's cell tells its grid.
    public class ExDataGridViewCheckBoxCell : DataGridViewCheckBoxCell
    {
        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            base.OnContentClick(e);
            NotifyDirty();
        }

        protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
        {
            base.OnKeyUp(e, rowIndex);
            if (e.KeyCode == Keys.Space)
                NotifyDirty();
        }

        private void NotifyDirty()
        {
            ExDataGridView grid = DataGridView as ExDataGridView;
            if (grid != null && IsInEditMode && EditingCellValueChanged)
                grid.NotifyCurrentCellDirty(true);
        }
    }

    public class ExDataGridViewComboBoxEditingControl : DataGridViewComboBoxEditingControl
    {
        // A picked item makes the current cell dirty, as in .NET (see ExDataGridView.NotifyCurrentCellDirty).
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ExDataGridView grid = EditingControlDataGridView as ExDataGridView;
            if (grid != null && SelectedIndex != -1)
                grid.NotifyCurrentCellDirty(true);
        }
    }

    // Mono's DataGridView never raises CellParsing (.NET's cells raise it from ParseFormattedValue):
    // the Ex cells raise it here so that the controls' own CellParsing handlers run.
    internal static class CellParsing
    {
        internal static object Parse(DataGridViewCell cell, object formattedValue, DataGridViewCellStyle cellStyle, Func<object, object> baseParse)
        {
            ExDataGridView grid = cell.DataGridView as ExDataGridView;
            if (grid == null || cell.RowIndex < 0)
                return baseParse(formattedValue);
            DataGridViewCellParsingEventArgs e = new DataGridViewCellParsingEventArgs(cell.RowIndex, cell.ColumnIndex,
                formattedValue, cell.ValueType ?? typeof(object), cellStyle);
            grid.RaiseCellParsing(e);
            return e.ParsingApplied ? e.Value : baseParse(e.Value);
        }
    }
}
