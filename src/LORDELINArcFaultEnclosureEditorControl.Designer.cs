using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Xml.Serialization;

using LORDELIN.Utility;
using LordelinCommon;
using LordelinGridView;
using LORDELIN.Utility.CommandInterface.System;

namespace ZaltaNia
{
    public partial class LORDELINArcFaultEnclosureEditorControl : LORDELINGridUserControl
    {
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m_BaseSplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_RevisionText = new System.Windows.Forms.TextBox();
            this.m_CenterPanel = new System.Windows.Forms.Panel();
            this.m_CenterSplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_BusPanelBottom = new System.Windows.Forms.Panel();
            this.m_BusGrid = new LordelinGridView.LoadingCategoryGridView();
            this.m_BusDataGridColumnID = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_BusDataGridColumnType = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_BusDataGridColumnkV = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_BusDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.m_EnclosureEditorDataSet = new System.Data.DataSet();
            this.m_BusDataTable = new System.Data.DataTable();
            this.m_BusDataColumnID = new System.Data.DataColumn();
            this.m_BusDataColumnType = new System.Data.DataColumn();
            this.m_BusDataColumnkV = new System.Data.DataColumn();
            this.m_BusDataColumnIsNode = new System.Data.DataColumn();
            this.m_BusDataColumnIID = new System.Data.DataColumn();
            this.m_BusDataColumnDataLoad = new System.Data.DataColumn();
            this.m_BusDataColumnDataDirty = new System.Data.DataColumn();
            this.m_EnclosureTable = new System.Data.DataTable();
            this.m_EnclosureDataColumnBusID = new System.Data.DataColumn();
            this.m_EnclosureDataColumnEnclosureID = new System.Data.DataColumn();
            this.m_EnclosureDataColumnElement1 = new System.Data.DataColumn();
            this.m_EnclosureDataColumnElement2 = new System.Data.DataColumn();
            this.m_EnclosureDataColumnElement3 = new System.Data.DataColumn();
            this.m_EnclosureDataColumnEnclosureType = new System.Data.DataColumn();
            this.m_EnclosureDataColumnElectrodeConfig = new System.Data.DataColumn();
            this.m_EnclosureDataColumnElectrodeConfig2 = new System.Data.DataColumn();
            this.m_EnclosureDataColumnHeight = new System.Data.DataColumn();
            this.m_EnclosureDataColumnWidth = new System.Data.DataColumn();
            this.m_EnclosureDataColumnDepth = new System.Data.DataColumn();
            this.m_EnclosureDataColumnVolume = new System.Data.DataColumn();
            this.m_EnclosureDataColumnIsolation = new System.Data.DataColumn();
            this.m_EnclosureDataColumnInstrumentationkV = new System.Data.DataColumn();
            this.m_EnclosureDataColumnWD1 = new System.Data.DataColumn();
            this.m_EnclosureDataColumnWD2 = new System.Data.DataColumn();
            this.m_EnclosureDataColumnWD3 = new System.Data.DataColumn();
            this.m_EnclosureDataColumnGap = new System.Data.DataColumn();
            this.m_EnclosureDataColumnGapTol = new System.Data.DataColumn();
            this.m_EnclosureDataColumnRelayType = new System.Data.DataColumn();
            this.m_EnclosureDataColumnOpDelay = new System.Data.DataColumn();
            this.m_EnclosureDataColumnPD = new System.Data.DataColumn();
            this.m_EnclosureDataColumnUDIbf = new System.Data.DataColumn();
            this.m_EnclosureDataColumnUDFCT = new System.Data.DataColumn();
            this.m_EnclosureDataColumnFixedFCT = new System.Data.DataColumn();
            this.m_EnclosureDataColumnUDIE = new System.Data.DataColumn();
            this.m_EnclosureDataColumnUDAFB = new System.Data.DataColumn();
            this.m_EnclosureDataColumnFixedIE = new System.Data.DataColumn();
            this.m_EnclosureDataColumnHyperlink = new System.Data.DataColumn();
            this.m_EnclosureDataColumnBusIID = new System.Data.DataColumn();
            this.m_EnclosureDataColumnEnclosureIID = new System.Data.DataColumn();
            this.m_BusPanelTop = new System.Windows.Forms.Panel();
            this.m_SkipNodesCheckBox = new System.Windows.Forms.CheckBox();
            this.m_EnclosureGridPanel = new System.Windows.Forms.Panel();
            this.m_EnclosureGrid = new LordelinGridView.LoadingCategoryGridView();
            this.m_EnclosureDataGridColumnBusID = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnEnclosureID = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnElement1 = new LordelinGridView.ExDataGridViewComboBoxColumn();
            this.m_EnclosureDataGridColumnElement2 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnElement3 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnEnclosureType = new LordelinGridView.ExDataGridViewComboBoxColumn();
            this.m_EnclosureDataGridColumnElectrodeConfig = new LordelinGridView.ExDataGridViewComboBoxColumn();
            this.m_EnclosureDataGridColumnElectrodeConfig2 = new LordelinGridView.ExDataGridViewComboBoxColumn();
            this.m_EnclosureDataGridColumnHeight = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnWidth = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnDepth = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnVolume = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnEnclosureIsolation = new LordelinGridView.ExDataGridViewCheckBoxColumn();
            this.m_EnclosureDataGridColumnInstrumentationkV = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnWD1 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnWD2 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnWD3 = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnGap = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnGapTol = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnRelayType = new LordelinGridView.ExDataGridViewComboBoxColumn();
            this.m_EnclosureDataGridColumnOpDelay = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnPD = new LordelinGridView.ExDataGridViewComboBoxColumn();
            this.m_EnclosureDataGridColumnUDIbf = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnUDFCT = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnFixedFCT = new LordelinGridView.ExDataGridViewCheckBoxColumn();
            this.m_EnclosureDataGridColumnUDIE = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnUDAFB = new LordelinGridView.ExDataGridViewTextBoxColumn();
            this.m_EnclosureDataGridColumnFixedIE = new LordelinGridView.ExDataGridViewCheckBoxColumn();
            this.m_EnclosureDataGridColumnHyperlink = new LordelinGridView.ExDataGridViewComboBoxColumn();
            this.m_EnclosureBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.m_TabPanel = new System.Windows.Forms.Panel();
            this.m_TabControl = new System.Windows.Forms.TabControl();
            this.m_ConfigTabPage = new System.Windows.Forms.TabPage();
            this.m_ParametersTabPage = new System.Windows.Forms.TabPage();
            this.m_BottomPanel = new System.Windows.Forms.Panel();
            this.m_EnclosureSelectionGroupBox = new System.Windows.Forms.GroupBox();
            this.m_TypicalButton = new System.Windows.Forms.Button();
            this.m_ButtonGetTemplate = new System.Windows.Forms.Button();
            this.m_ButtonSetTemplate = new System.Windows.Forms.Button();
            this.m_QtyLabel = new System.Windows.Forms.Label();
            this.m_GetTemplateComboBox = new System.Windows.Forms.ComboBox();
            this.m_GetTemplateLabel = new System.Windows.Forms.Label();
            this.m_SetTemplateTextBox = new System.Windows.Forms.TextBox();
            this.m_SetTemplateLabel = new System.Windows.Forms.Label();
            this.m_ExportButton = new System.Windows.Forms.Button();
            this.m_DeleteButton = new System.Windows.Forms.Button();
            this.m_AddButton = new System.Windows.Forms.Button();
            this.m_QtyUpDown = new System.Windows.Forms.NumericUpDown();
            this.m_EnclosureSelectionComboBox = new System.Windows.Forms.ComboBox();
            this.m_BottomTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.m_ButtonFind = new System.Windows.Forms.Button();
            this.m_ButtonCancel = new System.Windows.Forms.Button();
            this.m_ButtonHelp = new System.Windows.Forms.Button();
            this.m_ButtonOK = new System.Windows.Forms.Button();
            this.m_ImageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_BaseSplitContainer)).BeginInit();
            this.m_BaseSplitContainer.Panel1.SuspendLayout();
            this.m_BaseSplitContainer.Panel2.SuspendLayout();
            this.m_BaseSplitContainer.SuspendLayout();
            this.m_CenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CenterSplitContainer)).BeginInit();
            this.m_CenterSplitContainer.Panel1.SuspendLayout();
            this.m_CenterSplitContainer.Panel2.SuspendLayout();
            this.m_CenterSplitContainer.SuspendLayout();
            this.m_BusPanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_BusGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BusDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_EnclosureEditorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BusDataTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_EnclosureTable)).BeginInit();
            this.m_BusPanelTop.SuspendLayout();
            this.m_EnclosureGridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_EnclosureGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_EnclosureBindingSource)).BeginInit();
            this.m_TabPanel.SuspendLayout();
            this.m_TabControl.SuspendLayout();
            this.m_BottomPanel.SuspendLayout();
            this.m_EnclosureSelectionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_QtyUpDown)).BeginInit();
            this.m_BottomTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_BaseSplitContainer
            // 
            this.m_BaseSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_BaseSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.m_BaseSplitContainer.IsSplitterFixed = true;
            this.m_BaseSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.m_BaseSplitContainer.Name = "m_BaseSplitContainer";
            this.m_BaseSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // m_BaseSplitContainer.Panel1
            // 
            this.m_BaseSplitContainer.Panel1.Controls.Add(this.m_RevisionText);
            this.m_BaseSplitContainer.Panel1MinSize = 20;
            // 
            // m_BaseSplitContainer.Panel2
            // 
            this.m_BaseSplitContainer.Panel2.Controls.Add(this.m_CenterPanel);
            this.m_BaseSplitContainer.Panel2.Controls.Add(this.m_BottomPanel);
            this.m_BaseSplitContainer.Size = new System.Drawing.Size(1200, 730);
            this.m_BaseSplitContainer.SplitterDistance = 25;
            this.m_BaseSplitContainer.TabIndex = 0;
            // 
            // m_RevisionText
            // 
            this.m_RevisionText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_RevisionText.Location = new System.Drawing.Point(5, 5);
            this.m_RevisionText.Name = "m_RevisionText";
            this.m_RevisionText.ReadOnly = true;
            this.m_RevisionText.Size = new System.Drawing.Size(236, 13);
            this.m_RevisionText.TabIndex = 1;
            this.m_RevisionText.TabStop = false;
            this.m_RevisionText.Text = "Revision: Base";
            this.m_RevisionText.WordWrap = false;
            // 
            // m_CenterPanel
            // 
            this.m_CenterPanel.Controls.Add(this.m_CenterSplitContainer);
            this.m_CenterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_CenterPanel.Location = new System.Drawing.Point(0, 0);
            this.m_CenterPanel.Name = "m_CenterPanel";
            this.m_CenterPanel.Size = new System.Drawing.Size(1200, 573);
            this.m_CenterPanel.TabIndex = 1;
            // 
            // m_CenterSplitContainer
            // 
            this.m_CenterSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_CenterSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.m_CenterSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.m_CenterSplitContainer.Name = "m_CenterSplitContainer";
            // 
            // m_CenterSplitContainer.Panel1
            // 
            this.m_CenterSplitContainer.Panel1.Controls.Add(this.m_BusPanelBottom);
            this.m_CenterSplitContainer.Panel1.Controls.Add(this.m_BusPanelTop);
            this.m_CenterSplitContainer.Panel1MinSize = 20;
            // 
            // m_CenterSplitContainer.Panel2
            // 
            this.m_CenterSplitContainer.Panel2.Controls.Add(this.m_EnclosureGridPanel);
            this.m_CenterSplitContainer.Panel2.Controls.Add(this.m_TabPanel);
            this.m_CenterSplitContainer.Size = new System.Drawing.Size(1200, 573);
            this.m_CenterSplitContainer.SplitterDistance = 393;
            this.m_CenterSplitContainer.TabIndex = 0;
            // 
            // m_BusPanelBottom
            // 
            this.m_BusPanelBottom.Controls.Add(this.m_BusGrid);
            this.m_BusPanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_BusPanelBottom.Location = new System.Drawing.Point(0, 22);
            this.m_BusPanelBottom.Name = "m_BusPanelBottom";
            this.m_BusPanelBottom.Size = new System.Drawing.Size(393, 551);
            this.m_BusPanelBottom.TabIndex = 1;
            // 
            // m_BusGrid
            // 
            this.m_BusGrid.AllowUserToAddRows = false;
            this.m_BusGrid.AllowUserToDeleteRows = false;
            this.m_BusGrid.AutoGenerateColumns = false;
            this.m_BusGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_BusGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m_BusDataGridColumnID,
            this.m_BusDataGridColumnType,
            this.m_BusDataGridColumnkV});
            this.m_BusGrid.ColumnsLayout = "140|110|80";
            this.m_BusGrid.DataSource = this.m_BusDataBindingSource;
            this.m_BusGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_BusGrid.Location = new System.Drawing.Point(0, 0);
            this.m_BusGrid.Name = "m_BusGrid";
            this.m_BusGrid.ReadOnlyColor = System.Drawing.SystemColors.Control;
            this.m_BusGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.m_BusGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_BusGrid.ShowColumnHeaderReadOnlyColor = false;
            this.m_BusGrid.Size = new System.Drawing.Size(393, 551);
            this.m_BusGrid.StackColumnHeaderDivider = ((uint)(50u));
            this.m_BusGrid.TabIndex = 0;
            this.m_BusGrid.VerifyColor = System.Drawing.Color.Red;
            this.m_BusGrid.NORRITIXFilteringCompletedEvent += new LordelinGridView.ExDataGridView.NORRITIXFilteringCompletedEventHandler(this.m_BusGrid_NORRITIXFilteringCompletedEvent);
            this.m_BusGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_BusGrid_CellEnter);
            this.m_BusGrid.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_BusGrid_CellLeave);
            this.m_BusGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.m_BusGrid_DataError);
            this.m_BusGrid.SelectionChanged += new System.EventHandler(this.m_BusGrid_SelectionChanged);
            // 
            // m_BusDataGridColumnID
            // 
            this.m_BusDataGridColumnID.DataPropertyName = "BusDataColumnID";
            this.m_BusDataGridColumnID.DecLen = ((byte)(2));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.m_BusDataGridColumnID.DefaultCellStyle = dataGridViewCellStyle1;
            this.m_BusDataGridColumnID.HeaderText = "Bus ID";
            this.m_BusDataGridColumnID.Name = "m_BusDataGridColumnID";
            this.m_BusDataGridColumnID.ReadOnly = true;
            this.m_BusDataGridColumnID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_BusDataGridColumnID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.m_BusDataGridColumnID.Width = 140;
            // 
            // m_BusDataGridColumnType
            // 
            this.m_BusDataGridColumnType.DataPropertyName = "BusDataColumnType";
            this.m_BusDataGridColumnType.DecLen = ((byte)(2));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_BusDataGridColumnType.DefaultCellStyle = dataGridViewCellStyle3;
            this.m_BusDataGridColumnType.HeaderText = "Type";
            this.m_BusDataGridColumnType.Name = "m_BusDataGridColumnType";
            this.m_BusDataGridColumnType.ReadOnly = true;
            this.m_BusDataGridColumnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_BusDataGridColumnType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.m_BusDataGridColumnType.Width = 110;
            // 
            // m_BusDataGridColumnkV
            // 
            this.m_BusDataGridColumnkV.DataPropertyName = "BusDataColumnkV";
            this.m_BusDataGridColumnkV.DecLen = ((byte)(2));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_BusDataGridColumnkV.DefaultCellStyle = dataGridViewCellStyle5;
            this.m_BusDataGridColumnkV.HeaderText = "kV";
            this.m_BusDataGridColumnkV.Name = "m_BusDataGridColumnkV";
            this.m_BusDataGridColumnkV.ReadOnly = true;
            this.m_BusDataGridColumnkV.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_BusDataGridColumnkV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.m_BusDataGridColumnkV.Width = 80;
            // 
            // m_BusDataBindingSource
            // 
            this.m_BusDataBindingSource.DataMember = "BusDataTable";
            this.m_BusDataBindingSource.DataSource = this.m_EnclosureEditorDataSet;
            // 
            // m_EnclosureEditorDataSet
            // 
            this.m_EnclosureEditorDataSet.DataSetName = "EnclosureEditorDataSet";
            this.m_EnclosureEditorDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.m_BusDataTable,
            this.m_EnclosureTable});
            // 
            // m_BusDataTable
            // 
            this.m_BusDataTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.m_BusDataColumnID,
            this.m_BusDataColumnType,
            this.m_BusDataColumnkV,
            this.m_BusDataColumnIsNode,
            this.m_BusDataColumnIID,
            this.m_BusDataColumnDataLoad,
            this.m_BusDataColumnDataDirty});
            this.m_BusDataTable.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "BusDataColumnIID"}, true)});
            this.m_BusDataTable.PrimaryKey = new System.Data.DataColumn[] {
        this.m_BusDataColumnIID};
            this.m_BusDataTable.TableName = "BusDataTable";
            // 
            // m_BusDataColumnID
            // 
            this.m_BusDataColumnID.Caption = "Bus ID";
            this.m_BusDataColumnID.ColumnName = "BusDataColumnID";
            // 
            // m_BusDataColumnType
            // 
            this.m_BusDataColumnType.Caption = "Type";
            this.m_BusDataColumnType.ColumnName = "BusDataColumnType";
            // 
            // m_BusDataColumnkV
            // 
            this.m_BusDataColumnkV.Caption = "kV";
            this.m_BusDataColumnkV.ColumnName = "BusDataColumnkV";
            // 
            // m_BusDataColumnIsNode
            // 
            this.m_BusDataColumnIsNode.Caption = "IsNode";
            this.m_BusDataColumnIsNode.ColumnName = "BusDataColumnIsNode";
            this.m_BusDataColumnIsNode.DataType = typeof(bool);
            // 
            // m_BusDataColumnIID
            // 
            this.m_BusDataColumnIID.AllowDBNull = false;
            this.m_BusDataColumnIID.Caption = "IID";
            this.m_BusDataColumnIID.ColumnName = "BusDataColumnIID";
            this.m_BusDataColumnIID.DataType = typeof(uint);
            // 
            // m_BusDataColumnDataLoad
            // 
            this.m_BusDataColumnDataLoad.Caption = "Data Loaded";
            this.m_BusDataColumnDataLoad.ColumnName = "BusDataColumnDataLoad";
            this.m_BusDataColumnDataLoad.DataType = typeof(bool);
            // 
            // m_BusDataColumnDataDirty
            // 
            this.m_BusDataColumnDataDirty.Caption = "DataDirty";
            this.m_BusDataColumnDataDirty.ColumnName = "BusDataColumnDataDirty";
            this.m_BusDataColumnDataDirty.DataType = typeof(bool);
            // 
            // m_EnclosureTable
            // 
            this.m_EnclosureTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.m_EnclosureDataColumnBusID,
            this.m_EnclosureDataColumnEnclosureID,
            this.m_EnclosureDataColumnElement1,
            this.m_EnclosureDataColumnElement2,
            this.m_EnclosureDataColumnElement3,
            this.m_EnclosureDataColumnEnclosureType,
            this.m_EnclosureDataColumnElectrodeConfig,
            this.m_EnclosureDataColumnElectrodeConfig2,
            this.m_EnclosureDataColumnHeight,
            this.m_EnclosureDataColumnWidth,
            this.m_EnclosureDataColumnDepth,
            this.m_EnclosureDataColumnVolume,
            this.m_EnclosureDataColumnIsolation,
            this.m_EnclosureDataColumnInstrumentationkV,
            this.m_EnclosureDataColumnWD1,
            this.m_EnclosureDataColumnWD2,
            this.m_EnclosureDataColumnWD3,
            this.m_EnclosureDataColumnGap,
            this.m_EnclosureDataColumnGapTol,
            this.m_EnclosureDataColumnRelayType,
            this.m_EnclosureDataColumnOpDelay,
            this.m_EnclosureDataColumnPD,
            this.m_EnclosureDataColumnUDIbf,
            this.m_EnclosureDataColumnUDFCT,
            this.m_EnclosureDataColumnFixedFCT,
            this.m_EnclosureDataColumnUDIE,
            this.m_EnclosureDataColumnUDAFB,
            this.m_EnclosureDataColumnFixedIE,
            this.m_EnclosureDataColumnHyperlink,
            this.m_EnclosureDataColumnBusIID,
            this.m_EnclosureDataColumnEnclosureIID});
            this.m_EnclosureTable.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "EnclosureDataColumnEnclosureID"}, true)});
            this.m_EnclosureTable.PrimaryKey = new System.Data.DataColumn[] {
        this.m_EnclosureDataColumnEnclosureID};
            this.m_EnclosureTable.TableName = "EnclosureTable";
            // 
            // m_EnclosureDataColumnBusID
            // 
            this.m_EnclosureDataColumnBusID.Caption = "Bus ID";
            this.m_EnclosureDataColumnBusID.ColumnName = "EnclosureDataColumnBusID";
            // 
            // m_EnclosureDataColumnEnclosureID
            // 
            this.m_EnclosureDataColumnEnclosureID.AllowDBNull = false;
            this.m_EnclosureDataColumnEnclosureID.Caption = "Enclosure ID";
            this.m_EnclosureDataColumnEnclosureID.ColumnName = "EnclosureDataColumnEnclosureID";
            // 
            // m_EnclosureDataColumnElement1
            // 
            this.m_EnclosureDataColumnElement1.Caption = "Element 1";
            this.m_EnclosureDataColumnElement1.ColumnName = "EnclosureDataColumnElement1";
            // 
            // m_EnclosureDataColumnElement2
            // 
            this.m_EnclosureDataColumnElement2.Caption = "Element 2";
            this.m_EnclosureDataColumnElement2.ColumnName = "EnclosureDataColumnElement2";
            // 
            // m_EnclosureDataColumnElement3
            // 
            this.m_EnclosureDataColumnElement3.Caption = "Element 3";
            this.m_EnclosureDataColumnElement3.ColumnName = "EnclosureDataColumnElement3";
            // 
            // m_EnclosureDataColumnEnclosureType
            // 
            this.m_EnclosureDataColumnEnclosureType.Caption = "Enclosure Type";
            this.m_EnclosureDataColumnEnclosureType.ColumnName = "EnclosureDataColumnEnclosureType";
            // 
            // m_EnclosureDataColumnElectrodeConfig
            // 
            this.m_EnclosureDataColumnElectrodeConfig.Caption = "Electrode Configuration";
            this.m_EnclosureDataColumnElectrodeConfig.ColumnName = "EnclosureDataColumnElectrodeConfig";
            // 
            // m_EnclosureDataColumnElectrodeConfig2
            // 
            this.m_EnclosureDataColumnElectrodeConfig2.Caption = "Electrode Configuration 2";
            this.m_EnclosureDataColumnElectrodeConfig2.ColumnName = "EnclosureDataColumnElectrodeConfig2";
            // 
            // m_EnclosureDataColumnHeight
            // 
            this.m_EnclosureDataColumnHeight.Caption = "Height (mm)";
            this.m_EnclosureDataColumnHeight.ColumnName = "EnclosureDataColumnHeight";
            // 
            // m_EnclosureDataColumnWidth
            // 
            this.m_EnclosureDataColumnWidth.Caption = "Width (mm)";
            this.m_EnclosureDataColumnWidth.ColumnName = "EnclosureDataColumnWidth";
            // 
            // m_EnclosureDataColumnDepth
            // 
            this.m_EnclosureDataColumnDepth.Caption = "Depth (mm)";
            this.m_EnclosureDataColumnDepth.ColumnName = "EnclosureDataColumnDepth";
            // 
            // m_EnclosureDataColumnVolume
            // 
            this.m_EnclosureDataColumnVolume.Caption = "Volume (m^3)";
            this.m_EnclosureDataColumnVolume.ColumnName = "EnclosureDataColumnVolume";
            // 
            // m_EnclosureDataColumnIsolation
            // 
            this.m_EnclosureDataColumnIsolation.Caption = "Enclosure Isolation";
            this.m_EnclosureDataColumnIsolation.ColumnName = "EnclosureDataColumnIsolation";
            // 
            // m_EnclosureDataColumnInstrumentationkV
            // 
            this.m_EnclosureDataColumnInstrumentationkV.Caption = "Instrumentation Voltage (kV)";
            this.m_EnclosureDataColumnInstrumentationkV.ColumnName = "EnclosureDataColumnInstrumentationkV";
            // 
            // m_EnclosureDataColumnWD1
            // 
            this.m_EnclosureDataColumnWD1.Caption = "WD 1 (in)";
            this.m_EnclosureDataColumnWD1.ColumnName = "EnclosureDataColumnWD1";
            // 
            // m_EnclosureDataColumnWD2
            // 
            this.m_EnclosureDataColumnWD2.Caption = "WD 2 (in)";
            this.m_EnclosureDataColumnWD2.ColumnName = "EnclosureDataColumnWD2";
            // 
            // m_EnclosureDataColumnWD3
            // 
            this.m_EnclosureDataColumnWD3.Caption = "WD 3 (in)";
            this.m_EnclosureDataColumnWD3.ColumnName = "EnclosureDataColumnWD3";
            // 
            // m_EnclosureDataColumnGap
            // 
            this.m_EnclosureDataColumnGap.Caption = "Gap (mm)";
            this.m_EnclosureDataColumnGap.ColumnName = "EnclosureDataColumnGap";
            // 
            // m_EnclosureDataColumnGapTol
            // 
            this.m_EnclosureDataColumnGapTol.Caption = "Gap Tol (%)";
            this.m_EnclosureDataColumnGapTol.ColumnName = "EnclosureDataColumnGapTol";
            // 
            // m_EnclosureDataColumnRelayType
            // 
            this.m_EnclosureDataColumnRelayType.Caption = "AF Relay Type";
            this.m_EnclosureDataColumnRelayType.ColumnName = "EnclosureDataColumnRelayType";
            // 
            // m_EnclosureDataColumnOpDelay
            // 
            this.m_EnclosureDataColumnOpDelay.Caption = "Op. Delay (Sec)";
            this.m_EnclosureDataColumnOpDelay.ColumnName = "EnclosureDataColumnOpDelay";
            // 
            // m_EnclosureDataColumnPD
            // 
            this.m_EnclosureDataColumnPD.Caption = "Protective Device";
            this.m_EnclosureDataColumnPD.ColumnName = "EnclosureDataColumnPD";
            // 
            // m_EnclosureDataColumnUDIbf
            // 
            this.m_EnclosureDataColumnUDIbf.Caption = "UD Ibf (kA)";
            this.m_EnclosureDataColumnUDIbf.ColumnName = "EnclosureDataColumnUDIbf";
            // 
            // m_EnclosureDataColumnUDFCT
            // 
            this.m_EnclosureDataColumnUDFCT.Caption = "UD FCT (sec)";
            this.m_EnclosureDataColumnUDFCT.ColumnName = "EnclosureDataColumnUDFCT";
            // 
            // m_EnclosureDataColumnFixedFCT
            // 
            this.m_EnclosureDataColumnFixedFCT.Caption = "Fixed FCT";
            this.m_EnclosureDataColumnFixedFCT.ColumnName = "EnclosureDataColumnFixedFCT";
            // 
            // m_EnclosureDataColumnUDIE
            // 
            this.m_EnclosureDataColumnUDIE.Caption = "UD I.E. (cal/cm²)";
            this.m_EnclosureDataColumnUDIE.ColumnName = "EnclosureDataColumnUDIE";
            // 
            // m_EnclosureDataColumnUDAFB
            // 
            this.m_EnclosureDataColumnUDAFB.Caption = "UD AFB (ft)";
            this.m_EnclosureDataColumnUDAFB.ColumnName = "EnclosureDataColumnUDAFB";
            // 
            // m_EnclosureDataColumnFixedIE
            // 
            this.m_EnclosureDataColumnFixedIE.Caption = "Fixed I.E.";
            this.m_EnclosureDataColumnFixedIE.ColumnName = "EnclosureDataColumnFixedIE";
            // 
            // m_EnclosureDataColumnHyperlink
            // 
            this.m_EnclosureDataColumnHyperlink.Caption = "Hyperlink";
            this.m_EnclosureDataColumnHyperlink.ColumnName = "EnclosureDataColumnHyperlink";
            // 
            // m_EnclosureDataColumnBusIID
            // 
            this.m_EnclosureDataColumnBusIID.Caption = "BusIID";
            this.m_EnclosureDataColumnBusIID.ColumnName = "EnclosureDataColumnBusIID";
            this.m_EnclosureDataColumnBusIID.DataType = typeof(uint);
            // 
            // m_EnclosureDataColumnEnclosureIID
            // 
            this.m_EnclosureDataColumnEnclosureIID.Caption = "Enclosure IID";
            this.m_EnclosureDataColumnEnclosureIID.ColumnName = "EnclosureDataColumnEnclosureIID";
            // 
            // m_BusPanelTop
            // 
            this.m_BusPanelTop.Controls.Add(this.m_SkipNodesCheckBox);
            this.m_BusPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_BusPanelTop.Location = new System.Drawing.Point(0, 0);
            this.m_BusPanelTop.Name = "m_BusPanelTop";
            this.m_BusPanelTop.Size = new System.Drawing.Size(393, 22);
            this.m_BusPanelTop.TabIndex = 0;
            // 
            // m_SkipNodesCheckBox
            // 
            this.m_SkipNodesCheckBox.AutoSize = true;
            this.m_SkipNodesCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_SkipNodesCheckBox.Checked = true;
            this.m_SkipNodesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_SkipNodesCheckBox.Location = new System.Drawing.Point(5, 3);
            this.m_SkipNodesCheckBox.Name = "m_SkipNodesCheckBox";
            this.m_SkipNodesCheckBox.Size = new System.Drawing.Size(81, 17);
            this.m_SkipNodesCheckBox.TabIndex = 2;
            this.m_SkipNodesCheckBox.Text = "Skip Nodes";
            this.m_SkipNodesCheckBox.UseVisualStyleBackColor = true;
            this.m_SkipNodesCheckBox.CheckedChanged += new System.EventHandler(this.m_SkipNodesCheckBox_CheckedChanged);
            // 
            // m_EnclosureGridPanel
            // 
            this.m_EnclosureGridPanel.Controls.Add(this.m_EnclosureGrid);
            this.m_EnclosureGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_EnclosureGridPanel.Location = new System.Drawing.Point(0, 22);
            this.m_EnclosureGridPanel.Name = "m_EnclosureGridPanel";
            this.m_EnclosureGridPanel.Size = new System.Drawing.Size(803, 551);
            this.m_EnclosureGridPanel.TabIndex = 2;
            // 
            // m_EnclosureGrid
            // 
            this.m_EnclosureGrid.AllowUserToAddRows = false;
            this.m_EnclosureGrid.AllowUserToDeleteRows = false;
            this.m_EnclosureGrid.AutoGenerateColumns = false;
            this.m_EnclosureGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_EnclosureGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m_EnclosureDataGridColumnBusID,
            this.m_EnclosureDataGridColumnEnclosureID,
            this.m_EnclosureDataGridColumnElement1,
            this.m_EnclosureDataGridColumnElement2,
            this.m_EnclosureDataGridColumnElement3,
            this.m_EnclosureDataGridColumnEnclosureType,
            this.m_EnclosureDataGridColumnElectrodeConfig,
            this.m_EnclosureDataGridColumnElectrodeConfig2,
            this.m_EnclosureDataGridColumnHeight,
            this.m_EnclosureDataGridColumnWidth,
            this.m_EnclosureDataGridColumnDepth,
            this.m_EnclosureDataGridColumnVolume,
            this.m_EnclosureDataGridColumnEnclosureIsolation,
            this.m_EnclosureDataGridColumnInstrumentationkV,
            this.m_EnclosureDataGridColumnWD1,
            this.m_EnclosureDataGridColumnWD2,
            this.m_EnclosureDataGridColumnWD3,
            this.m_EnclosureDataGridColumnGap,
            this.m_EnclosureDataGridColumnGapTol,
            this.m_EnclosureDataGridColumnRelayType,
            this.m_EnclosureDataGridColumnOpDelay,
            this.m_EnclosureDataGridColumnPD,
            this.m_EnclosureDataGridColumnUDIbf,
            this.m_EnclosureDataGridColumnUDFCT,
            this.m_EnclosureDataGridColumnFixedFCT,
            this.m_EnclosureDataGridColumnUDIE,
            this.m_EnclosureDataGridColumnUDAFB,
            this.m_EnclosureDataGridColumnFixedIE,
            this.m_EnclosureDataGridColumnHyperlink});
            this.m_EnclosureGrid.ColumnsLayout = "100|100|100|100|100|120|110|110|100|100|100|100|100|100|100|100|100|100|100|100" +
    "|100|100|100|100|100|100|100|100|100";
            this.m_EnclosureGrid.DataSource = this.m_EnclosureBindingSource;
            this.m_EnclosureGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_EnclosureGrid.DoubleLineColumn = 2;
            this.m_EnclosureGrid.Location = new System.Drawing.Point(0, 0);
            this.m_EnclosureGrid.Name = "m_EnclosureGrid";
            this.m_EnclosureGrid.ReadOnlyColor = System.Drawing.SystemColors.Control;
            this.m_EnclosureGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.m_EnclosureGrid.ShowColumnHeaderReadOnlyColor = false;
            this.m_EnclosureGrid.Size = new System.Drawing.Size(803, 551);
            this.m_EnclosureGrid.StackColumnHeaderDivider = ((uint)(50u));
            this.m_EnclosureGrid.TabIndex = 0;
            this.m_EnclosureGrid.VerifyColor = System.Drawing.Color.Red;
            this.m_EnclosureGrid.NORRITIXSortingCompletedEvent += new LordelinGridView.ExDataGridView.NORRITIXSortingCompletedEventHandler(this.m_EnclosureGrid_NORRITIXSortingCompletedEvent);
            this.m_EnclosureGrid.NORRITIXFilteringCompletedEvent += new LordelinGridView.ExDataGridView.NORRITIXFilteringCompletedEventHandler(this.m_EnclosureGrid_NORRITIXFilteringCompletedEvent);
            this.m_EnclosureGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_EnclosureGrid_CellEndEdit);
            this.m_EnclosureGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_EnclosureGrid_CellEnter);
            this.m_EnclosureGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.m_EnclosureGrid_CellFormatting);
            this.m_EnclosureGrid.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_EnclosureGrid_CellLeave);
            this.m_EnclosureGrid.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.m_EnclosureGrid_CellParsing);
            this.m_EnclosureGrid.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_EnclosureGrid_CellValidated);
            this.m_EnclosureGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.m_EnclosureGrid_CellValidating);
            this.m_EnclosureGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_EnclosureGrid_CellValueChanged);
            this.m_EnclosureGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.m_EnclosureGrid_CurrentCellDirtyStateChanged);
            this.m_EnclosureGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.m_EnclosureGrid_DataError);
            this.m_EnclosureGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.m_EnclosureGrid_EditingControlShowing);
            this.m_EnclosureGrid.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.m_EnclosureGrid_RowPrePaint);
            this.m_EnclosureGrid.SelectionChanged += new System.EventHandler(this.m_EnclosureGrid_SelectionChanged);
            this.m_EnclosureGrid.Leave += new System.EventHandler(this.m_EnclosureGrid_Leave);
            // 
            // m_EnclosureDataGridColumnBusID
            // 
            this.m_EnclosureDataGridColumnBusID.AutomaticSortingEnabled = false;
            this.m_EnclosureDataGridColumnBusID.DataPropertyName = "EnclosureDataColumnBusID";
            this.m_EnclosureDataGridColumnBusID.DecLen = ((byte)(2));
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.m_EnclosureDataGridColumnBusID.DefaultCellStyle = dataGridViewCellStyle7;
            this.m_EnclosureDataGridColumnBusID.FilteringEnabled = false;
            this.m_EnclosureDataGridColumnBusID.Frozen = true;
            this.m_EnclosureDataGridColumnBusID.HeaderText = "Bus ID";
            this.m_EnclosureDataGridColumnBusID.Name = "m_EnclosureDataGridColumnBusID";
            this.m_EnclosureDataGridColumnBusID.ReadOnly = true;
            this.m_EnclosureDataGridColumnBusID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnBusID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnEnclosureID
            // 
            this.m_EnclosureDataGridColumnEnclosureID.DataPropertyName = "EnclosureDataColumnEnclosureID";
            this.m_EnclosureDataGridColumnEnclosureID.DecLen = ((byte)(2));
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.m_EnclosureDataGridColumnEnclosureID.DefaultCellStyle = dataGridViewCellStyle9;
            this.m_EnclosureDataGridColumnEnclosureID.Frozen = true;
            this.m_EnclosureDataGridColumnEnclosureID.HeaderText = "Enclosure ID";
            this.m_EnclosureDataGridColumnEnclosureID.Name = "m_EnclosureDataGridColumnEnclosureID";
            this.m_EnclosureDataGridColumnEnclosureID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnEnclosureID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnElement1
            // 
            this.m_EnclosureDataGridColumnElement1.DataPropertyName = "EnclosureDataColumnElement1";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnElement1.DefaultCellStyle = dataGridViewCellStyle11;
            this.m_EnclosureDataGridColumnElement1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.m_EnclosureDataGridColumnElement1.Frozen = true;
            this.m_EnclosureDataGridColumnElement1.HeaderText = "Element 1";
            this.m_EnclosureDataGridColumnElement1.Name = "m_EnclosureDataGridColumnElement1";
            this.m_EnclosureDataGridColumnElement1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnElement1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnElement2
            // 
            this.m_EnclosureDataGridColumnElement2.AutomaticSortingEnabled = false;
            this.m_EnclosureDataGridColumnElement2.DataPropertyName = "EnclosureDataColumnElement2";
            this.m_EnclosureDataGridColumnElement2.DecLen = ((byte)(2));
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnElement2.DefaultCellStyle = dataGridViewCellStyle13;
            this.m_EnclosureDataGridColumnElement2.FilteringEnabled = false;
            this.m_EnclosureDataGridColumnElement2.HeaderText = "Element 2";
            this.m_EnclosureDataGridColumnElement2.Name = "m_EnclosureDataGridColumnElement2";
            this.m_EnclosureDataGridColumnElement2.ReadOnly = true;
            this.m_EnclosureDataGridColumnElement2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnElement2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnElement3
            // 
            this.m_EnclosureDataGridColumnElement3.AutomaticSortingEnabled = false;
            this.m_EnclosureDataGridColumnElement3.DataPropertyName = "EnclosureDataColumnElement3";
            this.m_EnclosureDataGridColumnElement3.DecLen = ((byte)(2));
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnElement3.DefaultCellStyle = dataGridViewCellStyle15;
            this.m_EnclosureDataGridColumnElement3.FilteringEnabled = false;
            this.m_EnclosureDataGridColumnElement3.HeaderText = "Element 3";
            this.m_EnclosureDataGridColumnElement3.Name = "m_EnclosureDataGridColumnElement3";
            this.m_EnclosureDataGridColumnElement3.ReadOnly = true;
            this.m_EnclosureDataGridColumnElement3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnElement3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnEnclosureType
            // 
            this.m_EnclosureDataGridColumnEnclosureType.DataPropertyName = "EnclosureDataColumnEnclosureType";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnEnclosureType.DefaultCellStyle = dataGridViewCellStyle17;
            this.m_EnclosureDataGridColumnEnclosureType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.m_EnclosureDataGridColumnEnclosureType.HeaderText = "Enclosure Type";
            this.m_EnclosureDataGridColumnEnclosureType.Name = "m_EnclosureDataGridColumnEnclosureType";
            this.m_EnclosureDataGridColumnEnclosureType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnEnclosureType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.m_EnclosureDataGridColumnEnclosureType.Width = 120;
            // 
            // m_EnclosureDataGridColumnElectrodeConfig
            // 
            this.m_EnclosureDataGridColumnElectrodeConfig.DataPropertyName = "EnclosureDataColumnElectrodeConfig";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnElectrodeConfig.DefaultCellStyle = dataGridViewCellStyle19;
            this.m_EnclosureDataGridColumnElectrodeConfig.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.m_EnclosureDataGridColumnElectrodeConfig.HeaderText = "Electrode Configuration 1";
            this.m_EnclosureDataGridColumnElectrodeConfig.Name = "m_EnclosureDataGridColumnElectrodeConfig";
            this.m_EnclosureDataGridColumnElectrodeConfig.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnElectrodeConfig.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.m_EnclosureDataGridColumnElectrodeConfig.Width = 110;
            // 
            // m_EnclosureDataGridColumnElectrodeConfig2
            // 
            this.m_EnclosureDataGridColumnElectrodeConfig2.DataPropertyName = "EnclosureDataColumnElectrodeConfig2";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnElectrodeConfig2.DefaultCellStyle = dataGridViewCellStyle21;
            this.m_EnclosureDataGridColumnElectrodeConfig2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.m_EnclosureDataGridColumnElectrodeConfig2.HeaderText = "Electrode Configuration 2";
            this.m_EnclosureDataGridColumnElectrodeConfig2.Name = "m_EnclosureDataGridColumnElectrodeConfig2";
            this.m_EnclosureDataGridColumnElectrodeConfig2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnElectrodeConfig2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.m_EnclosureDataGridColumnElectrodeConfig2.Width = 110;
            // 
            // m_EnclosureDataGridColumnHeight
            // 
            this.m_EnclosureDataGridColumnHeight.AllowText = false;
            this.m_EnclosureDataGridColumnHeight.DataPropertyName = "EnclosureDataColumnHeight";
            this.m_EnclosureDataGridColumnHeight.DecLen = ((byte)(3));
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnHeight.DefaultCellStyle = dataGridViewCellStyle23;
            this.m_EnclosureDataGridColumnHeight.HeaderText = "Height (mm)";
            this.m_EnclosureDataGridColumnHeight.MaxValue = 99999F;
            this.m_EnclosureDataGridColumnHeight.MinValue = 1F;
            this.m_EnclosureDataGridColumnHeight.Name = "m_EnclosureDataGridColumnHeight";
            this.m_EnclosureDataGridColumnHeight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnHeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnWidth
            // 
            this.m_EnclosureDataGridColumnWidth.AllowText = false;
            this.m_EnclosureDataGridColumnWidth.DataPropertyName = "EnclosureDataColumnWidth";
            this.m_EnclosureDataGridColumnWidth.DecLen = ((byte)(3));
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnWidth.DefaultCellStyle = dataGridViewCellStyle25;
            this.m_EnclosureDataGridColumnWidth.HeaderText = "Width (mm)";
            this.m_EnclosureDataGridColumnWidth.MaxValue = 99999F;
            this.m_EnclosureDataGridColumnWidth.MinValue = 1F;
            this.m_EnclosureDataGridColumnWidth.Name = "m_EnclosureDataGridColumnWidth";
            this.m_EnclosureDataGridColumnWidth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnDepth
            // 
            this.m_EnclosureDataGridColumnDepth.AllowText = false;
            this.m_EnclosureDataGridColumnDepth.DataPropertyName = "EnclosureDataColumnDepth";
            this.m_EnclosureDataGridColumnDepth.DecLen = ((byte)(3));
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnDepth.DefaultCellStyle = dataGridViewCellStyle27;
            this.m_EnclosureDataGridColumnDepth.HeaderText = "Depth (mm)";
            this.m_EnclosureDataGridColumnDepth.MaxValue = 99999F;
            this.m_EnclosureDataGridColumnDepth.MinValue = 1F;
            this.m_EnclosureDataGridColumnDepth.Name = "m_EnclosureDataGridColumnDepth";
            this.m_EnclosureDataGridColumnDepth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnDepth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnVolume
            // 
            this.m_EnclosureDataGridColumnVolume.AllowText = false;
            this.m_EnclosureDataGridColumnVolume.DataPropertyName = "EnclosureDataColumnVolume";
            this.m_EnclosureDataGridColumnVolume.DecLen = ((byte)(2));
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnVolume.DefaultCellStyle = dataGridViewCellStyle29;
            this.m_EnclosureDataGridColumnVolume.HeaderText = "Volume (m^3)";
            this.m_EnclosureDataGridColumnVolume.Name = "m_EnclosureDataGridColumnVolume";
            this.m_EnclosureDataGridColumnVolume.ReadOnly = true;
            this.m_EnclosureDataGridColumnVolume.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnVolume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnEnclosureIsolation
            // 
            this.m_EnclosureDataGridColumnEnclosureIsolation.DataPropertyName = "EnclosureDataColumnIsolation";
            this.m_EnclosureDataGridColumnEnclosureIsolation.FalseValue = "No";
            this.m_EnclosureDataGridColumnEnclosureIsolation.HeaderText = "Enclosure Isolation";
            this.m_EnclosureDataGridColumnEnclosureIsolation.Name = "m_EnclosureDataGridColumnEnclosureIsolation";
            this.m_EnclosureDataGridColumnEnclosureIsolation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnEnclosureIsolation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.m_EnclosureDataGridColumnEnclosureIsolation.TrueValue = "Yes";
            // 
            // m_EnclosureDataGridColumnInstrumentationkV
            // 
            this.m_EnclosureDataGridColumnInstrumentationkV.AllowText = false;
            this.m_EnclosureDataGridColumnInstrumentationkV.DataPropertyName = "EnclosureDataColumnInstrumentationkV";
            this.m_EnclosureDataGridColumnInstrumentationkV.DecLen = ((byte)(3));
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnInstrumentationkV.DefaultCellStyle = dataGridViewCellStyle31;
            this.m_EnclosureDataGridColumnInstrumentationkV.HeaderText = "Instrumentation Voltage (kV)";
            this.m_EnclosureDataGridColumnInstrumentationkV.MaxValue = 15F;
            this.m_EnclosureDataGridColumnInstrumentationkV.MinValue = 0.001F;
            this.m_EnclosureDataGridColumnInstrumentationkV.Name = "m_EnclosureDataGridColumnInstrumentationkV";
            this.m_EnclosureDataGridColumnInstrumentationkV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnWD1
            // 
            this.m_EnclosureDataGridColumnWD1.AllowText = false;
            this.m_EnclosureDataGridColumnWD1.DataPropertyName = "EnclosureDataColumnWD1";
            this.m_EnclosureDataGridColumnWD1.DecLen = ((byte)(2));
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnWD1.DefaultCellStyle = dataGridViewCellStyle33;
            this.m_EnclosureDataGridColumnWD1.HeaderText = "WD 1 (in)";
            this.m_EnclosureDataGridColumnWD1.MaxValue = 999F;
            this.m_EnclosureDataGridColumnWD1.MinValue = 1F;
            this.m_EnclosureDataGridColumnWD1.Name = "m_EnclosureDataGridColumnWD1";
            this.m_EnclosureDataGridColumnWD1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnWD1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnWD2
            // 
            this.m_EnclosureDataGridColumnWD2.AllowText = false;
            this.m_EnclosureDataGridColumnWD2.AutomaticSortingEnabled = false;
            this.m_EnclosureDataGridColumnWD2.DataPropertyName = "EnclosureDataColumnWD2";
            this.m_EnclosureDataGridColumnWD2.DecLen = ((byte)(2));
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnWD2.DefaultCellStyle = dataGridViewCellStyle35;
            this.m_EnclosureDataGridColumnWD2.FilteringEnabled = false;
            this.m_EnclosureDataGridColumnWD2.HeaderText = "WD 2 (in)";
            this.m_EnclosureDataGridColumnWD2.MaxValue = 999F;
            this.m_EnclosureDataGridColumnWD2.MinValue = 1F;
            this.m_EnclosureDataGridColumnWD2.Name = "m_EnclosureDataGridColumnWD2";
            this.m_EnclosureDataGridColumnWD2.ReadOnly = true;
            this.m_EnclosureDataGridColumnWD2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnWD2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnWD3
            // 
            this.m_EnclosureDataGridColumnWD3.AllowText = false;
            this.m_EnclosureDataGridColumnWD3.AutomaticSortingEnabled = false;
            this.m_EnclosureDataGridColumnWD3.DataPropertyName = "EnclosureDataColumnWD3";
            this.m_EnclosureDataGridColumnWD3.DecLen = ((byte)(2));
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnWD3.DefaultCellStyle = dataGridViewCellStyle37;
            this.m_EnclosureDataGridColumnWD3.FilteringEnabled = false;
            this.m_EnclosureDataGridColumnWD3.HeaderText = "WD 3 (in)";
            this.m_EnclosureDataGridColumnWD3.MaxValue = 999F;
            this.m_EnclosureDataGridColumnWD3.MinValue = 1F;
            this.m_EnclosureDataGridColumnWD3.Name = "m_EnclosureDataGridColumnWD3";
            this.m_EnclosureDataGridColumnWD3.ReadOnly = true;
            this.m_EnclosureDataGridColumnWD3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnWD3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnGap
            // 
            this.m_EnclosureDataGridColumnGap.AllowText = false;
            this.m_EnclosureDataGridColumnGap.DataPropertyName = "EnclosureDataColumnGap";
            this.m_EnclosureDataGridColumnGap.DecLen = ((byte)(3));
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnGap.DefaultCellStyle = dataGridViewCellStyle39;
            this.m_EnclosureDataGridColumnGap.HeaderText = "Gap (mm)";
            this.m_EnclosureDataGridColumnGap.MaxValue = 99999F;
            this.m_EnclosureDataGridColumnGap.MinValue = 1F;
            this.m_EnclosureDataGridColumnGap.Name = "m_EnclosureDataGridColumnGap";
            this.m_EnclosureDataGridColumnGap.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnGap.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnGapTol
            // 
            this.m_EnclosureDataGridColumnGapTol.AllowText = false;
            this.m_EnclosureDataGridColumnGapTol.DataPropertyName = "EnclosureDataColumnGapTol";
            this.m_EnclosureDataGridColumnGapTol.DecLen = ((byte)(2));
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnGapTol.DefaultCellStyle = dataGridViewCellStyle41;
            this.m_EnclosureDataGridColumnGapTol.HeaderText = "Gap Tol. (%)";
            this.m_EnclosureDataGridColumnGapTol.IntegerOnly = true;
            this.m_EnclosureDataGridColumnGapTol.MaxValue = 20F;
            this.m_EnclosureDataGridColumnGapTol.Name = "m_EnclosureDataGridColumnGapTol";
            this.m_EnclosureDataGridColumnGapTol.ReadOnly = true;
            this.m_EnclosureDataGridColumnGapTol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnGapTol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnRelayType
            // 
            this.m_EnclosureDataGridColumnRelayType.DataPropertyName = "EnclosureDataColumnRelayType";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnRelayType.DefaultCellStyle = dataGridViewCellStyle43;
            this.m_EnclosureDataGridColumnRelayType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.m_EnclosureDataGridColumnRelayType.HeaderText = "AF PD Type";
            this.m_EnclosureDataGridColumnRelayType.Name = "m_EnclosureDataGridColumnRelayType";
            this.m_EnclosureDataGridColumnRelayType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnRelayType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnOpDelay
            // 
            this.m_EnclosureDataGridColumnOpDelay.AllowText = false;
            this.m_EnclosureDataGridColumnOpDelay.DataPropertyName = "EnclosureDataColumnOpDelay";
            this.m_EnclosureDataGridColumnOpDelay.DecLen = ((byte)(3));
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnOpDelay.DefaultCellStyle = dataGridViewCellStyle45;
            this.m_EnclosureDataGridColumnOpDelay.HeaderText = "Op. Delay (sec)";
            this.m_EnclosureDataGridColumnOpDelay.MaxValue = 99F;
            this.m_EnclosureDataGridColumnOpDelay.Name = "m_EnclosureDataGridColumnOpDelay";
            this.m_EnclosureDataGridColumnOpDelay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnOpDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnPD
            // 
            this.m_EnclosureDataGridColumnPD.DataPropertyName = "EnclosureDataColumnPD";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnPD.DefaultCellStyle = dataGridViewCellStyle2;
            this.m_EnclosureDataGridColumnPD.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.m_EnclosureDataGridColumnPD.HeaderText = "Protective Device";
            this.m_EnclosureDataGridColumnPD.Name = "m_EnclosureDataGridColumnPD";
            this.m_EnclosureDataGridColumnPD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnPD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnUDIbf
            // 
            this.m_EnclosureDataGridColumnUDIbf.AllowText = false;
            this.m_EnclosureDataGridColumnUDIbf.DataPropertyName = "EnclosureDataColumnUDIbf";
            this.m_EnclosureDataGridColumnUDIbf.DecLen = ((byte)(2));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnUDIbf.DefaultCellStyle = dataGridViewCellStyle4;
            this.m_EnclosureDataGridColumnUDIbf.HeaderText = "PD / Total I (kA)";
            this.m_EnclosureDataGridColumnUDIbf.MaxValue = 999F;
            this.m_EnclosureDataGridColumnUDIbf.Name = "m_EnclosureDataGridColumnUDIbf";
            this.m_EnclosureDataGridColumnUDIbf.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnUDIbf.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnUDFCT
            // 
            this.m_EnclosureDataGridColumnUDFCT.AllowText = false;
            this.m_EnclosureDataGridColumnUDFCT.DataPropertyName = "EnclosureDataColumnUDFCT";
            this.m_EnclosureDataGridColumnUDFCT.DecLen = ((byte)(1));
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnUDFCT.DefaultCellStyle = dataGridViewCellStyle6;
            this.m_EnclosureDataGridColumnUDFCT.HeaderText = "UD FCT (sec)";
            this.m_EnclosureDataGridColumnUDFCT.MaxValue = 99F;
            this.m_EnclosureDataGridColumnUDFCT.Name = "m_EnclosureDataGridColumnUDFCT";
            this.m_EnclosureDataGridColumnUDFCT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnUDFCT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnFixedFCT
            // 
            this.m_EnclosureDataGridColumnFixedFCT.DataPropertyName = "EnclosureDataColumnFixedFCT";
            this.m_EnclosureDataGridColumnFixedFCT.FalseValue = "No";
            this.m_EnclosureDataGridColumnFixedFCT.HeaderText = "Fixed FCT";
            this.m_EnclosureDataGridColumnFixedFCT.Name = "m_EnclosureDataGridColumnFixedFCT";
            this.m_EnclosureDataGridColumnFixedFCT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnFixedFCT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.m_EnclosureDataGridColumnFixedFCT.TrueValue = "Yes";
            // 
            // m_EnclosureDataGridColumnUDIE
            // 
            this.m_EnclosureDataGridColumnUDIE.AllowText = false;
            this.m_EnclosureDataGridColumnUDIE.DataPropertyName = "EnclosureDataColumnUDIE";
            this.m_EnclosureDataGridColumnUDIE.DecLen = ((byte)(1));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnUDIE.DefaultCellStyle = dataGridViewCellStyle8;
            this.m_EnclosureDataGridColumnUDIE.HeaderText = "UD I.E. (cal/cm²)";
            this.m_EnclosureDataGridColumnUDIE.MaxValue = 999F;
            this.m_EnclosureDataGridColumnUDIE.Name = "m_EnclosureDataGridColumnUDIE";
            this.m_EnclosureDataGridColumnUDIE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnUDIE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnUDAFB
            // 
            this.m_EnclosureDataGridColumnUDAFB.AllowText = false;
            this.m_EnclosureDataGridColumnUDAFB.DataPropertyName = "EnclosureDataColumnUDAFB";
            this.m_EnclosureDataGridColumnUDAFB.DecLen = ((byte)(3));
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.m_EnclosureDataGridColumnUDAFB.DefaultCellStyle = dataGridViewCellStyle10;
            this.m_EnclosureDataGridColumnUDAFB.HeaderText = "UD AFB (ft)";
            this.m_EnclosureDataGridColumnUDAFB.MaxValue = 999F;
            this.m_EnclosureDataGridColumnUDAFB.MinValue = 0.1F;
            this.m_EnclosureDataGridColumnUDAFB.Name = "m_EnclosureDataGridColumnUDAFB";
            this.m_EnclosureDataGridColumnUDAFB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureDataGridColumnFixedIE
            // 
            this.m_EnclosureDataGridColumnFixedIE.DataPropertyName = "EnclosureDataColumnFixedIE";
            this.m_EnclosureDataGridColumnFixedIE.FalseValue = "No";
            this.m_EnclosureDataGridColumnFixedIE.HeaderText = "Fixed I.E.";
            this.m_EnclosureDataGridColumnFixedIE.Name = "m_EnclosureDataGridColumnFixedIE";
            this.m_EnclosureDataGridColumnFixedIE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnFixedIE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.m_EnclosureDataGridColumnFixedIE.TrueValue = "Yes";
            // 
            // m_EnclosureDataGridColumnHyperlink
            // 
            this.m_EnclosureDataGridColumnHyperlink.DataPropertyName = "EnclosureDataColumnHyperlink";
            this.m_EnclosureDataGridColumnHyperlink.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.m_EnclosureDataGridColumnHyperlink.HeaderText = "Hyperlink";
            this.m_EnclosureDataGridColumnHyperlink.Name = "m_EnclosureDataGridColumnHyperlink";
            this.m_EnclosureDataGridColumnHyperlink.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_EnclosureDataGridColumnHyperlink.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_EnclosureBindingSource
            // 
            this.m_EnclosureBindingSource.DataMember = "EnclosureTable";
            this.m_EnclosureBindingSource.DataSource = this.m_EnclosureEditorDataSet;
            // 
            // m_TabPanel
            // 
            this.m_TabPanel.Controls.Add(this.m_TabControl);
            this.m_TabPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_TabPanel.Location = new System.Drawing.Point(0, 0);
            this.m_TabPanel.Name = "m_TabPanel";
            this.m_TabPanel.Size = new System.Drawing.Size(803, 22);
            this.m_TabPanel.TabIndex = 1;
            // 
            // m_TabControl
            // 
            this.m_TabControl.Controls.Add(this.m_ConfigTabPage);
            this.m_TabControl.Controls.Add(this.m_ParametersTabPage);
            this.m_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_TabControl.Location = new System.Drawing.Point(0, 0);
            this.m_TabControl.Name = "m_TabControl";
            this.m_TabControl.SelectedIndex = 0;
            this.m_TabControl.Size = new System.Drawing.Size(803, 22);
            this.m_TabControl.TabIndex = 0;
            this.m_TabControl.SelectedIndexChanged += new System.EventHandler(this.m_TabControl_SelectedIndexChanged);
            // 
            // m_ConfigTabPage
            // 
            this.m_ConfigTabPage.Location = new System.Drawing.Point(4, 22);
            this.m_ConfigTabPage.Name = "m_ConfigTabPage";
            this.m_ConfigTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_ConfigTabPage.Size = new System.Drawing.Size(795, 0);
            this.m_ConfigTabPage.TabIndex = 0;
            this.m_ConfigTabPage.Text = "Configuration";
            this.m_ConfigTabPage.UseVisualStyleBackColor = true;
            // 
            // m_ParametersTabPage
            // 
            this.m_ParametersTabPage.Location = new System.Drawing.Point(4, 22);
            this.m_ParametersTabPage.Name = "m_ParametersTabPage";
            this.m_ParametersTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_ParametersTabPage.Size = new System.Drawing.Size(795, 0);
            this.m_ParametersTabPage.TabIndex = 1;
            this.m_ParametersTabPage.Text = "Parameters";
            this.m_ParametersTabPage.UseVisualStyleBackColor = true;
            // 
            // m_BottomPanel
            // 
            this.m_BottomPanel.Controls.Add(this.m_EnclosureSelectionGroupBox);
            this.m_BottomPanel.Controls.Add(this.m_BottomTableLayoutPanel);
            this.m_BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_BottomPanel.Location = new System.Drawing.Point(0, 573);
            this.m_BottomPanel.Name = "m_BottomPanel";
            this.m_BottomPanel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.m_BottomPanel.Size = new System.Drawing.Size(1200, 128);
            this.m_BottomPanel.TabIndex = 0;
            // 
            // m_EnclosureSelectionGroupBox
            // 
            this.m_EnclosureSelectionGroupBox.Controls.Add(this.m_TypicalButton);
            this.m_EnclosureSelectionGroupBox.Controls.Add(this.m_ButtonGetTemplate);
            this.m_EnclosureSelectionGroupBox.Controls.Add(this.m_ButtonSetTemplate);
            this.m_EnclosureSelectionGroupBox.Controls.Add(this.m_QtyLabel);
            this.m_EnclosureSelectionGroupBox.Controls.Add(this.m_GetTemplateComboBox);
            this.m_EnclosureSelectionGroupBox.Controls.Add(this.m_GetTemplateLabel);
            this.m_EnclosureSelectionGroupBox.Controls.Add(this.m_SetTemplateTextBox);
            this.m_EnclosureSelectionGroupBox.Controls.Add(this.m_SetTemplateLabel);
            this.m_EnclosureSelectionGroupBox.Controls.Add(this.m_ExportButton);
            this.m_EnclosureSelectionGroupBox.Controls.Add(this.m_DeleteButton);
            this.m_EnclosureSelectionGroupBox.Controls.Add(this.m_AddButton);
            this.m_EnclosureSelectionGroupBox.Controls.Add(this.m_QtyUpDown);
            this.m_EnclosureSelectionGroupBox.Controls.Add(this.m_EnclosureSelectionComboBox);
            this.m_EnclosureSelectionGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_EnclosureSelectionGroupBox.Location = new System.Drawing.Point(0, 10);
            this.m_EnclosureSelectionGroupBox.Name = "m_EnclosureSelectionGroupBox";
            this.m_EnclosureSelectionGroupBox.Size = new System.Drawing.Size(1200, 86);
            this.m_EnclosureSelectionGroupBox.TabIndex = 5;
            this.m_EnclosureSelectionGroupBox.TabStop = false;
            this.m_EnclosureSelectionGroupBox.Text = "Enclosure Selection";
            // 
            // m_TypicalButton
            // 
            this.m_TypicalButton.AccessibleDescription = "Set typical data for selected enclosures (Gap, Working distance, Width, Height, De" +
    "pth)";
            this.m_TypicalButton.Location = new System.Drawing.Point(612, 29);
            this.m_TypicalButton.Name = "m_TypicalButton";
            this.m_TypicalButton.Size = new System.Drawing.Size(75, 23);
            this.m_TypicalButton.TabIndex = 14;
            this.m_TypicalButton.Text = "Typical";
            this.m_TypicalButton.UseVisualStyleBackColor = true;
            this.m_TypicalButton.Click += new System.EventHandler(this.m_TypicalButton_Click);
            this.m_TypicalButton.Enter += new System.EventHandler(this.control_Enter);
            this.m_TypicalButton.Leave += new System.EventHandler(this.control_Leave);
            // 
            // m_ButtonGetTemplate
            // 
            this.m_ButtonGetTemplate.AccessibleDescription = "Select to apply enclosure template";
            this.m_ButtonGetTemplate.Image = global::ZaltaNia.Properties.Resources.Image_GetTemplate;
            this.m_ButtonGetTemplate.Location = new System.Drawing.Point(431, 57);
            this.m_ButtonGetTemplate.Name = "m_ButtonGetTemplate";
            this.m_ButtonGetTemplate.Size = new System.Drawing.Size(24, 23);
            this.m_ButtonGetTemplate.TabIndex = 13;
            this.m_ButtonGetTemplate.UseVisualStyleBackColor = true;
            this.m_ButtonGetTemplate.Click += new System.EventHandler(this.m_ButtonGetTemplate_Click);
            this.m_ButtonGetTemplate.Enter += new System.EventHandler(this.control_Enter);
            this.m_ButtonGetTemplate.Leave += new System.EventHandler(this.control_Leave);
            // 
            // m_ButtonSetTemplate
            // 
            this.m_ButtonSetTemplate.AccessibleDescription = "Select to create Template for enclosure";
            this.m_ButtonSetTemplate.Image = global::ZaltaNia.Properties.Resources.Image_SetTemplate;
            this.m_ButtonSetTemplate.Location = new System.Drawing.Point(94, 57);
            this.m_ButtonSetTemplate.Name = "m_ButtonSetTemplate";
            this.m_ButtonSetTemplate.Size = new System.Drawing.Size(24, 23);
            this.m_ButtonSetTemplate.TabIndex = 12;
            this.m_ButtonSetTemplate.UseVisualStyleBackColor = true;
            this.m_ButtonSetTemplate.Click += new System.EventHandler(this.m_ButtonSetTemplate_Click);
            this.m_ButtonSetTemplate.Enter += new System.EventHandler(this.control_Enter);
            this.m_ButtonSetTemplate.Leave += new System.EventHandler(this.control_Leave);
            // 
            // m_QtyLabel
            // 
            this.m_QtyLabel.AutoSize = true;
            this.m_QtyLabel.Location = new System.Drawing.Point(216, 12);
            this.m_QtyLabel.Name = "m_QtyLabel";
            this.m_QtyLabel.Size = new System.Drawing.Size(26, 13);
            this.m_QtyLabel.TabIndex = 11;
            this.m_QtyLabel.Text = "Qty:";
            this.m_QtyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_GetTemplateComboBox
            // 
            this.m_GetTemplateComboBox.AccessibleDescription = "Select template name to apply enclosure template";
            this.m_GetTemplateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_GetTemplateComboBox.FormattingEnabled = true;
            this.m_GetTemplateComboBox.Location = new System.Drawing.Point(461, 58);
            this.m_GetTemplateComboBox.Name = "m_GetTemplateComboBox";
            this.m_GetTemplateComboBox.Size = new System.Drawing.Size(200, 21);
            this.m_GetTemplateComboBox.TabIndex = 10;
            this.m_GetTemplateComboBox.SelectedIndexChanged += new System.EventHandler(this.m_GetTemplateComboBox_SelectedIndexChanged);
            this.m_GetTemplateComboBox.Click += new System.EventHandler(this.m_GetTemplateComboBox_Click);
            this.m_GetTemplateComboBox.Enter += new System.EventHandler(this.control_Enter);
            this.m_GetTemplateComboBox.Leave += new System.EventHandler(this.control_Leave);
            // 
            // m_GetTemplateLabel
            // 
            this.m_GetTemplateLabel.AutoSize = true;
            this.m_GetTemplateLabel.Location = new System.Drawing.Point(355, 62);
            this.m_GetTemplateLabel.Name = "m_GetTemplateLabel";
            this.m_GetTemplateLabel.Size = new System.Drawing.Size(71, 13);
            this.m_GetTemplateLabel.TabIndex = 8;
            this.m_GetTemplateLabel.Text = "Get Template";
            // 
            // m_SetTemplateTextBox
            // 
            this.m_SetTemplateTextBox.AccessibleDescription = "Enter the file name  to create Template for enclosure";
            this.m_SetTemplateTextBox.Location = new System.Drawing.Point(124, 58);
            this.m_SetTemplateTextBox.Name = "m_SetTemplateTextBox";
            this.m_SetTemplateTextBox.Size = new System.Drawing.Size(206, 20);
            this.m_SetTemplateTextBox.TabIndex = 7;
            this.m_SetTemplateTextBox.TextChanged += new System.EventHandler(this.m_SetTemplateTextBox_TextChanged);
            this.m_SetTemplateTextBox.Enter += new System.EventHandler(this.control_Enter);
            this.m_SetTemplateTextBox.Leave += new System.EventHandler(this.control_Leave);
            // 
            // m_SetTemplateLabel
            // 
            this.m_SetTemplateLabel.AutoSize = true;
            this.m_SetTemplateLabel.Location = new System.Drawing.Point(6, 62);
            this.m_SetTemplateLabel.Name = "m_SetTemplateLabel";
            this.m_SetTemplateLabel.Size = new System.Drawing.Size(82, 13);
            this.m_SetTemplateLabel.TabIndex = 5;
            this.m_SetTemplateLabel.Text = "Set to Template";
            // 
            // m_ExportButton
            // 
            this.m_ExportButton.AccessibleDescription = "Name of MS Excel spreadsheet to be generated by the export function";
            this.m_ExportButton.Location = new System.Drawing.Point(509, 29);
            this.m_ExportButton.Name = "m_ExportButton";
            this.m_ExportButton.Size = new System.Drawing.Size(75, 23);
            this.m_ExportButton.TabIndex = 4;
            this.m_ExportButton.Text = "Export";
            this.m_ExportButton.UseVisualStyleBackColor = true;
            this.m_ExportButton.Click += new System.EventHandler(this.m_ExportButton_Click);
            this.m_ExportButton.Enter += new System.EventHandler(this.control_Enter);
            this.m_ExportButton.Leave += new System.EventHandler(this.control_Leave);
            // 
            // m_DeleteButton
            // 
            this.m_DeleteButton.AccessibleDescription = "Delete existing enclosures";
            this.m_DeleteButton.Location = new System.Drawing.Point(406, 29);
            this.m_DeleteButton.Name = "m_DeleteButton";
            this.m_DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.m_DeleteButton.TabIndex = 3;
            this.m_DeleteButton.Text = "Delete";
            this.m_DeleteButton.UseVisualStyleBackColor = true;
            this.m_DeleteButton.Click += new System.EventHandler(this.m_DeleteButton_Click);
            this.m_DeleteButton.Enter += new System.EventHandler(this.control_Enter);
            this.m_DeleteButton.Leave += new System.EventHandler(this.control_Leave);
            // 
            // m_AddButton
            // 
            this.m_AddButton.AccessibleDescription = "Select to create enclosure for elements";
            this.m_AddButton.Location = new System.Drawing.Point(303, 29);
            this.m_AddButton.Name = "m_AddButton";
            this.m_AddButton.Size = new System.Drawing.Size(75, 23);
            this.m_AddButton.TabIndex = 2;
            this.m_AddButton.Text = "Add";
            this.m_AddButton.UseVisualStyleBackColor = true;
            this.m_AddButton.Click += new System.EventHandler(this.m_AddButton_Click);
            this.m_AddButton.Enter += new System.EventHandler(this.control_Enter);
            this.m_AddButton.Leave += new System.EventHandler(this.control_Leave);
            // 
            // m_QtyUpDown
            // 
            this.m_QtyUpDown.AccessibleDescription = "Specify Number of User-Defined Enclosures required";
            this.m_QtyUpDown.Location = new System.Drawing.Point(193, 29);
            this.m_QtyUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_QtyUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_QtyUpDown.Name = "m_QtyUpDown";
            this.m_QtyUpDown.Size = new System.Drawing.Size(72, 20);
            this.m_QtyUpDown.TabIndex = 1;
            this.m_QtyUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_QtyUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.m_QtyUpDown.Enter += new System.EventHandler(this.control_Enter);
            this.m_QtyUpDown.Leave += new System.EventHandler(this.control_Leave);
            // 
            // m_EnclosureSelectionComboBox
            // 
            this.m_EnclosureSelectionComboBox.AccessibleDescription = "Select Enclosure Type";
            this.m_EnclosureSelectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_EnclosureSelectionComboBox.FormattingEnabled = true;
            this.m_EnclosureSelectionComboBox.Location = new System.Drawing.Point(5, 29);
            this.m_EnclosureSelectionComboBox.Name = "m_EnclosureSelectionComboBox";
            this.m_EnclosureSelectionComboBox.Size = new System.Drawing.Size(181, 21);
            this.m_EnclosureSelectionComboBox.TabIndex = 0;
            this.m_EnclosureSelectionComboBox.SelectedIndexChanged += new System.EventHandler(this.m_EnclosureSelectionComboBox_SelectedIndexChanged);
            this.m_EnclosureSelectionComboBox.Click += new System.EventHandler(this.m_EnclosureSelectionComboBox_Click);
            this.m_EnclosureSelectionComboBox.Enter += new System.EventHandler(this.control_Enter);
            this.m_EnclosureSelectionComboBox.Leave += new System.EventHandler(this.control_Leave);
            // 
            // m_BottomTableLayoutPanel
            // 
            this.m_BottomTableLayoutPanel.ColumnCount = 6;
            this.m_BottomTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.m_BottomTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.m_BottomTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.m_BottomTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.m_BottomTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.m_BottomTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.m_BottomTableLayoutPanel.Controls.Add(this.m_ButtonFind, 1, 0);
            this.m_BottomTableLayoutPanel.Controls.Add(this.m_ButtonCancel, 4, 0);
            this.m_BottomTableLayoutPanel.Controls.Add(this.m_ButtonHelp, 2, 0);
            this.m_BottomTableLayoutPanel.Controls.Add(this.m_ButtonOK, 3, 0);
            this.m_BottomTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_BottomTableLayoutPanel.Location = new System.Drawing.Point(0, 96);
            this.m_BottomTableLayoutPanel.Name = "m_BottomTableLayoutPanel";
            this.m_BottomTableLayoutPanel.RowCount = 1;
            this.m_BottomTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_BottomTableLayoutPanel.Size = new System.Drawing.Size(1200, 32);
            this.m_BottomTableLayoutPanel.TabIndex = 4;
            // 
            // m_ButtonFind
            // 
            this.m_ButtonFind.AccessibleDescription = "Locate the element selected in the current presentation";
            this.m_ButtonFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ButtonFind.FlatAppearance.BorderSize = 0;
            this.m_ButtonFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_ButtonFind.Image = global::ZaltaNia.Properties.Resources.Image_Find;
            this.m_ButtonFind.Location = new System.Drawing.Point(479, 3);
            this.m_ButtonFind.Name = "m_ButtonFind";
            this.m_ButtonFind.Size = new System.Drawing.Size(17, 26);
            this.m_ButtonFind.TabIndex = 0;
            this.m_ButtonFind.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.m_ButtonFind.UseVisualStyleBackColor = true;
            this.m_ButtonFind.Click += new System.EventHandler(this.m_ButtonFind_Click);
            this.m_ButtonFind.Enter += new System.EventHandler(this.control_Enter);
            this.m_ButtonFind.Leave += new System.EventHandler(this.control_Leave);
            // 
            // m_ButtonCancel
            // 
            this.m_ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_ButtonCancel.Location = new System.Drawing.Point(652, 3);
            this.m_ButtonCancel.Name = "m_ButtonCancel";
            this.m_ButtonCancel.Size = new System.Drawing.Size(69, 26);
            this.m_ButtonCancel.TabIndex = 3;
            this.m_ButtonCancel.Text = "Cancel";
            this.m_ButtonCancel.UseVisualStyleBackColor = true;
            this.m_ButtonCancel.Click += new System.EventHandler(this.m_ButtonCancel_Click);
            // 
            // m_ButtonHelp
            // 
            this.m_ButtonHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_ButtonHelp.Location = new System.Drawing.Point(502, 3);
            this.m_ButtonHelp.Name = "m_ButtonHelp";
            this.m_ButtonHelp.Size = new System.Drawing.Size(69, 26);
            this.m_ButtonHelp.TabIndex = 1;
            this.m_ButtonHelp.Text = "Help";
            this.m_ButtonHelp.UseVisualStyleBackColor = true;
            this.m_ButtonHelp.Click += new System.EventHandler(this.m_ButtonHelp_Click);
            // 
            // m_ButtonOK
            // 
            this.m_ButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_ButtonOK.Location = new System.Drawing.Point(577, 3);
            this.m_ButtonOK.Name = "m_ButtonOK";
            this.m_ButtonOK.Size = new System.Drawing.Size(69, 26);
            this.m_ButtonOK.TabIndex = 2;
            this.m_ButtonOK.Text = "OK";
            this.m_ButtonOK.UseVisualStyleBackColor = true;
            this.m_ButtonOK.Click += new System.EventHandler(this.m_ButtonOK_Click);
            // 
            // m_ImageList
            // 
            this.m_ImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.m_ImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.m_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // LORDELINArcFaultEnclosureEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_BaseSplitContainer);
            this.Name = "LORDELINArcFaultEnclosureEditorControl";
            this.Size = new System.Drawing.Size(1200, 730);
            this.m_BaseSplitContainer.Panel1.ResumeLayout(false);
            this.m_BaseSplitContainer.Panel1.PerformLayout();
            this.m_BaseSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_BaseSplitContainer)).EndInit();
            this.m_BaseSplitContainer.ResumeLayout(false);
            this.m_CenterPanel.ResumeLayout(false);
            this.m_CenterSplitContainer.Panel1.ResumeLayout(false);
            this.m_CenterSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CenterSplitContainer)).EndInit();
            this.m_CenterSplitContainer.ResumeLayout(false);
            this.m_BusPanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_BusGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BusDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_EnclosureEditorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BusDataTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_EnclosureTable)).EndInit();
            this.m_BusPanelTop.ResumeLayout(false);
            this.m_BusPanelTop.PerformLayout();
            this.m_EnclosureGridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_EnclosureGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_EnclosureBindingSource)).EndInit();
            this.m_TabPanel.ResumeLayout(false);
            this.m_TabControl.ResumeLayout(false);
            this.m_BottomPanel.ResumeLayout(false);
            this.m_EnclosureSelectionGroupBox.ResumeLayout(false);
            this.m_EnclosureSelectionGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_QtyUpDown)).EndInit();
            this.m_BottomTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
