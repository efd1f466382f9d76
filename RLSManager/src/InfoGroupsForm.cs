/*
 * Shows the groups of an InfoGroups object in a drop-down and the chosen group's detectors in a
 * read-only grid. Every edit goes straight into the shared GroupList and DetectorList, after which
 * ShowCmbGroup and ShowLstDetector rebind both controls to match. Modal dialogs handle group and
 * detector editing and call back through their events; export and import move one group to or from
 * XML.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace RLSManager
{
	public class InfoGroupsForm : Form
	{
		private InfoGroups _infoGroups;

		private ComboBox cmbGroup;

		private IContainer components = null;

		private Button btnGroupEdit;

		private Button btnDetectorAdd;

		private Button btnDetectorDel;

		private Button btnDetectorEdit;

		private Button btnClose;

		private BindingSource infoGroupsBindingSource;

		private Button btnExport;

		private Button btnInport;

		private DataGridView dgvDetectorList;

		public InfoGroupsForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Keeps this same InfoGroups instance, so edits made here are seen by the caller; the
		/// parameterless constructor leaves it null.
		/// </summary>
		public InfoGroupsForm(InfoGroups infoGroups)
		{
			InitializeComponent();
			_infoGroups = infoGroups;
		}
		private void InfoGroupsForm_Shown(object sender, EventArgs e)
		{
			ShowCmbGroup();
			ShowLstDetector();
		}

		/// <summary>
		/// ControlBox is off and this is the CancelButton, so this handler is the normal way out
		/// and Esc runs it too.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			_infoGroups.RemoveAllGroupFile();
			_infoGroups.SaveAllGroupFile();
			Close();
		}

		/// <summary>
		/// The dialog edits GroupList in place; its CloseForm event is the hook to refresh both
		/// controls afterwards.
		/// </summary>
		private void btnGroupEdit_Click(object sender, EventArgs e)
		{
			using (InfoGroupForm infoGroupForm = new InfoGroupForm(_infoGroups.GroupList))
			{
				infoGroupForm.CloseForm += delegate(object obj, InfoGroupCloseFormEvent ev)
				{
					ShowCmbGroup();
					ShowLstDetector();
				};
				infoGroupForm.ShowDialog();
			}
		}

		private void btnDetectorAdd_Click(object sender, EventArgs e)
		{
			if (cmbGroup.SelectedIndex == -1)
			{
				return;
			}
			using (InfoDetectorForm infoDetectorForm = new InfoDetectorForm(new InfoDetectorFormConfiguration
			{
				ModelList = _infoGroups.ModelList,
				InfoDetectorList = _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList,
				TargetInfoDetector = null
			}))
			{
				// Runs while the modal dialog is open, so SelectedIndex still names the group
				// chosen above; AddDetector ignores a name already in that group.
				infoDetectorForm.Add += delegate(object obj, InfoDetectorAddEvent ev)
				{
					_infoGroups.GroupList[cmbGroup.SelectedIndex].AddDetector(ev.m_infoDetector);
					ShowLstDetector();
				};
				infoDetectorForm.ShowDialog();
			}
		}
		private void btnDetectorEdit_Click(object sender, EventArgs e)
		{
			OpenInfoDetectorForm();
		}
		private void btnDetectorDel_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(Properties.Resources.MESSAGE_CONFIRM_DELETE, Properties.Resources.CONFIRM_DELETE_ITEM, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
			{
				return;
			}
			// With no group or row selected the removal throws, the exception is discarded, and
			// the click only redraws the grid.
			try
			{
				_infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList.RemoveAt(dgvDetectorList.CurrentRow.Index);
			}
			catch
			{
			}
			ShowLstDetector();
		}

		/// <summary>
		/// Also runs on SelectedIndexChanged: Mono raises no TextChanged when an item is picked.
		/// </summary>
		private void cmbGroup_TextChanged(object sender, EventArgs e)
		{
			ShowLstDetector();
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			if (cmbGroup.SelectedIndex == -1)
			{
				return;
			}
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.Filter = InfoGroupsFormCustomRes.EXPORT_FILTER_EXTEND;
				saveFileDialog.FileName = "groupname";
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					// Writes the whole selected InfoGroup, name and detector list, as XML;
					// OpenFile creates or replaces the file.
					XmlSerializer xmlSerializer = new XmlSerializer(typeof(InfoGroup));
					using (Stream stream = saveFileDialog.OpenFile())
					{
						xmlSerializer.Serialize(stream, _infoGroups.GroupList[cmbGroup.SelectedIndex]);
					}
				}
			}
		}

		private void btnInport_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Filter = InfoGroupsFormCustomRes.IMOPRT_FILTER_EXTEND;
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					XmlSerializer xmlSerializer = new XmlSerializer(typeof(InfoGroup));
					using (Stream stream = openFileDialog.OpenFile())
					{
						// A failed parse shows an error and returns inside the using block, so the
						// stream is still closed and nothing is redrawn.
						InfoGroup infoGroup = new InfoGroup();
						try
						{
							infoGroup = (InfoGroup)xmlSerializer.Deserialize(stream);
						}
						catch (Exception)
						{
							MessageBox.Show(InfoGroupsFormCustomRes.MESSAGE_INVALID_FILE, Properties.Resources.TITLE_ERROR);
							return;
						}
						try
						{
							_infoGroups.AddGroup(infoGroup);
						}
						catch (InfoGroupsExistSameGroupException)
						{
							if (MessageBox.Show(InfoGroupsFormCustomRes.MESSAGE_CONFIRM_OVERWRITE, Properties.Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								_infoGroups.OverwriteAddGroup(infoGroup);
							}
						}
					}
					ShowCmbGroup();
					ShowLstDetector();
				}
			}
		}

		private void dgvDetectorList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			OpenInfoDetectorForm();
		}

		/// <summary>
		/// Rebinds from scratch so additions and removals appear; with no groups the drop-down
		/// stays empty, otherwise the first group is selected when nothing is.
		/// </summary>
		private void ShowCmbGroup()
		{
			ClearCmbGroup();
			if (_infoGroups.GroupList.Count <= 0)
			{
				return;
			}
			cmbGroup.DataSource = _infoGroups.GroupList;
			cmbGroup.DisplayMember = "GroupName";
			if (cmbGroup.SelectedIndex == -1)
			{
				cmbGroup.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// DataSource must be cleared before Items.Clear, which WinForms rejects while a source is
		/// bound. A fresh BindingContext starts the next binding at the first item, so a shortened
		/// list is never shown from a position past its end.
		/// </summary>
		private void ClearCmbGroup()
		{
			cmbGroup.DisplayMember = "";
			cmbGroup.DataSource = null;
			cmbGroup.Items.Clear();
			cmbGroup.BindingContext = new BindingContext();
		}
		/// <summary>
		/// With no selection the first group is shown without renamed headers; a selected group
		/// with no detectors leaves the grid empty.
		/// </summary>
		private void ShowLstDetector()
		{
			ClearLstDetector();
			if (_infoGroups.GroupList.Count <= 0)
			{
				return;
			}
			if (cmbGroup.SelectedIndex == -1)
			{
				dgvDetectorList.DataSource = _infoGroups.GroupList[0].DetectorList;
			}
			else if (_infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList.Count > 0)
			{
				dgvDetectorList.DataSource = _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList;
				RegistLstDetectorColumnName();
			}
		}

		private void RegistLstDetectorColumnName()
		{
			if (dgvDetectorList.Columns != null)
			{
				dgvDetectorList.Columns[0].HeaderText = "Name";
				dgvDetectorList.Columns[1].HeaderText = "Model";
				dgvDetectorList.Columns[2].HeaderText = "IPv4 Address";
				dgvDetectorList.Columns[3].HeaderText = "UDP Comm Port";
				dgvDetectorList.Columns[4].HeaderText = "R.E.C. Port";
				dgvDetectorList.Columns[5].HeaderText = "User ID";
				dgvDetectorList.Columns[6].HeaderText = "Password";
			}
		}

		/// <summary>
		/// The fresh BindingContext starts the next binding at the first row (see ClearCmbGroup).
		/// </summary>
		private void ClearLstDetector()
		{
			dgvDetectorList.DataSource = null;
			dgvDetectorList.BindingContext = new BindingContext();
		}

		/// <summary>
		/// Row index doubles as list index because the grid is bound straight to DetectorList and
		/// rows cannot be added or deleted there; the edited entry is written back at that index,
		/// and any failure, such as no current row, leaves the dialog unopened.
		/// </summary>
		private void OpenInfoDetectorForm()
		{
			try
			{
				using (InfoDetectorForm infoDetectorForm = new InfoDetectorForm(new InfoDetectorFormConfiguration
				{
					ModelList = _infoGroups.ModelList,
					InfoDetectorList = _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList,
					TargetInfoDetector = _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList[dgvDetectorList.CurrentRow.Index]
				}))
				{
					infoDetectorForm.Add += delegate(object obj, InfoDetectorAddEvent ev)
					{
						_infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList[dgvDetectorList.CurrentRow.Index] = ev.m_infoDetector;
						ShowLstDetector();
					};
					infoDetectorForm.ShowDialog();
				}
			}
			catch
			{
			}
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
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(InfoGroupsForm));
			cmbGroup = new ComboBox();
			btnGroupEdit = new Button();
			btnDetectorAdd = new Button();
			btnDetectorDel = new Button();
			btnDetectorEdit = new Button();
			btnClose = new Button();
			btnExport = new Button();
			btnInport = new Button();
			dgvDetectorList = new DataGridView();
			infoGroupsBindingSource = new BindingSource(components);
			((ISupportInitialize)dgvDetectorList).BeginInit();
			((ISupportInitialize)infoGroupsBindingSource).BeginInit();
			SuspendLayout();
			resources.ApplyResources(cmbGroup, "cmbGroup");
			cmbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbGroup.FormattingEnabled = true;
			cmbGroup.Name = "cmbGroup";
			cmbGroup.TextChanged += cmbGroup_TextChanged;
			cmbGroup.SelectedIndexChanged += cmbGroup_TextChanged;
			resources.ApplyResources(btnGroupEdit, "btnGroupEdit");
			btnGroupEdit.Name = "btnGroupEdit";
			btnGroupEdit.UseVisualStyleBackColor = true;
			btnGroupEdit.Click += btnGroupEdit_Click;
			resources.ApplyResources(btnDetectorAdd, "btnDetectorAdd");
			btnDetectorAdd.Name = "btnDetectorAdd";
			btnDetectorAdd.UseVisualStyleBackColor = true;
			btnDetectorAdd.Click += btnDetectorAdd_Click;
			resources.ApplyResources(btnDetectorDel, "btnDetectorDel");
			btnDetectorDel.Name = "btnDetectorDel";
			btnDetectorDel.UseVisualStyleBackColor = true;
			btnDetectorDel.Click += btnDetectorDel_Click;
			resources.ApplyResources(btnDetectorEdit, "btnDetectorEdit");
			btnDetectorEdit.Name = "btnDetectorEdit";
			btnDetectorEdit.UseVisualStyleBackColor = true;
			btnDetectorEdit.Click += btnDetectorEdit_Click;
			resources.ApplyResources(btnClose, "btnClose");
			btnClose.DialogResult = DialogResult.Cancel;
			btnClose.Name = "btnClose";
			btnClose.UseVisualStyleBackColor = true;
			btnClose.Click += btnClose_Click;
			resources.ApplyResources(btnExport, "btnExport");
			btnExport.Name = "btnExport";
			btnExport.UseVisualStyleBackColor = true;
			btnExport.Click += btnExport_Click;
			resources.ApplyResources(btnInport, "btnInport");
			btnInport.Name = "btnInport";
			btnInport.UseVisualStyleBackColor = true;
			btnInport.Click += btnInport_Click;
			resources.ApplyResources(dgvDetectorList, "dgvDetectorList");
			dgvDetectorList.AllowUserToAddRows = false;
			dgvDetectorList.AllowUserToDeleteRows = false;
			dgvDetectorList.AllowUserToResizeRows = false;
			dgvDetectorList.BackgroundColor = Color.White;
			dgvDetectorList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvDetectorList.Name = "dgvDetectorList";
			dgvDetectorList.ReadOnly = true;
			dgvDetectorList.RowHeadersVisible = false;
			dgvDetectorList.RowTemplate.Height = 21;
			dgvDetectorList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvDetectorList.CellDoubleClick += dgvDetectorList_CellDoubleClick;
			infoGroupsBindingSource.DataSource = typeof(InfoGroups);
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.None;
			CancelButton = btnClose;
			ControlBox = false;
			Controls.Add(dgvDetectorList);
			Controls.Add(btnInport);
			Controls.Add(btnExport);
			Controls.Add(btnClose);
			Controls.Add(btnDetectorEdit);
			Controls.Add(btnDetectorDel);
			Controls.Add(btnDetectorAdd);
			Controls.Add(btnGroupEdit);
			Controls.Add(cmbGroup);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "InfoGroupsForm";
			Shown += InfoGroupsForm_Shown;
			((ISupportInitialize)dgvDetectorList).EndInit();
			((ISupportInitialize)infoGroupsBindingSource).EndInit();
			ResumeLayout(false);
		}
	}
}
