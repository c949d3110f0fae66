/*
 * Shows relay rows with a checkbox column that marks each relay active, and passes every change of
 * that checkbox to the assigned callback. When the user toggles a checkbox, the dirty-state
 * handler commits the edit at once. That commit makes the value-change handler run, and it reports
 * the row, column and new boolean value, unless reporting is switched off.
 */
using System;
using System.Windows.Forms;

namespace ZaltaNia
{
    public partial class StarZRelaySelectControl2 : LordelinGridView.LORDELINGridUserControl
    {
        public StarZRelaySelectControl2()
        {
            InitializeComponent();
            this.Dgv.ScaleColumnsRows(m_ScaleFactor);
        }

        public IStarZRelaySelectControl2CallBack CallBack
        {
            get { return m_CallBack; }
            set { m_CallBack = value; }
        }
        /// <summary>
        /// While true, changes to the active column are not reported to the callback.
        /// </summary>
        public bool NoCellValueChangedEvent
        {
            get { return m_NoCellValueChangedEvent; }
            set { m_NoCellValueChangedEvent = value; }
        }

        private IStarZRelaySelectControl2CallBack m_CallBack;
        private bool m_NoCellValueChangedEvent = false;

        private void Dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if(Dgv.CurrentCell != null && Dgv.IsCurrentCellDirty && Dgv.CurrentCell.ColumnIndex == ActiveCol.Index)
            {
                // Without this commit, a toggled checkbox stays pending until focus leaves the
                // cell, so the callback would lag behind the click.
                Dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if(m_NoCellValueChangedEvent)
            {
                return;
            }
            switch (e.ColumnIndex)
            {
                case int _ when e.ColumnIndex == ActiveCol.Index:
                    {
                        // Header-row events (RowIndex -1) and empty cells are not reported.
                        if (e.RowIndex < 0 || Dgv[e.ColumnIndex, e.RowIndex].Value == null)
                        {
                            return;
                        }
                        bool value = Convert.ToBoolean(Dgv[e.ColumnIndex, e.RowIndex].Value);
                        // CallBack must be assigned before any checkbox is toggled.
                        m_CallBack.ActiveCellValueChanged(e.RowIndex, e.ColumnIndex, value);
                        break;
                    }
                default:
                    break;
            }
        }
    }
}
