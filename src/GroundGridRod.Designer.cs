namespace ZaltaNia
{
    partial class GroundGridRod
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
            this.rodLabel = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.rodLength = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.rodX1 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.rodY1 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.rodZ1 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.rodX2 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.rodY2 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.rodZ2 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.rodDiameter = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.rodType = new LordelinGridView.ExDataGridViewComboBoxColumn();
            this.rodCost = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.rodObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rodReadOnly = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridView
            // 
            this.DataGridView.AllowUserToAddRows = false;
            this.DataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rodLabel,
            this.rodLength,
            this.rodX1,
            this.rodY1,
            this.rodZ1,
            this.rodX2,
            this.rodY2,
            this.rodZ2,
            this.rodDiameter,
            this.rodType,
            this.rodCost,
            this.rodObject,
            this.rodReadOnly});
            this.DataGridView.ColumnsLayout = "60|62|46|46|46|46|46|46|64|150|55|100|100";
            this.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.DataGridView.Name = "DataGridView";
            this.DataGridView.ReadOnlyColor = System.Drawing.SystemColors.Control;
            this.DataGridView.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridView.ShowColumnHeaderReadOnlyColor = false;
            this.DataGridView.Size = new System.Drawing.Size(671, 172);
            this.DataGridView.TabIndex = 0;
            this.DataGridView.VerifyColor = System.Drawing.Color.Red;
            this.DataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellClick);
            this.DataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellContentClick);
            this.DataGridView.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellContentDoubleClick);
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
            // rodLabel
            // 
            this.rodLabel.DecLen = ((byte)(0));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = null;
            this.rodLabel.DefaultCellStyle = dataGridViewCellStyle3;
            this.rodLabel.HeaderText = "Label";
            this.rodLabel.Name = "rodLabel";
            this.rodLabel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rodLabel.ToolTipText = "Rod ID - unique name up to 12 characters";
            this.rodLabel.Width = 60;
            // 
            // rodLength
            // 
            this.rodLength.AllowText = false;
            this.rodLength.DecLen = ((byte)(2));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.rodLength.DefaultCellStyle = dataGridViewCellStyle4;
            this.rodLength.HeaderText = "Length";
            this.rodLength.MaxValue = 8660.25F;
            this.rodLength.Name = "rodLength";
            this.rodLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rodLength.ToolTipText = "Length of the rod in feet/meter";
            this.rodLength.Width = 62;
            // 
            // rodX1
            // 
            this.rodX1.AllowText = false;
            this.rodX1.DecLen = ((byte)(2));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N2";
            this.rodX1.DefaultCellStyle = dataGridViewCellStyle5;
            this.rodX1.HeaderText = "X1";
            this.rodX1.MaxValue = 5000F;
            this.rodX1.Name = "rodX1";
            this.rodX1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rodX1.ToolTipText = "X coordinate of one end of rod in feet/meters";
            this.rodX1.Width = 46;
            // 
            // rodY1
            // 
            this.rodY1.AllowText = false;
            this.rodY1.DecLen = ((byte)(2));
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N2";
            this.rodY1.DefaultCellStyle = dataGridViewCellStyle6;
            this.rodY1.HeaderText = "Y1";
            this.rodY1.MaxValue = 5000F;
            this.rodY1.Name = "rodY1";
            this.rodY1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rodY1.ToolTipText = "Y coordinate of one end of rod in feet/meters";
            this.rodY1.Width = 46;
            // 
            // rodZ1
            // 
            this.rodZ1.AllowText = false;
            this.rodZ1.DecLen = ((byte)(2));
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "N2";
            this.rodZ1.DefaultCellStyle = dataGridViewCellStyle7;
            this.rodZ1.HeaderText = "Z1";
            this.rodZ1.MaxValue = 5000F;
            this.rodZ1.Name = "rodZ1";
            this.rodZ1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rodZ1.ToolTipText = "Z coordinate of one end of rod in feet/meters";
            this.rodZ1.Width = 46;
            // 
            // rodX2
            // 
            this.rodX2.AllowText = false;
            this.rodX2.DecLen = ((byte)(2));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N2";
            this.rodX2.DefaultCellStyle = dataGridViewCellStyle8;
            this.rodX2.HeaderText = "X2";
            this.rodX2.MaxValue = 5000F;
            this.rodX2.Name = "rodX2";
            this.rodX2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rodX2.ToolTipText = "X coordinate of the other end of rod in feet/meters";
            this.rodX2.Width = 46;
            // 
            // rodY2
            // 
            this.rodY2.AllowText = false;
            this.rodY2.DecLen = ((byte)(2));
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "N2";
            this.rodY2.DefaultCellStyle = dataGridViewCellStyle9;
            this.rodY2.HeaderText = "Y2";
            this.rodY2.MaxValue = 5000F;
            this.rodY2.Name = "rodY2";
            this.rodY2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rodY2.ToolTipText = "Y coordinate of the other end of rod in feet/meters";
            this.rodY2.Width = 46;
            // 
            // rodZ2
            // 
            this.rodZ2.AllowText = false;
            this.rodZ2.DecLen = ((byte)(2));
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "N2";
            this.rodZ2.DefaultCellStyle = dataGridViewCellStyle10;
            this.rodZ2.HeaderText = "Z2";
            this.rodZ2.MaxValue = 5000F;
            this.rodZ2.Name = "rodZ2";
            this.rodZ2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rodZ2.ToolTipText = "Z coordinate of the other end of rod in feet/meter";
            this.rodZ2.Width = 46;
            // 
            // rodDiameter
            // 
            this.rodDiameter.AllowText = false;
            this.rodDiameter.DecLen = ((byte)(2));
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "N2";
            this.rodDiameter.DefaultCellStyle = dataGridViewCellStyle11;
            this.rodDiameter.HeaderText = "Diameter";
            this.rodDiameter.MaxValue = 99.99F;
            this.rodDiameter.MinValue = 0.01F;
            this.rodDiameter.Name = "rodDiameter";
            this.rodDiameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rodDiameter.ToolTipText = "Rod diameter in inches/centimeters";
            this.rodDiameter.Width = 64;
            // 
            // rodType
            // 
            this.rodType.AutomaticSortingEnabled = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.NullValue = null;
            this.rodType.DefaultCellStyle = dataGridViewCellStyle12;
            this.rodType.FilteringEnabled = false;
            this.rodType.HeaderText = "Type";
            this.rodType.Name = "rodType";
            this.rodType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rodType.ToolTipText = "Select the rod type from the list";
            this.rodType.Width = 150;
            // 
            // rodCost
            // 
            this.rodCost.AllowText = false;
            this.rodCost.AutomaticSortingEnabled = false;
            this.rodCost.DecLen = ((byte)(2));
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "N2";
            this.rodCost.DefaultCellStyle = dataGridViewCellStyle13;
            this.rodCost.FilteringEnabled = false;
            this.rodCost.HeaderText = "Cost";
            this.rodCost.Name = "rodCost";
            this.rodCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rodCost.ToolTipText = "Cost of rod in $/rod";
            this.rodCost.Width = 55;
            // 
            // rodObject
            // 
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.rodObject.DefaultCellStyle = dataGridViewCellStyle14;
            this.rodObject.HeaderText = "Object";
            this.rodObject.Name = "rodObject";
            this.rodObject.Visible = false;
            // 
            // rodReadOnly
            // 
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.rodReadOnly.DefaultCellStyle = dataGridViewCellStyle15;
            this.rodReadOnly.HeaderText = "Read Only";
            this.rodReadOnly.Name = "rodReadOnly";
            this.rodReadOnly.Visible = false;
            // 
            // GroundGridRod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataGridView);
            this.Name = "GroundGridRod";
            this.Size = new System.Drawing.Size(667, 196);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public LordelinGridView.LoadingCategoryGridView DataGridView;
        private LordelinGridView.ExDataGridViewTextBoxColumn rodLabel;
        private LordelinGridView.ExDataGridViewTextBoxColumn rodLength;
        private LordelinGridView.ExDataGridViewTextBoxColumn rodX1;
        private LordelinGridView.ExDataGridViewTextBoxColumn rodY1;
        private LordelinGridView.ExDataGridViewTextBoxColumn rodZ1;
        private LordelinGridView.ExDataGridViewTextBoxColumn rodX2;
        private LordelinGridView.ExDataGridViewTextBoxColumn rodY2;
        private LordelinGridView.ExDataGridViewTextBoxColumn rodZ2;
        private LordelinGridView.ExDataGridViewTextBoxColumn rodDiameter;
        private LordelinGridView.ExDataGridViewComboBoxColumn rodType;
        private LordelinGridView.ExDataGridViewTextBoxColumn rodCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn rodObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn rodReadOnly;
    }
}
