/*
 * Modal dialog that adds and deletes groups directly in the list its owner passes in. Each change
 * rebinds the list box, and the close button raises CloseForm with that same list so the owner can
 * refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace RLSManager
{
	public class InfoGroupForm : Form
	{
		public delegate void CloseEventHandler(object sender, InfoGroupCloseFormEvent e);

		private IList<InfoGroup> m_infoGroupList;

		private IContainer components = null;

		private TextBox txtGroup;

		private ListBox lstGroup;

		private Button btnAdd;

		private Button btnDel;

		private Button btnClose;

		public event InfoGroupForm.CloseEventHandler CloseForm;

		public InfoGroupForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Binds at once, so the caller's groups are listed before the form is shown.
		/// </summary>
		public InfoGroupForm(IList<InfoGroup> infoGroup)
		{
			InitializeComponent();
			m_infoGroupList = infoGroup;
			UpdateControlValue();
		}

		protected virtual void OnCloseForm(InfoGroupCloseFormEvent e)
		{
			if (CloseForm != null)
			{
				CloseForm(this, e);
			}
		}
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// Empty names and names already present are refused; the check uses CompareTo, so
			// names differing only in case count as distinct.
			if (txtGroup.Text.Length == 0)
			{
				MessageBox.Show(Properties.Resources.InputDataInvalid, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (IsExistSameGroupName())
			{
				MessageBox.Show(Properties.Resources.ErrorSameNameGroup, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			m_infoGroupList.Add(new InfoGroup(txtGroup.Text));
			showLstGroup();
		}
		private void btnDel_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(Properties.Resources.MESSAGE_CONFIRM_DELETE, Properties.Resources.CONFIRM_DELETE_ITEM, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
			{
				return;
			}
			// Confirmation comes first; with nothing selected a confirmed delete does nothing.
			if (lstGroup.SelectedIndex < 0)
			{
				return;
			}
			m_infoGroupList.RemoveAt(lstGroup.SelectedIndex);
			showLstGroup();
		}
		/// <summary>
		/// AcceptButton is this button, so Enter also raises CloseForm before closing.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			throwCloseFormEvent();
			Close();
		}
		private void UpdateControlValue()
		{
			lstGroup.Items.Clear();
			lstGroup.DataSource = m_infoGroupList;
			lstGroup.DisplayMember = "GroupName";
		}

		private bool IsExistSameGroupName()
		{
			foreach (InfoGroup group in m_infoGroupList)
			{
				if (group.GroupName.CompareTo(txtGroup.Text) == 0)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// A fresh DataSource forces the list box to reread the list after an add or delete; the
		/// fresh BindingContext set in clearLstGroup starts it at the first item.
		/// </summary>
		private void showLstGroup()
		{
			clearLstGroup();
			lstGroup.DataSource = m_infoGroupList;
			lstGroup.DisplayMember = "GroupName";
		}

		private void clearLstGroup()
		{
			lstGroup.DataSource = null;
			lstGroup.DisplayMember = "";
			lstGroup.Items.Clear();
			lstGroup.BindingContext = new BindingContext();
		}
		/// <summary>
		/// Hands subscribers the same list reference the dialog edited.
		/// </summary>
		private void throwCloseFormEvent()
		{
			InfoGroupCloseFormEvent e = new InfoGroupCloseFormEvent();
			e.m_infoGroupList = m_infoGroupList;
			OnCloseForm(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(InfoGroupForm));
			txtGroup = new TextBox();
			lstGroup = new ListBox();
			btnAdd = new Button();
			btnDel = new Button();
			btnClose = new Button();
			SuspendLayout();
			resources.ApplyResources(txtGroup, "txtGroup");
			txtGroup.Name = "txtGroup";
			resources.ApplyResources(lstGroup, "lstGroup");
			lstGroup.FormattingEnabled = true;
			lstGroup.Name = "lstGroup";
			resources.ApplyResources(btnAdd, "btnAdd");
			btnAdd.Name = "btnAdd";
			btnAdd.UseVisualStyleBackColor = true;
			btnAdd.Click += btnAdd_Click;
			resources.ApplyResources(btnDel, "btnDel");
			btnDel.Name = "btnDel";
			btnDel.UseVisualStyleBackColor = true;
			btnDel.Click += btnDel_Click;
			resources.ApplyResources(btnClose, "btnClose");
			btnClose.Name = "btnClose";
			btnClose.UseVisualStyleBackColor = true;
			btnClose.Click += btnClose_Click;
			AcceptButton = btnClose;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.None;
			ControlBox = false;
			Controls.Add(btnClose);
			Controls.Add(btnDel);
			Controls.Add(btnAdd);
			Controls.Add(lstGroup);
			Controls.Add(txtGroup);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "InfoGroupForm";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
