namespace ZaltaNia
{
    partial class StarZRelaySelectControl2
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

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StarZRelaySelectControl2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxRelaySelction = new System.Windows.Forms.GroupBox();
            this.Dgv = new LordelinGridView.LoadingCategoryGridView();
            this.ActiveCol = new LordelinGridView.ExDataGridViewCheckBoxColumn();
            this.DeviceIdCol = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.TypeCol = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.AssocCol = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.RefBusIdCol = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.MfrCol = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.ModelCol = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.groupBoxRelaySelction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxRelaySelction
            // 
            this.groupBoxRelaySelction.Controls.Add(this.Dgv);
            resources.ApplyResources(this.groupBoxRelaySelction, "groupBoxRelaySelction");
            this.groupBoxRelaySelction.Name = "groupBoxRelaySelction";
            this.groupBoxRelaySelction.TabStop = false;
            this.groupBoxRelaySelction.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToResizeRows = false;
            resources.ApplyResources(this.Dgv, "Dgv");
            this.Dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Dgv.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ActiveCol,
            this.DeviceIdCol,
            this.TypeCol,
            this.AssocCol,
            this.RefBusIdCol,
            this.MfrCol,
            this.ModelCol});
            this.Dgv.ColumnsLayout = "60|100|100|100|100|120|120";
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnlyColor = System.Drawing.SystemColors.Control;
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.ShowColumnHeaderReadOnlyColor = false;
            this.Dgv.VerifyColor = System.Drawing.Color.Red;
            this.Dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellValueChanged);
            this.Dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.Dgv_CurrentCellDirtyStateChanged);
            // 
            // ActiveCol
            // 
            resources.ApplyResources(this.ActiveCol, "ActiveCol");
            this.ActiveCol.Name = "ActiveCol";
            this.ActiveCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DeviceIdCol
            // 
            this.DeviceIdCol.DecLen = ((byte)(2));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DeviceIdCol.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.DeviceIdCol, "DeviceIdCol");
            this.DeviceIdCol.Name = "DeviceIdCol";
            this.DeviceIdCol.ReadOnly = true;
            this.DeviceIdCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TypeCol
            // 
            this.TypeCol.DecLen = ((byte)(2));
            resources.ApplyResources(this.TypeCol, "TypeCol");
            this.TypeCol.Name = "TypeCol";
            this.TypeCol.ReadOnly = true;
            this.TypeCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AssocCol
            // 
            this.AssocCol.DecLen = ((byte)(2));
            resources.ApplyResources(this.AssocCol, "AssocCol");
            this.AssocCol.Name = "AssocCol";
            this.AssocCol.ReadOnly = true;
            this.AssocCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RefBusIdCol
            // 
            this.RefBusIdCol.DecLen = ((byte)(2));
            resources.ApplyResources(this.RefBusIdCol, "RefBusIdCol");
            this.RefBusIdCol.Name = "RefBusIdCol";
            this.RefBusIdCol.ReadOnly = true;
            this.RefBusIdCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MfrCol
            // 
            this.MfrCol.DecLen = ((byte)(2));
            resources.ApplyResources(this.MfrCol, "MfrCol");
            this.MfrCol.Name = "MfrCol";
            this.MfrCol.ReadOnly = true;
            this.MfrCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ModelCol
            // 
            this.ModelCol.DecLen = ((byte)(2));
            resources.ApplyResources(this.ModelCol, "ModelCol");
            this.ModelCol.Name = "ModelCol";
            this.ModelCol.ReadOnly = true;
            this.ModelCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // StarZRelaySelectControl2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxRelaySelction);
            this.Name = "StarZRelaySelectControl2";
            this.groupBoxRelaySelction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.GroupBox groupBoxRelaySelction;
        public LordelinGridView.LoadingCategoryGridView Dgv;
        public LordelinGridView.ExDataGridViewCheckBoxColumn ActiveCol;
        public LordelinGridView.ExDataGridViewTextBoxColumn DeviceIdCol;
        public LordelinGridView.ExDataGridViewTextBoxColumn TypeCol;
        public LordelinGridView.ExDataGridViewTextBoxColumn AssocCol;
        public LordelinGridView.ExDataGridViewTextBoxColumn RefBusIdCol;
        public LordelinGridView.ExDataGridViewTextBoxColumn MfrCol;
        public LordelinGridView.ExDataGridViewTextBoxColumn ModelCol;
    }
}
