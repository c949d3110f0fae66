/*
 * Shows a docked, fill-sized grid of five read-only columns (IP address, computer, user, login
 * time, ticket) in which users cannot add or delete rows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZaltaNia
{
	public class AboutLicenseControl : UserControl
	{
		private IContainer components;

		public LordelinGridView.LordelinDataTbl DataGridView;

		private LordelinGridView.ExDataGridViewTextBoxColumn m_IPAddress;

		private LordelinGridView.ExDataGridViewTextBoxColumn m_Computer;

		private LordelinGridView.ExDataGridViewTextBoxColumn m_User;

		private LordelinGridView.ExDataGridViewTextBoxColumn m_LoginTime;

		private LordelinGridView.ExDataGridViewTextBoxColumn m_Ticket;

		public AboutLicenseControl()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The column fill weights 20, 25, 25, 20 and 10 sum to 100, so each column gets that share
		/// of the grid's width. For example, Ticket gets a tenth.
		/// </summary>
		private void InitializeComponent()
		{
			this.DataGridView = new LordelinGridView.LordelinDataTbl();
			this.m_IPAddress = new LordelinGridView.ExDataGridViewTextBoxColumn();
			this.m_Computer = new LordelinGridView.ExDataGridViewTextBoxColumn();
			this.m_User = new LordelinGridView.ExDataGridViewTextBoxColumn();
			this.m_LoginTime = new LordelinGridView.ExDataGridViewTextBoxColumn();
			this.m_Ticket = new LordelinGridView.ExDataGridViewTextBoxColumn();
			((ISupportInitialize)this.DataGridView).BeginInit();
			base.SuspendLayout();
			this.DataGridView.AllowUserToAddRows = false;
			this.DataGridView.AllowUserToDeleteRows = false;
			this.DataGridView.AllowUserToResizeRows = false;
			this.DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridView.Columns.AddRange(new DataGridViewColumn[]
			{
				this.m_IPAddress,
				this.m_Computer,
				this.m_User,
				this.m_LoginTime,
				this.m_Ticket
			});
			this.DataGridView.ColumnsLayout = "102|136|170|203|68";
			this.DataGridView.CurSel = -1;
			this.DataGridView.Dock = DockStyle.Fill;
			this.DataGridView.EditMode = DataGridViewEditMode.EditOnKeystroke;
			this.DataGridView.Location = new Point(0, 0);
			this.DataGridView.MultiSelect = false;
			this.DataGridView.Name = "DataGridView";
			this.DataGridView.ReadOnlyColor = SystemColors.Control;
			this.DataGridView.RowHeadersWidth = 25;
			this.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.DataGridView.ShowColumnHeaderReadOnlyColor = true;
			this.DataGridView.Size = new Size(706, 330);
			this.DataGridView.StackColumnHeaderDivider = 50u;
			this.DataGridView.TabIndex = 0;
			this.DataGridView.VerifyColor = Color.Red;
			this.DataGridView.FilteringEnabled = true;
			this.DataGridView.ShowRowNo = true;
			this.m_IPAddress.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.m_IPAddress.DecLen = 2;
			this.m_IPAddress.FillWeight = 20f;
			this.m_IPAddress.HeaderText = "IP Address";
			this.m_IPAddress.Name = "m_IPAddress";
			this.m_IPAddress.ReadOnly = true;
			this.m_Computer.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.m_Computer.DecLen = 2;
			this.m_Computer.FillWeight = 25f;
			this.m_Computer.HeaderText = "Computer";
			this.m_Computer.Name = "m_Computer";
			this.m_Computer.ReadOnly = true;
			this.m_User.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.m_User.DecLen = 2;
			this.m_User.FillWeight = 25f;
			this.m_User.HeaderText = "User";
			this.m_User.Name = "m_User";
			this.m_User.ReadOnly = true;
			this.m_LoginTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.m_LoginTime.DecLen = 2;
			this.m_LoginTime.FillWeight = 20f;
			this.m_LoginTime.HeaderText = "Login Time";
			this.m_LoginTime.Name = "m_LoginTime";
			this.m_LoginTime.ReadOnly = true;
			this.m_Ticket.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.m_Ticket.DecLen = 2;
			this.m_Ticket.FillWeight = 10f;
			this.m_Ticket.HeaderText = "Ticket";
			this.m_Ticket.Name = "m_Ticket";
			this.m_Ticket.ReadOnly = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.DataGridView);
			base.Name = "AboutLicenseControl";
			base.Size = new Size(706, 330);
			((ISupportInitialize)this.DataGridView).EndInit();
			base.ResumeLayout(false);
		}
	}
}
