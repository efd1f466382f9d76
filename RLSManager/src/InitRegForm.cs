/*
 * Runs a two-page setup wizard that registers one detector. On page 1 the user enters a name,
 * model and IPv4 address. Next checks those inputs, then shows them on page 2 for confirmation.
 * Complete saves the detector and closes the form, while Back returns to page 1. The field _page
 * is the only state that decides what each button does.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RLSManager
{
	public partial class InitRegForm : Form
	{
		/// <summary>
		/// Holds 1 for the entry page and 2 for the confirmation page; only the Next and Back
		/// handlers change it, so it stays within 1..2.
		/// </summary>
		private int _page;

		private InfoGroups _infoGroups;

		private IContainer components = null;

		private Button btnNext;

		private Panel pnlOuter;

		private TabControl tabView;

		private TabPage tabPage1;

		private Panel pnlPage1;

		private ComboBox cmbModel;

		private Label lblModel;

		private TextBox txtName;

		private Label lblName;

		private Label lblPage2Msg;

		private Button btnBefore;

		private TextBox txtIPv4Addr;

		private Label lblIPv4Addr;

		private TabPage tabPage2;

		private Panel pnlPage2;

		private Label lblPage4Msg;

		private Panel panel1;

		private Button btnExit;

		private Label lblConfirm;

		private System.Diagnostics.EventLog eventLog1;

		public InitRegForm(InfoGroups info)
		{
			InitializeComponent();
			// Moving both page panels out of their tab pages onto pnlOuter lets the handlers
			// change pages by toggling Visible instead of selecting tabs.
			this.pnlPage1.Parent = this.pnlOuter;
			this.pnlPage2.Parent = this.pnlOuter;
			this._page = 1;
			this._infoGroups = info;
			// The model text saved later is cmbModel.Text, which is the ModelName of the selected
			// item in ModelList.
			this.cmbModel.DataSource = this._infoGroups.ModelList;
			this.cmbModel.DisplayMember = "ModelName";
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			int page = this._page;
			if (page != 1)
			{
				if (page == 2)
				{
				this.CompleteAction();
				}
			}
			else
			{
			// If a check fails, the form stays on page 1, and CheckPage1 has already focused the
			// bad field and shown the error.
			if (!this.CheckPage1())
			{
				return;
			}
			this.pnlPage1.Visible = false;
			this.pnlPage2.Visible = true;
			// Exit is hidden on page 2, so the only ways forward from there are Back or Complete.
			this.btnExit.Visible = false;
			this.btnBefore.Enabled = true;
			this.btnNext.Text = Properties.Resources.COMPLETE;
			this.ShowlblConfirm();
			this._page++;
			}
		}

		private void btnBefore_Click(object sender, EventArgs e)
		{
			// Back acts only on page 2; on page 1 the click does nothing.
			if (this._page == 2)
			{
				this.pnlPage1.Visible = true;
				this.pnlPage2.Visible = false;
				this.btnExit.Visible = true;
				this.btnBefore.Enabled = false;
				this.btnNext.Text = Properties.Resources.Next;
				this._page--;
			}
		}

		private void txtIPv4Addr_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits, '.' and backspace get through; any other typed key is marked handled
			// and never reaches the text box.
			bool allowed = (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar.CompareTo('.') == 0 || e.KeyChar.CompareTo('\b') == 0;
			if (!allowed)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Checks the name first, then that an address was entered, then that it is valid; the
		/// first failure focuses that field and shows one general error message.
		/// </summary>
		private bool CheckPage1()
		{
			if (this.txtName.Text.Length == 0)
			{
				this.txtName.Focus();
				this.ShowErrInputMessage();
				return false;
			}
			if (this.txtIPv4Addr.Text.Length == 0)
			{
				this.txtIPv4Addr.Focus();
				this.ShowErrInputMessage();
				return false;
			}
			if (!CheckIPAddr(this.txtIPv4Addr.Text))
			{
				this.txtIPv4Addr.Focus();
				this.ShowErrInputMessage();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Rejects an empty string, anything IsIPAddress refuses, and multicast, broadcast or
		/// network addresses. Any exception, such as IPAddress.Parse throwing FormatException, also
		/// counts as invalid.
		/// </summary>
		internal static bool CheckIPAddr(string ip)
		{
			try
			{
				if (ip.Equals(""))
				{
					return false;
				}
				if (!Alvaro.Utils.InputCheck.CheckAddress.IsIPAddress(ip))
				{
					return false;
				}
				if (Alvaro.Utils.InputCheck.CheckAddress.IsMulticastAddr(System.Net.IPAddress.Parse(ip)))
				{
					return false;
				}
				if (Alvaro.Utils.InputCheck.CheckAddress.IsBroadcsatOrNetworkAddr(System.Net.IPAddress.Parse(ip)))
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		private void ShowErrInputMessage()
		{
			MessageBox.Show(Properties.Resources.InputDataInvalid, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		private bool IsCorrectIPAddr(string str)
		{
			try
			{
				System.Net.IPAddress.Parse(str);
			}
			catch
			{
				return false;
			}
			return true;
		}

		private void CompleteAction()
		{
			try
			{
				this.RegistInformation();
				// Close runs only if registration finishes without throwing; otherwise the wizard
				// stays open on page 2.
				this.Close();
			}
			catch
			{
			}
		}

		private bool CheckValue()
		{
			return true;
		}

		/// <summary>
		/// Each completed run appends a new group named "Group 1" with this one detector to the
		/// shared GroupList, then saves every group.
		/// </summary>
		private void RegistInformation()
		{
			InfoGroup infoGroup = new InfoGroup();
			InfoDetector infoDetector = new InfoDetector();
			infoGroup.GroupName = "Group 1";
			infoDetector.DetectorName = this.txtName.Text;
			infoDetector.Model = this.cmbModel.Text;
			infoDetector.IPv4Addr = this.txtIPv4Addr.Text;
			infoGroup.AddDetector(infoDetector);
			this._infoGroups.GroupList.Add(infoGroup);
			this._infoGroups.SaveAllGroupFile();
		}

		private void ShowlblConfirm()
		{
			// Lists each caption on its own line with the entered value indented below it and a
			// blank line between pairs; for example, a name caption, then " " plus the typed name.
			this.lblConfirm.Text = string.Format("{0}\n {1}\n\n{2}\n {3}\n\n{4}\n {5}", new object[]
			{
				this.lblName.Text,
				this.txtName.Text,
				this.lblModel.Text,
				this.cmbModel.Text,
				this.lblIPv4Addr.Text,
				this.txtIPv4Addr.Text
			});
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			// Quits the whole application, not just this form.
			Application.Exit();
		}

		private void txtName_KeyPress(object sender, KeyPressEventArgs e)
		{
		}
	}
}
