// Stand-in for the maker's LordelinGridView columns and cells, written from what the ZaltaNia
// controls call. Each Ex column's cell template is its Ex cell, so callers may compare GetType().
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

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

        // Mono raises CellValueChanged for any value that is another object; .NET only for one that differs.
        protected override bool SetValue(int rowIndex, object value)
        {
            return !Equals(Value, value) && base.SetValue(rowIndex, value);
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

        // Mono raises CellValueChanged for any value that is another object; .NET only for one that differs.
        protected override bool SetValue(int rowIndex, object value)
        {
            return !Equals(Value, value) && base.SetValue(rowIndex, value);
        }
    }

    // Mono's check box cell toggles on a click or the space key without telling the grid that the
    // current cell is dirty: tell the Ex grid, as .NET's cell tells its grid. Mono's cell also takes
    // its raw Value for the tick, so a TrueValue / FalseValue such as "Yes" / "No" is never drawn or
    // toggled right and a tick stores "True": map them both ways, as .NET's cell does.
    public class ExDataGridViewCheckBoxCell : DataGridViewCheckBoxCell
    {
        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            StartToggle();
            base.OnContentClick(e);
            NotifyDirty();
        }

        protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
        {
            if (e.KeyCode == Keys.Space)
                StartToggle();
            base.OnKeyUp(e, rowIndex);
            if (e.KeyCode == Keys.Space)
                NotifyDirty();
        }

        // Mono's toggle reads the raw Value unless the edit has changed it already: hand it the mapped tick.
        private void StartToggle()
        {
            if (TrueValue != null && !ReadOnly && !EditingCellValueChanged)
            {
                EditingCellFormattedValue = Equals(FormattedValue, true);
                EditingCellValueChanged = true;
            }
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value != null && TrueValue != null && (value.Equals(TrueValue) || value.Equals(FalseValue)))
                return value.Equals(TrueValue);
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            object value = formattedValue is bool ? ((bool)formattedValue ? TrueValue : FalseValue) : null;
            return value ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        // Mono draws the tick from the raw Value: draw a mapped one from the formatted value.
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            bool mapped = TrueValue != null && (paintParts & DataGridViewPaintParts.ContentForeground) != 0;
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                mapped ? paintParts & ~DataGridViewPaintParts.ContentForeground : paintParts);
            if (!mapped)
                return;
            bool ticked = Equals(IsInEditMode && EditingCellValueChanged ? EditingCellFormattedValue : formattedValue, true);
            CheckBoxRenderer.DrawCheckBox(graphics, new Point(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2),
                ticked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
        }

        // As the other Ex cells; an unchanged value also ends the edit's own change, as a changed one does in Mono.
        protected override bool SetValue(int rowIndex, object value)
        {
            EditingCellValueChanged = false;
            return !Equals(Value, value) && base.SetValue(rowIndex, value);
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
