/*
 * Presents ground grid measurement rows in a six-column grid. Probe distance and measured
 * resistance are editable numbers, and calculated resistance and error percent are read-only. In
 * the two editable number columns, CellParsing converts typed input, clamps it to the column's
 * MinValue and MaxValue and rounds it to at most three decimals before the grid stores it.
 * Committed cell changes and row deletions reach the CallBack object. With no CallBack set,
 * nothing is forwarded and parsing is left to the grid, and NoCellValueChangedEvent mutes
 * forwarding while it is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LordelinGridView;

namespace ZaltaNia
{
	public class GroundGridMeasurementsAnalysis : LORDELINGridUserControl
	{
	

        IGroundGridMeasurementsAnalysisCallBack m_CallBack = null;


		/// <summary>
		/// Values are grid column indices. Index 3 is skipped because the separator column sits
		/// there in the AddRange order, so CR and ERR are 4 and 5, and COUNT is one past the last
		/// index.
		/// </summary>
		private enum MeasurementColums { ACTIVE = 0, PD = 1, MR = 2, CR = 4, ERR = 5, COUNT = 6 };

		private System.ComponentModel.IContainer components = null;
		public LoadingCategoryGridView DataGridView;

		private bool m_NoCellValueChangedEvent;

 		public ExDataGridViewCheckBoxColumn ActiveItemColumnDataGridViewCheckBoxColumn;
		public ExDataGridViewTextBoxColumn ProbeDistanceDataGridViewTextBoxColumn;
		public ExDataGridViewTextBoxColumn MeasureedResistanceDataGridViewTextBoxColumn;
		public ExDataGridViewTextBoxColumn TheSeparatorDataGridViewTextBoxColumn;
		public ExDataGridViewTextBoxColumn CalculatedResistanceDataGridViewTextBoxColumn;
		public ExDataGridViewTextBoxColumn ErrorPercentDataGridViewTextBoxColumn;

		private ExDataGridViewCheckBoxColumn ActiveItem;
		private ExDataGridViewTextBoxColumn ProbeDistance;
		private ExDataGridViewTextBoxColumn MeasureedResistance;
		private ExDataGridViewTextBoxColumn TheSeparator;
		private ExDataGridViewTextBoxColumn CalculatedResistance;
		private ExDataGridViewTextBoxColumn ErrorPercent;

		public GroundGridMeasurementsAnalysis()
		{
			InitializeComponent();
			// Runs after InitializeComponent because the columns it scales exist only once that
			// call has added them; m_ScaleFactor comes from the base control.
			DataGridView.ScaleColumnsRows(m_ScaleFactor);
		}

        public IGroundGridMeasurementsAnalysisCallBack CallBack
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
		/// PD and MR show up to three decimals with no trailing zeros, so 12.34567 becomes "12.346"
		/// and 5.0 becomes "5"; other columns use the plain default conversion.
		/// </summary>
		private string FormatValueForDisplaying (double val, int columnIndex)
		{
						
			string retStr = Convert.ToString(val) ;

            if (columnIndex == (int)MeasurementColums.PD || columnIndex == (int)MeasurementColums.MR)
            {
                retStr = string.Format("{0:0.###}", val);
            }
										
			return retStr;
		}

		
		/// <summary>
		/// Only the two columns the user types numbers into are range-checked by CellParsing; every
		/// other column keeps the grid's default parsing.
		/// </summary>
		private bool MinMaxValues(int columnIndex)
		{
            if (columnIndex == (int)MeasurementColums.PD || columnIndex == (int)MeasurementColums.MR)
            {
                return true;
            }

			return false;
		}

		
	

		private void DataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
		}
		
		
	

		private void DataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
		
		}


		
		private void DataGridViewTypeComboSelectedIndexChanged(object sender, EventArgs e)
		{
		
		}


		private void DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Cancelling and suppressing the exception keeps the grid from showing its default
			// error dialog for a value it cannot convert.
			e.Cancel = true;
			e.ThrowException = false;
		}
		

		private void DataGridView_Leave(object sender, EventArgs e)
		{
			
		}

		private void DataGridView_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
		

		}


		private void DataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			if ((DataGridView.CurrentCell == null) 
				 || (DataGridView.IsCurrentCellInEditMode == false)
				 || (DataGridView.IsCurrentCellDirty == false))
			{
				return;
			}

			// this fixes bug O071619EUZ541
			// it should not break anything since this works only on combo boxes and checkeboxes and it should be established edit mode to work
			if (  (DataGridView.CurrentCell.RowIndex > -1) 
				&& (DataGridView.CurrentCell.RowIndex < DataGridView.RowCount)
			    && (DataGridView.CurrentCell.ColumnIndex > -1)
				&& (DataGridView.CurrentCell.ColumnIndex < DataGridView.ColumnCount))
			{
				if ((DataGridView.Columns[DataGridView.CurrentCell.ColumnIndex] is ExDataGridViewComboBoxColumn ) 
				  ||(DataGridView.Columns[DataGridView.CurrentCell.ColumnIndex] is ExDataGridViewCheckBoxColumn))
				{
					// Committing at once makes a checkbox toggle or combo selection raise
					// CellValueChanged immediately, instead of only when the user leaves the cell.
					DataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
				}
			}
		}
		
		
	

		private void DataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
		
		}
		
		

		private void DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{

		}

		
		private void DataGridView_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			try
			{
                if (m_CallBack == null)
                {
                    return;
                }

                if (e.RowIndex < 0)
				{
					return;
				}

				if ((e.ColumnIndex < 0 ) || ( e.ColumnIndex >= (int)MeasurementColums.COUNT))
				{
					return;
				}

				if (!MinMaxValues(e.ColumnIndex))
				{
					return;
				}

				ExDataGridViewTextBoxColumn textColumn = DataGridView.Columns[e.ColumnIndex] as ExDataGridViewTextBoxColumn;

				// Columns with AllowText accept free text, so no numeric conversion or clamp is
				// applied to them.
				if ( ( textColumn == null) || ( textColumn.AllowText == true ) )
				{
					return;
				}

				bool columnHandled = false ;
				double val = Double.NaN ;

				try
				{
					val = Convert.ToDouble (e.Value);
				}
				catch (Exception ex)
				{
					string strEx = ex.Message;
					
						// accept the current value
					val = Double.NaN;
				}

				// Unparsable input, such as letters, restores the value the cell already held;
				// setting ParsingApplied stops the grid from trying its own conversion.
				if ( ( Double.IsNaN(val) ))
				{
					e.Value = DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
					e.ParsingApplied = true;
					return;
				}

				// check for the min and max values
				if (!columnHandled)
				{
					// float.MaxValue and float.MinValue mark an unset limit. For ProbeDistance,
					// 250000 is clamped to 100000 and shown as "100000". 0 is raised to MinValue
					// 0.001, which widens to about 0.0010000000475 as a double, and the
					// three-decimal format turns that back into "0.001".
					if (textColumn.MaxValue != float.MaxValue && val > textColumn.MaxValue)
					{
						columnHandled = true;
						val = textColumn.MaxValue;
					}
					else if (textColumn.MinValue != float.MinValue && val < textColumn.MinValue)
					{
						columnHandled = true;
						val = textColumn.MinValue;
					}
					else
					{
						columnHandled = true;
					}

					e.Value = FormatValueForDisplaying(val, e.ColumnIndex);   
					e.ParsingApplied = true;
				}
			}
			catch (Exception ex)
			{
				// An exception before ParsingApplied is set leaves the grid to parse the typed
				// text itself.
				string ss = ex.Message;
			}
		}


		
		
		private void DataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// While NoCellValueChangedEvent is true, cell writes are not reported, so code can
			// fill the grid without each cell echoing through the callback.
			if(m_NoCellValueChangedEvent)
			{
				return;
			}
			if (m_CallBack == null)
			{
				return;
			}

			if (e.RowIndex >= 0)
			{

				// A cell set to null is not reported; any other value reaches the callback as its
				// string form, such as "True" for a checked Active cell.
				if(DataGridView[e.ColumnIndex, e.RowIndex].Value != null)
				{
					string theValue = Convert.ToString(DataGridView[ e.ColumnIndex, e.RowIndex].Value);
					m_CallBack.CellValueChanged(e.RowIndex, e.ColumnIndex, theValue );
				}
			}
		}
		
		
	

		private void DataGridView_SelectionChanged(object sender, EventArgs e)
		{

		}

		private void DataGridView_UserDeleteRowByDeleteKey(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
		{
			if (m_CallBack == null)
			{
				return;
			}
			// The callback gets fixed arguments (row 0, column 0, empty text) instead of the
			// deleted row's index. UserDeletingRow fires before removal, so the row is still in
			// the grid when this runs.
			m_CallBack.CellValueChanged(0, 0, "");
			// Leaving Cancel false lets the deletion go ahead.
			e.Cancel=false;
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose call, not during finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DataGridView = new LordelinGridView.LoadingCategoryGridView();
            this.ActiveItem = new LordelinGridView.ExDataGridViewCheckBoxColumn();
            this.ProbeDistance = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.MeasureedResistance = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.TheSeparator = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.CalculatedResistance = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.ErrorPercent = new LordelinGridView.ExDataGridViewTextBoxColumn();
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
            this.DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ActiveItem,
            this.ProbeDistance,
            this.MeasureedResistance,
            this.TheSeparator,
            this.CalculatedResistance,
            this.ErrorPercent});
            this.DataGridView.ColumnsLayout = "50|80|80|8|80|60";
            this.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.DataGridView.Name = "DataGridView";
            this.DataGridView.ReadOnlyColor = System.Drawing.SystemColors.Control;
            this.DataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DataGridView.ShowColumnHeaderReadOnlyColor = false;
            this.DataGridView.Size = new System.Drawing.Size(408, 218);
            this.DataGridView.TabIndex = 0;
            this.DataGridView.VerifyColor = System.Drawing.Color.Red;
            this.DataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEndEdit);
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
            // ActiveItem
            // 
            this.ActiveItem.AutomaticSortingEnabled = false;
            this.ActiveItem.FilteringEnabled = false;
            this.ActiveItem.HeaderText = "Active";
            this.ActiveItem.MinimumWidth = 50;
            this.ActiveItem.Name = "ActiveItem";
            this.ActiveItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ActiveItem.Width = 50;
            // 
            // ProbeDistance
            // 
            this.ProbeDistance.AllowText = false;
            this.ProbeDistance.DecLen = ((byte)(3));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "N3";
            dataGridViewCellStyle2.NullValue = null;
            this.ProbeDistance.DefaultCellStyle = dataGridViewCellStyle2;
            this.ProbeDistance.HeaderText = "Probe Distance (ft)";
            this.ProbeDistance.MaxValue = 100000F;
            this.ProbeDistance.MinimumWidth = 80;
            this.ProbeDistance.MinValue = 0.001F;
            this.ProbeDistance.Name = "ProbeDistance";
            this.ProbeDistance.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ProbeDistance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProbeDistance.ToolTipText = "Enter the Probe spacing in feet/meter.";
            this.ProbeDistance.Width = 80;
            // 
            // MeasureedResistance
            // 
            this.MeasureedResistance.AllowText = false;
            this.MeasureedResistance.AutomaticSortingEnabled = false;
            this.MeasureedResistance.DecLen = ((byte)(3));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = null;
            this.MeasureedResistance.DefaultCellStyle = dataGridViewCellStyle3;
            this.MeasureedResistance.FilteringEnabled = false;
            this.MeasureedResistance.HeaderText = "Measured Resistance (ohms)";
            this.MeasureedResistance.MaxValue = 1000000F;
            this.MeasureedResistance.MinimumWidth = 80;
            this.MeasureedResistance.MinValue = 0.001F;
            this.MeasureedResistance.Name = "MeasureedResistance";
            this.MeasureedResistance.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MeasureedResistance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MeasureedResistance.ToolTipText = "Enter the Measured Resistance or Resistivity for the Correspoding Probe Spacing.";
            this.MeasureedResistance.Width = 80;
            // 
            // TheSeparator
            // 
            this.TheSeparator.AutomaticSortingEnabled = false;
            this.TheSeparator.DecLen = ((byte)(2));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DarkGray;
            this.TheSeparator.DefaultCellStyle = dataGridViewCellStyle4;
            this.TheSeparator.FilteringEnabled = false;
            this.TheSeparator.HeaderText = "";
            this.TheSeparator.MinimumWidth = 8;
            this.TheSeparator.Name = "TheSeparator";
            this.TheSeparator.ReadOnly = true;
            this.TheSeparator.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TheSeparator.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TheSeparator.Width = 8;
            // 
            // CalculatedResistance
            // 
            this.CalculatedResistance.AllowText = false;
            this.CalculatedResistance.AutomaticSortingEnabled = false;
            this.CalculatedResistance.DecLen = ((byte)(3));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewCellStyle5.NullValue = null;
            this.CalculatedResistance.DefaultCellStyle = dataGridViewCellStyle5;
            this.CalculatedResistance.FilteringEnabled = false;
            this.CalculatedResistance.HeaderText = "Calculated Resistance (ohms)";
            this.CalculatedResistance.MaxValue = 1000000F;
            this.CalculatedResistance.MinimumWidth = 80;
            this.CalculatedResistance.MinValue = 0.001F;
            this.CalculatedResistance.Name = "CalculatedResistance";
            this.CalculatedResistance.ReadOnly = true;
            this.CalculatedResistance.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CalculatedResistance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CalculatedResistance.ToolTipText = "Calculated Resistance or Resistivity for the Correspoding Probe Spacing";
            this.CalculatedResistance.Width = 80;
            // 
            // ErrorPercent
            // 
            this.ErrorPercent.AllowText = false;
            this.ErrorPercent.AutomaticSortingEnabled = false;
            this.ErrorPercent.DecLen = ((byte)(2));
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.ErrorPercent.DefaultCellStyle = dataGridViewCellStyle6;
            this.ErrorPercent.FilteringEnabled = false;
            this.ErrorPercent.HeaderText = "Error %";
            this.ErrorPercent.MaxValue = 99.99F;
            this.ErrorPercent.MinimumWidth = 60;
            this.ErrorPercent.Name = "ErrorPercent";
            this.ErrorPercent.ReadOnly = true;
            this.ErrorPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ErrorPercent.ToolTipText = "Difference between measured and calculated values in percent of measured.";
            this.ErrorPercent.Width = 60;
            // 
            // GroundGridMeasurementsAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataGridView);
            this.Name = "GroundGridMeasurementsAnalysis";
            this.Size = new System.Drawing.Size(425, 242);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		
	}
}
