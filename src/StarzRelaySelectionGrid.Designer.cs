namespace ZaltaNia
{
    partial class StarzRelaySelectionGrid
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
            this.starzRelaySelectionGrid = new LordelinGridView.ExDataGridView();
            this.colChk = new LordelinGridView.ExDataGridViewCheckBoxColumnFault();
            this.colID = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.colType = new LordelinGridView.DataGridViewAutoFilterTextBoxColumn();
            this.colAssocID = new LordelinGridView.DataGridViewAutoFilterTextBoxColumn();
            this.colRefBus = new LordelinGridView.DataGridViewAutoFilterTextBoxColumn();
            this.colMf = new LordelinGridView.DataGridViewAutoFilterTextBoxColumn();
            this.colModel = new LordelinGridView.DataGridViewAutoFilterTextBoxColumn();
            this.COLUMNCHECK = new System.Data.DataColumn();
            this.COLUMNID = new System.Data.DataColumn();
            this.COLUMNTYPE = new System.Data.DataColumn();
            this.COLUMNASSOCID = new System.Data.DataColumn();
            this.COLUMNREFBUS = new System.Data.DataColumn();
            this.COLUMNMF = new System.Data.DataColumn();
            this.COLUMNMODEL = new System.Data.DataColumn();
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CategoryDataSet = new System.Data.DataSet();
            this.CategoryTable = new System.Data.DataTable();
            ((System.ComponentModel.ISupportInitialize)(this.starzRelaySelectionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryTable)).BeginInit();
            this.SuspendLayout();
            // 
            // starzRelaySelectionGrid
            // 
            this.starzRelaySelectionGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.starzRelaySelectionGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChk,
            this.colID,
            this.colType,
            this.colAssocID,
            this.colRefBus,
            this.colMf,
            this.colModel});
            this.starzRelaySelectionGrid.ColumnsLayout = "65|100|100|150|150|95|80";
            this.starzRelaySelectionGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.starzRelaySelectionGrid.Location = new System.Drawing.Point(0, 0);
            this.starzRelaySelectionGrid.Name = "starzRelaySelectionGrid";
            this.starzRelaySelectionGrid.ReadOnlyColor = System.Drawing.SystemColors.Control;
            this.starzRelaySelectionGrid.Size = new System.Drawing.Size(450, 100);
            this.starzRelaySelectionGrid.TabIndex = 0;
            this.starzRelaySelectionGrid.VerifyColor = System.Drawing.Color.Red;
            // 
            // starzRelaySelectionGrid
            // 
            this.starzRelaySelectionGrid.AllowUserToAddRows = false;
            this.starzRelaySelectionGrid.AllowUserToDeleteRows = false;
            this.starzRelaySelectionGrid.ColumnHeadersHeight = 26;
            this.starzRelaySelectionGrid.DataSource = this.BindingSource;
            this.starzRelaySelectionGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.starzRelaySelectionGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.starzRelaySelectionGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewRelaySelection_CellContentClick);
            this.starzRelaySelectionGrid.FilteringEnabled = true;
            this.starzRelaySelectionGrid.AutomaticSortingEnabled = true;
            this.starzRelaySelectionGrid.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.starzRelaySelectionGrid.AllowUserToResizeColumns = true;
            this.starzRelaySelectionGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.starzRelaySelectionGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.OnCurrentCellDirtyStateChanged);
            // 
            // COLUMNCHECK
            // 
            this.COLUMNCHECK.ColumnName = "ACTIVE";
            this.COLUMNCHECK.DataType = typeof(bool);
            this.COLUMNCHECK.Caption = "";
            // 
            // COLUMNID
            // 
            this.COLUMNID.ColumnName = "ID";
            this.COLUMNID.DataType = typeof(string);
            // 
            // COLUMNTYPE
            // 
            this.COLUMNTYPE.ColumnName = "SUBSTATION";
            this.COLUMNTYPE.DataType = typeof(string);
            // 
            // COLUMNASSOCID
            // 
            this.COLUMNASSOCID.ColumnName = "ASSID";
            this.COLUMNASSOCID.DataType = typeof(string);
            // 
            // COLUMNREFBUS
            // 
            this.COLUMNREFBUS.ColumnName = "REFBUS";
            this.COLUMNREFBUS.DataType = typeof(string);
            // 
            // COLUMNMF
            // 
            this.COLUMNMF.ColumnName = "MANUF";
            this.COLUMNMF.DataType = typeof(string);
            // 
            // COLUMNMODEL
            // 
            this.COLUMNMODEL.ColumnName = "MODEL";
            this.COLUMNMODEL.DataType = typeof(string);
            // 
            // colID
            // 
            this.colID.DefaultCellStyle = dataGridViewCellStyle1;
            this.colID.HeaderText = "Device";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colID.DataPropertyName = "ID";
            this.colChk.HeaderText = "Active";
            this.colChk.Name = "colChk";
            this.colChk.DataPropertyName = "ACTIVE";
            this.colChk.Frozen = true;
            this.colID.Frozen = true;
            // 
            // colType
            // 
            this.colType.DefaultCellStyle = dataGridViewCellStyle1;
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.DataPropertyName = "SUBSTATION";
            // 
            // colAssocID
            // 
            this.colAssocID.DefaultCellStyle = dataGridViewCellStyle1;
            this.colAssocID.HeaderText = "Associated Element";
            this.colAssocID.Name = "colAssocID";
            this.colAssocID.ReadOnly = true;
            this.colAssocID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colAssocID.DataPropertyName = "ASSID";
            // 
            // colRefBus
            // 
            this.colRefBus.DefaultCellStyle = dataGridViewCellStyle1;
            this.colRefBus.HeaderText = "Ref. Bus";
            this.colRefBus.Name = "colRefBus";
            this.colRefBus.ReadOnly = true;
            this.colRefBus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colRefBus.DataPropertyName = "REFBUS";
            // 
            // colMf
            // 
            this.colMf.DefaultCellStyle = dataGridViewCellStyle1;
            this.colMf.HeaderText = "Manufacturer";
            this.colMf.Name = "colMf";
            this.colMf.ReadOnly = true;
            this.colMf.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMf.DataPropertyName = "MANUF";
            // 
            // colModel
            // 
            this.colModel.DefaultCellStyle = dataGridViewCellStyle1;
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.ReadOnly = true;
            this.colModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colModel.DataPropertyName = "MODEL";
            // 
            // CategoryTable
            // 
            this.CategoryTable.TableName = "CategoryTable";
            this.CategoryTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.COLUMNCHECK,
            this.COLUMNID,
            this.COLUMNTYPE,
            this.COLUMNASSOCID,
            this.COLUMNREFBUS,
            this.COLUMNMF,
            this.COLUMNMODEL});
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
            // StarzRelayGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.starzRelaySelectionGrid);
            this.Name = "StarzRelayGrid";
            this.Size = new System.Drawing.Size(450, 100);
            ((System.ComponentModel.ISupportInitialize)(this.starzRelaySelectionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryTable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public LordelinGridView.ExDataGridView starzRelaySelectionGrid;
        private LordelinGridView.ExDataGridViewCheckBoxColumnFault colChk;
        private LordelinGridView.ExDataGridViewTextBoxColumn colID;
        private LordelinGridView.DataGridViewAutoFilterTextBoxColumn colType;
        private LordelinGridView.DataGridViewAutoFilterTextBoxColumn colAssocID;
        private LordelinGridView.DataGridViewAutoFilterTextBoxColumn colRefBus;
        private LordelinGridView.DataGridViewAutoFilterTextBoxColumn colMf;
        private LordelinGridView.DataGridViewAutoFilterTextBoxColumn colModel;
        private System.Data.DataColumn COLUMNCHECK;
        private System.Data.DataColumn COLUMNID;
        private System.Data.DataColumn COLUMNTYPE;
        private System.Data.DataColumn COLUMNASSOCID;
        private System.Data.DataColumn COLUMNREFBUS;
        private System.Data.DataColumn COLUMNMF;
        private System.Data.DataColumn COLUMNMODEL;
        private System.Windows.Forms.BindingSource BindingSource;
        private System.Data.DataSet CategoryDataSet;
        private System.Data.DataTable CategoryTable;
    }
}
