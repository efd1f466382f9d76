/*
 * Connects the stored detector settings, held as integer strings, to the dialog's checkboxes,
 * radio buttons, spinners and track bars, and builds the form. Each setter parses its text and
 * updates the matching controls. When the text is unknown or cannot be parsed, most setters
 * disable the affected controls instead of guessing a value. Each getter rebuilds the string from
 * the controls' current state. Some getters read other properties: AreaAutoRefresh depends on
 * DetectType and AutoFunction, and SearchBadEnv depends on StateSettingSituation, so the result
 * depends on which of those controls were filled first. The constructor wires a refresh timer,
 * moves the page tables into one panel, creates the setting tables and masking arrays, loads the
 * setting files and registers the map cell colors.
 */
namespace Alvaro.Detector.Laser.RLS2020
{
    using System.Drawing;
    using System.Windows.Forms;
    using Alvaro.Utils.TimerCtrl;
    using Alvaro.Utils.Lists;
    using Alvaro.Detector.Laser.Map;
    using System.ComponentModel.Design;

    public partial class RLS2020SSettingForm : Form {
        #region フィールド・プロパティ

        /// <summary>
        /// Turns the two auto-refresh checkboxes into one stored enable or disable string. For each
        /// detection mode it reads only the checkbox that belongs to that mode, so the checkboxes
        /// must already agree with the current DetectType and AutoFunction.
        /// </summary>
        protected string AreaAutoRefresh {
            get {
                // If both boxes are clear, the getter returns null in every mode, not DISABLE.
                // DISABLE appears only when the other mode's box is the checked one: HORIZONTAL
                // mode with VDT checked and HDT clear gives DISABLE.
                if (!this.chkAreaAutoRefreshHDT.Checked && !this.chkAreaAutoRefreshVDT.Checked) {
                    return null;
                } 
                else if (this.DetectType == ((int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.HORIZONTAL).ToString("d")) {
                    if (this.chkAreaAutoRefreshHDT.Checked) {
                        return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString("d");
                    } else {
                        return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE).ToString("d");
                    }
                }else if (this.DetectType == ((int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.VERTICAL).ToString("d")) {
                    if (this.chkAreaAutoRefreshVDT.Checked) {
                        return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString("d");
                    } else {
                        return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE).ToString("d");
                    }
                } else if (this.DetectType == ((int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO).ToString("d")) {
                    // In AUTO mode, AutoFunction chooses the box in the same way the DetectType
                    // setter chooses a panel. Auto reads the vertical box and Bike reads the
                    // horizontal box.
                    if (this.AutoFunction == (int)AutoFunctionList.Auto) {
                        if (this.chkAreaAutoRefreshVDT.Checked) {
                            return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString("d");
                        } else {
                            return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE).ToString("d");
                        }
                    } else if (this.AutoFunction == (int)AutoFunctionList.Bike) {     // AUTO with the horizontal function
                        if (this.chkAreaAutoRefreshHDT.Checked) {
                            return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString("d");
                        } else {
                            return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE).ToString("d");
                        }
                    } else {
                        // Any other AutoFunction value gives DISABLE, whatever is checked, as long
                        // as at least one box is checked.
                        return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE).ToString("d");
                    }
                } else {
                    // Also reached when DetectType is null, which means no detection-type radio
                    // button is checked.
                    return null;
                }
            } 
            set {
                try {
                    // The setter writes both checkboxes together, so a single stored value drives
                    // the vertical and horizontal boxes alike. The getter later reads only one of
                    // them.
                    switch (int.Parse(value)) {
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE:            //無効の場合
                            this.chkAreaAutoRefreshVDT.Checked = false;
                            this.chkAreaAutoRefreshHDT.Checked = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE:             //有効の場合
                            this.chkAreaAutoRefreshVDT.Checked = true;
                            this.chkAreaAutoRefreshHDT.Checked = true;
                            break;
                        default:
                            // The chained assignment sets all four properties false. An unknown
                            // integer therefore leaves both boxes clear and locked, and the getter
                            // then returns null.
                            this.chkAreaAutoRefreshVDT.Checked = this.chkAreaAutoRefreshHDT.Checked = this.chkAreaAutoRefreshVDT.Enabled = this.chkAreaAutoRefreshHDT.Enabled = false;
                            break;

                    }
                } catch {
                    // Reached when int.Parse throws on null, empty or non-integer text. The result
                    // is the same as for an unknown integer.
                    this.chkAreaAutoRefreshVDT.Checked = this.chkAreaAutoRefreshHDT.Checked = this.chkAreaAutoRefreshVDT.Enabled = this.chkAreaAutoRefreshHDT.Enabled = false;
                }

            }
        }

        /// <summary>
        /// The stored value is 1000 times the spinner value. "3000" shows as 3, and 3.25 is written
        /// back as "3250". The int cast drops any digits below a thousandth.
        /// </summary>
        protected string SearchVHeightLimit {
            get { return ((int)(this.nudSearchVHeightLimit.Value * 1000)).ToString(); }
            set {
                try {
                    // A quotient outside the spinner's Minimum to Maximum makes
                    // NumericUpDown.Value throw. The spinner keeps its old value and is disabled,
                    // and nothing in this setter enables it again.
                    this.nudSearchVHeightLimit.Value = decimal.Parse(value) / 1000;
                } catch {
                    this.nudSearchVHeightLimit.Enabled = false;
                }
            }
        }

        /// <summary>
        /// A two-button choice. Disable is tested first, and the getter returns null when neither
        /// button is checked.
        /// </summary>
        protected string DetectVAnimal
        {
            get { 
                if(this.rdbDetectVAnimalDisable.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE).ToString("d");
                }
                else if (this.rdbDetectVAnimalEnable.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString("d");
                }
                else {
                    return null;
                }
            }
            set { 
                try{
                    // Parses the text as an integer. Null, empty or fractional text goes to the
                    // catch.
                    switch(int.Parse(value)){
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE:                //無効の場合
                            this.rdbDetectVAnimalEnable.Checked = false;
                            this.rdbDetectVAnimalDisable.Checked = true;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE:                 //有効の場合
                            this.rdbDetectVAnimalEnable.Checked = true;
                            this.rdbDetectVAnimalDisable.Checked = false;
                            break;
                        default:
                            // An unknown integer clears and locks both buttons, so the getter then
                            // returns null.
                            this.rdbDetectVAnimalEnable.Checked = this.rdbDetectVAnimalDisable.Checked = this.rdbDetectVAnimalEnable.Enabled = this.rdbDetectVAnimalDisable.Enabled = false;
                            break;
                    }
                }catch {
                    this.rdbDetectVAnimalEnable.Checked = this.rdbDetectVAnimalDisable.Checked = this.rdbDetectVAnimalEnable.Enabled = this.rdbDetectVAnimalDisable.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 探査設定XMLの「探査半径制限」
        /// </summary>
        protected string SearchHRadiusLimit {
            // Uses the same 1000-to-1 scaling as SearchVHeightLimit: "2500" shows as 2.5, and 2.5
            // is written back as "2500".
            get { return ((int)(this.nudSearchHRadiusLimit.Value * 1000)).ToString(); }
            set {
                try {
                    this.nudSearchHRadiusLimit.Value = decimal.Parse(value) / 1000;
                } catch {
                    this.nudSearchHRadiusLimit.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 探査設定XMLの「劣悪な環境下での対策」
        /// </summary>
        protected string SearchBadEnv {
            // Produces one of four codes from three buttons. The disable button can stand for two
            // different codes, depending on the installation situation.
            get {
                //無効(有効(強化時のみ)の場合)
                if (this.rdbEnvResistDisable.Checked) {
                    // When Disable is checked, the getter returns DISABLE_ABSOLUTE if the
                    // StateSettingSituation text equals one of the three listed situations, and
                    // DISABLE otherwise. A null situation therefore gives DISABLE.
                    if (this.StateSettingSituation == ((int)SEARCHUSR_NAMES.SETTING_SITUATION.SITUATIONS_ELEVATED).ToString("d") ||
                        this.StateSettingSituation == ((int)SEARCHUSR_NAMES.SETTING_SITUATION.STRAIGHT_ROAD).ToString("d") ||
                        this.StateSettingSituation == ((int)SEARCHUSR_NAMES.SETTING_SITUATION.RECOMMENDED).ToString("d")) {

                        return ((int)SEARCHUSR_NAMES.SETTING_BADENV.DISABLE_ABSOLUTE).ToString("d");
                    }
                    else {
                        return ((int)SEARCHUSR_NAMES.SETTING_BADENV.DISABLE).ToString("d");
                    }
                }
                //有効の場合
                else if (this.rdbEnvResistEnable.Checked) {
                    // Enable and Enhanced each map to one code, whatever the situation.
                    return ((int)SEARCHUSR_NAMES.SETTING_BADENV.ENABLE).ToString("d");
                }
                //強化の場合
                else if (this.rdbEnvResistEnhanced.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_BADENV.ENABLE_STRONG).ToString("d");
                }
                else {
                    return null;
                }
            }
            set {
                try {
                    // Covers all four codes, including DISABLE_ABSOLUTE, which the getter can also
                    // produce.
                    switch (int.Parse(value)) {
                        case (int)SEARCHUSR_NAMES.SETTING_BADENV.DISABLE:                   //無効の場合
                            // These cases set only the chosen button and leave the other two
                            // alone. Clearing them depends on Windows Forms, which unchecks
                            // sibling radio buttons only inside the same container.
                            this.rdbEnvResistDisable.Checked = true;
                            // DISABLE, ENABLE and ENABLE_STRONG all enable the three buttons
                            // again. This undoes a lock left by an earlier DISABLE_ABSOLUTE,
                            // unknown value or parse failure.
                            this.rdbEnvResistDisable.Enabled = this.rdbEnvResistEnable.Enabled = this.rdbEnvResistEnhanced.Enabled = true;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_BADENV.ENABLE:                    //有効の場合
                            this.rdbEnvResistEnable.Checked = true;
                            this.rdbEnvResistDisable.Enabled = this.rdbEnvResistEnable.Enabled = this.rdbEnvResistEnhanced.Enabled = true;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_BADENV.ENABLE_STRONG:             //強化の場合
                            this.rdbEnvResistEnhanced.Checked = true;
                            this.rdbEnvResistDisable.Enabled = this.rdbEnvResistEnable.Enabled = this.rdbEnvResistEnhanced.Enabled = true;
                            break;
                        // DISABLE_ABSOLUTE checks Disable and locks all three buttons, so the user
                        // cannot change it. The getter later returns DISABLE_ABSOLUTE or DISABLE
                        // depending on the situation.
                        case (int)SEARCHUSR_NAMES.SETTING_BADENV.DISABLE_ABSOLUTE:          //絶対無効の場合
                            this.rdbEnvResistDisable.Checked = true;
                            this.rdbEnvResistDisable.Enabled = this.rdbEnvResistEnable.Enabled = this.rdbEnvResistEnhanced.Enabled = false;
                            break;
                        default:
                            // An unknown code clears and disables all three buttons, so the getter
                            // returns null.
                            this.rdbEnvResistEnhanced.Checked = this.rdbEnvResistDisable.Checked = this.rdbEnvResistEnable.Checked = this.rdbEnvResistDisable.Enabled = this.rdbEnvResistEnable.Enabled = this.rdbEnvResistEnhanced.Enabled = false;
                            break;
                    }
                } catch {
                    this.rdbEnvResistEnhanced.Checked = this.rdbEnvResistDisable.Checked = this.rdbEnvResistEnable.Checked = this.rdbEnvResistDisable.Enabled = this.rdbEnvResistEnable.Enabled = this.rdbEnvResistEnhanced.Enabled = false;
                }
            }
        }

        /// <summary>
        /// A two-button choice, with Disable tested first. The getter returns null when neither
        /// button is checked.
        /// </summary>
        protected string StateMaskEnable {
            get {
                if (this.rdbStateMaskDisable.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE).ToString("d");
                }
                else if (this.rdbStateMaskEnable.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString("d");
                }
                else {
                    return null;
                }
            }
            set {
                try {
                    switch (int.Parse(value)) {
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE:            //無効の場合
                            this.rdbStateMaskEnable.Checked = false;
                            this.rdbStateMaskDisable.Checked = true;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE:             //有効の場合
                            this.rdbStateMaskEnable.Checked = true;
                            this.rdbStateMaskDisable.Checked = false;
                            break;
                        default:
                            // Written as four separate statements, but it has the same effect as
                            // the chained form used elsewhere: both buttons are cleared and
                            // locked.
                            this.rdbStateMaskEnable.Checked = false;
                            this.rdbStateMaskDisable.Checked = false;
                            this.rdbStateMaskEnable.Enabled = false;
                            this.rdbStateMaskDisable.Enabled = false;
                            break;
                    }
                } catch {
                    this.rdbStateMaskEnable.Checked = false;
                    this.rdbStateMaskDisable.Checked = false;
                    this.rdbStateMaskEnable.Enabled = false;
                    this.rdbStateMaskDisable.Enabled = false;
                }
            }
        }

        protected string StateMaskTime {
            // The int cast truncates toward zero, so a spinner at 4.9 is stored as "4".
            get { return ((int)this.nudStateMaskTime.Value).ToString(); }
            set {
                try {
                    this.nudStateMaskTime.Value = decimal.Parse(value);
                } catch {
                    this.nudStateMaskTime.Enabled = false;
                }
            }
        }


        protected string StateMaskRate {
            // Converted through double, so fractions are kept: 0.5 is stored as "0.5".
            // double.ToString and decimal.Parse both use the current culture, so the text
            // round-trips only within the same culture.
            get { return ((double)this.nudStateMaskRate.Value).ToString(); }
            set {
                try {
                    this.nudStateMaskRate.Value = decimal.Parse(value);
                } catch {
                    this.nudStateMaskRate.Enabled = false;
                }
            }
        }

        protected string StateMaskSens {
            get {
                // Buttons are tested in the order L, H, M. The first checked one wins, and null
                // comes back when none is checked.
                if (this.rdbStateMaskSensL.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_SENS.LOW).ToString("d");
                }
                else if (this.rdbStateMaskSensH.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_SENS.HIGH).ToString("d");
                }
                else if (this.rdbStateMaskSensM.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_SENS.MIDDLE).ToString("d");
                }
                else {
                    return null;
                }
            }
            set {
                try {
                    // Each case sets all three buttons explicitly, so exactly one is checked no
                    // matter how they are grouped.
                    switch (int.Parse(value)) {
                        case (int)SEARCHUSR_NAMES.SETTING_SENS.LOW:         //低の場合
                            this.rdbStateMaskSensL.Checked = true;
                            this.rdbStateMaskSensM.Checked = false;
                            this.rdbStateMaskSensH.Checked = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_SENS.MIDDLE:      //中の場合
                            this.rdbStateMaskSensL.Checked = false;
                            this.rdbStateMaskSensM.Checked = true;
                            this.rdbStateMaskSensH.Checked = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_SENS.HIGH:        //高の場合
                            this.rdbStateMaskSensL.Checked = false;
                            this.rdbStateMaskSensM.Checked = false;
                            this.rdbStateMaskSensH.Checked = true;
                            break;
                        default:
                            this.rdbStateMaskSensL.Checked = this.rdbStateMaskSensM.Checked = this.rdbStateMaskSensH.Checked = this.rdbStateMaskSensL.Enabled = this.rdbStateMaskSensM.Enabled = this.rdbStateMaskSensH.Enabled = false;
                            break;
                    }
                } catch {
                    this.rdbStateMaskSensL.Checked = this.rdbStateMaskSensM.Checked = this.rdbStateMaskSensH.Checked = this.rdbStateMaskSensL.Enabled = this.rdbStateMaskSensM.Enabled = this.rdbStateMaskSensH.Enabled = false;
                }
            }
        }

        /// <summary>
        /// A two-button choice with the same null-when-unchecked rule as the other enable flags.
        /// </summary>
        protected string StateAreaChangeEnable {
            get {
                if (this.rdbStateAreaChangeDisable.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE).ToString("d");
                }
                else if (this.rdbStateAreaChangeEnable.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString("d");
                }
                else {
                    return null;
                }
            }
            set {
                try {
                    switch (int.Parse(value)) {
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE:            //無効の場合
                            this.rdbStateAreaChangeEnable.Checked = false;
                            this.rdbStateAreaChangeDisable.Checked = true;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE:             //有効の場合
                            this.rdbStateAreaChangeEnable.Checked = true;
                            this.rdbStateAreaChangeDisable.Checked = false;
                            break;
                        default:
                            this.rdbStateAreaChangeEnable.Checked = this.rdbStateAreaChangeDisable.Checked = this.rdbStateAreaChangeEnable.Enabled = this.rdbStateAreaChangeDisable.Enabled = false;
                            break;
                    }
                } catch {
                    // Unlike the default case, a parse failure here only disables the two buttons.
                    // Their checked state stays as it was, so the getter still returns the
                    // previous value.
                    this.rdbStateAreaChangeEnable.Enabled = false;
                    this.rdbStateAreaChangeDisable.Enabled = false;
                }
            }
        }

        protected string StateAreaChangeTime {
            // Truncated to a whole number, like StateMaskTime. An out-of-range or unparsable value
            // disables the spinner.
            get { return ((int)this.nudStateAreaChangeTime.Value).ToString(); }
            set {
                try {
                    this.nudStateAreaChangeTime.Value = decimal.Parse(value);
                } catch {
                    this.nudStateAreaChangeTime.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same L, H, M test order and null result as StateMaskSens.
        /// </summary>
        protected string StateAreaChangeSens {
            get {
                if (this.rdbStateAreaChangeSensL.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_SENS.LOW).ToString("d");
                }
                else if (this.rdbStateAreaChangeSensH.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_SENS.HIGH).ToString("d");
                }
                else if (this.rdbStateAreaChangeSensM.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_SENS.MIDDLE).ToString("d");
                }
                else {
                    return null;
                }
            }
            set {
                try {
                    // Each case checks exactly one of the three buttons and clears the other two.
                    switch (int.Parse(value)) {
                        case (int)SEARCHUSR_NAMES.SETTING_SENS.LOW:     //低の場合
                            this.rdbStateAreaChangeSensL.Checked = true;
                            this.rdbStateAreaChangeSensM.Checked = false;
                            this.rdbStateAreaChangeSensH.Checked = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_SENS.MIDDLE:  //中の場合
                            this.rdbStateAreaChangeSensL.Checked = false;
                            this.rdbStateAreaChangeSensM.Checked = true;
                            this.rdbStateAreaChangeSensH.Checked = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_SENS.HIGH:    //高の場合
                            this.rdbStateAreaChangeSensL.Checked = false;
                            this.rdbStateAreaChangeSensM.Checked = false;
                            this.rdbStateAreaChangeSensH.Checked = true;
                            break;
                        default:
                            this.rdbStateAreaChangeSensL.Checked = this.rdbStateAreaChangeSensM.Checked = this.rdbStateAreaChangeSensH.Checked = this.rdbStateAreaChangeSensL.Enabled = this.rdbStateAreaChangeSensM.Enabled = this.rdbStateAreaChangeSensH.Enabled = false;
                            break;
                    }
                } catch {
                    this.rdbStateAreaChangeSensL.Checked = this.rdbStateAreaChangeSensM.Checked = this.rdbStateAreaChangeSensH.Checked = this.rdbStateAreaChangeSensL.Enabled = this.rdbStateAreaChangeSensM.Enabled = this.rdbStateAreaChangeSensH.Enabled = false;
                }
            }
        }

        /// <summary>
        /// A two-button choice. An unknown or unparsable value clears and locks both buttons.
        /// </summary>
        protected string StateDirtEnable {
            get {
                if (this.rdbStateDirtDisable.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE).ToString("d");
                }
                else if (this.rdbStateDirtEnable.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString("d");
                }
                else {
                    return null;
                }
            }
            set {
                try {
                    switch (int.Parse(value)) {
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE:            //無効の場合
                            this.rdbStateDirtEnable.Checked = false;
                            this.rdbStateDirtDisable.Checked = true;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE:             //有効の場合
                            this.rdbStateDirtEnable.Checked = true;
                            this.rdbStateDirtDisable.Checked = false;
                            break;
                        default:
                            this.rdbStateDirtEnable.Checked = this.rdbStateDirtDisable.Checked = this.rdbStateDirtEnable.Enabled = this.rdbStateDirtDisable.Enabled = false;
                            break;
                    }
                } catch {
                    this.rdbStateDirtEnable.Checked = this.rdbStateDirtDisable.Checked = this.rdbStateDirtEnable.Enabled = this.rdbStateDirtDisable.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Whole-unit value, truncated by the int cast. A bad string disables the spinner and
        /// leaves its value as it was.
        /// </summary>
        protected string StateDirtDetectTime {
            get { return ((int)this.nudStateDirtDetectTime.Value).ToString(); }
            set {
                try {
                    this.nudStateDirtDetectTime.Value = decimal.Parse(value);
                } catch {
                    this.nudStateDirtDetectTime.Enabled = false;
                }
            }
        }

        protected string StateDirtRate {
            // Keeps fractions through double, with the same culture-dependent text as
            // StateMaskRate.
            get { return ((double)this.nudStateDirtRate.Value).ToString(); }
            set {
                try {
                    this.nudStateDirtRate.Value = decimal.Parse(value);
                } catch {
                    this.nudStateDirtRate.Enabled = false;
                }
            }
        }

        /// <summary>
        /// A two-button choice with Disable tested first, and null when neither button is checked.
        /// </summary>
        protected string StateDQOutputEnable {
            get {
                if (this.rdbStateDQDisable.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE).ToString("d");
                }
                else if (this.rdbStateDQEnable.Checked) {
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString("d");
                }
                else {
                    return null;
                }
            }
            set {
                try {
                    switch (int.Parse(value)) {
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE:            //無効の場合
                            this.rdbStateDQEnable.Checked = false;
                            this.rdbStateDQDisable.Checked = true;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE:             //有効の場合
                            this.rdbStateDQEnable.Checked = true;
                            this.rdbStateDQDisable.Checked = false;
                            break;
                        default:
                            this.rdbStateDQEnable.Checked = this.rdbStateDQDisable.Checked = this.rdbStateDQEnable.Enabled = this.rdbStateDQDisable.Enabled = false;
                            break;
                    }
                } catch {
                    this.rdbStateDQEnable.Checked = this.rdbStateDQDisable.Checked = this.rdbStateDQEnable.Enabled = this.rdbStateDQDisable.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Truncated to a whole number. A bad or out-of-range string disables the spinner.
        /// </summary>
        protected string StateDQOutputDelayTime {
            get { return ((int)this.nudStateDQDelayTime.Value).ToString(); }
            set {
                try {
                    this.nudStateDQDelayTime.Value = decimal.Parse(value);
                } catch {
                    this.nudStateDQDelayTime.Enabled = false;
                }
            }
        }

        protected string AreaDistanceWidth {
            // The getter reads the track bar's integer, not the spinner, so the stored value is in
            // the track bar's units.
            get { return this.trbAreaDistanceWidth.Value.ToString(); }
            set {
                try {
                    // TrackBar.Value throws ArgumentOutOfRangeException outside Minimum to
                    // Maximum. That skips the spinner update and the repaint, and both controls
                    // are disabled.
                    this.trbAreaDistanceWidth.Value = int.Parse(value);
                    // The spinner shows the track bar value divided by 1000, converted through
                    // text: 2500 becomes "2.5" and then 2.5. If this line throws, the track bar
                    // has already moved, but both controls are disabled.
                    this.nudAreaDistanceWidth.Value = decimal.Parse((this.trbAreaDistanceWidth.Value / 1000.0).ToString());
                    // Repaints lblView so the drawn area follows the new width.
                    this.lblView.Invalidate();
                } catch {
                    this.trbAreaDistanceWidth.Enabled = false;
                    this.nudAreaDistanceWidth.Enabled =false;
                }
            }
        }

        protected string AreaDistanceHeight {
            get { return this.trbAreaDistanceHeight.Value.ToString(); }
            set {
                try {
                    // The same pattern as AreaDistanceWidth: the track bar holds the stored
                    // integer, and the spinner shows it divided by 1000.
                    this.trbAreaDistanceHeight.Value = int.Parse(value);
                    this.nudAreaDistanceHeight.Value = decimal.Parse((this.trbAreaDistanceHeight.Value / 1000.0).ToString());
                    // Repaints lblView so the drawn area follows the new height.
                    this.lblView.Invalidate();
                } catch {
                    this.trbAreaDistanceHeight.Enabled = false;
                    this.nudAreaDistanceHeight.Enabled = false;
                }
            }
        }


        protected string AreaOffset {
            get { return this.trbAreaOffset.Value.ToString(); }
            set {
                try {
                    // The offset is stored unscaled, and the spinner copies the track bar value as
                    // it is. This setter does not repaint lblView.
                    this.trbAreaOffset.Value = int.Parse(value);
                    this.nudAreaOffset.Value = decimal.Parse(this.trbAreaOffset.Value.ToString());
                } catch {
                    this.trbAreaOffset.Enabled = false;
                    this.nudAreaOffset.Enabled = false;
                }
            }
        }


        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the form and its supporting objects in a fixed order. The controls, the setting
        /// tables and the masking arrays must all exist before LoadSettingFiles runs.
        /// </summary>
        public RLS2020SSettingForm() {
            // Must come first, because every line after it reads or reparents controls.
            InitializeComponent();
            // Handles wheel events on the form itself, in addition to any handlers the designer
            // attached.
            this.MouseWheel += new MouseEventHandler(RLS2020SSettingForm_MouseWheel);

            // Both area modes start at 0, the same as the field default.
            this._detectionAreaMode = 0;
            this._maskingAreaMode = 0;

            // The timer is keyed by the TimerNo enum, and each timeout reports which key fired.
            this._timer = new TimerCtrl(typeof(TimerNo));
            this._timer.TimeoutE += (sender, e) => {
                // Ignores every timeout except UPDATE_SENSING.
                if ((TimerNo)e.Key != TimerNo.UPDATE_SENSING) {
                    return;
                }
                // Raises the area update with fresh event data, then repaints the preview label.
                OnUpdateArea(new SettingFormUpdateArea());
                this.lblView.Invalidate();
            };

            // Setting Parent removes each table from its previous container and places it in
            // pnlSettingItems, so every page shares one panel.
            this.tblPage2.Parent = this.pnlSettingItems;
            this.tblPage3.Parent = this.pnlSettingItems;
            this.tblPage4.Parent = this.pnlSettingItems;
            this.tblPage5.Parent = this.pnlSettingItems;
            this.tblPage7.Parent = this.pnlSettingItems;
            this.tblPage8.Parent = this.pnlSettingItems;
            // Both function panels now sit in pnlFunction, and the DetectType setter switches
            // between them by toggling Visible.
            this.pnlFunctionVertical.Parent = this.pnlFunction;
            this.pnlFunctionHorizontal.Parent = this.pnlFunction;

            // Created before LoadSettingFiles. If _searchUsrDefSettings were unassigned, the
            // DetectAlertMobJudgeTime setter would throw into its catch and lock its controls.
            this._searchUsrDefSettings = new Alvaro.Utils.Lists.ListTable();
            this._searchUsrSettings = new Alvaro.Utils.Lists.ListTable();
            this._searchCustomSettings = new Alvaro.Utils.Lists.ListTable();
            // Four slots each for the masking settings and their temporary copies. The elements
            // start as null.
            this._maskingSetting = new MaskingSetting[4];
            this._tmpMaskingSetting = new MaskingSetting[4];

            // Called only after the tables and arrays above exist, and before the map
            // configuration is built.
            LoadSettingFiles();

            this._mapConfig = new ConfigurationMapConfigure();
            // Registers five cell colors, each paired with an integer key. Entries are added in
            // the order 1, 0, 2, 3, 14.
            this._mapConfig.MapColors.CellColor.Add(new MaskingCellColor(1, Color.FromArgb(255, 192, 0, 255)));
            this._mapConfig.MapColors.CellColor.Add(new MaskingCellColor(0, Color.FromArgb(255, 0, 192, 192)));
            this._mapConfig.MapColors.CellColor.Add(new MaskingCellColor(2, Color.FromArgb(255, 87, 255, 146)));
            this._mapConfig.MapColors.CellColor.Add(new MaskingCellColor(3, Color.FromArgb(255, 255, 192, 160)));
            this._mapConfig.MapColors.CellColor.Add(new MaskingCellColor(14, Color.Black));

            // The form opens on the first detection-setting page, value 0 of SettingPage.
            this._showPageNumber = (int)SettingPage.DETECT_SETTING1;
        }

    }
}
