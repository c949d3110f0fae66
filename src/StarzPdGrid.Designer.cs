namespace ZaltaNia
{
    partial class StarzPdGrid
    {
        private System.ComponentModel.IContainer components = null;
        public LordelinGridView.ExDataGridView starzPDSelectionGrid;
        private System.Data.DataColumn COLUMNPLOT;
        private System.Data.DataColumn COLUMNID;
        private System.Data.DataColumn COLUMNTYPE;
        private System.Data.DataColumn COLUMNZONE;
        private System.Windows.Forms.BindingSource BindingSource;
        private System.Data.DataSet CategoryDataSet;
        private System.Data.DataTable CategoryTable;
        private LordelinGridView.ExDataGridViewCheckBoxColumnFault colPlot;
        private LordelinGridView.ExDataGridViewTextBoxColumn colID;
        private LordelinGridView.ExDataGridViewTextBoxColumn colType;
        private LordelinGridView.ExDataGridViewTextBoxColumn colZone;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StarzPdGrid));
            System.Windows.Forms.DataGridViewCellStyle idCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle typeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle zoneCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.starzPDSelectionGrid = new LordelinGridView.ExDataGridView();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CategoryDataSet = new System.Data.DataSet();
            this.CategoryTable = new System.Data.DataTable();
            this.COLUMNPLOT = new System.Data.DataColumn();
            this.COLUMNID = new System.Data.DataColumn();
            this.COLUMNTYPE = new System.Data.DataColumn();
            this.COLUMNZONE = new System.Data.DataColumn();
            this.colPlot = new LordelinGridView.ExDataGridViewCheckBoxColumnFault();
            this.colID = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.colType = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.colZone = new LordelinGridView.ExDataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.starzPDSelectionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryTable)).BeginInit();
            this.SuspendLayout();
            // 
            // starzPDSelectionGrid
            // 
            this.starzPDSelectionGrid.AllowUserToAddRows = false;
            this.starzPDSelectionGrid.AllowUserToDeleteRows = false;
            this.starzPDSelectionGrid.AutoGenerateColumns = false;
            this.starzPDSelectionGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.starzPDSelectionGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.starzPDSelectionGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.starzPDSelectionGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPlot,
            this.colID,
            this.colType,
            this.colZone});
            this.starzPDSelectionGrid.ColumnsLayout = "66|94|95|113";
            this.starzPDSelectionGrid.DataSource = this.BindingSource;
            gridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            gridCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.starzPDSelectionGrid.DefaultCellStyle = gridCellStyle;
            resources.ApplyResources(this.starzPDSelectionGrid, "starzPDSelectionGrid");
            this.starzPDSelectionGrid.Name = "starzPDSelectionGrid";
            this.starzPDSelectionGrid.ReadOnlyColor = System.Drawing.SystemColors.Control;
            this.starzPDSelectionGrid.ShowColumnHeaderReadOnlyColor = false;
            this.starzPDSelectionGrid.VerifyColor = System.Drawing.Color.Red;
            this.starzPDSelectionGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewPDSelection_CellContentClick);
            this.starzPDSelectionGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.OnCurrentCellDirtyStateChanged);
            // 
            // BindingSource
            // 
            this.BindingSource.DataMember = "CategoryTable";
            this.BindingSource.DataSource = this.CategoryDataSet;
            // 
            // CategoryDataSet
            // 
            this.CategoryDataSet.DataSetName = "NewDataSet";
            this.CategoryDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.CategoryTable});
            // 
            // CategoryTable
            // 
            this.CategoryTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.COLUMNPLOT,
            this.COLUMNID,
            this.COLUMNTYPE,
            this.COLUMNZONE});
            this.CategoryTable.TableName = "CategoryTable";
            // 
            // COLUMNPLOT
            // 
            this.COLUMNPLOT.Caption = "";
            this.COLUMNPLOT.ColumnName = "SignalPlot";
            this.COLUMNPLOT.DataType = typeof(bool);
            // 
            // COLUMNID
            // 
            this.COLUMNID.ColumnName = "SignalID";
            // 
            // COLUMNTYPE
            // 
            this.COLUMNTYPE.Caption = "Type/Element";
            this.COLUMNTYPE.ColumnName = "SignalType";
            // 
            // COLUMNZONE
            // 
            this.COLUMNZONE.ColumnName = "SignalZone";
            // 
            // colPlot
            // 
            this.colPlot.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colPlot.DataPropertyName = "SignalPlot";
            this.colPlot.FillWeight = 75F;
            resources.ApplyResources(this.colPlot, "colPlot");
            this.colPlot.Name = "colPlot";
            // 
            // colID
            // 
            this.colID.DataPropertyName = "SignalID";
            this.colID.DecLen = ((byte)(2));
            idCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            idCellStyle.BackColor = System.Drawing.SystemColors.Window;
            idCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            idCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            idCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            idCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            idCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.colID.DefaultCellStyle = idCellStyle;
            resources.ApplyResources(this.colID, "colID");
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            // 
            // colType
            // 
            this.colType.DataPropertyName = "SignalType";
            this.colType.DecLen = ((byte)(2));
            typeCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            typeCellStyle.BackColor = System.Drawing.SystemColors.Window;
            typeCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            typeCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            typeCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            typeCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            typeCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.colType.DefaultCellStyle = typeCellStyle;
            resources.ApplyResources(this.colType, "colType");
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            // 
            // colZone
            // 
            this.colZone.DataPropertyName = "SignalZone";
            this.colZone.DecLen = ((byte)(2));
            zoneCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            zoneCellStyle.BackColor = System.Drawing.SystemColors.Window;
            zoneCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            zoneCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            zoneCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            zoneCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            zoneCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.colZone.DefaultCellStyle = zoneCellStyle;
            this.colZone.FillWeight = 120F;
            resources.ApplyResources(this.colZone, "colZone");
            this.colZone.Name = "colZone";
            this.colZone.ReadOnly = true;
            // 
            // StarzPdGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.starzPDSelectionGrid);
            this.Name = "StarzPdGrid";
            ((System.ComponentModel.ISupportInitialize)(this.starzPDSelectionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryTable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
