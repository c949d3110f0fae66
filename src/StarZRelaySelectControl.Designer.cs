namespace ZaltaNia
{
    partial class StarZRelaySelectControl
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StarZRelaySelectControl));
            this.gridViewRelaySelection = new LordelinGridView.LoadingCategoryGridView();
            this.starZRelaySelectCheckedColumnDataGridViewCheckBoxColumn = new LordelinGridView.ExDataGridViewCheckBoxColumn();
            this.starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.starZRelaySelectModelColumnDataGridViewTextBoxColumn = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.starZRelaySelectAsocBranchIDColumnDataGridViewComboBoxColumn = new LordelinGridView.ExDataGridViewComboBoxColumn();
            this.starZRelaySelectRefBusIDColumnDataGridViewComboBoxColumn = new LordelinGridView.ExDataGridViewComboBoxColumn();
            this.starZRelaySelectZoneLevelColumnDataGridViewTextBoxColumn = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.StarZRelaySelectCheckedColumn = new System.Data.DataColumn();
            this.StarZRelaySelectRelayIDColumn = new System.Data.DataColumn();
            this.StarZRelaySelectManufacturerColumn = new System.Data.DataColumn();
            this.StarZRelaySelectModelColumn = new System.Data.DataColumn();
            this.StarZRelaySelectAsocBranchIDColumn = new System.Data.DataColumn();
            this.StarZRelaySelectRefBusIDColumn = new System.Data.DataColumn();
            this.StarZRelaySelectZoneLevelColumn = new System.Data.DataColumn();
            this.groupBoxRelaySelction = new System.Windows.Forms.GroupBox();
            this.buttonUnselectAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRelaySelection)).BeginInit();
            this.groupBoxRelaySelction.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewRelaySelection
            // 
            this.gridViewRelaySelection.AllowUserToAddRows = false;
            this.gridViewRelaySelection.AllowUserToDeleteRows = false;
            this.gridViewRelaySelection.AutoGenerateColumns = false;
            resources.ApplyResources(this.gridViewRelaySelection, "gridViewRelaySelection");
            this.gridViewRelaySelection.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewRelaySelection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewRelaySelection.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.starZRelaySelectCheckedColumnDataGridViewCheckBoxColumn,
            this.starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn,
            this.starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn,
            this.starZRelaySelectModelColumnDataGridViewTextBoxColumn,
            this.starZRelaySelectAsocBranchIDColumnDataGridViewComboBoxColumn,
            this.starZRelaySelectRefBusIDColumnDataGridViewComboBoxColumn,
            this.starZRelaySelectZoneLevelColumnDataGridViewTextBoxColumn});
            this.gridViewRelaySelection.ColumnsLayout = "60|100|100|100|105|105|100";
            this.gridViewRelaySelection.MultiSelect = false;
            this.gridViewRelaySelection.Name = "gridViewRelaySelection";
            this.gridViewRelaySelection.ReadOnlyColor = System.Drawing.SystemColors.Control;
            this.gridViewRelaySelection.RowHeadersVisible = false;
            this.gridViewRelaySelection.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewRelaySelection.ShowColumnHeaderReadOnlyColor = false;
            this.gridViewRelaySelection.VerifyColor = System.Drawing.Color.Red;
            this.gridViewRelaySelection.NORRITIXFilteringCompletedEvent += new LordelinGridView.ExDataGridView.NORRITIXFilteringCompletedEventHandler(this.gridViewRelaySelection_NORRITIXFilteringCompletedEvent);
            this.gridViewRelaySelection.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewRelaySelection_CellClick);
            this.gridViewRelaySelection.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewRelaySelection_CellContentClick);
            this.gridViewRelaySelection.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewRelaySelection_CellContentDoubleClick);
            this.gridViewRelaySelection.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridViewRelaySelection_DataError);
            this.gridViewRelaySelection.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridViewRelaySelection_GridViewEditingControlShowing);
            // 
            // starZRelaySelectCheckedColumnDataGridViewCheckBoxColumn
            // 
            this.starZRelaySelectCheckedColumnDataGridViewCheckBoxColumn.AutomaticSortingEnabled = false;
            this.starZRelaySelectCheckedColumnDataGridViewCheckBoxColumn.DataPropertyName = "StarZRelaySelectCheckedColumn";
            this.starZRelaySelectCheckedColumnDataGridViewCheckBoxColumn.FalseValue = "false";
            this.starZRelaySelectCheckedColumnDataGridViewCheckBoxColumn.FilteringEnabled = false;
            resources.ApplyResources(this.starZRelaySelectCheckedColumnDataGridViewCheckBoxColumn, "starZRelaySelectCheckedColumnDataGridViewCheckBoxColumn");
            this.starZRelaySelectCheckedColumnDataGridViewCheckBoxColumn.Name = "starZRelaySelectCheckedColumnDataGridViewCheckBoxColumn";
            this.starZRelaySelectCheckedColumnDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.starZRelaySelectCheckedColumnDataGridViewCheckBoxColumn.TrueValue = "true";
            // 
            // starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn
            // 
            this.starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn.AutomaticSortingEnabled = false;
            this.starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn.DataPropertyName = "StarZRelaySelectRelayIDColumn";
            this.starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn.DecLen = ((byte)(2));
            this.starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn.FilteringEnabled = false;
            resources.ApplyResources(this.starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn, "starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn");
            this.starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn.MaxInputLength = 26;
            this.starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn.Name = "starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn";
            this.starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn.ReadOnly = true;
            this.starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn
            // 
            this.starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn.AutomaticSortingEnabled = false;
            this.starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn.DataPropertyName = "StarZRelaySelectManufacturerColumn";
            this.starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn.DecLen = ((byte)(2));
            this.starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn.FilteringEnabled = false;
            resources.ApplyResources(this.starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn, "starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn");
            this.starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn.MaxInputLength = 31;
            this.starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn.Name = "starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn";
            this.starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn.ReadOnly = true;
            this.starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // starZRelaySelectModelColumnDataGridViewTextBoxColumn
            // 
            this.starZRelaySelectModelColumnDataGridViewTextBoxColumn.AutomaticSortingEnabled = false;
            this.starZRelaySelectModelColumnDataGridViewTextBoxColumn.DataPropertyName = "StarZRelaySelectModelColumn";
            this.starZRelaySelectModelColumnDataGridViewTextBoxColumn.DecLen = ((byte)(2));
            this.starZRelaySelectModelColumnDataGridViewTextBoxColumn.FilteringEnabled = false;
            resources.ApplyResources(this.starZRelaySelectModelColumnDataGridViewTextBoxColumn, "starZRelaySelectModelColumnDataGridViewTextBoxColumn");
            this.starZRelaySelectModelColumnDataGridViewTextBoxColumn.MaxInputLength = 31;
            this.starZRelaySelectModelColumnDataGridViewTextBoxColumn.Name = "starZRelaySelectModelColumnDataGridViewTextBoxColumn";
            this.starZRelaySelectModelColumnDataGridViewTextBoxColumn.ReadOnly = true;
            this.starZRelaySelectModelColumnDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // starZRelaySelectAsocBranchIDColumnDataGridViewComboBoxColumn
            // 
            this.starZRelaySelectAsocBranchIDColumnDataGridViewComboBoxColumn.AutomaticSortingEnabled = false;
            this.starZRelaySelectAsocBranchIDColumnDataGridViewComboBoxColumn.DataPropertyName = "StarZRelaySelectAsocBranchIDColumn";
            this.starZRelaySelectAsocBranchIDColumnDataGridViewComboBoxColumn.FilteringEnabled = false;
            resources.ApplyResources(this.starZRelaySelectAsocBranchIDColumnDataGridViewComboBoxColumn, "starZRelaySelectAsocBranchIDColumnDataGridViewComboBoxColumn");
            this.starZRelaySelectAsocBranchIDColumnDataGridViewComboBoxColumn.Name = "starZRelaySelectAsocBranchIDColumnDataGridViewComboBoxColumn";
            this.starZRelaySelectAsocBranchIDColumnDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // starZRelaySelectRefBusIDColumnDataGridViewComboBoxColumn
            // 
            this.starZRelaySelectRefBusIDColumnDataGridViewComboBoxColumn.AutomaticSortingEnabled = false;
            this.starZRelaySelectRefBusIDColumnDataGridViewComboBoxColumn.DataPropertyName = "StarZRelaySelectRefBusIDColumn";
            this.starZRelaySelectRefBusIDColumnDataGridViewComboBoxColumn.FilteringEnabled = false;
            resources.ApplyResources(this.starZRelaySelectRefBusIDColumnDataGridViewComboBoxColumn, "starZRelaySelectRefBusIDColumnDataGridViewComboBoxColumn");
            this.starZRelaySelectRefBusIDColumnDataGridViewComboBoxColumn.Name = "starZRelaySelectRefBusIDColumnDataGridViewComboBoxColumn";
            this.starZRelaySelectRefBusIDColumnDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // starZRelaySelectZoneLevelColumnDataGridViewTextBoxColumn
            // 
            this.starZRelaySelectZoneLevelColumnDataGridViewTextBoxColumn.DataPropertyName = "StarZRelaySelectZoneLevelColumn";
            this.starZRelaySelectZoneLevelColumnDataGridViewTextBoxColumn.DecLen = ((byte)(2));
            resources.ApplyResources(this.starZRelaySelectZoneLevelColumnDataGridViewTextBoxColumn, "starZRelaySelectZoneLevelColumnDataGridViewTextBoxColumn");
            this.starZRelaySelectZoneLevelColumnDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.starZRelaySelectZoneLevelColumnDataGridViewTextBoxColumn.Name = "starZRelaySelectZoneLevelColumnDataGridViewTextBoxColumn";
            this.starZRelaySelectZoneLevelColumnDataGridViewTextBoxColumn.ReadOnly = true;
            this.starZRelaySelectZoneLevelColumnDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // StarZRelaySelectCheckedColumn
            // 
            this.StarZRelaySelectCheckedColumn.AllowDBNull = false;
            this.StarZRelaySelectCheckedColumn.Caption = "Checked";
            this.StarZRelaySelectCheckedColumn.ColumnName = "StarZRelaySelectCheckedColumn";
            this.StarZRelaySelectCheckedColumn.DataType = typeof(bool);
            this.StarZRelaySelectCheckedColumn.DefaultValue = false;
            // 
            // StarZRelaySelectRelayIDColumn
            // 
            this.StarZRelaySelectRelayIDColumn.AllowDBNull = false;
            this.StarZRelaySelectRelayIDColumn.Caption = "Relay ID";
            this.StarZRelaySelectRelayIDColumn.ColumnName = "StarZRelaySelectRelayIDColumn";
            this.StarZRelaySelectRelayIDColumn.DefaultValue = "String.Empty";
            // 
            // StarZRelaySelectManufacturerColumn
            // 
            this.StarZRelaySelectManufacturerColumn.AllowDBNull = false;
            this.StarZRelaySelectManufacturerColumn.Caption = "Manufacturer";
            this.StarZRelaySelectManufacturerColumn.ColumnName = "StarZRelaySelectManufacturerColumn";
            this.StarZRelaySelectManufacturerColumn.DefaultValue = "String.Empty";
            // 
            // StarZRelaySelectModelColumn
            // 
            this.StarZRelaySelectModelColumn.AllowDBNull = false;
            this.StarZRelaySelectModelColumn.Caption = "Model";
            this.StarZRelaySelectModelColumn.ColumnName = "StarZRelaySelectModelColumn";
            this.StarZRelaySelectModelColumn.DefaultValue = "String.Empty";
            // 
            // StarZRelaySelectAsocBranchIDColumn
            // 
            this.StarZRelaySelectAsocBranchIDColumn.AllowDBNull = false;
            this.StarZRelaySelectAsocBranchIDColumn.Caption = "Associated Branch ID";
            this.StarZRelaySelectAsocBranchIDColumn.ColumnName = "StarZRelaySelectAsocBranchIDColumn";
            this.StarZRelaySelectAsocBranchIDColumn.DefaultValue = "String.Empty";
            // 
            // StarZRelaySelectRefBusIDColumn
            // 
            this.StarZRelaySelectRefBusIDColumn.AllowDBNull = false;
            this.StarZRelaySelectRefBusIDColumn.Caption = "Ref. Bus ID";
            this.StarZRelaySelectRefBusIDColumn.ColumnName = "StarZRelaySelectRefBusIDColumn";
            this.StarZRelaySelectRefBusIDColumn.DefaultValue = "String.Empty";
            // 
            // StarZRelaySelectZoneLevelColumn
            // 
            this.StarZRelaySelectZoneLevelColumn.AllowDBNull = false;
            this.StarZRelaySelectZoneLevelColumn.Caption = "Zones Away";
            this.StarZRelaySelectZoneLevelColumn.ColumnName = "StarZRelaySelectZoneLevelColumn";
            this.StarZRelaySelectZoneLevelColumn.DataType = typeof(int);
            this.StarZRelaySelectZoneLevelColumn.DefaultValue = 0;
            // 
            // groupBoxRelaySelction
            // 
            resources.ApplyResources(this.groupBoxRelaySelction, "groupBoxRelaySelction");
            this.groupBoxRelaySelction.Controls.Add(this.buttonUnselectAll);
            this.groupBoxRelaySelction.Controls.Add(this.gridViewRelaySelection);
            this.groupBoxRelaySelction.Name = "groupBoxRelaySelction";
            this.groupBoxRelaySelction.TabStop = false;
            // 
            // buttonUnselectAll
            // 
            resources.ApplyResources(this.buttonUnselectAll, "buttonUnselectAll");
            this.buttonUnselectAll.Name = "buttonUnselectAll";
            this.buttonUnselectAll.UseVisualStyleBackColor = true;
            this.buttonUnselectAll.Click += new System.EventHandler(this.buttonUnselectAll_Click);
            // 
            // StarZRelaySelectControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxRelaySelction);
            this.Name = "StarZRelaySelectControl";
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRelaySelection)).EndInit();
            this.groupBoxRelaySelction.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LordelinGridView.LoadingCategoryGridView gridViewRelaySelection;
        private System.Data.DataColumn StarZRelaySelectCheckedColumn;
        private System.Data.DataColumn StarZRelaySelectRelayIDColumn;
        private System.Data.DataColumn StarZRelaySelectManufacturerColumn;
        private System.Data.DataColumn StarZRelaySelectModelColumn;
        private System.Data.DataColumn StarZRelaySelectAsocBranchIDColumn;
        private System.Data.DataColumn StarZRelaySelectRefBusIDColumn;
        private System.Data.DataColumn StarZRelaySelectZoneLevelColumn;
        private System.Windows.Forms.GroupBox groupBoxRelaySelction;
        private LordelinGridView.ExDataGridViewCheckBoxColumn starZRelaySelectCheckedColumnDataGridViewCheckBoxColumn;
        private LordelinGridView.ExDataGridViewTextBoxColumn starZRelaySelectRelayIDColumnDataGridViewTextBoxColumn;
        private LordelinGridView.ExDataGridViewTextBoxColumn starZRelaySelectManufacturerColumnDataGridViewTextBoxColumn;
        private LordelinGridView.ExDataGridViewTextBoxColumn starZRelaySelectModelColumnDataGridViewTextBoxColumn;
        private LordelinGridView.ExDataGridViewComboBoxColumn starZRelaySelectAsocBranchIDColumnDataGridViewComboBoxColumn;
        private LordelinGridView.ExDataGridViewComboBoxColumn starZRelaySelectRefBusIDColumnDataGridViewComboBoxColumn;
        private LordelinGridView.ExDataGridViewTextBoxColumn starZRelaySelectZoneLevelColumnDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button buttonUnselectAll;
    }
}
