namespace ZaltaNia
{
    partial class StarZProtectionElementSelectionControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZaltaNia.StarZProtectionElementSelectionControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ProtectEleDGV = new LordelinGridView.LoadingCategoryGridView();
            this.ProtectEleDgvTypeCol = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.ProtectEleDgvFunctionCol = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.ProtectEleDgvIDCol = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.ProtectEleDgvStateCol = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.ProtectEleDgvPlotTimeCol = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.ProtectEleDgvPlotCharacCol = new LordelinGridView.ExDataGridViewCheckBoxColumn();
            this.ProtectEleDgvPlotImpCol = new LordelinGridView.ExDataGridViewCheckBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonUnselectAll = new System.Windows.Forms.Button();
            this.buttonSelectDefault = new System.Windows.Forms.Button();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ProtectEleDGV)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProtectEleDGV
            // 
            this.ProtectEleDGV.AllowUserToAddRows = false;
            this.ProtectEleDGV.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.ProtectEleDGV, "ProtectEleDGV");
            this.ProtectEleDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ProtectEleDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.ProtectEleDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ProtectEleDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProtectEleDgvTypeCol,
            this.ProtectEleDgvFunctionCol,
            this.ProtectEleDgvIDCol,
            this.ProtectEleDgvStateCol,
            this.ProtectEleDgvPlotTimeCol,
            this.ProtectEleDgvPlotCharacCol,
            this.ProtectEleDgvPlotImpCol});
            this.ProtectEleDGV.ColumnsLayout = "60|90|180|55|50|65|64";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ProtectEleDGV.DefaultCellStyle = dataGridViewCellStyle5;
            this.ProtectEleDGV.MultiSelect = false;
            this.ProtectEleDGV.Name = "ProtectEleDGV";
            this.ProtectEleDGV.ReadOnlyColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ProtectEleDGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.ProtectEleDGV.RowHeadersVisible = false;
            this.ProtectEleDGV.ShowColumnHeaderReadOnlyColor = false;
            this.ProtectEleDGV.ShowRowNo = false;
            this.ProtectEleDGV.VerifyColor = System.Drawing.Color.Red;
            this.ProtectEleDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewCharacteristicSelection_CellContentClick);
            this.ProtectEleDGV.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewCharacteristicSelection_CellContentDoubleClick);
            this.ProtectEleDGV.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.ProtectEleDGV_CellEndEdit);
            this.ProtectEleDGV.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridViewCellPainting);
            this.ProtectEleDGV.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.ProtectEleDGV_EditingControlShowing);
            // 
            // ProtectEleDgvTypeCol
            // 
            this.ProtectEleDgvTypeCol.DecLen = ((byte)(2));
            resources.ApplyResources(this.ProtectEleDgvTypeCol, "ProtectEleDgvTypeCol");
            this.ProtectEleDgvTypeCol.MaxInputLength = 7;
            this.ProtectEleDgvTypeCol.Name = "ProtectEleDgvTypeCol";
            this.ProtectEleDgvTypeCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProtectEleDgvFunctionCol
            // 
            this.ProtectEleDgvFunctionCol.DecLen = ((byte)(2));
            resources.ApplyResources(this.ProtectEleDgvFunctionCol, "ProtectEleDgvFunctionCol");
            this.ProtectEleDgvFunctionCol.MaxInputLength = 50;
            this.ProtectEleDgvFunctionCol.Name = "ProtectEleDgvFunctionCol";
            this.ProtectEleDgvFunctionCol.ReadOnly = true;
            this.ProtectEleDgvFunctionCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProtectEleDgvIDCol
            // 
            this.ProtectEleDgvIDCol.DecLen = ((byte)(2));
            resources.ApplyResources(this.ProtectEleDgvIDCol, "ProtectEleDgvIDCol");
            this.ProtectEleDgvIDCol.MaxInputLength = 80;
            this.ProtectEleDgvIDCol.Name = "ProtectEleDgvIDCol";
            this.ProtectEleDgvIDCol.ReadOnly = true;
            this.ProtectEleDgvIDCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProtectEleDgvStateCol
            // 
            this.ProtectEleDgvStateCol.DecLen = ((byte)(2));
            resources.ApplyResources(this.ProtectEleDgvStateCol, "ProtectEleDgvStateCol");
            this.ProtectEleDgvStateCol.MaxInputLength = 6;
            this.ProtectEleDgvStateCol.Name = "ProtectEleDgvStateCol";
            this.ProtectEleDgvStateCol.ReadOnly = true;
            this.ProtectEleDgvStateCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProtectEleDgvPlotTimeCol
            // 
            this.ProtectEleDgvPlotTimeCol.DecLen = ((byte)(2));
            dataGridViewCellStyle7.Format = "N2";
            this.ProtectEleDgvPlotTimeCol.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.ProtectEleDgvPlotTimeCol, "ProtectEleDgvPlotTimeCol");
            this.ProtectEleDgvPlotTimeCol.Name = "ProtectEleDgvPlotTimeCol";
            this.ProtectEleDgvPlotTimeCol.ReadOnly = true;
            this.ProtectEleDgvPlotTimeCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProtectEleDgvPlotCharacCol
            // 
            this.ProtectEleDgvPlotCharacCol.FalseValue = "false";
            resources.ApplyResources(this.ProtectEleDgvPlotCharacCol, "ProtectEleDgvPlotCharacCol");
            this.ProtectEleDgvPlotCharacCol.Name = "ProtectEleDgvPlotCharacCol";
            this.ProtectEleDgvPlotCharacCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProtectEleDgvPlotCharacCol.TrueValue = "true";
            // 
            // ProtectEleDgvPlotImpCol
            // 
            this.ProtectEleDgvPlotImpCol.FalseValue = "false";
            resources.ApplyResources(this.ProtectEleDgvPlotImpCol, "ProtectEleDgvPlotImpCol");
            this.ProtectEleDgvPlotImpCol.Name = "ProtectEleDgvPlotImpCol";
            this.ProtectEleDgvPlotImpCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProtectEleDgvPlotImpCol.TrueValue = "true";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.buttonUnselectAll);
            this.groupBox1.Controls.Add(this.buttonSelectDefault);
            this.groupBox1.Controls.Add(this.ProtectEleDGV);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // buttonUnselectAll
            // 
            resources.ApplyResources(this.buttonUnselectAll, "buttonUnselectAll");
            this.buttonUnselectAll.Name = "buttonUnselectAll";
            this.tooltip.SetToolTip(this.buttonUnselectAll, resources.GetString("buttonUnselectAll.ToolTip"));
            this.buttonUnselectAll.UseVisualStyleBackColor = true;
            this.buttonUnselectAll.Click += new System.EventHandler(this.buttonUnselectAll_Click);
            this.buttonUnselectAll.Enter += new System.EventHandler(this.control_Enter);
            this.buttonUnselectAll.Leave += new System.EventHandler(this.control_Leave);
            // 
            // buttonSelectDefault
            // 
            resources.ApplyResources(this.buttonSelectDefault, "buttonSelectDefault");
            this.buttonSelectDefault.Name = "buttonSelectDefault";
            this.tooltip.SetToolTip(this.buttonSelectDefault, resources.GetString("buttonSelectDefault.ToolTip"));
            this.buttonSelectDefault.UseVisualStyleBackColor = true;
            this.buttonSelectDefault.Click += new System.EventHandler(this.buttonSelectDefault_Click);
            this.buttonSelectDefault.Enter += new System.EventHandler(this.control_Enter);
            this.buttonSelectDefault.Leave += new System.EventHandler(this.control_Leave);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "StarZProtectionElementSelectionControl";
            ((System.ComponentModel.ISupportInitialize)(this.ProtectEleDGV)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private LordelinGridView.LoadingCategoryGridView ProtectEleDGV;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonUnselectAll;
        private System.Windows.Forms.Button buttonSelectDefault;
        private LordelinGridView.ExDataGridViewTextBoxColumn ProtectEleDgvTypeCol;
        private LordelinGridView.ExDataGridViewTextBoxColumn ProtectEleDgvFunctionCol;
        private LordelinGridView.ExDataGridViewTextBoxColumn ProtectEleDgvIDCol;
        private LordelinGridView.ExDataGridViewTextBoxColumn ProtectEleDgvStateCol;
        private LordelinGridView.ExDataGridViewTextBoxColumn ProtectEleDgvPlotTimeCol;
        private LordelinGridView.ExDataGridViewCheckBoxColumn ProtectEleDgvPlotCharacCol;
        private LordelinGridView.ExDataGridViewCheckBoxColumn ProtectEleDgvPlotImpCol;
        private System.Windows.Forms.ToolTip tooltip;

    }
}
