/*
 * Maps the configuration form's controls to and from the text values of device settings. Each
 * property's getter reads radio buttons, check boxes, combo boxes, numeric boxes and child frames
 * into a string, usually comma-separated, and its setter splits such a string on commas and pushes
 * each field back onto the same controls. Several properties choose their layout from
 * ModemVerToProcess and CheckShout(), so that value has to be in place before a property is read
 * or written, and a getter and its setter test the same version list. Most getters also store
 * their result in the shared to_return member, and a getter whose branches all miss returns that
 * member unchanged. Setters index the split fields directly and hand numbers to Convert and
 * NumericUpDown.Value, so too few fields, an unparseable number or a value outside a box's
 * Minimum–Maximum range throws an exception.
 */
using ByteArrayUtility;
using Ixretec.ConfigFromFile;
using GuiComponents;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class ConfigurationForm : Form
    {

        /// <summary>
        /// Test-mode interval value as "0," followed by the string of the interval frame that
        /// matches the checked radio button: Yes picks the standard frame, No the LP2 frame and
        /// Moving the LP0 frame.
        /// </summary>
        public string TTKTTest
        {
            get
            {
                if (intervalState_PageControlTest.calYes_RadioButton.Checked)
                {
                    to_return = "0," + intervalState_PageControlTest.TTKT_Frame_Standard.getTTKTString();
                }
                else if (intervalState_PageControlTest.calNo_RadioButton.Checked)
                {
                    to_return = "0," + intervalState_PageControlTest.TTKT_Frame_LP2.getTTKTString();
                }
                else
                {
                    if (intervalState_PageControlTest.calMoving_RadioButton.Checked)
                    {
                        to_return = "0," + intervalState_PageControlTest.TTKT_Frame_LP0.getTTKTString();
                    }
                }
                // With none of the three radios checked, no branch assigns to_return, so this
                // returns whatever the last getter stored there.
                return to_return;
            }
            set
            {
                // Only the second comma field is used and the first is discarded, so "0,X" and
                // "5,X" both load X. All three frames receive the same text, so whichever radio is
                // checked afterwards, the getter rebuilds its string from X. A value with no comma
                // throws IndexOutOfRangeException.
                string[] data = value.Split(',');
                intervalState_PageControlTest.TTKT_Frame_Standard.setTTKTString(data[1]);
                intervalState_PageControlTest.TTKT_Frame_LP2.setTTKTString(data[1]);
                intervalState_PageControlTest.TTKT_Frame_LP0.setTTKTString(data[1]);
            }
        }

        /// <summary>
        /// Emergency-mode counterpart of TTKTTest, built from the three frames of
        /// intervalState_PageControlEmer with the same "0," prefix and the same radio-to-frame
        /// choice.
        /// </summary>
        public string TTKTEmer
        {
            get
            {
                if (intervalState_PageControlEmer.calYes_RadioButton.Checked)
                {
                    to_return = "0," + intervalState_PageControlEmer.TTKT_Frame_Standard.getTTKTString();
                }
                else if (intervalState_PageControlEmer.calNo_RadioButton.Checked)
                {
                    to_return = "0," + intervalState_PageControlEmer.TTKT_Frame_LP2.getTTKTString();
                }
                else
                {
                    if (intervalState_PageControlEmer.calMoving_RadioButton.Checked)
                    {
                        to_return = "0," + intervalState_PageControlEmer.TTKT_Frame_LP0.getTTKTString();
                    }
                }
                return to_return;
            }
            set
            {
                // As in TTKTTest, data[1] is written to every frame and data[0] is ignored; input
                // without a comma throws.
                string[] data = value.Split(',');

                intervalState_PageControlEmer.TTKT_Frame_Standard.setTTKTString(data[1]);
                intervalState_PageControlEmer.TTKT_Frame_LP2.setTTKTString(data[1]);
                intervalState_PageControlEmer.TTKT_Frame_LP0.setTTKTString(data[1]);
            }
        }


        /// <summary>
        /// Normal-mode interval value whose source depends on the modem version. Version 10 uses
        /// the single TTKT_Frame_In_Config frame. The versions listed next, or CheckShout()
        /// returning true, always use the standard frame whatever the radios say. Every other
        /// version picks a frame from the checked radio, as TTKTTest does.
        /// </summary>
        public string TTKTNormal
        {
            get
            {

                // Version 10 returns at once, so CheckShout() and the version list below are not
                // evaluated for it.
                if (ModemVerToProcess == 10)
                {
                    return to_return = "0," + TTKT_Frame_In_Config.getTTKTString();
                }

                // This version list has to stay identical to the one in the setter. Otherwise a
                // version could have its value written to all three frames but read back only from
                // the standard one, or the reverse.
                if (ModemVerToProcess == 18 || ModemVerToProcess == 21 || ModemVerToProcess == 14 || ModemVerToProcess == 17 || CheckShout() 
                    || ModemVerToProcess == 31 || ModemVerToProcess == 34 || ModemVerToProcess == 36 || ModemVerToProcess == 35 || ModemVerToProcess == 47)
                {

                    return to_return = "0," + intervalState_PageControlNormal.TTKT_Frame_Standard.getTTKTString();
                }


                if (intervalState_PageControlNormal.calYes_RadioButton.Checked)
                {
                    return to_return = "0," + intervalState_PageControlNormal.TTKT_Frame_Standard.getTTKTString();
                }
                else if (intervalState_PageControlNormal.calNo_RadioButton.Checked)
                {
                    return to_return = "0," + intervalState_PageControlNormal.TTKT_Frame_LP2.getTTKTString();
                }
                else if (intervalState_PageControlNormal.calMoving_RadioButton.Checked)
                {
                    return to_return = "0," + intervalState_PageControlNormal.TTKT_Frame_LP0.getTTKTString();
                }

                // Reached only when the version is not listed and no radio is checked; the
                // previous to_return is returned.
                return to_return;
            }
            set
            {
                string[] data = value.Split(',');

                // Version 10 returns early, so none of the interval page frames are touched for
                // it.
                if (ModemVerToProcess == 10)
                {
                    TTKT_Frame_In_Config.setTTKTString(data[1]);
                    return;
                }

                if (ModemVerToProcess == 18 || ModemVerToProcess == 21 || ModemVerToProcess == 14 || ModemVerToProcess == 17 || CheckShout()
                    || ModemVerToProcess == 31 || ModemVerToProcess == 34 || ModemVerToProcess == 36 || ModemVerToProcess == 35 || ModemVerToProcess == 47)
                {
                    intervalState_PageControlNormal.TTKT_Frame_Standard.setTTKTString(data[1]);
                }
                else
                {
                    // For unlisted versions all three frames receive the value, and the radio set
                    // through CallableNormal decides which copy the getter reads back.
                    intervalState_PageControlNormal.TTKT_Frame_Standard.setTTKTString(data[1]);
                    intervalState_PageControlNormal.TTKT_Frame_LP2.setTTKTString(data[1]);
                    intervalState_PageControlNormal.TTKT_Frame_LP0.setTTKTString(data[1]);
                }
            }
        }

        /// <summary>
        /// Plain seconds count from a numeric box, without the "0," prefix of the TTKT properties.
        /// </summary>
        public string TTKTSand_Dollar
        {
            get
            {
                return TTKTSeconds_NumericUpDown.Value.ToString();
            }
            set
            {
                // Convert.ToDecimal and Value.ToString() both use the current culture, so the
                // decimal separator of this text follows the machine's settings. A value outside
                // the box's Minimum–Maximum range throws ArgumentOutOfRangeException.
                TTKTSeconds_NumericUpDown.Value = Convert.ToDecimal(value);
            }
        }


        /// <summary>
        /// Callable mode for normal reporting: "1" for Yes, "0" for No and, on the interval page,
        /// "2" for Moving. Version 10 reads the form's own Yes/No radios. For every other version
        /// the returned string comes from
        /// intervalState_PageControlNormal.Callable_RadioButtonGet().
        /// </summary>
        public string CallableNormal
        {
            get
            {
                if (ModemVerToProcess == 10)
                {
                    if (calYes_RadioButton.Checked)
                    {
                        to_return = "1";
                    }
                    else if (calNo_RadioButton.Checked)
                    {
                        to_return = "0";
                    }

                    // For version 10 with neither radio checked, to_return keeps its earlier
                    // value.
                    return to_return;
                }

                if (ModemVerToProcess == 30 || ModemVerToProcess == 17 || ModemVerToProcess == 45 || ModemVerToProcess == 48 || ModemVerToProcess == 52)
                {
                    if (intervalState_PageControlNormal.calYes_RadioButton.Checked)
                    {
                        to_return = "1";
                    }
                    if (intervalState_PageControlNormal.calNo_RadioButton.Checked)
                    {
                        to_return = "0";
                    }
                    if (intervalState_PageControlNormal.calMoving_RadioButton.Checked)
                    {
                        to_return = "2";
                    }
                }

                return to_return = intervalState_PageControlNormal.Callable_RadioButtonGet();
            }
            set
            {
                // Version 10 sets the form's own radios but does not return, so the interval page
                // control below is written as well.
                if (ModemVerToProcess == 10)
                {
                    if (value == "1")
                    {
                        calYes_RadioButton.Checked = true;
                    }
                    else if (value == "0")
                    {
                        calNo_RadioButton.Checked = true;
                    }
                }



                // For these versions the page's three radios are set directly from "1", "0" or
                // "2"; any other text leaves them as they are.
                if (ModemVerToProcess == 30 || ModemVerToProcess == 45 || ModemVerToProcess == 48 || ModemVerToProcess == 52 || ModemVerToProcess == 17)
                {
                    if (value == "1")
                    {
                        intervalState_PageControlNormal.calYes_RadioButton.Checked = true;
                    }

                    if (value == "0")
                    {
                        intervalState_PageControlNormal.calNo_RadioButton.Checked = true;
                    }
                    if (value == "2")
                    {
                        intervalState_PageControlNormal.calMoving_RadioButton.Checked = true;
                    }
                }
                // Runs for every version, including 10, after the direct radio changes above.
                intervalState_PageControlNormal.Callable_RadioButtonSet(value);

                // For version 21 the value also switches panels: "1" shows DFR_Panel and hides
                // DFRA_Panel, and any other value does the opposite, so exactly one of the two is
                // visible.
                if (ModemVerToProcess == 21)
                {
                    if (value == "1")
                    {
                        DFR_Panel.Visible = true;
                        DFRA_Panel.Visible = false;
                    }
                    else
                    {
                        DFR_Panel.Visible = false;
                        DFRA_Panel.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Test-mode callable mode, delegated entirely to the test page's radio helpers with no
        /// version checks.
        /// </summary>
        public string CallableTest
        {
            get
            {
                return to_return = intervalState_PageControlTest.Callable_RadioButtonGet();
            }
            set
            {
                intervalState_PageControlTest.Callable_RadioButtonSet(value);
            }
        }

        /// <summary>
        /// Emergency-mode callable mode, delegated the same way to the emergency page control.
        /// </summary>
        public string CallableEmer
        {
            get
            {
                return to_return = intervalState_PageControlEmer.Callable_RadioButtonGet();
            }
            set
            {
                intervalState_PageControlEmer.Callable_RadioButtonSet(value);
            }
        }

        /// <summary>
        /// GPS-always-on setting, converted in both directions by GAO_RadioGet and GAO_RadioSet.
        /// </summary>
        public string GpsAlwaysON
        {
            get
            {
                to_return = GAO_RadioGet();
                return to_return;
            }
            set
            {
                GAO_RadioSet(value);
            }
        }

        /// <summary>
        /// "1" when AccelEnab_RadioButton is checked and "0" otherwise; the setter treats any value
        /// other than "1" as disabled.
        /// </summary>
        public string ACCEL
        {
            get
            {
                to_return = AccelEnab_RadioButton.Checked ? "1" : "0";
                return to_return;
            }
            set
            {
                if (value == "1")
                {
                    AccelEnab_RadioButton.Checked = true;
                }
                else
                {
                    AccelDisab_RadioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// Two numeric boxes joined as "static,dynamic", so 5 and 20 give "5,20". The setter reads
        /// the fields back in the same order and needs both of them.
        /// </summary>
        public string ALTMH
        {
            get
            {
                to_return = Static_NumericUpDown.Value.ToString() + "," + Dynamic_NumericUpDown.Value.ToString();
                return to_return;
            }
            set
            {
                string[] data = value.Split(',');
                Static_NumericUpDown.Value = Convert.ToDecimal(data[0]);
                Dynamic_NumericUpDown.Value = Convert.ToDecimal(data[1]);
            }
        }

        /// <summary>
        /// Queue maximum held in LRM_numericUpDown.
        /// </summary>
        public string EnRptQueMax
        {
            get
            {
                return to_return = LRM_numericUpDown.Value.ToString();
            }
            set
            {
                // Values of 1000 or more are capped, so "1500" stores 1000 and "250" stores 250.
                // Convert.ToInt32 rejects fractional text such as "2.5" with FormatException
                // before the box is reached.
                if (Convert.ToInt32(value) >= 1000)
                {
                    LRM_numericUpDown.Value = 1000;
                }
                else
                {
                    LRM_numericUpDown.Value = Convert.ToDecimal(value);
                }
            }
        }

        /// <summary>
        /// "seconds,tbr" from PUPT_numericUpDow and PUPDTBR_Frame. Mailbox_Flg is set to false
        /// before each conversion, so getTBRString and setTBRString always run on this frame with
        /// the flag off.
        /// </summary>
        public string PUPT
        {
            get
            {
                PUPDTBR_Frame.Mailbox_Flg = false;
                to_return = PUPT_numericUpDow.Value.ToString();
                // The frame's TBR string follows the seconds value after one comma.
                return to_return = to_return + "," + PUPDTBR_Frame.getTBRString();
            }
            set
            {
                PUPDTBR_Frame.Mailbox_Flg = false;
                string[] data = value.Split(',');
                PUPT_numericUpDow.Value = Convert.ToDecimal(data[0]);
                PUPDTBR_Frame.setTBRString(data[1]);
            }
        }

        /// <summary>
        /// Mailbox check interval, which is the whole TBR string of MailBxCk_Frame. Mailbox_Flg is
        /// set to true before each conversion, the opposite of PUPT.
        /// </summary>
        public string MailBxCk
        {
            get
            {
                MailBxCk_Frame.Mailbox_Flg = true;
                to_return = MailBxCk_Frame.getTBRString();
                return to_return;
            }
            set
            {
                MailBxCk_Frame.Mailbox_Flg = true;
                MailBxCk_Frame.setTBRString(value);
            }
        }

        /// <summary>
        /// The normal, test and emergency tracking profiles pass the combo box Text through
        /// unchanged in both directions.
        /// </summary>
        public string N_TrackingProfile
        {
            get
            {
                return to_return = NTP_ComboBox.Text;
            }
            set
            {
                NTP_ComboBox.Text = value;
            }
        }

        public string T_TrackingProfile
        {
            get
            {
                return to_return = TTP_ComboBox.Text;
            }
            set
            {
                TTP_ComboBox.Text = value;
            }
        }

        public string E_TrackingProfile
        {
            get
            {
                return to_return = ETP_ComboBox.Text;
            }
            set
            {
                ETP_ComboBox.Text = value;
            }
        }

        /// <summary>
        /// Two flags as "logBlock,logFailed". Each is "0" when its No radio is checked and "1"
        /// otherwise, so LbrYes with LogFailedN gives "1,0". The setter treats any field other than
        /// "0" as 1 and needs both fields.
        /// </summary>
        public string LogBlkRpt_FailAttemp
        {
            get
            {
                to_return = LbrNo_RadioButton.Checked ? "0" : "1";
                return to_return = to_return + (LogFailedN_RadioButton.Checked ? ",0" : ",1");
            }
            set
            {
                string[] data = value.Split(',');
                if (data[0] == "0")
                {
                    LbrNo_RadioButton.Checked = true;
                }
                else
                {
                    LbrYes_RadioButton.Checked = true;
                }

                if (data[1] == "0")
                {
                    LogFailedN_RadioButton.Checked = true;
                }
                else
                {
                    LogFailedY_RadioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// Second flag of LogBlkRpt_FailAttemp on its own. It uses the same radios, so writing
        /// either property changes what the other returns.
        /// </summary>
        public string LogFailAttemp
        {
            get
            {
                if (LogFailedN_RadioButton.Checked)
                {
                    to_return = "0";
                }
                else
                {
                    to_return = "1";
                }
                return to_return;
            }
            set
            {
                if (value == "0")
                {
                    LogFailedN_RadioButton.Checked = true;
                }
                else
                {
                    LogFailedY_RadioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// First flag of LogBlkRpt_FailAttemp on its own, sharing the Lbr radios with it.
        /// </summary>
        public string LogBlkRpt
        {
            get
            {
                if (LbrNo_RadioButton.Checked)
                {
                    to_return = "0";
                }
                else
                {
                    to_return = "1";
                }
                return to_return;
            }
            set
            {
                if (value == "0")
                {
                    LbrNo_RadioButton.Checked = true;
                }
                else
                {
                    LbrYes_RadioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// Two fields: an allowed-links code and the preferred link in double quotes. The code is 1
        /// when only Iridium is allowed, 2 when only GSM is allowed, 3 for both and 0 for neither.
        /// For example, both allowed with Iridium preferred gives 3,"IRIDIUM".
        /// </summary>
        public string LinkAllowPref
        {
            get
            {
                // The four branches are mutually exclusive, so exactly one code is produced.
                if (Normal_Link_Frame.IAllowed_CheckBox.Checked && Normal_Link_Frame.GAllowed_CheckBox.Checked)
                {
                    to_return = "3,";
                }
                else if (Normal_Link_Frame.IAllowed_CheckBox.Checked && !Normal_Link_Frame.GAllowed_CheckBox.Checked)
                {
                    to_return = "1,";
                }
                else if (Normal_Link_Frame.GAllowed_CheckBox.Checked && !Normal_Link_Frame.IAllowed_CheckBox.Checked)
                {
                    to_return = "2,";
                }
                else
                {
                    to_return = "0,";
                }

                // Any state other than Iridium checked, including neither radio checked, is
                // written as "GSM".
                if (Normal_Link_Frame.Iridium_RadioButton.Checked)
                {
                    to_return += "\"IRIDIUM\"";
                }
                else
                {
                    to_return += "\"GSM\"";
                }
                return to_return;
            }
            set
            {
                // Codes other than "0", "1" and "2" fall into the last branch and allow both
                // links.
                string[] data = value.Split(',');
                if (data[0] == "0")
                {
                    Normal_Link_Frame.IAllowed_CheckBox.Checked = false;
                    Normal_Link_Frame.GAllowed_CheckBox.Checked = false;
                }
                else if (data[0] == "1")
                {
                    Normal_Link_Frame.IAllowed_CheckBox.Checked = true;
                    Normal_Link_Frame.GAllowed_CheckBox.Checked = false;
                }
                else if (data[0] == "2")
                {
                    Normal_Link_Frame.IAllowed_CheckBox.Checked = false;
                    Normal_Link_Frame.GAllowed_CheckBox.Checked = true;
                }
                else
                {
                    Normal_Link_Frame.IAllowed_CheckBox.Checked = true;
                    Normal_Link_Frame.GAllowed_CheckBox.Checked = true;
                }

                // The link name is accepted with or without surrounding double quotes. An unknown
                // name clears both radios, which the getter then reports as "GSM".
                if (data[1] == "IRIDIUM" || data[1] == "\"IRIDIUM\"")
                {
                    Normal_Link_Frame.Iridium_RadioButton.Checked = true;
                }
                else if (data[1] == "GSM" || data[1] == "\"GSM\"")
                {
                    Normal_Link_Frame.GSM_RradioButton.Checked = true;
                }
                else
                {
                    Normal_Link_Frame.Iridium_RadioButton.Checked = false;
                    Normal_Link_Frame.GSM_RradioButton.Checked = false;
                }
            }
        }

        /// <summary>
        /// Variant of LinkAllowPref whose getter ties the preference to the allowed set. Only
        /// Iridium gives 1,"IRIDIUM", only GSM gives 2,"GSM" and neither gives 0,"IRIDIUM". The
        /// preference radio is consulted only when both links are allowed. The setter parses
        /// exactly as LinkAllowPref does.
        /// </summary>
        public string LinkAllowPref_9602
        {
            get
            {
                if (Normal_Link_Frame.IAllowed_CheckBox.Checked && Normal_Link_Frame.GAllowed_CheckBox.Checked)
                {
                    to_return = "3,";
                }
                else if (Normal_Link_Frame.IAllowed_CheckBox.Checked && !Normal_Link_Frame.GAllowed_CheckBox.Checked)
                {
                    return to_return = "1,\"IRIDIUM\"";
                }
                else if (Normal_Link_Frame.GAllowed_CheckBox.Checked && !Normal_Link_Frame.IAllowed_CheckBox.Checked)
                {
                    return to_return = "2,\"GSM\"";
                }
                else
                {
                    return to_return = "0,\"IRIDIUM\"";
                }

                // Reached only for code 3; every other branch above has already returned.
                if (Normal_Link_Frame.Iridium_RadioButton.Checked)
                {
                    to_return += "\"IRIDIUM\"";
                }
                else
                {
                    to_return += "\"GSM\"";
                }
                return to_return;
            }
            set
            {
                string[] data = value.Split(',');
                if (data[0] == "0")
                {
                    Normal_Link_Frame.IAllowed_CheckBox.Checked = false;
                    Normal_Link_Frame.GAllowed_CheckBox.Checked = false;
                }
                else if (data[0] == "1")
                {
                    Normal_Link_Frame.IAllowed_CheckBox.Checked = true;
                    Normal_Link_Frame.GAllowed_CheckBox.Checked = false;
                }
                else if (data[0] == "2")
                {
                    Normal_Link_Frame.IAllowed_CheckBox.Checked = false;
                    Normal_Link_Frame.GAllowed_CheckBox.Checked = true;
                }
                else
                {
                    Normal_Link_Frame.IAllowed_CheckBox.Checked = true;
                    Normal_Link_Frame.GAllowed_CheckBox.Checked = true;
                }

                if (data[1] == "IRIDIUM" || data[1] == "\"IRIDIUM\"")
                {
                    Normal_Link_Frame.Iridium_RadioButton.Checked = true;
                }
                else if (data[1] == "GSM" || data[1] == "\"GSM\"")
                {
                    Normal_Link_Frame.GSM_RradioButton.Checked = true;
                }
                else
                {
                    Normal_Link_Frame.Iridium_RadioButton.Checked = false;
                    Normal_Link_Frame.GSM_RradioButton.Checked = false;
                }
            }
        }

        /// <summary>
        /// Link-switch time. For the listed versions it has three fields, "tbr,seconds,signal":
        /// seconds is 0 in continuous mode or the frame's seconds string in hours/minutes or
        /// minutes mode, and signal is the combo text, or 255 when it reads "Disabled". Other
        /// versions return only the TBR string of StrProfLknSwTime_Frame.
        /// </summary>
        public string LnkswitchTimeNormal
        {
            get
            {
                if (ModemVerToProcess == 14 || ModemVerToProcess == 24 || ModemVerToProcess == 21 || ModemVerToProcess == 23 || ModemVerToProcess == 38
                    || ModemVerToProcess == 34 || ModemVerToProcess == 36 || ModemVerToProcess == 35 || ModemVerToProcess == 47)
                {
                    if (tbrSec_Frame.tbrContinuous_RadioButton.Checked)
                    {
                        to_return = tbrSec_Frame.getTBRString();
                        to_return += ",0";
                    }
                    else if (tbrSec_Frame.tbrHoursMin_RadioButton.Checked || tbrSec_Frame.tbrMinutes_RadioButton.Checked)
                    {
                        to_return = tbrSec_Frame.getTBRString();
                        to_return = to_return + "," + tbrSec_Frame.getSecondstring();
                    }
                    // "Disabled" is encoded as 255 here, and the setter decodes 255 back to
                    // "Disabled".
                    if (Signalstr_ComboBox.Text == "Disabled")
                    {
                        to_return += ",255";
                    }
                    else
                    {
                        to_return = to_return + "," + Signalstr_ComboBox.Text;
                    }
                }
                else
                {
                    to_return = Normal_Link_Frame.StrProfLknSwTime_Frame.getTBRString();
                }
                return to_return;
            }
            set
            {

                // For the listed versions all three fields must be present, or
                // IndexOutOfRangeException is thrown. Other versions read only data[0].
                string[] data = value.Split(',');
                // This list has to match the getter's list, so that the fields are read back from
                // the same frame and combo they were written to.
                if (ModemVerToProcess == 14 || ModemVerToProcess == 24 || ModemVerToProcess == 21 || ModemVerToProcess == 23 || ModemVerToProcess == 38
                    || ModemVerToProcess == 34 || ModemVerToProcess == 36 || ModemVerToProcess == 35 || ModemVerToProcess == 47)
                {
                    tbrSec_Frame.setTBRString(data[0]);
                    tbrSec_Frame.setSecondsString(data[1]);
                    if (data[2] == "255")
                    {
                        Signalstr_ComboBox.Text = "Disabled";
                    }
                    else
                    {
                        Signalstr_ComboBox.Text = data[2];
                    }
                }
                else
                {
                    Normal_Link_Frame.StrProfLknSwTime_Frame.setTBRString(data[0]);
                }
            }
        }

        /// <summary>
        /// "count,geofence", where the second field is the frame's TBR string cut at its first
        /// ".0". For example, "12.05" becomes "12" and "3.0" becomes "3", while text without ".0"
        /// passes whole.
        /// </summary>
        public string GeofencChkNormal
        {
            get
            {
                string remained = "";
                string PassEdit = GeofenceNormal_Frame.getTBRString();
                if (PassEdit.IndexOf(".0") != -1)
                {
                    remained = PassEdit.Remove(PassEdit.IndexOf(".0"));
                }
                else
                {
                    remained = PassEdit;
                }
                return to_return = GFCF_NumericUpDown.Value.ToString() + "," + remained;
            }
            set
            {
                // The setter does no trimming, so the second field goes straight to setTBRString.
                string[] data = value.Split(',');
                GFCF_NumericUpDown.Value = Convert.ToDecimal(data[0]);
                GeofenceNormal_Frame.setTBRString(data[1]);
            }
        }

        /// <summary>
        /// Test geofence check, which is the frame's TBR string alone, without the count field or
        /// the ".0" trimming of GeofencChkNormal.
        /// </summary>
        public string GeofencChkTest
        {
            get
            {
                return to_return = GeofenceTest_Frame.getTBRString();
            }
            set
            {
                GeofenceTest_Frame.setTBRString(value);
            }
        }

        /// <summary>
        /// Emergency geofence check, handled like GeofencChkTest but on GeofenceEmer_Frame.
        /// </summary>
        public string GeofencChkEmer
        {
            get
            {
                return to_return = GeofenceEmer_Frame.getTBRString();
            }
            set
            {
                GeofenceEmer_Frame.setTBRString(value);
            }
        }

        /// <summary>
        /// The text is wrapped in single quotes on output. The setter removes every single quote,
        /// not only the outer pair, so 'ab'c' loads as abc.
        /// </summary>
        public string RUP
        {
            get
            {
                return "'" + RUP_Edit.Text + "'";
            }
            set
            {
                if (value.IndexOf("'") != -1)
                {
                    value = value.Replace("'", "");
                }
                RUP_Edit.Text = value;
            }
        }

        /// <summary>
        /// "0" when PwrDlyNo is checked. Otherwise "1" is followed by the picker value in double
        /// quotes, using the invariant pattern yyyy/M/d H:mm:ss, which contains no commas, so the
        /// setter's comma split keeps the date in one field.
        /// </summary>
        public string PwrDly
        {
            get
            {
                if (!PwrDlyNo_RadioButton.Checked)
                {
                    return "1,\"" + DateTimePicker.Value.ToString("yyyy/M/d H:mm:ss", CultureInfo.InvariantCulture) + "\"";
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                if (value == "0")
                {
                    PwrDlyNo_RadioButton.Checked = true;
                }
                else
                {
                    // Any first field other than "1" checks No, but the date in data[1] is still
                    // parsed and loaded. A value without a second field throws
                    // IndexOutOfRangeException, and a date that does not match the pattern throws
                    // FormatException.
                    string[] data = value.Split(',');
                    if (data[0] != "1")
                    {
                        PwrDlyNo_RadioButton.Checked = true;
                    }
                    else
                    {
                        PwrDlyYes_RadioButton.Checked = true;
                    }

                    // The quotes the getter puts around the date are stripped before ParseExact.
                    string newdata = data[1].Replace("\"", "");
                    DateTimePicker.Value = DateTime.ParseExact(newdata, "yyyy/M/d H:mm:ss", CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// The setter accepts either a bare number or labelled text containing a colon. For "Lat:
        /// 12.5", IndexOf(":") is 3 and val is 5, which skips the colon and the one character after
        /// it, and Substring yields "12.5". Exactly one separator character is therefore expected
        /// after the colon. The six ALTMGUESS properties below repeat this parsing.
        /// </summary>
        public string ALTMGUESSLat
        {
            get
            {
                return Lat_NumericUpDown.Value.ToString();
            }
            set
            {
                if (value.Contains(":"))
                {
                    string number = "0";
                    int val = value.IndexOf(":") + 2;
                    if (val != -1)
                    {
                        number = value.Substring(val, value.Length - val);
                    }
                    Lat_NumericUpDown.Value = Convert.ToDecimal(number);
                }
                else
                {
                    Lat_NumericUpDown.Value = Convert.ToDecimal(value);
                }
            }
        }

        /// <summary>
        /// Value of Lng_NumericUpDown, parsed like ALTMGUESSLat.
        /// </summary>
        public string ALTMGUESSLng
        {
            get
            {
                return Lng_NumericUpDown.Value.ToString();
            }
            set
            {
                if (value.Contains(":"))
                {
                    string number = "0";
                    int val = value.IndexOf(":") + 2;
                    if (val != -1)
                    {
                        number = value.Substring(val, value.Length - val);
                    }
                    Lng_NumericUpDown.Value = Convert.ToDecimal(number);
                }
                else
                {
                    Lng_NumericUpDown.Value = Convert.ToDecimal(value);
                }
            }
        }

        /// <summary>
        /// Value of Alt_NumericUpDown, parsed like ALTMGUESSLat.
        /// </summary>
        public string ALTMGUESSAlt
        {
            get
            {
                return Alt_NumericUpDown.Value.ToString();
            }
            set
            {
                if (value.Contains(":"))
                {
                    string number = "0";
                    int val = value.IndexOf(":") + 2;
                    if (val != -1)
                    {
                        number = value.Substring(val, value.Length - val);
                    }
                    Alt_NumericUpDown.Value = Convert.ToDecimal(number);
                }
                else
                {
                    Alt_NumericUpDown.Value = Convert.ToDecimal(value);
                }
            }
        }

        /// <summary>
        /// Value of StdEE_NumericUpDown, parsed like ALTMGUESSLat.
        /// </summary>
        public string ALTMGUESSEE
        {
            get
            {
                return StdEE_NumericUpDown.Value.ToString();
            }
            set
            {
                if (value.Contains(":"))
                {
                    string number = "0";
                    int val = value.IndexOf(":") + 2;
                    if (val != -1)
                    {
                        number = value.Substring(val, value.Length - val);
                    }
                    StdEE_NumericUpDown.Value = Convert.ToDecimal(number);
                }
                else
                {
                    StdEE_NumericUpDown.Value = Convert.ToDecimal(value);
                }
            }
        }

        /// <summary>
        /// Value of StdNN_NumericUpDown, parsed like ALTMGUESSLat.
        /// </summary>
        public string ALTMGUESSNN
        {
            get
            {
                return StdNN_NumericUpDown.Value.ToString();
            }
            set
            {
                if (value.Contains(":"))
                {
                    string number = "0";
                    int val = value.IndexOf(":") + 2;
                    if (val != -1)
                    {
                        number = value.Substring(val, value.Length - val);
                    }
                    StdNN_NumericUpDown.Value = Convert.ToDecimal(number);
                }
                else
                {
                    StdNN_NumericUpDown.Value = Convert.ToDecimal(value);
                }
            }
        }

        /// <summary>
        /// Value of StdUU_NumericUpDown, parsed like ALTMGUESSLat.
        /// </summary>
        public string ALTMGUESSUU
        {
            get
            {
                return StdUU_NumericUpDown.Value.ToString();
            }
            set
            {
                if (value.Contains(":"))
                {
                    string number = "0";
                    int val = value.IndexOf(":") + 2;
                    if (val != -1)
                    {
                        number = value.Substring(val, value.Length - val);
                    }
                    StdUU_NumericUpDown.Value = Convert.ToDecimal(number);
                }
                else
                {
                    StdUU_NumericUpDown.Value = Convert.ToDecimal(value);
                }
            }
        }

        /// <summary>
        /// Value of MaxRad_NumericUpDown, parsed like ALTMGUESSLat.
        /// </summary>
        public string ALTMGUESSRad
        {
            get
            {
                return MaxRad_NumericUpDown.Value.ToString();
            }
            set
            {
                if (value.Contains(":"))
                {
                    string number = "0";
                    int val = value.IndexOf(":") + 2;
                    if (val != -1)
                    {
                        number = value.Substring(val, value.Length - val);
                    }
                    MaxRad_NumericUpDown.Value = Convert.ToDecimal(number);
                }
                else
                {
                    MaxRad_NumericUpDown.Value = Convert.ToDecimal(value);
                }
            }
        }

        /// <summary>
        /// Value of MaxTime_NumericUpDown, parsed like ALTMGUESSLat.
        /// </summary>
        public string ALTMGUESSTime
        {
            get
            {
                return MaxTime_NumericUpDown.Value.ToString();
            }
            set
            {
                if (value.Contains(":"))
                {
                    string number = "0";
                    int val = value.IndexOf(":") + 2;
                    if (val != -1)
                    {
                        number = value.Substring(val, value.Length - val);
                    }
                    MaxTime_NumericUpDown.Value = Convert.ToDecimal(number);
                }
                else
                {
                    MaxTime_NumericUpDown.Value = Convert.ToDecimal(value);
                }
            }
        }

        /// <summary>
        /// One of three radios: SOS is "0", Siren "1" and Shrill "2". With none checked, the getter
        /// returns the earlier to_return.
        /// </summary>
        public string MNDNA
        {
            get
            {
                if (SOS_RadioButton.Checked)
                {
                    to_return = "0";
                }
                if (Siren_RadioButton.Checked)
                {
                    to_return = "1";
                }
                if (Shrill_RadioButton.Checked)
                {
                    to_return = "2";
                }
                return to_return;
            }
            set
            {
                // Only the first comma field is used; a value matching none of the three leaves
                // the radios unchanged.
                string[] data = value.Split(',');
                if (data[0] == "0")
                {
                    SOS_RadioButton.Checked = true;
                }
                if (data[0] == "1")
                {
                    Siren_RadioButton.Checked = true;
                }
                if (data[0] == "2")
                {
                    Shrill_RadioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// Duration from TimeDur_NumericUpDown. The setter accepts a longer comma list but uses
        /// only its first field.
        /// </summary>
        public string MNDNTD
        {
            get
            {
                return to_return = TimeDur_NumericUpDown.Value.ToString();
            }
            set
            {
                string[] data = value.Split(',');
                TimeDur_NumericUpDown.Value = Convert.ToDecimal(data[0]);
            }
        }

        /// <summary>
        /// Three fields, "enabled,countdown,mask", built by MndnGet and parsed by MndnSet. The
        /// setter needs all three fields.
        /// </summary>
        public string MNDN
        {
            get
            {
                return to_return = MndnGet();
            }
            set
            {
                string[] Data = value.Split(',');
                MndnSet(Data[0], Data[1], Data[2]);
            }
        }

        /// <summary>
        /// Builds the MNDN string: 0 or 1 for disabled or enabled, then the countdown value, then a
        /// bit mask in hex with 1 for LA, 2 for StartEmer and 4 for StartEmerRept. For example,
        /// enabled with countdown 30 and LA and StartEmerRept checked gives a mask of 1|4 = 5 and
        /// the string "1,30,5".
        /// </summary>
        string MndnGet()
        {
            int mndn = 0;

            // Any state other than MnDnDisb checked counts as enabled.
            if (MnDnDisb_RadioButton.Checked)
            {
                to_return = "0,";
            }
            else
            {
                to_return = "1,";
            }

            to_return = to_return + CountDown_NumericUpDown.Value.ToString() + ",";

            if (LA_CheckBox.Checked)
            {
                mndn = mndn | 1;
            }
            if (StartEmer_CheckBox.Checked)
            {
                mndn = mndn | 2;
            }
            if (StartEmerRept_CheckBox.Checked)
            {
                mndn = mndn | 4;
            }

            // The "x" format writes lowercase hex. The mask is at most 7, so it is always a single
            // digit.
            return to_return = to_return + mndn.ToString("x");
        }

        /// <summary>
        /// Reverse of MndnGet. L3 is parsed as hex, and text that is not hex throws
        /// FormatException.
        /// </summary>
        void MndnSet(string L1, string L2, string L3)
        {
            int Data = int.Parse(L3, System.Globalization.NumberStyles.HexNumber);

            if (L1 == "0")
            {
                MnDnDisb_RadioButton.Checked = true;
            }
            else
            {
                MnDnEnb_RadioButton.Checked = true;
            }

            CountDown_NumericUpDown.Value = Convert.ToDecimal(L2);


            // (Data | 6) == 6 holds only when Data has no bit set other than 2 and 4. For the 0–7
            // values MndnGet writes, this tests bit 1: "5" gives 5|6 = 7, not 6, so LA is checked,
            // while "6" gives 6 and LA is cleared. The two tests below check bits 2 and 4 the same
            // way.
            if ((Data | 6) == 6)
            {
                LA_CheckBox.Checked = false;
            }
            else
            {
                LA_CheckBox.Checked = true;
            }

            if ((Data | 5) == 5)
            {
                StartEmer_CheckBox.Checked = false;
            }
            else
            {
                StartEmer_CheckBox.Checked = true;
            }

            if ((Data | 3) == 3)
            {
                StartEmerRept_CheckBox.Checked = false;
            }
            else
            {
                StartEmerRept_CheckBox.Checked = true;
            }
        }

        /// <summary>
        /// "0" when MuteallOff is checked and "1" otherwise; the setter treats anything but "1" as
        /// off.
        /// </summary>
        public string Muteall
        {
            get
            {
                if (MuteallOff_RadioButton.Checked)
                {
                    to_return = "0";
                }
                else
                {
                    to_return = "1";
                }
                return to_return;
            }
            set
            {
                if (value == "1")
                {
                    MuteallOn_RadioButton.Checked = true;
                }
                else
                {
                    MuteallOff_RadioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// "0" when Best is checked and "1" otherwise. In the setter, "1" selects Standard and any
        /// other value selects Best.
        /// </summary>
        public string GPSacc
        {
            get
            {
                if (Best_RadioButton.Checked)
                {
                    to_return = "0";
                }
                else
                {
                    to_return = "1";
                }
                return to_return;
            }
            set
            {
                if (value == "1")
                {
                    Standard_RadioButton.Checked = true;
                }
                else
                {
                    Best_RadioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// "mute,tone,freq", where tone and freq are combo SelectedIndex values. A combo with
        /// nothing selected gives -1.
        /// </summary>
        public string AudioMute
        {
            get
            {
                if (AudioMuteOn_RadioButton.Checked)
                {
                    to_return = "1,";
                }
                else
                {
                    to_return = "0,";
                }
                to_return = to_return + AudioTn_ComboBox.SelectedIndex.ToString() + ",";
                to_return += AudioFq_ComboBox.SelectedIndex.ToString();
                return to_return;
            }
            set
            {
                string[] data = value.Split(',');
                if (data[0] == "1")
                {
                    AudioMuteOn_RadioButton.Checked = true;
                }
                else
                {
                    AudioMuteOff_RadioButton.Checked = true;
                }

                // Tones "0" to "4" select the same index, and anything else selects index 5, so
                // the combo needs at least six items or the assignment throws
                // ArgumentOutOfRangeException.
                if (data[1] == "0")
                {
                    AudioTn_ComboBox.SelectedIndex = 0;
                }
                else if (data[1] == "1")
                {
                    AudioTn_ComboBox.SelectedIndex = 1;
                }
                else if (data[1] == "2")
                {
                    AudioTn_ComboBox.SelectedIndex = 2;
                }
                else if (data[1] == "3")
                {
                    AudioTn_ComboBox.SelectedIndex = 3;
                }
                else if (data[1] == "4")
                {
                    AudioTn_ComboBox.SelectedIndex = 4;
                }
                else
                {
                    AudioTn_ComboBox.SelectedIndex = 5;
                }

                // A frequency other than "0", "1" or "2" leaves the combo as it was.
                if (data[2] == "0")
                {
                    AudioFq_ComboBox.SelectedIndex = 0;
                }
                else if (data[2] == "1")
                {
                    AudioFq_ComboBox.SelectedIndex = 1;
                }
                else if (data[2] == "2")
                {
                    AudioFq_ComboBox.SelectedIndex = 2;
                }
            }
        }

        /// <summary>
        /// "checkin,waypoint", each field 1 when its On radio is checked and 0 otherwise.
        /// </summary>
        public string SoftKey
        {
            get
            {
                if (CheckinOn_RadioButton.Checked)
                {
                    to_return = "1,";
                }
                else
                {
                    to_return = "0,";
                }
                if (WaypointOn_RadioButton.Checked)
                {
                    to_return += "1";
                }
                else
                {
                    to_return += "0";
                }
                return to_return;
            }
            set
            {
                // Both radios of each pair are written, so each On/Off pair ends with exactly one
                // checked; both fields must be present.
                string[] data = value.Split(',');
                if (data[0] == "1")
                {
                    CheckinOn_RadioButton.Checked = true;
                    CheckinOff_RadioButton.Checked = false;
                }
                else
                {
                    CheckinOff_RadioButton.Checked = true;
                    CheckinOn_RadioButton.Checked = false;
                }
                if (data[1] == "1")
                {
                    WaypointOn_RadioButton.Checked = true;
                    WaypointOff_RadioButton.Checked = false;
                }
                else
                {
                    WaypointOff_RadioButton.Checked = true;
                    WaypointOn_RadioButton.Checked = false;
                }
            }
        }

        /// <summary>
        /// "1" or "0" from TrkEnab or TrkDisab; with neither checked, the earlier to_return is
        /// returned. The setter hands the text to TrkLogSet.
        /// </summary>
        public string Tracking
        {
            get
            {
                if (TrkEnab_RadioButton.Checked)
                {
                    return to_return = "1";
                }
                else if (TrkDisab_RadioButton.Checked)
                {
                    return to_return = "0";
                }
                return to_return;
            }
            set
            {
                TrkLogSet(value);
            }
        }

        /// <summary>
        /// Value of TRKPSR_NumericUpDown, subject to the same culture and range rules as the other
        /// numeric boxes.
        /// </summary>
        public string TRKPSR
        {
            get
            {
                return to_return = TRKPSR_NumericUpDown.Value.ToString();
            }
            set
            {
                TRKPSR_NumericUpDown.Value = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// The combo's SelectedIndex as text.
        /// </summary>
        public string TRKPS
        {
            get
            {
                return to_return = TRKPS_ComboBox.SelectedIndex.ToString();
            }
            set
            {
                // "0" to "2" select the same index, and any other value selects index 3.
                if (value == "0")
                {
                    TRKPS_ComboBox.SelectedIndex = 0;
                }
                else if (value == "1")
                {
                    TRKPS_ComboBox.SelectedIndex = 1;
                }
                else if (value == "2")
                {
                    TRKPS_ComboBox.SelectedIndex = 2;
                }
                else
                {
                    TRKPS_ComboBox.SelectedIndex = 3;
                }
            }
        }

        /// <summary>
        /// "1" only when STLAONEn is checked, otherwise "0"; the setter treats anything but "1" as
        /// disabled.
        /// </summary>
        public string STLAON
        {
            get
            {
                if (STLAONEn_RadioButton.Checked)
                {
                    return to_return = "1";
                }
                return to_return = "0";
            }
            set
            {
                if (value == "1")
                {
                    STLAONEn_RadioButton.Checked = true;
                }
                else
                {
                    STLAONDis_RadioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// Indexes 0, 1 and 2 of STLPM_ComboBox are written as "1", "2" and "3". The setter maps
        /// back the same way, and any value other than "1" or "2" selects index 2.
        /// </summary>
        public string STLPM
        {
            get
            {
                if (STLPM_ComboBox.SelectedIndex == 2)
                {
                    to_return = "3";
                }
                else if (STLPM_ComboBox.SelectedIndex == 1)
                {
                    to_return = "2";
                }
                else if (STLPM_ComboBox.SelectedIndex == 0)
                {
                    to_return = "1";
                }
                return to_return;
            }
            set
            {
                if (value == "1")
                {
                    STLPM_ComboBox.SelectedIndex = 0;
                }
                else if (value == "2")
                {
                    STLPM_ComboBox.SelectedIndex = 1;
                }
                else
                {
                    STLPM_ComboBox.SelectedIndex = 2;
                }
            }
        }

        /// <summary>
        /// Reads the same STLPM_ComboBox through a different table: index 0 gives "0", 1 gives "1",
        /// 2 gives "3" and 3 gives "2". The setter maps "2" to index 3 and any unknown value to
        /// index 2. STLPM and STLPM_AN move the same combo, so writing one changes what the other
        /// returns.
        /// </summary>
        public string STLPM_AN
        {
            get
            {
                if (STLPM_ComboBox.SelectedIndex == 0)
                {
                    to_return = "0";
                }
                else if (STLPM_ComboBox.SelectedIndex == 1)
                {
                    to_return = "1";
                }
                else if (STLPM_ComboBox.SelectedIndex == 2)
                {
                    to_return = "3";
                }
                else if (STLPM_ComboBox.SelectedIndex == 3)
                {
                    to_return = "2";
                }
                return to_return;
            }
            set
            {
                if (value == "0")
                {
                    STLPM_ComboBox.SelectedIndex = 0;
                }
                else if (value == "1")
                {
                    STLPM_ComboBox.SelectedIndex = 1;
                }
                else if (value == "2")
                {
                    STLPM_ComboBox.SelectedIndex = 3;
                }
                else
                {
                    STLPM_ComboBox.SelectedIndex = 2;
                }
            }
        }
    }
}
