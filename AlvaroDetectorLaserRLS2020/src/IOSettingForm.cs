/*
 * Edits the detector's relay-output and generic communication settings in a Windows Forms dialog,
 * keeping the values in two ListTable objects: one for search-user keys and one for communication
 * keys. Construction loads both tables from files under Directories.SETTINGS, and a
 * caller-supplied table can then overwrite individual keys. The Shown event pushes the table
 * values into the controls through the protected string properties. Each property converts between
 * a control state and a numeric code string from SEARCHUSR_NAMES or SEARCHCOMM_NAMES, and a value
 * that cannot be applied disables its controls. Save validates the two IP boxes, copies the
 * controls back into the tables, writes both files and raises Save; Cancel raises Cancel and
 * closes the form.
 */
namespace Alvaro.Detector.Laser.RLS2020 {
	using System;
	using System.Drawing;
	using System.ComponentModel;
  using System.Windows.Forms;
  using System.Text;
  using System.IO;
  using System.Net;
	using Alvaro.Utils.Lists;

	/// <summary>
	/// Callers construct the dialog, subscribe to Save and Cancel, and show it. Stored settings
	/// reach the controls only when the form is shown, so until then every control holds its
	/// designer default.
	/// </summary>
	public class IOSettingForm : System.Windows.Forms.Form {
    /// <summary>
    /// Handler signature for the Cancel event, which btnCancel_Click raises just before the form
    /// closes.
    /// </summary>
    public delegate void CancelClickedEventHander(object sender, IOSettingFormCancelClicked e);
    /// <summary>
    /// Handler signature for the Save event, which is raised only after validation passes and both
    /// files have been written.
    /// </summary>
    public delegate void SaveClickedEventHandler(object sender, IOSettingFormSaveClicked e);

    public  event SaveClickedEventHandler Save;
    public  event CancelClickedEventHander Cancel;

		/// <summary>
		/// Search-user settings, loaded from the user-definition file chosen by the situation state
		/// and merged with the user file; on save the whole table is written to the user file.
		/// </summary>
		private ListTable _searchUsrSettings;
		/// <summary>
		/// Communication settings, read from and written back to the same comm file.
		/// </summary>
		private ListTable _commUsrSettings;

    private TableLayoutPanel tblBase;
    private Button btnSave;
    private Button btnCancel;
    private GroupBox grbRelayOut1NoEnable;
    private RadioButton rdbRelayOut1NoEnableNC;
    private RadioButton rdbRelayOut1NoEnableNO;
    private GroupBox grbRelayOut3NoEnable;
    private RadioButton rdbRelayOut3NoEnableNO;
    private RadioButton rdbRelayOut3NoEnableNC;
    private GroupBox grbRelayOut2NoEnable;
    private RadioButton rdbRelayOut2NoEnableNO;
    private RadioButton rdbRelayOut2NoEnableNC;
    private Label lblSensorIdRange;
    private NumericUpDown nudGenericSensorId;
    private TabControl tabControl2;
    private TabPage tabPage3UDP;
    private Label lblGenericUdpSendMaxRange;
    private GroupBox grbUDP;
    private RadioButton rdbBroadcast;
    private RadioButton rdbUnicast;
    private Label lblGenericUdpIp;
    private TextBox txtGenericUdpIp;
    private Label lblGenericUdpPortRange;
    private Label lblGenericUdpPort;
    private NumericUpDown nudGenericUdpPort;
    private NumericUpDown nudGenericUdpSendMax;
    private Label lblGenericUdpSendMax;
    private TabPage tabPage4TCP;
    private GroupBox grbTCP;
    private Label lblGenericTcpIp;
    private TextBox txtGenericTcpIp;
    private Label lblGenericTcpPortRange;
    private Label lblGenericTcpPort;
    private NumericUpDown nudGenericTcpPort;
    private Label lblGenericStopCdDelayTimeRange;
    private NumericUpDown nudGenericStopCdDelayTime;
    private Label lblGenericTRIntervalRange;
    private Label lblGenericStopCdDelayTime;
    private NumericUpDown nudGenericTRInterval;
    private Label lblGenericTRInterval;
    private Label lblProtocol;
    private ComboBox cmbGenericMode;
    private TabControl tabControl;
    private TabPage tabPage1EventCode;
    private TabPage tabPage2Output;
    private TableLayoutPanel tableLayoutPanel5;
    private GroupBox grbRelayOutSelectA1;
    private TableLayoutPanel tableLayoutPanel6;
    private RadioButton rdbRelayOutSelectA1Out1;
    private RadioButton rdbRelayOutSelectA1Out2;
    private RadioButton rdbRelayOutSelectA1Out3;
    private GroupBox grbRelayOutSelectA2;
    private TableLayoutPanel tableLayoutPanel7;
    private RadioButton rdbRelayOutSelectA2Out1;
    private RadioButton rdbRelayOutSelectA2Out2;
    private RadioButton rdbRelayOutSelectA2Out3;
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel4;
    private TableLayoutPanel tableLayoutPanel2;
    private TableLayoutPanel tableLayoutPanel3;
    private GroupBox grbRelayOutSelectB1;
    private TableLayoutPanel tableLayoutPanel8;
    private RadioButton rdbRelayOutSelectB1Out1;
    private RadioButton rdbRelayOutSelectB1Out2;
    private RadioButton rdbRelayOutSelectB1Out3;
    private GroupBox grbRelayOutSelectB2;
    private TableLayoutPanel tableLayoutPanel9;
    private RadioButton rdbRelayOutSelectB2Out1;
    private RadioButton rdbRelayOutSelectB2Out2;
    private RadioButton rdbRelayOutSelectB2Out3;
    private GroupBox grbRelayOutSelectAM;
    private GroupBox grbRelayOutSelectAR;
    private GroupBox grbRelayOutSelectSO;
    private GroupBox grbRelayOutSelectDQ;
    private GroupBox grbRelayOutSelectTA;
    private TableLayoutPanel tableLayoutPanel10;
    private RadioButton rdbRelayOutSelectAMOut1;
    private RadioButton rdbRelayOutSelectAMOut2;
    private RadioButton rdbRelayOutSelectAMOut3;
    private TableLayoutPanel tableLayoutPanel11;
    private RadioButton rdbRelayOutSelectAROut1;
    private RadioButton rdbRelayOutSelectAROut2;
    private RadioButton rdbRelayOutSelectAROut3;
    private TableLayoutPanel tableLayoutPanel12;
    private RadioButton rdbRelayOutSelectSOOut1;
    private RadioButton rdbRelayOutSelectSOOut2;
    private RadioButton rdbRelayOutSelectSOOut3;
    private TableLayoutPanel tableLayoutPanel13;
    private RadioButton rdbRelayOutSelectDQOut1;
    private RadioButton rdbRelayOutSelectDQOut2;
    private RadioButton rdbRelayOutSelectDQOut3;
    private TableLayoutPanel tableLayoutPanel14;
    private RadioButton rdbRelayOutSelectTAOut3;
    private RadioButton rdbRelayOutSelectTAOut1;
    private RadioButton rdbRelayOutSelectTAOut2;
    private TableLayoutPanel tableLayoutPanel15;
    private Label lblRelayOutSelectOut1;
    private Label lblRelayOutSelectOut2;
    private Label lblRelayOutSelectOut3;
    private RadioButton rdbRelayOutSelectA1NotSel;
    private RadioButton rdbRelayOutSelectA2NotSel;
    private RadioButton rdbRelayOutSelectB1NotSel;
    private RadioButton rdbRelayOutSelectB2NotSel;
    private RadioButton rdbRelayOutSelectAMNotSel;
    private RadioButton rdbRelayOutSelectARNotSel;
    private RadioButton rdbRelayOutSelectSONotSel;
    private RadioButton rdbRelayOutSelectDQNotSel;
    private RadioButton rdbRelayOutSelectTANotSel;
    private Label lblRelayOutSelectNotSel;
    private GroupBox grbRelayOutSelectTR;
    private TableLayoutPanel tableLayoutPanel16;
    private RadioButton rdbRelayOutSelectTROut1;
    private RadioButton rdbRelayOutSelectTROut2;
    private RadioButton rdbRelayOutSelectTROut3;
    private RadioButton rdbRelayOutSelectTROut4;
    private GroupBox grbDetectorID;
    private CheckBox chkGenericAnyIdEnable;
    private CheckBox chkDMEnable;

		#region 出力設定
		/// <summary>
		/// Maps relay 1's NC/NO radio pair to a SETTING_CONTACT code formatted as a decimal string.
		/// </summary>
		protected string RelayOut1NoEnable{
			get {
				if (this.rdbRelayOut1NoEnableNC.Checked)
					return ( (int)SEARCHUSR_NAMES.SETTING_CONTACT.NC ).ToString("d");
				if (this.rdbRelayOut1NoEnableNO.Checked)
					return ( (int)SEARCHUSR_NAMES.SETTING_CONTACT.NO ).ToString("d");
				// Null means neither button is checked, which is the state the setter leaves after
				// an unusable value; UpdateSettingFiles passes that null to the table as is.
				return null;     
			}
			set {
				try {
					// int.Parse throws on null, non-numeric or out-of-int-range text, and all of
					// these land in the catch. A number that parses but is neither code goes to
					// default. Both paths clear and disable the pair, so no contact can be picked
					// for an unreadable setting.
					switch ( int.Parse(value) ) {
            
						case (int)SEARCHUSR_NAMES.SETTING_CONTACT.NC :
							this.rdbRelayOut1NoEnableNC.Checked = true;
							this.rdbRelayOut1NoEnableNO.Checked = false;
							break;
						case (int)SEARCHUSR_NAMES.SETTING_CONTACT.NO :
							this.rdbRelayOut1NoEnableNC.Checked = false;
							this.rdbRelayOut1NoEnableNO.Checked = true;
							break;
						default :
							this.rdbRelayOut1NoEnableNC.Checked = this.rdbRelayOut1NoEnableNO.Checked = false;
							this.rdbRelayOut1NoEnableNC.Enabled = this.rdbRelayOut1NoEnableNO.Enabled = false;
							break;
					}
				} 
				catch {
					this.rdbRelayOut1NoEnableNC.Checked = this.rdbRelayOut1NoEnableNO.Checked = false;
					this.rdbRelayOut1NoEnableNC.Enabled = this.rdbRelayOut1NoEnableNO.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Same mapping and failure handling as RelayOut1NoEnable, applied to relay 2's radio pair.
		/// </summary>
		protected string RelayOut2NoEnable{
			get {
				if (this.rdbRelayOut2NoEnableNC.Checked)
					return ( (int)SEARCHUSR_NAMES.SETTING_CONTACT.NC ).ToString("d");
				if (this.rdbRelayOut2NoEnableNO.Checked)
					return ( (int)SEARCHUSR_NAMES.SETTING_CONTACT.NO ).ToString("d");
				return null;
			}
			set  {
				try {
					switch (int.Parse(value)) {
						case (int)SEARCHUSR_NAMES.SETTING_CONTACT.NC :
							this.rdbRelayOut2NoEnableNC.Checked = true;
							this.rdbRelayOut2NoEnableNO.Checked = false;
							break;
						case (int)SEARCHUSR_NAMES.SETTING_CONTACT.NO :
							this.rdbRelayOut2NoEnableNC.Checked = false;
							this.rdbRelayOut2NoEnableNO.Checked = true;
							break;
						default :
							this.rdbRelayOut2NoEnableNC.Checked = this.rdbRelayOut2NoEnableNO.Checked = false;
							this.rdbRelayOut2NoEnableNC.Enabled = this.rdbRelayOut2NoEnableNO.Enabled = false;
							break;
					}
				} 
				catch {
					this.rdbRelayOut2NoEnableNC.Checked = this.rdbRelayOut2NoEnableNO.Checked = false;
					this.rdbRelayOut2NoEnableNC.Enabled = this.rdbRelayOut2NoEnableNO.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Same mapping and failure handling as RelayOut1NoEnable, applied to relay 3's radio pair.
		/// </summary>
		protected string RelayOut3NoEnable	{
			get {
				if (this.rdbRelayOut3NoEnableNC.Checked)
					return ( (int)SEARCHUSR_NAMES.SETTING_CONTACT.NC ).ToString("d");
				if (this.rdbRelayOut3NoEnableNO.Checked)
					return ( (int)SEARCHUSR_NAMES.SETTING_CONTACT.NO ).ToString("d");
				return null;
			}
			set  {
				try {
					switch (int.Parse(value)) {
						case (int)SEARCHUSR_NAMES.SETTING_CONTACT.NC :
							this.rdbRelayOut3NoEnableNC.Checked = true;
							this.rdbRelayOut3NoEnableNO.Checked = false;
							break;
						case (int)SEARCHUSR_NAMES.SETTING_CONTACT.NO :
							this.rdbRelayOut3NoEnableNC.Checked = false;
							this.rdbRelayOut3NoEnableNO.Checked = true;
							break;
						default :
							this.rdbRelayOut3NoEnableNC.Checked = this.rdbRelayOut3NoEnableNO.Checked = false;
							this.rdbRelayOut3NoEnableNC.Enabled = this.rdbRelayOut3NoEnableNO.Enabled = false;
							break;
					}
				} 
				catch {
					this.rdbRelayOut3NoEnableNC.Checked = rdbRelayOut3NoEnableNO.Checked = false;
					this.rdbRelayOut3NoEnableNC.Enabled = this.rdbRelayOut3NoEnableNO.Enabled = false;
				}
			}

		}
		/// <summary>
		/// Each RelayOutSelect property routes one event's four radio buttons through the shared
		/// GetRelayOutSelect and SetRelayOutSelect, always in the order OUT1, OUT2, OUT3, NOTSEL.
		/// </summary>
		protected string RelayOutSelectA1 {
			get {
				return this.GetRelayOutSelect(this.rdbRelayOutSelectA1Out1, this.rdbRelayOutSelectA1Out2, rdbRelayOutSelectA1Out3, this.rdbRelayOutSelectA1NotSel);
			}
			set {
				SetRelayOutSelect(this.rdbRelayOutSelectA1Out1, this.rdbRelayOutSelectA1Out2, rdbRelayOutSelectA1Out3, this.rdbRelayOutSelectA1NotSel, value);
			}
		}
		protected string RelayOutSelectA2 {
			get {
				return this.GetRelayOutSelect(this.rdbRelayOutSelectA2Out1, this.rdbRelayOutSelectA2Out2, rdbRelayOutSelectA2Out3, this.rdbRelayOutSelectA2NotSel);
			}
			set {
				SetRelayOutSelect(this.rdbRelayOutSelectA2Out1, this.rdbRelayOutSelectA2Out2, rdbRelayOutSelectA2Out3, this.rdbRelayOutSelectA2NotSel, value);
			}
		}
		protected string RelayOutSelectB1 {
			get {
				return this.GetRelayOutSelect(this.rdbRelayOutSelectB1Out1, this.rdbRelayOutSelectB1Out2, rdbRelayOutSelectB1Out3, this.rdbRelayOutSelectB1NotSel);
			}
			set {
				SetRelayOutSelect(this.rdbRelayOutSelectB1Out1, this.rdbRelayOutSelectB1Out2, rdbRelayOutSelectB1Out3, this.rdbRelayOutSelectB1NotSel, value);
			}
		}
		protected string RelayOutSelectB2 {
			get {
				return this.GetRelayOutSelect(this.rdbRelayOutSelectB2Out1, this.rdbRelayOutSelectB2Out2, rdbRelayOutSelectB2Out3, this.rdbRelayOutSelectB2NotSel);
			}
			set {
				SetRelayOutSelect(this.rdbRelayOutSelectB2Out1, this.rdbRelayOutSelectB2Out2, rdbRelayOutSelectB2Out3, this.rdbRelayOutSelectB2NotSel, value);
			}
		}
		protected string RelayOutSelectAM {
			get {
				return this.GetRelayOutSelect(this.rdbRelayOutSelectAMOut1, this.rdbRelayOutSelectAMOut2, rdbRelayOutSelectAMOut3, this.rdbRelayOutSelectAMNotSel);
			}
			set {
				SetRelayOutSelect(this.rdbRelayOutSelectAMOut1, this.rdbRelayOutSelectAMOut2, rdbRelayOutSelectAMOut3, this.rdbRelayOutSelectAMNotSel, value);
			}
		}
		protected string RelayOutSelectAR {
			get {
				return this.GetRelayOutSelect(this.rdbRelayOutSelectAROut1, this.rdbRelayOutSelectAROut2, rdbRelayOutSelectAROut3, this.rdbRelayOutSelectARNotSel);
			}
			set {
				SetRelayOutSelect(this.rdbRelayOutSelectAROut1, this.rdbRelayOutSelectAROut2, rdbRelayOutSelectAROut3, this.rdbRelayOutSelectARNotSel, value);
			}
		}
		protected string RelayOutSelectSO {
			get {
				return this.GetRelayOutSelect(this.rdbRelayOutSelectSOOut1, this.rdbRelayOutSelectSOOut2, rdbRelayOutSelectSOOut3, this.rdbRelayOutSelectSONotSel);
			}
			set {
				SetRelayOutSelect(this.rdbRelayOutSelectSOOut1, this.rdbRelayOutSelectSOOut2, rdbRelayOutSelectSOOut3, this.rdbRelayOutSelectSONotSel, value);
			}
		}
		protected string RelayOutSelectDQ {
			get {
				return this.GetRelayOutSelect(this.rdbRelayOutSelectDQOut1, this.rdbRelayOutSelectDQOut2, rdbRelayOutSelectDQOut3, this.rdbRelayOutSelectDQNotSel);
			}
			set {
				SetRelayOutSelect(this.rdbRelayOutSelectDQOut1, this.rdbRelayOutSelectDQOut2, rdbRelayOutSelectDQOut3, this.rdbRelayOutSelectDQNotSel, value);
			}
		}
		/// <summary>
		/// TR has no button named NotSel. Its fourth button, TROut4, fills the NOTSEL slot, so
		/// checking TROut4 stores the NOTSEL code and a stored NOTSEL checks TROut4.
		/// </summary>
		protected string RelayOutSelectTR {
			get {
				return this.GetRelayOutSelect(this.rdbRelayOutSelectTROut1, this.rdbRelayOutSelectTROut2, rdbRelayOutSelectTROut3, this.rdbRelayOutSelectTROut4);
			}
			set {
				SetRelayOutSelect(this.rdbRelayOutSelectTROut1, this.rdbRelayOutSelectTROut2, rdbRelayOutSelectTROut3, this.rdbRelayOutSelectTROut4, value);
			}
		}
		/// <summary>
		/// One radio group backs two stored keys. UpdateSettingFiles writes this value to both
		/// WALLTA and MAINTETA, while ShowSettingFiles reads it from MAINTETA only.
		/// </summary>
		protected string RelayOutSelectTA {
			get {
				return this.GetRelayOutSelect(this.rdbRelayOutSelectTAOut1, this.rdbRelayOutSelectTAOut2, rdbRelayOutSelectTAOut3, this.rdbRelayOutSelectTANotSel);
			}
			set {
				SetRelayOutSelect(this.rdbRelayOutSelectTAOut1, this.rdbRelayOutSelectTAOut2, rdbRelayOutSelectTAOut3, this.rdbRelayOutSelectTANotSel, value);
			}
		}

		/// <summary>
		/// Returns the SETTING_TRIGGERTERMINAL code of the first checked button, testing out1,
		/// out2, out3, then notsel, and returns null when none is checked. For example, with only
		/// out2 checked the result is OUT2's integer value formatted with "d".
		/// </summary>
		private string GetRelayOutSelect(RadioButton out1, RadioButton out2, RadioButton out3, RadioButton notsel) {
			if (out1.Checked)
				return ( (int)SEARCHUSR_NAMES.SETTING_TRIGGERTERMINAL.OUT1 ).ToString("d");
			if (out2.Checked)
				return ( (int)SEARCHUSR_NAMES.SETTING_TRIGGERTERMINAL.OUT2 ).ToString("d");
			if (out3.Checked)
				return ( (int)SEARCHUSR_NAMES.SETTING_TRIGGERTERMINAL.OUT3 ).ToString("d");
			if (notsel.Checked)
				return ( (int)SEARCHUSR_NAMES.SETTING_TRIGGERTERMINAL.NOTSEL ).ToString("d");
			return null;
		}
		/// <summary>
		/// Checks the button for the given code and unchecks the other three, so the group always
		/// ends with exactly one selection when the code is known.
		/// </summary>
		private void SetRelayOutSelect(RadioButton out1, RadioButton out2, RadioButton out3, RadioButton notsel, string select) {
			try {
				// There is no default branch, so a number that parses but matches none of the four
				// codes leaves the buttons as they were.
				switch ( int.Parse(select) ) {
          
					case (int)SEARCHUSR_NAMES.SETTING_TRIGGERTERMINAL.OUT1 :
						out1.Checked = true;
						out2.Checked = out3.Checked = notsel.Checked = false;
						break;
					case (int)SEARCHUSR_NAMES.SETTING_TRIGGERTERMINAL.OUT2 :
						out2.Checked = true;
						out1.Checked = out3.Checked = notsel.Checked = false;
						break;
					case (int)SEARCHUSR_NAMES.SETTING_TRIGGERTERMINAL.OUT3 :
						out3.Checked = true;
						out1.Checked = out2.Checked = notsel.Checked = false;
						break;
					case (int)SEARCHUSR_NAMES.SETTING_TRIGGERTERMINAL.NOTSEL :
						notsel.Checked = true;
						out1.Checked = out2.Checked = out3.Checked = false;
						break;
				}
			}
			catch {
				// A parse failure (null, non-numeric or overflowing text) disables all four
				// buttons but leaves their Checked state unchanged.
				out1.Enabled = out2.Enabled = out3.Enabled = notsel.Enabled = false;
			}
		}
		#endregion 出力設定

		#region Generic通信設定
		/// <summary>
		/// Always "1". UpdateSettingFiles stores it under GENERIC_ENABLE on every save, and no
		/// control changes it.
		/// </summary>
		protected string GenericEnable{
			get {
				return "1";
			}
		}
	
		/// <summary>
		/// Combines the combo index with the broadcast/unicast radio pair into one SETTING_MODE
		/// code. Index 0 means UDP only, 1 means TCP server, and 2 means UDP plus TCP server.
		/// </summary>
		protected string GenericMode {
			get {
				// The designer sets no SelectedIndex, so the index is -1 until the GenericMode
				// setter runs, and the getter then falls through to null.
				if (this.cmbGenericMode.SelectedIndex == 0) {
					if (this.GenericModeUdpBroadcast == ( (int)SEARCHCOMM_NAMES.SETTING_MODEUDPBROAD.UNICAST ).ToString("d")) {
						return ( (int)SEARCHCOMM_NAMES.SETTING_MODE.UDPUNICAST ).ToString("d");	
					}
					if (this.GenericModeUdpBroadcast == ( (int)SEARCHCOMM_NAMES.SETTING_MODEUDPBROAD.BROADCAST ).ToString("d")) {
						return ( (int)SEARCHCOMM_NAMES.SETTING_MODE.UDPBROADCAST ).ToString("d");	
					}
					// Index 0 with neither radio checked has no UDP variant to report, so the mode
					// is null.
					return null;
				}
				else if (this.cmbGenericMode.SelectedIndex == 1) {
					// TCP server ignores the radio pair entirely.
					return ( (int)SEARCHCOMM_NAMES.SETTING_MODE.TCPSERVER ).ToString("d");	
				}
				else if (this.cmbGenericMode.SelectedIndex == 2) {
					if (this.GenericModeUdpBroadcast == ( (int)SEARCHCOMM_NAMES.SETTING_MODEUDPBROAD.UNICAST ).ToString("d")) {
						return ( (int)SEARCHCOMM_NAMES.SETTING_MODE.UDPTCPSERVERUNICAST ).ToString("d");	
					}
					if (this.GenericModeUdpBroadcast == ( (int)SEARCHCOMM_NAMES.SETTING_MODEUDPBROAD.BROADCAST ).ToString("d")) {
						return ( (int)SEARCHCOMM_NAMES.SETTING_MODE.UDPTCPSERVERBROADCAST ).ToString("d");	
					}
					return null;
				}
				return null;
			}
			// Reverses the getter: each code sets the combo index, the radio pair, and which of
			// grbUDP and grbTCP is enabled. Setting SelectedIndex can raise
			// cmbProtocol_SelectedIndexChanged, but the explicit Enabled assignments that follow
			// decide the final group state.
			set {
				if (value == ( (int)SEARCHCOMM_NAMES.SETTING_MODE.UDPBROADCAST ).ToString("d")) {
					this.cmbGenericMode.SelectedIndex = 0;
					this.rdbBroadcast.Checked = true;
					this.rdbUnicast.Checked = false;
					this.grbUDP.Enabled = true;
					this.grbTCP.Enabled = false;
				} else if (value == ( (int)SEARCHCOMM_NAMES.SETTING_MODE.UDPUNICAST ).ToString("d")) {
					this.cmbGenericMode.SelectedIndex = 0;
					this.rdbBroadcast.Checked = false;
					this.rdbUnicast.Checked = true;
					this.grbUDP.Enabled = true;
					this.grbTCP.Enabled = false;
				} else if (value == ( (int)SEARCHCOMM_NAMES.SETTING_MODE.TCPSERVER ).ToString("d")) {
					this.cmbGenericMode.SelectedIndex = 1;
					// For TCP the broadcast radio is still checked. Through
					// rdbBroadcast_CheckedChanged this disables the UDP IP box inside the already
					// disabled UDP group.
					this.rdbBroadcast.Checked = true;
					this.rdbUnicast.Checked = false;
					this.grbUDP.Enabled = false;
					this.grbTCP.Enabled = true;
				} else if (value == ( (int)SEARCHCOMM_NAMES.SETTING_MODE.UDPTCPSERVERBROADCAST ).ToString("d")) {
					this.cmbGenericMode.SelectedIndex = 2;
					this.rdbBroadcast.Checked = true;
					this.rdbUnicast.Checked = false;
					this.grbUDP.Enabled = true;
					this.grbTCP.Enabled = true;
				} else if (value == ( (int)SEARCHCOMM_NAMES.SETTING_MODE.UDPTCPSERVERUNICAST ).ToString("d")) {
					this.cmbGenericMode.SelectedIndex = 2;
					this.rdbBroadcast.Checked = false;
					this.rdbUnicast.Checked = true;
					this.grbUDP.Enabled = true;
					this.grbTCP.Enabled = true;
				} else {
					// For an unknown or null mode, selects index 0, clears both radios, and
					// disables the combo and radios. The user then cannot change them, so the
					// getter returns null for the mode when the form is saved.
					this.cmbGenericMode.SelectedIndex = 0;
					this.rdbBroadcast.Checked = this.rdbUnicast.Checked = false;
					this.cmbGenericMode.Enabled  = this.rdbBroadcast.Enabled = this.rdbUnicast.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Reads the radio pair as a SETTING_MODEUDPBROAD code, or null when neither is checked.
		/// Only GenericMode reads it.
		/// </summary>
		private string GenericModeUdpBroadcast {
			get {
				if (this.rdbBroadcast.Checked)
					return ( (int)SEARCHCOMM_NAMES.SETTING_MODEUDPBROAD.BROADCAST ).ToString("d");
				if (this.rdbUnicast.Checked)
					return ( (int)SEARCHCOMM_NAMES.SETTING_MODEUDPBROAD.UNICAST ).ToString("d");
				return null;
			}
		}


		/// <summary>
		/// Converts the checkbox to a SETTING_ENABLEDISABLE code. The getter never returns null, so
		/// GenericSensorId can branch on it safely.
		/// </summary>
		protected string GenericAnyIdEnable {
			get {
				if (this.chkGenericAnyIdEnable.Checked)
					return ( (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE ).ToString("d");
				else
					return ( (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE ).ToString("d");
			}
			set {
				try {
					switch (int.Parse(value)) {
						case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE :
							this.chkGenericAnyIdEnable.Checked = true;
							break;
						case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE :
							this.chkGenericAnyIdEnable.Checked = false;
							break;
						// A parsed code other than ENABLE or DISABLE is handled like unparsable
						// text in the catch: the box is unchecked and disabled.
						default :
							this.chkGenericAnyIdEnable.Checked = false;
							this.chkGenericAnyIdEnable.Enabled = false;
							break;
					}
				}
				catch {
					this.chkGenericAnyIdEnable.Checked = false;
					this.chkGenericAnyIdEnable.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Returns the up-down value as text. The setter reads GenericAnyIdEnable to decide whether
		/// the up-down is editable, so it must run after that property has been set;
		/// ShowSettingFiles keeps that order.
		/// </summary>
		protected string GenericSensorId {	 
			get {
				return this.nudGenericSensorId.Value.ToString();
			}
			set {
				try {
					// Value rejects numbers outside the 0 to 999 range set in InitializeComponent.
					// For example, "1000" throws here, and the catch disables the control, which
					// keeps its previous value (126 by default).
					this.nudGenericSensorId.Value = (Decimal)int.Parse(value);
					if (GenericAnyIdEnable == ( (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE ).ToString("d")) {
						nudGenericSensorId.Enabled = true;
					} else if (GenericAnyIdEnable == ( (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE ).ToString("d")) {
						nudGenericSensorId.Enabled = false;
					} else { // default
						nudGenericSensorId.Enabled = false;
					}
				} 
				catch {
					this.nudGenericSensorId.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Stored as an integer string. The up-down accepts 1 to 3600, so a stored value outside
		/// that range, or non-numeric text, throws and disables the control, and the prior value is
		/// what gets saved.
		/// </summary>
		protected string GenericTRInterval { 
			get {
				return this.nudGenericTRInterval.Value.ToString();
			}
			set {
				try {
					this.nudGenericTRInterval.Value = (Decimal)int.Parse(value);
				} 
				catch {
					this.nudGenericTRInterval.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Same pattern with a range of 2 to 60. For example, a stored "1" is below Minimum, so the
		/// control is disabled and keeps its designer default of 10.
		/// </summary>
		protected string GenericStopCdDelayTime { 
			get {
				return this.nudGenericStopCdDelayTime.Value.ToString();
			}
			set {
				try {
					this.nudGenericStopCdDelayTime.Value = (Decimal)int.Parse(value);
				} 
				catch {
					this.nudGenericStopCdDelayTime.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Stored as "1" or "0". Any value other than "1", including null, unchecks the box, and
		/// unlike the other setters this one never disables its control.
		/// </summary>
		protected string GenericDmEnable { 
			get {
              if (this.chkDMEnable.Checked) {
                      return "1";
              }
              return "0";
			}
			set {
					if (value == "1")
                    {
                       this.chkDMEnable.Checked = true;
                    }
                    else
                    {
                        this.chkDMEnable.Checked = false;
                    }
            }
       }

		/// <summary>
		/// Plain text pass-through. The address is validated only at save time, by CheckValue.
		/// </summary>
		protected string GenericUdpIp {
			get {
				return this.txtGenericUdpIp.Text;
			}
			set {
				this.txtGenericUdpIp.Text = value;
			}
		}
		/// <summary>
		/// Port range 0 to 65535, set by the designer. An out-of-range or unparsable stored value
		/// disables the up-down.
		/// </summary>
		protected string GenericUdpPort {
			get {
				return this.nudGenericUdpPort.Value.ToString();
			}
			set {
				try {
					this.nudGenericUdpPort.Value = (Decimal)int.Parse(value);
				} 
				catch {
					this.nudGenericUdpPort.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Send count is limited to 1 to 20. For example, "25" throws in Value and disables the
		/// control, which still holds 10 when saved.
		/// </summary>
		protected string GenericUdpSendMax {
			get {
				return this.nudGenericUdpSendMax.Value.ToString();
			}
			set {
				try {
					this.nudGenericUdpSendMax.Value = (Decimal)int.Parse(value);
				} 
				catch {
					this.nudGenericUdpSendMax.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Same pass-through as GenericUdpIp. No key filter is attached to this box, so any
		/// characters can be typed and CheckValue does all the checking.
		/// </summary>
		protected string GenericTcpIp {
			get {
				return this.txtGenericTcpIp.Text;
			}
			set {
				this.txtGenericTcpIp.Text = value;
			}
		}
		/// <summary>
		/// Same range and failure handling as GenericUdpPort.
		/// </summary>
		protected string GenericTcpPort {
			get {
				return this.nudGenericTcpPort.Value.ToString();
			}
			set {
				try {
					this.nudGenericTcpPort.Value = (Decimal)int.Parse(value);
				} 
				catch {
					this.nudGenericTcpPort.Enabled = false;
				}
			}
		}
		#endregion Generic通信設定
    /// <summary>
    /// Designer component container, released in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// InitializeComponent has to run first so the controls exist. Both tables must be created
    /// before LoadSettingFiles fills them, and the controls are populated later, in Shown.
    /// </summary>
    public IOSettingForm() {
      InitializeComponent();
      this._searchUsrSettings = new Alvaro.Utils.Lists.ListTable();
      this._commUsrSettings = new Alvaro.Utils.Lists.ListTable();
      this.LoadSettingFiles();
    }
    /// <summary>
    /// Starts from the file-loaded state built by this(), then overwrites each listed key with the
    /// caller's value, so the dialog opens showing conf rather than the files. Keys not listed keep
    /// their file values, and nothing is written until Save.
    /// </summary>
    public IOSettingForm(Alvaro.Utils.Lists.ListTable conf) : this() {
      // save value in _searchSettings;
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT1_NO_ENABLE , conf.GetValue(SEARCHUSR_NAMES.RELAY_OUT1_NO_ENABLE) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT2_NO_ENABLE , conf.GetValue(SEARCHUSR_NAMES.RELAY_OUT2_NO_ENABLE) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT3_NO_ENABLE , conf.GetValue(SEARCHUSR_NAMES.RELAY_OUT3_NO_ENABLE) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A1 , conf.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A1) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A2 , conf.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A2) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B1 , conf.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B1) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B2 , conf.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B2) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AM , conf.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AM) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AR , conf.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AR) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_SO , conf.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_SO) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_DQ , conf.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_DQ) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_TR , conf.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_TR) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_WALLTA , conf.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_WALLTA) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_MAINTETA , conf.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_MAINTETA) );
      // save value in _commSettings;
      _commUsrSettings.ChangeValue(SEARCHCOMM_NAMES.GENERIC_ENABLE , conf.GetValue(SEARCHCOMM_NAMES.GENERIC_ENABLE) );
      _commUsrSettings.ChangeValue(SEARCHCOMM_NAMES.GENERIC_MODE , conf.GetValue(SEARCHCOMM_NAMES.GENERIC_MODE) );
      // The any-ID flag and the other generic timing and ID values go into the search-user table
      // rather than the comm table, matching where UpdateSettingFiles stores them.
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.GENERIC_ANY_ID_ENABLE, conf.GetValue(SEARCHUSR_NAMES.GENERIC_ANY_ID_ENABLE));
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.GENERIC_SENSOR_ID , conf.GetValue(SEARCHUSR_NAMES.GENERIC_SENSOR_ID) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.GENERIC_TR_INTERVAL , conf.GetValue(SEARCHUSR_NAMES.GENERIC_TR_INTERVAL) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.GENERIC_STOP_CD_DELAY_TIME , conf.GetValue(SEARCHUSR_NAMES.GENERIC_STOP_CD_DELAY_TIME) );
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.GENERIC_DM_ENABLE, conf.GetValue(SEARCHUSR_NAMES.GENERIC_DM_ENABLE) );
      _commUsrSettings.ChangeValue(SEARCHCOMM_NAMES.GENERIC_UDP_IP , conf.GetValue(SEARCHCOMM_NAMES.GENERIC_UDP_IP) );
      _commUsrSettings.ChangeValue(SEARCHCOMM_NAMES.GENERIC_UDP_PORT , conf.GetValue(SEARCHCOMM_NAMES.GENERIC_UDP_PORT) );
      _commUsrSettings.ChangeValue(SEARCHCOMM_NAMES.GENERIC_UDP_SEND_MAX , conf.GetValue(SEARCHCOMM_NAMES.GENERIC_UDP_SEND_MAX) );
      _commUsrSettings.ChangeValue(SEARCHCOMM_NAMES.GENERIC_TCP_IP , conf.GetValue(SEARCHCOMM_NAMES.GENERIC_TCP_IP) );
      _commUsrSettings.ChangeValue(SEARCHCOMM_NAMES.GENERIC_TCP_PORT , conf.GetValue(SEARCHCOMM_NAMES.GENERIC_TCP_PORT) );
    }
    /// <summary>
    /// Standard raise pattern: with no handler attached, nothing happens.
    /// </summary>
    protected virtual void OnSave(IOSettingFormSaveClicked e) {
      if (Save != null) {
        Save(this, e);
      }
    }
    protected virtual void OnCancel(IOSettingFormCancelClicked e) {
      if (Cancel != null) {
        Cancel(this, e);
      }
    }
    /// <summary>
    /// Fills the controls from the tables once the form is shown, after any constructor overrides
    /// have been applied.
    /// </summary>
    private void IOSettingForm_Shown(object sender, System.EventArgs e) {
      ShowSettingFiles();
    }
    /// <summary>
    /// Cancel discards edits simply by closing; the tables and files are left untouched.
    /// </summary>
    private void btnCancel_Click(object sender, System.EventArgs e) {
      OnCancel(new IOSettingFormCancelClicked());
      Close();
    }
    /// <summary>
    /// Steps must run in this order: validate first so bad input writes nothing, copy the controls
    /// into the tables, write both files, then notify subscribers. The form stays open after
    /// saving.
    /// </summary>
    private void btnSave_Click(object sender, System.EventArgs e) {
			if (this.CheckValue()) {
				UpdateSettingFiles();
				// Both files are written on every successful save, whichever values changed.
				WriteSettingFiles();
				OnSave(new IOSettingFormSaveClicked());
			}
			else {
        // On failure CheckValue has already moved focus to the invalid box; the message tells the
        // user why.
        MessageBox.Show(Properties.Resources.MESSAGE_ENTER_VALID_DATA,Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
        return;
			}
    }
		private void chkSensorIDManual_CheckedChanged(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// The UDP IP box is editable only while unicast is selected. Checked changes made by the
		/// GenericMode setter also pass through this handler.
		/// </summary>
		private void rdbBroadcast_CheckedChanged(object sender, System.EventArgs e) {
			if (this.rdbBroadcast.Checked) 
				txtGenericUdpIp.Enabled = false;
			else 
				txtGenericUdpIp.Enabled = true;

		}

		/// <summary>
		/// Enables the groups by comparing the combo text with the literal strings "TCP" and "UDP";
		/// any other item text enables both groups.
		/// </summary>
		private void cmbProtocol_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (this.cmbGenericMode.Text == "TCP") {
				this.grbUDP.Enabled = false;
				this.grbTCP.Enabled = true;
			} else if (this.cmbGenericMode.Text == "UDP") {
				this.grbUDP.Enabled = true;
				this.grbTCP.Enabled =  false;
			} else {
				this.grbUDP.Enabled = true;
				this.grbTCP.Enabled = true;
			}

		}

		/// <summary>
		/// Shared by every up-down. Blocking minus, period and comma keeps typed values whole and
		/// non-negative.
		/// </summary>
		private void nud_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '-' || e.KeyChar == '.' || e.KeyChar == ',') {
				e.Handled = true;
			}
		}

		/// <summary>
		/// Lets through only digits, '.' and Backspace. This handler is attached to the UDP IP box
		/// only.
		/// </summary>
		private void txtUDPIPAddress_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
    if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar.CompareTo('.') != 0
        && e.KeyChar.CompareTo((char) Keys.Back) != 0) {
      e.Handled = true;
    }
		}

    #region File Processing
    /// <summary>
    /// The user file is loaded first because its STATE_SETTING_SITUATION value supplies the second
    /// argument for the user-definition load (situation + 1): "0" loads with 1 and "2" loads with
    /// 3. If that value is not an integer, int.Parse throws out of the constructor.
    /// </summary>
    private void LoadSettingFiles(){
      ListTable liststate = new ListTable();
      liststate.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF, 1);
      this._searchUsrSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF, ( int.Parse(liststate.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION)) + 1));
      // Merges the entries from the user file into the definitions table. WriteSettingFiles later
      // saves the combined table to the user file, not to the definitions file.
      this._searchUsrSettings.MergeListTable(liststate);
      
      // The comm file loads independently, with argument 1.
      this._commUsrSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_COMM_CONF, 1);
    }
    
    private void WriteSettingFiles(){
      this._searchUsrSettings.SaveToFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF);

      this._commUsrSettings.SaveToFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_COMM_CONF);
    }
    /// <summary>
    /// Reverses ShowSettingFiles. Every value is read back from the controls, so a null from an
    /// empty radio group or an unresolved mode reaches ChangeValue unchanged.
    /// </summary>
    private void UpdateSettingFiles() {

      // save value in _searchSettings & _commSettings;
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT1_NO_ENABLE , RelayOut1NoEnable);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT2_NO_ENABLE , RelayOut2NoEnable);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT3_NO_ENABLE , RelayOut3NoEnable);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A1 , RelayOutSelectA1);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A2 , RelayOutSelectA2);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B1 , RelayOutSelectB1);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B2 , RelayOutSelectB2);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AM , RelayOutSelectAM);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AR , RelayOutSelectAR);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_SO , RelayOutSelectSO);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_DQ , RelayOutSelectDQ);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_TR , RelayOutSelectTR);
      // Both TA keys receive the same control value.
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_WALLTA , RelayOutSelectTA);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_MAINTETA , RelayOutSelectTA);
      // save value in _commSettings;
      _commUsrSettings.ChangeValue(SEARCHCOMM_NAMES.GENERIC_ENABLE , GenericEnable);
      _commUsrSettings.ChangeValue(SEARCHCOMM_NAMES.GENERIC_MODE , GenericMode);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.GENERIC_ANY_ID_ENABLE, GenericAnyIdEnable);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.GENERIC_SENSOR_ID , GenericSensorId);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.GENERIC_TR_INTERVAL , GenericTRInterval);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.GENERIC_STOP_CD_DELAY_TIME , GenericStopCdDelayTime);
      _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.GENERIC_DM_ENABLE, GenericDmEnable );
      _commUsrSettings.ChangeValue(SEARCHCOMM_NAMES.GENERIC_UDP_IP , GenericUdpIp);
      _commUsrSettings.ChangeValue(SEARCHCOMM_NAMES.GENERIC_UDP_PORT , GenericUdpPort);
      _commUsrSettings.ChangeValue(SEARCHCOMM_NAMES.GENERIC_UDP_SEND_MAX , GenericUdpSendMax);
      _commUsrSettings.ChangeValue(SEARCHCOMM_NAMES.GENERIC_TCP_IP , GenericTcpIp);
      _commUsrSettings.ChangeValue(SEARCHCOMM_NAMES.GENERIC_TCP_PORT , GenericTcpPort);
    }
    /// <summary>
    /// Pushes the table values into the controls through the property setters. A missing or
    /// malformed value disables the matching controls instead of throwing, except for the text
    /// boxes and the DM checkbox, which take the value directly.
    /// </summary>
    private void ShowSettingFiles() {

      // show value in _searchSettings & _commSettings;
      RelayOut1NoEnable = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.RELAY_OUT1_NO_ENABLE);
      RelayOut2NoEnable = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.RELAY_OUT2_NO_ENABLE);
      RelayOut3NoEnable = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.RELAY_OUT3_NO_ENABLE);
      RelayOutSelectA1 = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A1);
      RelayOutSelectA2 = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A2);
      RelayOutSelectB1 = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B1);
      RelayOutSelectB2 = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B2);
      RelayOutSelectAM = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AM);
      RelayOutSelectAR = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AR);
      RelayOutSelectSO = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_SO);
      RelayOutSelectDQ = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_DQ);
      RelayOutSelectTR = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_TR);
      RelayOutSelectTA = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_MAINTETA);
      GenericMode = this._commUsrSettings.GetValue(SEARCHCOMM_NAMES.GENERIC_MODE);
      // GenericAnyIdEnable must be set before GenericSensorId, because the sensor-ID setter reads
      // the checkbox to enable or disable its up-down.
      GenericAnyIdEnable = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.GENERIC_ANY_ID_ENABLE);
      GenericSensorId = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.GENERIC_SENSOR_ID);
      GenericTRInterval = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.GENERIC_TR_INTERVAL);
      GenericStopCdDelayTime = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.GENERIC_STOP_CD_DELAY_TIME);
      GenericDmEnable = this._searchUsrSettings.GetValue(SEARCHUSR_NAMES.GENERIC_DM_ENABLE); 
      GenericUdpIp = this._commUsrSettings.GetValue(SEARCHCOMM_NAMES.GENERIC_UDP_IP);
      GenericUdpPort = this._commUsrSettings.GetValue(SEARCHCOMM_NAMES.GENERIC_UDP_PORT);
      GenericUdpSendMax = this._commUsrSettings.GetValue(SEARCHCOMM_NAMES.GENERIC_UDP_SEND_MAX);
      GenericTcpIp = this._commUsrSettings.GetValue(SEARCHCOMM_NAMES.GENERIC_TCP_IP);
      GenericTcpPort = this._commUsrSettings.GetValue(SEARCHCOMM_NAMES.GENERIC_TCP_PORT);
    }
		/// <summary>
		/// Validates both IP boxes on every save, including a box whose group is disabled for the
		/// current mode. The first failure takes focus and ends the check.
		/// </summary>
		private bool CheckValue() {
			if (! CheckIPAddr(txtGenericUdpIp.Text)) {
				txtGenericUdpIp.Focus();
				return false;
			}
			if (! CheckIPAddr(txtGenericTcpIp.Text)) {
				txtGenericTcpIp.Focus();
				return false;
			}

			return true;
		}
		/// <summary>
		/// Returns false for empty text, for text that CheckAddress.IsIPAddress rejects, and for
		/// addresses that IsMulticastAddr or IsBroadcsatOrNetworkAddr flag. Otherwise it returns
		/// true.
		/// </summary>
		private bool CheckIPAddr(string ip) {

			try {

				// Empty text is rejected before any parsing is attempted.
				if (ip == "")
					return false;

				if (! Alvaro.Utils.InputCheck.CheckAddress.IsIPAddress(ip)) {
					return false;
				}

				if (Alvaro.Utils.InputCheck.CheckAddress.IsMulticastAddr(IPAddress.Parse(ip))) {
					return false;
				}

				if (Alvaro.Utils.InputCheck.CheckAddress.IsBroadcsatOrNetworkAddr(IPAddress.Parse(ip))) {
					return false;
				}
				return true;
			}
			catch {
				// Any exception from the checks or from IPAddress.Parse counts as invalid instead
				// of escaping into the Save click handler.
				return false;
			}

		}

		/// <summary>
		/// Keeps the sensor-ID up-down editable only while the checkbox is ticked. It runs whenever
		/// Checked changes, including changes made by GenericAnyIdEnable's setter.
		/// </summary>
		private void chkGenericAnyIdEnable_CheckedChanged(object sender, System.EventArgs e) {
			if (chkGenericAnyIdEnable.Checked==true) {
				nudGenericSensorId.Enabled = true;
			}
			else {
				nudGenericSensorId.Enabled = false;
			}
		}

		#endregion File Processing

    /// <summary>
    /// Standard Form dispose: the component container is released only on an explicit dispose, then
    /// the base class frees the window.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && this.components != null) {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and fixes the up-down ranges and defaults that the property setters depend
    /// on: sensor ID 0 to 999 (126), UDP send max 1 to 20 (10), both ports 0 to 65535 (1234), stop
    /// delay 2 to 60 (10), and TR interval 1 to 3600 (1). It also wires the Shown, Click,
    /// CheckedChanged, SelectedIndexChanged and KeyPress handlers used above.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOSettingForm));
      this.tblBase = new TableLayoutPanel();
      this.tabControl = new TabControl();
      this.tabPage1EventCode = new TabPage();
      this.grbDetectorID = new GroupBox();
      this.chkGenericAnyIdEnable = new CheckBox();
      this.lblSensorIdRange = new Label();
      this.nudGenericSensorId = new NumericUpDown();
      this.tabControl2 = new TabControl();
      this.tabPage3UDP = new TabPage();
      this.grbUDP = new GroupBox();
      this.lblGenericUdpSendMax = new Label();
      this.lblGenericUdpSendMaxRange = new Label();
      this.rdbBroadcast = new RadioButton();
      this.nudGenericUdpSendMax = new NumericUpDown();
      this.rdbUnicast = new RadioButton();
      this.lblGenericUdpIp = new Label();
      this.txtGenericUdpIp = new TextBox();
      this.lblGenericUdpPortRange = new Label();
      this.lblGenericUdpPort = new Label();
      this.nudGenericUdpPort = new NumericUpDown();
      this.tabPage4TCP = new TabPage();
      this.grbTCP = new GroupBox();
      this.lblGenericTcpIp = new Label();
      this.txtGenericTcpIp = new TextBox();
      this.lblGenericTcpPortRange = new Label();
      this.lblGenericTcpPort = new Label();
      this.nudGenericTcpPort = new NumericUpDown();
      this.lblGenericStopCdDelayTimeRange = new Label();
      this.cmbGenericMode = new ComboBox();
      this.nudGenericStopCdDelayTime = new NumericUpDown();
      this.lblProtocol = new Label();
      this.lblGenericTRIntervalRange = new Label();
      this.lblGenericTRInterval = new Label();
      this.lblGenericStopCdDelayTime = new Label();
      this.nudGenericTRInterval = new NumericUpDown();
      this.tabPage2Output = new TabPage();
      this.tableLayoutPanel15 = new TableLayoutPanel();
      this.lblRelayOutSelectOut1 = new Label();
      this.lblRelayOutSelectOut2 = new Label();
      this.lblRelayOutSelectOut3 = new Label();
      this.lblRelayOutSelectNotSel = new Label();
      this.tableLayoutPanel5 = new TableLayoutPanel();
      this.grbRelayOutSelectA1 = new GroupBox();
      this.tableLayoutPanel6 = new TableLayoutPanel();
      this.rdbRelayOutSelectA1Out1 = new RadioButton();
      this.rdbRelayOutSelectA1Out2 = new RadioButton();
      this.rdbRelayOutSelectA1Out3 = new RadioButton();
      this.rdbRelayOutSelectA1NotSel = new RadioButton();
      this.grbRelayOutSelectA2 = new GroupBox();
      this.tableLayoutPanel7 = new TableLayoutPanel();
      this.rdbRelayOutSelectA2Out1 = new RadioButton();
      this.rdbRelayOutSelectA2Out2 = new RadioButton();
      this.rdbRelayOutSelectA2Out3 = new RadioButton();
      this.rdbRelayOutSelectA2NotSel = new RadioButton();
      this.grbRelayOutSelectB1 = new GroupBox();
      this.tableLayoutPanel8 = new TableLayoutPanel();
      this.rdbRelayOutSelectB1Out1 = new RadioButton();
      this.rdbRelayOutSelectB1Out2 = new RadioButton();
      this.rdbRelayOutSelectB1Out3 = new RadioButton();
      this.rdbRelayOutSelectB1NotSel = new RadioButton();
      this.grbRelayOutSelectB2 = new GroupBox();
      this.tableLayoutPanel9 = new TableLayoutPanel();
      this.rdbRelayOutSelectB2Out1 = new RadioButton();
      this.rdbRelayOutSelectB2Out2 = new RadioButton();
      this.rdbRelayOutSelectB2Out3 = new RadioButton();
      this.rdbRelayOutSelectB2NotSel = new RadioButton();
      this.grbRelayOutSelectAM = new GroupBox();
      this.tableLayoutPanel10 = new TableLayoutPanel();
      this.rdbRelayOutSelectAMOut1 = new RadioButton();
      this.rdbRelayOutSelectAMOut2 = new RadioButton();
      this.rdbRelayOutSelectAMOut3 = new RadioButton();
      this.rdbRelayOutSelectAMNotSel = new RadioButton();
      this.grbRelayOutSelectAR = new GroupBox();
      this.tableLayoutPanel11 = new TableLayoutPanel();
      this.rdbRelayOutSelectAROut1 = new RadioButton();
      this.rdbRelayOutSelectAROut2 = new RadioButton();
      this.rdbRelayOutSelectAROut3 = new RadioButton();
      this.rdbRelayOutSelectARNotSel = new RadioButton();
      this.grbRelayOutSelectSO = new GroupBox();
      this.tableLayoutPanel12 = new TableLayoutPanel();
      this.rdbRelayOutSelectSOOut1 = new RadioButton();
      this.rdbRelayOutSelectSOOut2 = new RadioButton();
      this.rdbRelayOutSelectSOOut3 = new RadioButton();
      this.rdbRelayOutSelectSONotSel = new RadioButton();
      this.grbRelayOutSelectDQ = new GroupBox();
      this.tableLayoutPanel13 = new TableLayoutPanel();
      this.rdbRelayOutSelectDQOut1 = new RadioButton();
      this.rdbRelayOutSelectDQOut2 = new RadioButton();
      this.rdbRelayOutSelectDQOut3 = new RadioButton();
      this.rdbRelayOutSelectDQNotSel = new RadioButton();
      this.grbRelayOutSelectTA = new GroupBox();
      this.tableLayoutPanel14 = new TableLayoutPanel();
      this.rdbRelayOutSelectTAOut3 = new RadioButton();
      this.rdbRelayOutSelectTAOut1 = new RadioButton();
      this.rdbRelayOutSelectTAOut2 = new RadioButton();
      this.rdbRelayOutSelectTANotSel = new RadioButton();
      this.grbRelayOutSelectTR = new GroupBox();
      this.tableLayoutPanel16 = new TableLayoutPanel();
      this.rdbRelayOutSelectTROut1 = new RadioButton();
      this.rdbRelayOutSelectTROut2 = new RadioButton();
      this.rdbRelayOutSelectTROut3 = new RadioButton();
      this.rdbRelayOutSelectTROut4 = new RadioButton();
      this.tableLayoutPanel1 = new TableLayoutPanel();
      this.grbRelayOut3NoEnable = new GroupBox();
      this.tableLayoutPanel4 = new TableLayoutPanel();
      this.rdbRelayOut3NoEnableNO = new RadioButton();
      this.rdbRelayOut3NoEnableNC = new RadioButton();
      this.grbRelayOut1NoEnable = new GroupBox();
      this.tableLayoutPanel2 = new TableLayoutPanel();
      this.rdbRelayOut1NoEnableNC = new RadioButton();
      this.rdbRelayOut1NoEnableNO = new RadioButton();
      this.grbRelayOut2NoEnable = new GroupBox();
      this.tableLayoutPanel3 = new TableLayoutPanel();
      this.rdbRelayOut2NoEnableNO = new RadioButton();
      this.rdbRelayOut2NoEnableNC = new RadioButton();
      this.btnSave = new Button();
      this.btnCancel = new Button();
      this.chkDMEnable = new CheckBox();
      this.tblBase.SuspendLayout();
      this.tabControl.SuspendLayout();
      this.tabPage1EventCode.SuspendLayout();
      this.grbDetectorID.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudGenericSensorId)).BeginInit();
      this.tabControl2.SuspendLayout();
      this.tabPage3UDP.SuspendLayout();
      this.grbUDP.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudGenericUdpSendMax)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGenericUdpPort)).BeginInit();
      this.tabPage4TCP.SuspendLayout();
      this.grbTCP.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudGenericTcpPort)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGenericStopCdDelayTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGenericTRInterval)).BeginInit();
      this.tabPage2Output.SuspendLayout();
      this.tableLayoutPanel15.SuspendLayout();
      this.tableLayoutPanel5.SuspendLayout();
      this.grbRelayOutSelectA1.SuspendLayout();
      this.tableLayoutPanel6.SuspendLayout();
      this.grbRelayOutSelectA2.SuspendLayout();
      this.tableLayoutPanel7.SuspendLayout();
      this.grbRelayOutSelectB1.SuspendLayout();
      this.tableLayoutPanel8.SuspendLayout();
      this.grbRelayOutSelectB2.SuspendLayout();
      this.tableLayoutPanel9.SuspendLayout();
      this.grbRelayOutSelectAM.SuspendLayout();
      this.tableLayoutPanel10.SuspendLayout();
      this.grbRelayOutSelectAR.SuspendLayout();
      this.tableLayoutPanel11.SuspendLayout();
      this.grbRelayOutSelectSO.SuspendLayout();
      this.tableLayoutPanel12.SuspendLayout();
      this.grbRelayOutSelectDQ.SuspendLayout();
      this.tableLayoutPanel13.SuspendLayout();
      this.grbRelayOutSelectTA.SuspendLayout();
      this.tableLayoutPanel14.SuspendLayout();
      this.grbRelayOutSelectTR.SuspendLayout();
      this.tableLayoutPanel16.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.grbRelayOut3NoEnable.SuspendLayout();
      this.tableLayoutPanel4.SuspendLayout();
      this.grbRelayOut1NoEnable.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.grbRelayOut2NoEnable.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // tblBase
      // 
      resources.ApplyResources(this.tblBase, "tblBase");
      this.tblBase.Controls.Add(this.tabControl, 0, 0);
      this.tblBase.Name = "tblBase";
      // 
      // tabControl
      // 
      this.tabControl.Controls.Add(this.tabPage1EventCode);
      this.tabControl.Controls.Add(this.tabPage2Output);
      resources.ApplyResources(this.tabControl, "tabControl");
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      // 
      // tabPage1EventCode
      // 
      this.tabPage1EventCode.Controls.Add(this.chkDMEnable);
      this.tabPage1EventCode.Controls.Add(this.grbDetectorID);
      this.tabPage1EventCode.Controls.Add(this.tabControl2);
      this.tabPage1EventCode.Controls.Add(this.lblGenericStopCdDelayTimeRange);
      this.tabPage1EventCode.Controls.Add(this.cmbGenericMode);
      this.tabPage1EventCode.Controls.Add(this.nudGenericStopCdDelayTime);
      this.tabPage1EventCode.Controls.Add(this.lblProtocol);
      this.tabPage1EventCode.Controls.Add(this.lblGenericTRIntervalRange);
      this.tabPage1EventCode.Controls.Add(this.lblGenericTRInterval);
      this.tabPage1EventCode.Controls.Add(this.lblGenericStopCdDelayTime);
      this.tabPage1EventCode.Controls.Add(this.nudGenericTRInterval);
      resources.ApplyResources(this.tabPage1EventCode, "tabPage1EventCode");
      this.tabPage1EventCode.Name = "tabPage1EventCode";
      this.tabPage1EventCode.UseVisualStyleBackColor = true;
      // 
      // grbDetectorID
      // 
      this.grbDetectorID.Controls.Add(this.chkGenericAnyIdEnable);
      this.grbDetectorID.Controls.Add(this.lblSensorIdRange);
      this.grbDetectorID.Controls.Add(this.nudGenericSensorId);
      resources.ApplyResources(this.grbDetectorID, "grbDetectorID");
      this.grbDetectorID.Name = "grbDetectorID";
      this.grbDetectorID.TabStop = false;
      // 
      // chkGenericAnyIdEnable
      // 
      resources.ApplyResources(this.chkGenericAnyIdEnable, "chkGenericAnyIdEnable");
      this.chkGenericAnyIdEnable.Name = "chkGenericAnyIdEnable";
      this.chkGenericAnyIdEnable.UseVisualStyleBackColor = true;
      this.chkGenericAnyIdEnable.CheckedChanged += new System.EventHandler(this.chkGenericAnyIdEnable_CheckedChanged);
      // 
      // lblSensorIdRange
      // 
      resources.ApplyResources(this.lblSensorIdRange, "lblSensorIdRange");
      this.lblSensorIdRange.Name = "lblSensorIdRange";
      // 
      // nudGenericSensorId
      // 
      resources.ApplyResources(this.nudGenericSensorId, "nudGenericSensorId");
      this.nudGenericSensorId.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
      this.nudGenericSensorId.Name = "nudGenericSensorId";
      this.nudGenericSensorId.Value = new decimal(new int[] { 126, 0, 0, 0 });
      this.nudGenericSensorId.KeyPress += new KeyPressEventHandler(this.nud_KeyPress);
      // 
      // tabControl2
      // 
      this.tabControl2.Controls.Add(this.tabPage3UDP);
      this.tabControl2.Controls.Add(this.tabPage4TCP);
      resources.ApplyResources(this.tabControl2, "tabControl2");
      this.tabControl2.Name = "tabControl2";
      this.tabControl2.SelectedIndex = 0;
      // 
      // tabPage3UDP
      // 
      this.tabPage3UDP.Controls.Add(this.grbUDP);
      resources.ApplyResources(this.tabPage3UDP, "tabPage3UDP");
      this.tabPage3UDP.Name = "tabPage3UDP";
      this.tabPage3UDP.UseVisualStyleBackColor = true;
      // 
      // grbUDP
      // 
      this.grbUDP.Controls.Add(this.lblGenericUdpSendMax);
      this.grbUDP.Controls.Add(this.lblGenericUdpSendMaxRange);
      this.grbUDP.Controls.Add(this.rdbBroadcast);
      this.grbUDP.Controls.Add(this.nudGenericUdpSendMax);
      this.grbUDP.Controls.Add(this.rdbUnicast);
      this.grbUDP.Controls.Add(this.lblGenericUdpIp);
      this.grbUDP.Controls.Add(this.txtGenericUdpIp);
      this.grbUDP.Controls.Add(this.lblGenericUdpPortRange);
      this.grbUDP.Controls.Add(this.lblGenericUdpPort);
      this.grbUDP.Controls.Add(this.nudGenericUdpPort);
      resources.ApplyResources(this.grbUDP, "grbUDP");
      this.grbUDP.Name = "grbUDP";
      this.grbUDP.TabStop = false;
      // 
      // lblGenericUdpSendMax
      // 
      resources.ApplyResources(this.lblGenericUdpSendMax, "lblGenericUdpSendMax");
      this.lblGenericUdpSendMax.Name = "lblGenericUdpSendMax";
      // 
      // lblGenericUdpSendMaxRange
      // 
      resources.ApplyResources(this.lblGenericUdpSendMaxRange, "lblGenericUdpSendMaxRange");
      this.lblGenericUdpSendMaxRange.Name = "lblGenericUdpSendMaxRange";
      // 
      // rdbBroadcast
      // 
      resources.ApplyResources(this.rdbBroadcast, "rdbBroadcast");
      this.rdbBroadcast.Name = "rdbBroadcast";
      this.rdbBroadcast.TabStop = true;
      this.rdbBroadcast.UseVisualStyleBackColor = true;
      this.rdbBroadcast.CheckedChanged += new System.EventHandler(this.rdbBroadcast_CheckedChanged);
      // 
      // nudGenericUdpSendMax
      // 
      resources.ApplyResources(this.nudGenericUdpSendMax, "nudGenericUdpSendMax");
      this.nudGenericUdpSendMax.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
      this.nudGenericUdpSendMax.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.nudGenericUdpSendMax.Name = "nudGenericUdpSendMax";
      this.nudGenericUdpSendMax.Value = new decimal(new int[] { 10, 0, 0, 0 });
      this.nudGenericUdpSendMax.KeyPress += new KeyPressEventHandler(this.nud_KeyPress);
      // 
      // rdbUnicast
      // 
      resources.ApplyResources(this.rdbUnicast, "rdbUnicast");
      this.rdbUnicast.Name = "rdbUnicast";
      this.rdbUnicast.TabStop = true;
      this.rdbUnicast.UseVisualStyleBackColor = true;
      // 
      // lblGenericUdpIp
      // 
      resources.ApplyResources(this.lblGenericUdpIp, "lblGenericUdpIp");
      this.lblGenericUdpIp.Name = "lblGenericUdpIp";
      // 
      // txtGenericUdpIp
      // 
      resources.ApplyResources(this.txtGenericUdpIp, "txtGenericUdpIp");
      this.txtGenericUdpIp.Name = "txtGenericUdpIp";
      this.txtGenericUdpIp.KeyPress += new KeyPressEventHandler(this.txtUDPIPAddress_KeyPress);
      // 
      // lblGenericUdpPortRange
      // 
      resources.ApplyResources(this.lblGenericUdpPortRange, "lblGenericUdpPortRange");
      this.lblGenericUdpPortRange.Name = "lblGenericUdpPortRange";
      // 
      // lblGenericUdpPort
      // 
      resources.ApplyResources(this.lblGenericUdpPort, "lblGenericUdpPort");
      this.lblGenericUdpPort.Name = "lblGenericUdpPort";
      // 
      // nudGenericUdpPort
      // 
      resources.ApplyResources(this.nudGenericUdpPort, "nudGenericUdpPort");
      this.nudGenericUdpPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.nudGenericUdpPort.Name = "nudGenericUdpPort";
      this.nudGenericUdpPort.Value = new decimal(new int[] { 1234, 0, 0, 0 });
      this.nudGenericUdpPort.KeyPress += new KeyPressEventHandler(this.nud_KeyPress);
      // 
      // tabPage4TCP
      // 
      this.tabPage4TCP.Controls.Add(this.grbTCP);
      resources.ApplyResources(this.tabPage4TCP, "tabPage4TCP");
      this.tabPage4TCP.Name = "tabPage4TCP";
      this.tabPage4TCP.UseVisualStyleBackColor = true;
      // 
      // grbTCP
      // 
      this.grbTCP.Controls.Add(this.lblGenericTcpIp);
      this.grbTCP.Controls.Add(this.txtGenericTcpIp);
      this.grbTCP.Controls.Add(this.lblGenericTcpPortRange);
      this.grbTCP.Controls.Add(this.lblGenericTcpPort);
      this.grbTCP.Controls.Add(this.nudGenericTcpPort);
      resources.ApplyResources(this.grbTCP, "grbTCP");
      this.grbTCP.Name = "grbTCP";
      this.grbTCP.TabStop = false;
      // 
      // lblGenericTcpIp
      // 
      resources.ApplyResources(this.lblGenericTcpIp, "lblGenericTcpIp");
      this.lblGenericTcpIp.Name = "lblGenericTcpIp";
      // 
      // txtGenericTcpIp
      // 
      resources.ApplyResources(this.txtGenericTcpIp, "txtGenericTcpIp");
      this.txtGenericTcpIp.Name = "txtGenericTcpIp";
      // 
      // lblGenericTcpPortRange
      // 
      resources.ApplyResources(this.lblGenericTcpPortRange, "lblGenericTcpPortRange");
      this.lblGenericTcpPortRange.Name = "lblGenericTcpPortRange";
      // 
      // lblGenericTcpPort
      // 
      resources.ApplyResources(this.lblGenericTcpPort, "lblGenericTcpPort");
      this.lblGenericTcpPort.Name = "lblGenericTcpPort";
      // 
      // nudGenericTcpPort
      // 
      resources.ApplyResources(this.nudGenericTcpPort, "nudGenericTcpPort");
      this.nudGenericTcpPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.nudGenericTcpPort.Name = "nudGenericTcpPort";
      this.nudGenericTcpPort.Value = new decimal(new int[] { 1234, 0, 0, 0 });
      this.nudGenericTcpPort.KeyPress += new KeyPressEventHandler(this.nud_KeyPress);
      // 
      // lblGenericStopCdDelayTimeRange
      // 
      resources.ApplyResources(this.lblGenericStopCdDelayTimeRange, "lblGenericStopCdDelayTimeRange");
      this.lblGenericStopCdDelayTimeRange.Name = "lblGenericStopCdDelayTimeRange";
      // 
      // cmbGenericMode
      // 
      this.cmbGenericMode.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbGenericMode.FormattingEnabled = true;
      this.cmbGenericMode.Items.AddRange(new object[] {
            resources.GetString("cmbGenericMode.Items"),
            resources.GetString("cmbGenericMode.Items1"),
            resources.GetString("cmbGenericMode.Items2")});
      resources.ApplyResources(this.cmbGenericMode, "cmbGenericMode");
      this.cmbGenericMode.Name = "cmbGenericMode";
      this.cmbGenericMode.SelectedIndexChanged += new System.EventHandler(this.cmbProtocol_SelectedIndexChanged);
      // 
      // nudGenericStopCdDelayTime
      // 
      resources.ApplyResources(this.nudGenericStopCdDelayTime, "nudGenericStopCdDelayTime");
      this.nudGenericStopCdDelayTime.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
      this.nudGenericStopCdDelayTime.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
      this.nudGenericStopCdDelayTime.Name = "nudGenericStopCdDelayTime";
      this.nudGenericStopCdDelayTime.Value = new decimal(new int[] { 10, 0, 0, 0 });
      this.nudGenericStopCdDelayTime.KeyPress += new KeyPressEventHandler(this.nud_KeyPress);
      // 
      // lblProtocol
      // 
      resources.ApplyResources(this.lblProtocol, "lblProtocol");
      this.lblProtocol.Name = "lblProtocol";
      // 
      // lblGenericTRIntervalRange
      // 
      resources.ApplyResources(this.lblGenericTRIntervalRange, "lblGenericTRIntervalRange");
      this.lblGenericTRIntervalRange.Name = "lblGenericTRIntervalRange";
      // 
      // lblGenericTRInterval
      // 
      resources.ApplyResources(this.lblGenericTRInterval, "lblGenericTRInterval");
      this.lblGenericTRInterval.Name = "lblGenericTRInterval";
      // 
      // lblGenericStopCdDelayTime
      // 
      this.lblGenericStopCdDelayTime.AccessibleRole = AccessibleRole.None;
      resources.ApplyResources(this.lblGenericStopCdDelayTime, "lblGenericStopCdDelayTime");
      this.lblGenericStopCdDelayTime.Name = "lblGenericStopCdDelayTime";
      // 
      // nudGenericTRInterval
      // 
      resources.ApplyResources(this.nudGenericTRInterval, "nudGenericTRInterval");
      this.nudGenericTRInterval.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
      this.nudGenericTRInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.nudGenericTRInterval.Name = "nudGenericTRInterval";
      this.nudGenericTRInterval.Value = new decimal(new int[] { 1, 0, 0, 0 });
      this.nudGenericTRInterval.KeyPress += new KeyPressEventHandler(this.nud_KeyPress);
      // 
      // tabPage2Output
      // 
      this.tabPage2Output.Controls.Add(this.tableLayoutPanel15);
      this.tabPage2Output.Controls.Add(this.tableLayoutPanel5);
      this.tabPage2Output.Controls.Add(this.tableLayoutPanel1);
      resources.ApplyResources(this.tabPage2Output, "tabPage2Output");
      this.tabPage2Output.Name = "tabPage2Output";
      this.tabPage2Output.UseVisualStyleBackColor = true;
      // 
      // tableLayoutPanel15
      // 
      resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15");
      this.tableLayoutPanel15.Controls.Add(this.lblRelayOutSelectOut1, 0, 1);
      this.tableLayoutPanel15.Controls.Add(this.lblRelayOutSelectOut2, 0, 2);
      this.tableLayoutPanel15.Controls.Add(this.lblRelayOutSelectOut3, 0, 3);
      this.tableLayoutPanel15.Controls.Add(this.lblRelayOutSelectNotSel, 0, 4);
      this.tableLayoutPanel15.Name = "tableLayoutPanel15";
      // 
      // lblRelayOutSelectOut1
      // 
      resources.ApplyResources(this.lblRelayOutSelectOut1, "lblRelayOutSelectOut1");
      this.lblRelayOutSelectOut1.Name = "lblRelayOutSelectOut1";
      // 
      // lblRelayOutSelectOut2
      // 
      resources.ApplyResources(this.lblRelayOutSelectOut2, "lblRelayOutSelectOut2");
      this.lblRelayOutSelectOut2.Name = "lblRelayOutSelectOut2";
      // 
      // lblRelayOutSelectOut3
      // 
      resources.ApplyResources(this.lblRelayOutSelectOut3, "lblRelayOutSelectOut3");
      this.lblRelayOutSelectOut3.Name = "lblRelayOutSelectOut3";
      // 
      // lblRelayOutSelectNotSel
      // 
      resources.ApplyResources(this.lblRelayOutSelectNotSel, "lblRelayOutSelectNotSel");
      this.lblRelayOutSelectNotSel.Name = "lblRelayOutSelectNotSel";
      // 
      // tableLayoutPanel5
      // 
      resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
      this.tableLayoutPanel5.Controls.Add(this.grbRelayOutSelectA1, 0, 0);
      this.tableLayoutPanel5.Controls.Add(this.grbRelayOutSelectA2, 1, 0);
      this.tableLayoutPanel5.Controls.Add(this.grbRelayOutSelectB1, 2, 0);
      this.tableLayoutPanel5.Controls.Add(this.grbRelayOutSelectB2, 3, 0);
      this.tableLayoutPanel5.Controls.Add(this.grbRelayOutSelectAM, 4, 0);
      this.tableLayoutPanel5.Controls.Add(this.grbRelayOutSelectAR, 5, 0);
      this.tableLayoutPanel5.Controls.Add(this.grbRelayOutSelectSO, 6, 0);
      this.tableLayoutPanel5.Controls.Add(this.grbRelayOutSelectDQ, 7, 0);
      this.tableLayoutPanel5.Controls.Add(this.grbRelayOutSelectTA, 9, 0);
      this.tableLayoutPanel5.Controls.Add(this.grbRelayOutSelectTR, 8, 0);
      this.tableLayoutPanel5.Name = "tableLayoutPanel5";
      // 
      // grbRelayOutSelectA1
      // 
      this.grbRelayOutSelectA1.Controls.Add(this.tableLayoutPanel6);
      resources.ApplyResources(this.grbRelayOutSelectA1, "grbRelayOutSelectA1");
      this.grbRelayOutSelectA1.Name = "grbRelayOutSelectA1";
      this.grbRelayOutSelectA1.TabStop = false;
      // 
      // tableLayoutPanel6
      // 
      resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
      this.tableLayoutPanel6.Controls.Add(this.rdbRelayOutSelectA1Out1, 0, 0);
      this.tableLayoutPanel6.Controls.Add(this.rdbRelayOutSelectA1Out2, 0, 1);
      this.tableLayoutPanel6.Controls.Add(this.rdbRelayOutSelectA1Out3, 0, 2);
      this.tableLayoutPanel6.Controls.Add(this.rdbRelayOutSelectA1NotSel, 0, 3);
      this.tableLayoutPanel6.Name = "tableLayoutPanel6";
      // 
      // rdbRelayOutSelectA1Out1
      // 
      resources.ApplyResources(this.rdbRelayOutSelectA1Out1, "rdbRelayOutSelectA1Out1");
      this.rdbRelayOutSelectA1Out1.Name = "rdbRelayOutSelectA1Out1";
      this.rdbRelayOutSelectA1Out1.TabStop = true;
      this.rdbRelayOutSelectA1Out1.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectA1Out2
      // 
      resources.ApplyResources(this.rdbRelayOutSelectA1Out2, "rdbRelayOutSelectA1Out2");
      this.rdbRelayOutSelectA1Out2.Name = "rdbRelayOutSelectA1Out2";
      this.rdbRelayOutSelectA1Out2.TabStop = true;
      this.rdbRelayOutSelectA1Out2.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectA1Out3
      // 
      resources.ApplyResources(this.rdbRelayOutSelectA1Out3, "rdbRelayOutSelectA1Out3");
      this.rdbRelayOutSelectA1Out3.Name = "rdbRelayOutSelectA1Out3";
      this.rdbRelayOutSelectA1Out3.TabStop = true;
      this.rdbRelayOutSelectA1Out3.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectA1NotSel
      // 
      resources.ApplyResources(this.rdbRelayOutSelectA1NotSel, "rdbRelayOutSelectA1NotSel");
      this.rdbRelayOutSelectA1NotSel.Name = "rdbRelayOutSelectA1NotSel";
      this.rdbRelayOutSelectA1NotSel.TabStop = true;
      this.rdbRelayOutSelectA1NotSel.UseVisualStyleBackColor = true;
      // 
      // grbRelayOutSelectA2
      // 
      this.grbRelayOutSelectA2.Controls.Add(this.tableLayoutPanel7);
      resources.ApplyResources(this.grbRelayOutSelectA2, "grbRelayOutSelectA2");
      this.grbRelayOutSelectA2.Name = "grbRelayOutSelectA2";
      this.grbRelayOutSelectA2.TabStop = false;
      // 
      // tableLayoutPanel7
      // 
      resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
      this.tableLayoutPanel7.Controls.Add(this.rdbRelayOutSelectA2Out1, 0, 0);
      this.tableLayoutPanel7.Controls.Add(this.rdbRelayOutSelectA2Out2, 0, 1);
      this.tableLayoutPanel7.Controls.Add(this.rdbRelayOutSelectA2Out3, 0, 2);
      this.tableLayoutPanel7.Controls.Add(this.rdbRelayOutSelectA2NotSel, 0, 3);
      this.tableLayoutPanel7.Name = "tableLayoutPanel7";
      // 
      // rdbRelayOutSelectA2Out1
      // 
      resources.ApplyResources(this.rdbRelayOutSelectA2Out1, "rdbRelayOutSelectA2Out1");
      this.rdbRelayOutSelectA2Out1.Name = "rdbRelayOutSelectA2Out1";
      this.rdbRelayOutSelectA2Out1.TabStop = true;
      this.rdbRelayOutSelectA2Out1.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectA2Out2
      // 
      resources.ApplyResources(this.rdbRelayOutSelectA2Out2, "rdbRelayOutSelectA2Out2");
      this.rdbRelayOutSelectA2Out2.Name = "rdbRelayOutSelectA2Out2";
      this.rdbRelayOutSelectA2Out2.TabStop = true;
      this.rdbRelayOutSelectA2Out2.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectA2Out3
      // 
      resources.ApplyResources(this.rdbRelayOutSelectA2Out3, "rdbRelayOutSelectA2Out3");
      this.rdbRelayOutSelectA2Out3.Name = "rdbRelayOutSelectA2Out3";
      this.rdbRelayOutSelectA2Out3.TabStop = true;
      this.rdbRelayOutSelectA2Out3.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectA2NotSel
      // 
      resources.ApplyResources(this.rdbRelayOutSelectA2NotSel, "rdbRelayOutSelectA2NotSel");
      this.rdbRelayOutSelectA2NotSel.Name = "rdbRelayOutSelectA2NotSel";
      this.rdbRelayOutSelectA2NotSel.TabStop = true;
      this.rdbRelayOutSelectA2NotSel.UseVisualStyleBackColor = true;
      // 
      // grbRelayOutSelectB1
      // 
      this.grbRelayOutSelectB1.Controls.Add(this.tableLayoutPanel8);
      resources.ApplyResources(this.grbRelayOutSelectB1, "grbRelayOutSelectB1");
      this.grbRelayOutSelectB1.Name = "grbRelayOutSelectB1";
      this.grbRelayOutSelectB1.TabStop = false;
      // 
      // tableLayoutPanel8
      // 
      resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
      this.tableLayoutPanel8.Controls.Add(this.rdbRelayOutSelectB1Out1, 0, 0);
      this.tableLayoutPanel8.Controls.Add(this.rdbRelayOutSelectB1Out2, 0, 1);
      this.tableLayoutPanel8.Controls.Add(this.rdbRelayOutSelectB1Out3, 0, 2);
      this.tableLayoutPanel8.Controls.Add(this.rdbRelayOutSelectB1NotSel, 0, 3);
      this.tableLayoutPanel8.Name = "tableLayoutPanel8";
      // 
      // rdbRelayOutSelectB1Out1
      // 
      resources.ApplyResources(this.rdbRelayOutSelectB1Out1, "rdbRelayOutSelectB1Out1");
      this.rdbRelayOutSelectB1Out1.Name = "rdbRelayOutSelectB1Out1";
      this.rdbRelayOutSelectB1Out1.TabStop = true;
      this.rdbRelayOutSelectB1Out1.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectB1Out2
      // 
      resources.ApplyResources(this.rdbRelayOutSelectB1Out2, "rdbRelayOutSelectB1Out2");
      this.rdbRelayOutSelectB1Out2.Name = "rdbRelayOutSelectB1Out2";
      this.rdbRelayOutSelectB1Out2.TabStop = true;
      this.rdbRelayOutSelectB1Out2.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectB1Out3
      // 
      resources.ApplyResources(this.rdbRelayOutSelectB1Out3, "rdbRelayOutSelectB1Out3");
      this.rdbRelayOutSelectB1Out3.Name = "rdbRelayOutSelectB1Out3";
      this.rdbRelayOutSelectB1Out3.TabStop = true;
      this.rdbRelayOutSelectB1Out3.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectB1NotSel
      // 
      resources.ApplyResources(this.rdbRelayOutSelectB1NotSel, "rdbRelayOutSelectB1NotSel");
      this.rdbRelayOutSelectB1NotSel.Name = "rdbRelayOutSelectB1NotSel";
      this.rdbRelayOutSelectB1NotSel.TabStop = true;
      this.rdbRelayOutSelectB1NotSel.UseVisualStyleBackColor = true;
      // 
      // grbRelayOutSelectB2
      // 
      this.grbRelayOutSelectB2.Controls.Add(this.tableLayoutPanel9);
      resources.ApplyResources(this.grbRelayOutSelectB2, "grbRelayOutSelectB2");
      this.grbRelayOutSelectB2.Name = "grbRelayOutSelectB2";
      this.grbRelayOutSelectB2.TabStop = false;
      // 
      // tableLayoutPanel9
      // 
      resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
      this.tableLayoutPanel9.Controls.Add(this.rdbRelayOutSelectB2Out1, 0, 0);
      this.tableLayoutPanel9.Controls.Add(this.rdbRelayOutSelectB2Out2, 0, 1);
      this.tableLayoutPanel9.Controls.Add(this.rdbRelayOutSelectB2Out3, 0, 2);
      this.tableLayoutPanel9.Controls.Add(this.rdbRelayOutSelectB2NotSel, 0, 3);
      this.tableLayoutPanel9.Name = "tableLayoutPanel9";
      // 
      // rdbRelayOutSelectB2Out1
      // 
      resources.ApplyResources(this.rdbRelayOutSelectB2Out1, "rdbRelayOutSelectB2Out1");
      this.rdbRelayOutSelectB2Out1.Name = "rdbRelayOutSelectB2Out1";
      this.rdbRelayOutSelectB2Out1.TabStop = true;
      this.rdbRelayOutSelectB2Out1.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectB2Out2
      // 
      resources.ApplyResources(this.rdbRelayOutSelectB2Out2, "rdbRelayOutSelectB2Out2");
      this.rdbRelayOutSelectB2Out2.Name = "rdbRelayOutSelectB2Out2";
      this.rdbRelayOutSelectB2Out2.TabStop = true;
      this.rdbRelayOutSelectB2Out2.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectB2Out3
      // 
      resources.ApplyResources(this.rdbRelayOutSelectB2Out3, "rdbRelayOutSelectB2Out3");
      this.rdbRelayOutSelectB2Out3.Name = "rdbRelayOutSelectB2Out3";
      this.rdbRelayOutSelectB2Out3.TabStop = true;
      this.rdbRelayOutSelectB2Out3.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectB2NotSel
      // 
      resources.ApplyResources(this.rdbRelayOutSelectB2NotSel, "rdbRelayOutSelectB2NotSel");
      this.rdbRelayOutSelectB2NotSel.Name = "rdbRelayOutSelectB2NotSel";
      this.rdbRelayOutSelectB2NotSel.TabStop = true;
      this.rdbRelayOutSelectB2NotSel.UseVisualStyleBackColor = true;
      // 
      // grbRelayOutSelectAM
      // 
      this.grbRelayOutSelectAM.Controls.Add(this.tableLayoutPanel10);
      resources.ApplyResources(this.grbRelayOutSelectAM, "grbRelayOutSelectAM");
      this.grbRelayOutSelectAM.Name = "grbRelayOutSelectAM";
      this.grbRelayOutSelectAM.TabStop = false;
      // 
      // tableLayoutPanel10
      // 
      resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
      this.tableLayoutPanel10.Controls.Add(this.rdbRelayOutSelectAMOut1, 0, 0);
      this.tableLayoutPanel10.Controls.Add(this.rdbRelayOutSelectAMOut2, 0, 1);
      this.tableLayoutPanel10.Controls.Add(this.rdbRelayOutSelectAMOut3, 0, 2);
      this.tableLayoutPanel10.Controls.Add(this.rdbRelayOutSelectAMNotSel, 0, 3);
      this.tableLayoutPanel10.Name = "tableLayoutPanel10";
      // 
      // rdbRelayOutSelectAMOut1
      // 
      resources.ApplyResources(this.rdbRelayOutSelectAMOut1, "rdbRelayOutSelectAMOut1");
      this.rdbRelayOutSelectAMOut1.Name = "rdbRelayOutSelectAMOut1";
      this.rdbRelayOutSelectAMOut1.TabStop = true;
      this.rdbRelayOutSelectAMOut1.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectAMOut2
      // 
      resources.ApplyResources(this.rdbRelayOutSelectAMOut2, "rdbRelayOutSelectAMOut2");
      this.rdbRelayOutSelectAMOut2.Name = "rdbRelayOutSelectAMOut2";
      this.rdbRelayOutSelectAMOut2.TabStop = true;
      this.rdbRelayOutSelectAMOut2.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectAMOut3
      // 
      resources.ApplyResources(this.rdbRelayOutSelectAMOut3, "rdbRelayOutSelectAMOut3");
      this.rdbRelayOutSelectAMOut3.Name = "rdbRelayOutSelectAMOut3";
      this.rdbRelayOutSelectAMOut3.TabStop = true;
      this.rdbRelayOutSelectAMOut3.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectAMNotSel
      // 
      resources.ApplyResources(this.rdbRelayOutSelectAMNotSel, "rdbRelayOutSelectAMNotSel");
      this.rdbRelayOutSelectAMNotSel.Name = "rdbRelayOutSelectAMNotSel";
      this.rdbRelayOutSelectAMNotSel.TabStop = true;
      this.rdbRelayOutSelectAMNotSel.UseVisualStyleBackColor = true;
      // 
      // grbRelayOutSelectAR
      // 
      this.grbRelayOutSelectAR.Controls.Add(this.tableLayoutPanel11);
      resources.ApplyResources(this.grbRelayOutSelectAR, "grbRelayOutSelectAR");
      this.grbRelayOutSelectAR.Name = "grbRelayOutSelectAR";
      this.grbRelayOutSelectAR.TabStop = false;
      // 
      // tableLayoutPanel11
      // 
      resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
      this.tableLayoutPanel11.Controls.Add(this.rdbRelayOutSelectAROut1, 0, 0);
      this.tableLayoutPanel11.Controls.Add(this.rdbRelayOutSelectAROut2, 0, 1);
      this.tableLayoutPanel11.Controls.Add(this.rdbRelayOutSelectAROut3, 0, 2);
      this.tableLayoutPanel11.Controls.Add(this.rdbRelayOutSelectARNotSel, 0, 3);
      this.tableLayoutPanel11.Name = "tableLayoutPanel11";
      // 
      // rdbRelayOutSelectAROut1
      // 
      resources.ApplyResources(this.rdbRelayOutSelectAROut1, "rdbRelayOutSelectAROut1");
      this.rdbRelayOutSelectAROut1.Name = "rdbRelayOutSelectAROut1";
      this.rdbRelayOutSelectAROut1.TabStop = true;
      this.rdbRelayOutSelectAROut1.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectAROut2
      // 
      resources.ApplyResources(this.rdbRelayOutSelectAROut2, "rdbRelayOutSelectAROut2");
      this.rdbRelayOutSelectAROut2.Name = "rdbRelayOutSelectAROut2";
      this.rdbRelayOutSelectAROut2.TabStop = true;
      this.rdbRelayOutSelectAROut2.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectAROut3
      // 
      resources.ApplyResources(this.rdbRelayOutSelectAROut3, "rdbRelayOutSelectAROut3");
      this.rdbRelayOutSelectAROut3.Name = "rdbRelayOutSelectAROut3";
      this.rdbRelayOutSelectAROut3.TabStop = true;
      this.rdbRelayOutSelectAROut3.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectARNotSel
      // 
      resources.ApplyResources(this.rdbRelayOutSelectARNotSel, "rdbRelayOutSelectARNotSel");
      this.rdbRelayOutSelectARNotSel.Name = "rdbRelayOutSelectARNotSel";
      this.rdbRelayOutSelectARNotSel.TabStop = true;
      this.rdbRelayOutSelectARNotSel.UseVisualStyleBackColor = true;
      // 
      // grbRelayOutSelectSO
      // 
      this.grbRelayOutSelectSO.Controls.Add(this.tableLayoutPanel12);
      resources.ApplyResources(this.grbRelayOutSelectSO, "grbRelayOutSelectSO");
      this.grbRelayOutSelectSO.Name = "grbRelayOutSelectSO";
      this.grbRelayOutSelectSO.TabStop = false;
      // 
      // tableLayoutPanel12
      // 
      resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
      this.tableLayoutPanel12.Controls.Add(this.rdbRelayOutSelectSOOut1, 0, 0);
      this.tableLayoutPanel12.Controls.Add(this.rdbRelayOutSelectSOOut2, 0, 1);
      this.tableLayoutPanel12.Controls.Add(this.rdbRelayOutSelectSOOut3, 0, 2);
      this.tableLayoutPanel12.Controls.Add(this.rdbRelayOutSelectSONotSel, 0, 3);
      this.tableLayoutPanel12.Name = "tableLayoutPanel12";
      // 
      // rdbRelayOutSelectSOOut1
      // 
      resources.ApplyResources(this.rdbRelayOutSelectSOOut1, "rdbRelayOutSelectSOOut1");
      this.rdbRelayOutSelectSOOut1.Name = "rdbRelayOutSelectSOOut1";
      this.rdbRelayOutSelectSOOut1.TabStop = true;
      this.rdbRelayOutSelectSOOut1.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectSOOut2
      // 
      resources.ApplyResources(this.rdbRelayOutSelectSOOut2, "rdbRelayOutSelectSOOut2");
      this.rdbRelayOutSelectSOOut2.Name = "rdbRelayOutSelectSOOut2";
      this.rdbRelayOutSelectSOOut2.TabStop = true;
      this.rdbRelayOutSelectSOOut2.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectSOOut3
      // 
      resources.ApplyResources(this.rdbRelayOutSelectSOOut3, "rdbRelayOutSelectSOOut3");
      this.rdbRelayOutSelectSOOut3.Name = "rdbRelayOutSelectSOOut3";
      this.rdbRelayOutSelectSOOut3.TabStop = true;
      this.rdbRelayOutSelectSOOut3.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectSONotSel
      // 
      resources.ApplyResources(this.rdbRelayOutSelectSONotSel, "rdbRelayOutSelectSONotSel");
      this.rdbRelayOutSelectSONotSel.Name = "rdbRelayOutSelectSONotSel";
      this.rdbRelayOutSelectSONotSel.TabStop = true;
      this.rdbRelayOutSelectSONotSel.UseVisualStyleBackColor = true;
      // 
      // grbRelayOutSelectDQ
      // 
      this.grbRelayOutSelectDQ.Controls.Add(this.tableLayoutPanel13);
      resources.ApplyResources(this.grbRelayOutSelectDQ, "grbRelayOutSelectDQ");
      this.grbRelayOutSelectDQ.Name = "grbRelayOutSelectDQ";
      this.grbRelayOutSelectDQ.TabStop = false;
      // 
      // tableLayoutPanel13
      // 
      resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13");
      this.tableLayoutPanel13.Controls.Add(this.rdbRelayOutSelectDQOut1, 0, 0);
      this.tableLayoutPanel13.Controls.Add(this.rdbRelayOutSelectDQOut2, 0, 1);
      this.tableLayoutPanel13.Controls.Add(this.rdbRelayOutSelectDQOut3, 0, 2);
      this.tableLayoutPanel13.Controls.Add(this.rdbRelayOutSelectDQNotSel, 0, 3);
      this.tableLayoutPanel13.Name = "tableLayoutPanel13";
      // 
      // rdbRelayOutSelectDQOut1
      // 
      resources.ApplyResources(this.rdbRelayOutSelectDQOut1, "rdbRelayOutSelectDQOut1");
      this.rdbRelayOutSelectDQOut1.Name = "rdbRelayOutSelectDQOut1";
      this.rdbRelayOutSelectDQOut1.TabStop = true;
      this.rdbRelayOutSelectDQOut1.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectDQOut2
      // 
      resources.ApplyResources(this.rdbRelayOutSelectDQOut2, "rdbRelayOutSelectDQOut2");
      this.rdbRelayOutSelectDQOut2.Name = "rdbRelayOutSelectDQOut2";
      this.rdbRelayOutSelectDQOut2.TabStop = true;
      this.rdbRelayOutSelectDQOut2.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectDQOut3
      // 
      resources.ApplyResources(this.rdbRelayOutSelectDQOut3, "rdbRelayOutSelectDQOut3");
      this.rdbRelayOutSelectDQOut3.Name = "rdbRelayOutSelectDQOut3";
      this.rdbRelayOutSelectDQOut3.TabStop = true;
      this.rdbRelayOutSelectDQOut3.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectDQNotSel
      // 
      resources.ApplyResources(this.rdbRelayOutSelectDQNotSel, "rdbRelayOutSelectDQNotSel");
      this.rdbRelayOutSelectDQNotSel.Name = "rdbRelayOutSelectDQNotSel";
      this.rdbRelayOutSelectDQNotSel.TabStop = true;
      this.rdbRelayOutSelectDQNotSel.UseVisualStyleBackColor = true;
      // 
      // grbRelayOutSelectTA
      // 
      this.grbRelayOutSelectTA.Controls.Add(this.tableLayoutPanel14);
      resources.ApplyResources(this.grbRelayOutSelectTA, "grbRelayOutSelectTA");
      this.grbRelayOutSelectTA.Name = "grbRelayOutSelectTA";
      this.grbRelayOutSelectTA.TabStop = false;
      // 
      // tableLayoutPanel14
      // 
      resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14");
      this.tableLayoutPanel14.Controls.Add(this.rdbRelayOutSelectTAOut3, 0, 2);
      this.tableLayoutPanel14.Controls.Add(this.rdbRelayOutSelectTAOut1, 0, 0);
      this.tableLayoutPanel14.Controls.Add(this.rdbRelayOutSelectTAOut2, 0, 1);
      this.tableLayoutPanel14.Controls.Add(this.rdbRelayOutSelectTANotSel, 0, 3);
      this.tableLayoutPanel14.Name = "tableLayoutPanel14";
      // 
      // rdbRelayOutSelectTAOut3
      // 
      resources.ApplyResources(this.rdbRelayOutSelectTAOut3, "rdbRelayOutSelectTAOut3");
      this.rdbRelayOutSelectTAOut3.Name = "rdbRelayOutSelectTAOut3";
      this.rdbRelayOutSelectTAOut3.TabStop = true;
      this.rdbRelayOutSelectTAOut3.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectTAOut1
      // 
      resources.ApplyResources(this.rdbRelayOutSelectTAOut1, "rdbRelayOutSelectTAOut1");
      this.rdbRelayOutSelectTAOut1.Name = "rdbRelayOutSelectTAOut1";
      this.rdbRelayOutSelectTAOut1.TabStop = true;
      this.rdbRelayOutSelectTAOut1.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectTAOut2
      // 
      resources.ApplyResources(this.rdbRelayOutSelectTAOut2, "rdbRelayOutSelectTAOut2");
      this.rdbRelayOutSelectTAOut2.Name = "rdbRelayOutSelectTAOut2";
      this.rdbRelayOutSelectTAOut2.TabStop = true;
      this.rdbRelayOutSelectTAOut2.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectTANotSel
      // 
      resources.ApplyResources(this.rdbRelayOutSelectTANotSel, "rdbRelayOutSelectTANotSel");
      this.rdbRelayOutSelectTANotSel.Name = "rdbRelayOutSelectTANotSel";
      this.rdbRelayOutSelectTANotSel.TabStop = true;
      this.rdbRelayOutSelectTANotSel.UseVisualStyleBackColor = true;
      // 
      // grbRelayOutSelectTR
      // 
      this.grbRelayOutSelectTR.Controls.Add(this.tableLayoutPanel16);
      resources.ApplyResources(this.grbRelayOutSelectTR, "grbRelayOutSelectTR");
      this.grbRelayOutSelectTR.Name = "grbRelayOutSelectTR";
      this.grbRelayOutSelectTR.TabStop = false;
      // 
      // tableLayoutPanel16
      // 
      resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16");
      this.tableLayoutPanel16.Controls.Add(this.rdbRelayOutSelectTROut1, 0, 0);
      this.tableLayoutPanel16.Controls.Add(this.rdbRelayOutSelectTROut2, 0, 1);
      this.tableLayoutPanel16.Controls.Add(this.rdbRelayOutSelectTROut3, 0, 2);
      this.tableLayoutPanel16.Controls.Add(this.rdbRelayOutSelectTROut4, 0, 3);
      this.tableLayoutPanel16.Name = "tableLayoutPanel16";
      // 
      // rdbRelayOutSelectTROut1
      // 
      resources.ApplyResources(this.rdbRelayOutSelectTROut1, "rdbRelayOutSelectTROut1");
      this.rdbRelayOutSelectTROut1.Name = "rdbRelayOutSelectTROut1";
      this.rdbRelayOutSelectTROut1.TabStop = true;
      this.rdbRelayOutSelectTROut1.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectTROut2
      // 
      resources.ApplyResources(this.rdbRelayOutSelectTROut2, "rdbRelayOutSelectTROut2");
      this.rdbRelayOutSelectTROut2.Name = "rdbRelayOutSelectTROut2";
      this.rdbRelayOutSelectTROut2.TabStop = true;
      this.rdbRelayOutSelectTROut2.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectTROut3
      // 
      resources.ApplyResources(this.rdbRelayOutSelectTROut3, "rdbRelayOutSelectTROut3");
      this.rdbRelayOutSelectTROut3.Name = "rdbRelayOutSelectTROut3";
      this.rdbRelayOutSelectTROut3.TabStop = true;
      this.rdbRelayOutSelectTROut3.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOutSelectTROut4
      // 
      resources.ApplyResources(this.rdbRelayOutSelectTROut4, "rdbRelayOutSelectTROut4");
      this.rdbRelayOutSelectTROut4.Name = "rdbRelayOutSelectTROut4";
      this.rdbRelayOutSelectTROut4.TabStop = true;
      this.rdbRelayOutSelectTROut4.UseVisualStyleBackColor = true;
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.Controls.Add(this.grbRelayOut3NoEnable, 2, 0);
      this.tableLayoutPanel1.Controls.Add(this.grbRelayOut1NoEnable, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.grbRelayOut2NoEnable, 1, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // grbRelayOut3NoEnable
      // 
      this.grbRelayOut3NoEnable.Controls.Add(this.tableLayoutPanel4);
      resources.ApplyResources(this.grbRelayOut3NoEnable, "grbRelayOut3NoEnable");
      this.grbRelayOut3NoEnable.Name = "grbRelayOut3NoEnable";
      this.grbRelayOut3NoEnable.TabStop = false;
      // 
      // tableLayoutPanel4
      // 
      resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
      this.tableLayoutPanel4.Controls.Add(this.rdbRelayOut3NoEnableNO, 1, 0);
      this.tableLayoutPanel4.Controls.Add(this.rdbRelayOut3NoEnableNC, 0, 0);
      this.tableLayoutPanel4.Name = "tableLayoutPanel4";
      // 
      // rdbRelayOut3NoEnableNO
      // 
      resources.ApplyResources(this.rdbRelayOut3NoEnableNO, "rdbRelayOut3NoEnableNO");
      this.rdbRelayOut3NoEnableNO.Name = "rdbRelayOut3NoEnableNO";
      this.rdbRelayOut3NoEnableNO.TabStop = true;
      this.rdbRelayOut3NoEnableNO.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOut3NoEnableNC
      // 
      resources.ApplyResources(this.rdbRelayOut3NoEnableNC, "rdbRelayOut3NoEnableNC");
      this.rdbRelayOut3NoEnableNC.Name = "rdbRelayOut3NoEnableNC";
      this.rdbRelayOut3NoEnableNC.TabStop = true;
      this.rdbRelayOut3NoEnableNC.UseVisualStyleBackColor = true;
      // 
      // grbRelayOut1NoEnable
      // 
      this.grbRelayOut1NoEnable.Controls.Add(this.tableLayoutPanel2);
      resources.ApplyResources(this.grbRelayOut1NoEnable, "grbRelayOut1NoEnable");
      this.grbRelayOut1NoEnable.Name = "grbRelayOut1NoEnable";
      this.grbRelayOut1NoEnable.TabStop = false;
      // 
      // tableLayoutPanel2
      // 
      resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
      this.tableLayoutPanel2.Controls.Add(this.rdbRelayOut1NoEnableNC, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.rdbRelayOut1NoEnableNO, 1, 0);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      // 
      // rdbRelayOut1NoEnableNC
      // 
      resources.ApplyResources(this.rdbRelayOut1NoEnableNC, "rdbRelayOut1NoEnableNC");
      this.rdbRelayOut1NoEnableNC.Name = "rdbRelayOut1NoEnableNC";
      this.rdbRelayOut1NoEnableNC.TabStop = true;
      this.rdbRelayOut1NoEnableNC.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOut1NoEnableNO
      // 
      resources.ApplyResources(this.rdbRelayOut1NoEnableNO, "rdbRelayOut1NoEnableNO");
      this.rdbRelayOut1NoEnableNO.Name = "rdbRelayOut1NoEnableNO";
      this.rdbRelayOut1NoEnableNO.TabStop = true;
      this.rdbRelayOut1NoEnableNO.UseVisualStyleBackColor = true;
      // 
      // grbRelayOut2NoEnable
      // 
      this.grbRelayOut2NoEnable.Controls.Add(this.tableLayoutPanel3);
      resources.ApplyResources(this.grbRelayOut2NoEnable, "grbRelayOut2NoEnable");
      this.grbRelayOut2NoEnable.Name = "grbRelayOut2NoEnable";
      this.grbRelayOut2NoEnable.TabStop = false;
      // 
      // tableLayoutPanel3
      // 
      resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
      this.tableLayoutPanel3.Controls.Add(this.rdbRelayOut2NoEnableNO, 1, 0);
      this.tableLayoutPanel3.Controls.Add(this.rdbRelayOut2NoEnableNC, 0, 0);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      // 
      // rdbRelayOut2NoEnableNO
      // 
      resources.ApplyResources(this.rdbRelayOut2NoEnableNO, "rdbRelayOut2NoEnableNO");
      this.rdbRelayOut2NoEnableNO.Name = "rdbRelayOut2NoEnableNO";
      this.rdbRelayOut2NoEnableNO.TabStop = true;
      this.rdbRelayOut2NoEnableNO.UseVisualStyleBackColor = true;
      // 
      // rdbRelayOut2NoEnableNC
      // 
      resources.ApplyResources(this.rdbRelayOut2NoEnableNC, "rdbRelayOut2NoEnableNC");
      this.rdbRelayOut2NoEnableNC.Name = "rdbRelayOut2NoEnableNC";
      this.rdbRelayOut2NoEnableNC.TabStop = true;
      this.rdbRelayOut2NoEnableNC.UseVisualStyleBackColor = true;
      // 
      // btnSave
      // 
      resources.ApplyResources(this.btnSave, "btnSave");
      this.btnSave.Name = "btnSave";
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnCancel
      // 
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // chkDMEnable
      // 
      resources.ApplyResources(this.chkDMEnable, "chkDMEnable");
      this.chkDMEnable.Name = "chkDMEnable";
      this.chkDMEnable.UseVisualStyleBackColor = true;
      // 
      // IOSettingForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.tblBase);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "IOSettingForm";
      this.Shown += new System.EventHandler(this.IOSettingForm_Shown);
      this.tblBase.ResumeLayout(false);
      this.tabControl.ResumeLayout(false);
      this.tabPage1EventCode.ResumeLayout(false);
      this.tabPage1EventCode.PerformLayout();
      this.grbDetectorID.ResumeLayout(false);
      this.grbDetectorID.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudGenericSensorId)).EndInit();
      this.tabControl2.ResumeLayout(false);
      this.tabPage3UDP.ResumeLayout(false);
      this.grbUDP.ResumeLayout(false);
      this.grbUDP.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudGenericUdpSendMax)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGenericUdpPort)).EndInit();
      this.tabPage4TCP.ResumeLayout(false);
      this.grbTCP.ResumeLayout(false);
      this.grbTCP.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudGenericTcpPort)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGenericStopCdDelayTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGenericTRInterval)).EndInit();
      this.tabPage2Output.ResumeLayout(false);
      this.tableLayoutPanel15.ResumeLayout(false);
      this.tableLayoutPanel15.PerformLayout();
      this.tableLayoutPanel5.ResumeLayout(false);
      this.grbRelayOutSelectA1.ResumeLayout(false);
      this.tableLayoutPanel6.ResumeLayout(false);
      this.tableLayoutPanel6.PerformLayout();
      this.grbRelayOutSelectA2.ResumeLayout(false);
      this.tableLayoutPanel7.ResumeLayout(false);
      this.tableLayoutPanel7.PerformLayout();
      this.grbRelayOutSelectB1.ResumeLayout(false);
      this.tableLayoutPanel8.ResumeLayout(false);
      this.tableLayoutPanel8.PerformLayout();
      this.grbRelayOutSelectB2.ResumeLayout(false);
      this.tableLayoutPanel9.ResumeLayout(false);
      this.tableLayoutPanel9.PerformLayout();
      this.grbRelayOutSelectAM.ResumeLayout(false);
      this.tableLayoutPanel10.ResumeLayout(false);
      this.tableLayoutPanel10.PerformLayout();
      this.grbRelayOutSelectAR.ResumeLayout(false);
      this.tableLayoutPanel11.ResumeLayout(false);
      this.tableLayoutPanel11.PerformLayout();
      this.grbRelayOutSelectSO.ResumeLayout(false);
      this.tableLayoutPanel12.ResumeLayout(false);
      this.tableLayoutPanel12.PerformLayout();
      this.grbRelayOutSelectDQ.ResumeLayout(false);
      this.tableLayoutPanel13.ResumeLayout(false);
      this.tableLayoutPanel13.PerformLayout();
      this.grbRelayOutSelectTA.ResumeLayout(false);
      this.tableLayoutPanel14.ResumeLayout(false);
      this.tableLayoutPanel14.PerformLayout();
      this.grbRelayOutSelectTR.ResumeLayout(false);
      this.tableLayoutPanel16.ResumeLayout(false);
      this.tableLayoutPanel16.PerformLayout();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.grbRelayOut3NoEnable.ResumeLayout(false);
      this.tableLayoutPanel4.ResumeLayout(false);
      this.tableLayoutPanel4.PerformLayout();
      this.grbRelayOut1NoEnable.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.grbRelayOut2NoEnable.ResumeLayout(false);
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      this.ResumeLayout(false);
    }

  } // end Class
} // enf of Namespace.
