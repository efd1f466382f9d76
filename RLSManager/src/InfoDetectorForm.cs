/*
 * Modal dialog that adds one detector to a group or edits one. It checks the name (not empty,
 * not used by another detector of the group) and the IPv4 address as InitRegForm does, then
 * raises Add with a new InfoDetector holding the entered values; the owner stores it.
 */
using System;
using System.Windows.Forms;

namespace RLSManager
{
	public partial class InfoDetectorForm : Form
	{
		public delegate void AddEventHandler(object sender, InfoDetectorAddEvent e);

		public event InfoDetectorForm.AddEventHandler Add;

		private InfoDetectorFormConfiguration _config;

		/// <summary>
		/// TargetInfoDetector null means add; otherwise its values fill the fields.
		/// </summary>
		public InfoDetectorForm(InfoDetectorFormConfiguration config)
		{
			InitializeComponent();
			_config = config;
			cmbModel.Items.AddRange(config.ModelList.ToArray());
			InfoDetector target = config.TargetInfoDetector;
			if (target == null)
			{
				if (cmbModel.Items.Count > 0)
				{
					cmbModel.SelectedIndex = 0;
				}
				return;
			}
			txtName.Text = target.DetectorName;
			// A model that no loaded plug-in offers stays a choice, so an edit does not lose it.
			if (target.Model.Length > 0 && !cmbModel.Items.Contains(target.Model))
			{
				cmbModel.Items.Add(target.Model);
			}
			cmbModel.SelectedItem = target.Model;
			txtIPv4Addr.Text = target.IPv4Addr;
			nudUDPCommPort.Value = target.UDPCommPort;
			nudRECPort.Value = target.RECPort;
			txtUserID.Text = target.UserID;
			txtPassword.Text = target.Password;
		}

		protected virtual void OnAdd(InfoDetectorAddEvent e)
		{
			if (Add != null)
			{
				Add(this, e);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (txtName.Text.Length == 0 || IsExistSameName(txtName.Text))
			{
				txtName.Focus();
				ShowErrInputMessage();
				return;
			}
			if (!InitRegForm.CheckIPAddr(txtIPv4Addr.Text))
			{
				txtIPv4Addr.Focus();
				ShowErrInputMessage();
				return;
			}
			InfoDetectorAddEvent ev = new InfoDetectorAddEvent();
			ev.m_infoDetector = new InfoDetector();
			ev.m_infoDetector.DetectorName = txtName.Text;
			ev.m_infoDetector.Model = cmbModel.Text;
			ev.m_infoDetector.IPv4Addr = txtIPv4Addr.Text;
			ev.m_infoDetector.UDPCommPort = (int)nudUDPCommPort.Value;
			ev.m_infoDetector.RECPort = (int)nudRECPort.Value;
			ev.m_infoDetector.UserID = txtUserID.Text;
			ev.m_infoDetector.Password = txtPassword.Text;
			OnAdd(ev);
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// The detector being edited does not count, so its own name may stay.
		/// </summary>
		private bool IsExistSameName(string name)
		{
			foreach (InfoDetector detector in _config.InfoDetectorList)
			{
				if (detector != _config.TargetInfoDetector && detector.DetectorName.CompareTo(name) == 0)
				{
					return true;
				}
			}
			return false;
		}

		private void ShowErrInputMessage()
		{
			MessageBox.Show(Properties.Resources.InputDataInvalid, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
}
