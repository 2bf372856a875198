/*
 * Shows a modem's input and output pin levels and lets the user set output pins, choosing one of
 * several layouts from the modem type string given to the constructor. Pin queries, output
 * commands and auto-report switches are sent through Program.dataSerializer; each send subscribes
 * a completion handler that removes itself when it runs and picks a parser by transaction ID.
 * Replies for the "Banshee 3G", "9603-RTL" and "9603-3G" types go through ProcessCarrP, which
 * rebuilds the 3G pin lists or colours the 3G indicators. Replies for every other type go through
 * ProcessForIOPinWindowBase_LP_GSM, which collects text in the InputText buffer across calls until
 * a full report is there. WaitingForPV and WaitingForPINUpdate, together with the stored
 * ResendTextPV and ResendTextQuery commands, tell Retry_Timer what to resend each tick.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;

#endregion

namespace SatTerm
{
    /// <summary>
    /// On Load the form sets the terminal screen form's IOPinWindowOpen. On FormClosed it raises
    /// OnPinIOWindowClosed, then empties the receive buffer and stops any pending retries.
    /// </summary>
    public class PinIO_Form : Form
    {
        #region Definitions

        /// <summary>
        /// Cast to int and used as character counts. MSG_PV_LENGTH is 13 because a PV frame after
        /// its header is six 0/1 digits with five commas (11 chars) plus "\r\n". MSG_OUTPUT_LENGTH
        /// is 34: 13 for the output line, 8 for "In Pins=", 11 for the input digits and 2 for the
        /// closing "\r\n".
        /// </summary>
        private enum CONSTANTS
        {
            /// <summary>
            ///     The max text size
            /// </summary>
            MAX_TEXT_SIZE = 45,

            /// <summary>
            ///     The Input/Output pin message has a specific form. This is the size the PV portion.
            /// </summary>
            MSG_PV_LENGTH = 13,

            /// <summary>
            ///     The Input/Output pin message has a specific form. This is the size the output portion.
            /// </summary>
            MSG_OUTPUT_LENGTH = 34
        }

        /// <summary>
        /// Lets the public entry points re-run themselves on the UI thread through Control.Invoke
        /// when a reply arrives on another thread.
        /// </summary>
        private delegate void SetTextCallback(string text);

        /// <summary>
        /// Set once in the constructor. Most checks compare it exactly against "Banshee 3G",
        /// "9603-RTL", "9603-3G" or "Banshee". The 9602 check uses IndexOf, so any type string that
        /// contains "9602" matches it.
        /// </summary>
        private string ModemType;

        /// <summary>
        /// Gate for parsing "Out Pins=" / "In Pins=" replies in ProcessForIOPinWindowBase_LP_GSM,
        /// which clears it again once it acts. ProcessForIOPinWindow and the "Count" completion set
        /// it, and so does an "OK" in the buffer.
        /// </summary>
        public bool Sendflg;

        /// <summary>
        /// The "0," after the colon is part of the search key, so the index found plus
        /// PVHeader.Length lands on the first pin value.
        /// </summary>
        private string PVHeader = "^PV:0,";
        /// <summary>
        /// Key for the output-pin line of a pin query reply. Its length is added to the found index
        /// to reach the first value.
        /// </summary>
        private string OutPinHeader = "Out Pins=";
        /// <summary>
        /// Key for the input-pin line. Only ProcessForIOPinWindowBase_LP_GSM searches for it;
        /// CheckForUpdate matches "In Pins=" character by character instead.
        /// </summary>
        private string InPinHeader = "In Pins=";

        /// <summary>
        /// Created only in the constructor's 3G branch and otherwise left null. updateSinput fills
        /// Inlist with the names of pins treated as inputs, and CarrPCarrPVHelper reads them in
        /// order to label the four 3G indicators.
        /// </summary>
        private CheckedListBox Inlist;
        /// <summary>
        /// Shown inside P3GOut_Panel with one checkable entry per pin that AddInOutList treats as
        /// an output. PinSend_Button_Click reads its check marks to build the 3G command.
        /// </summary>
        private CheckedListBox Outlist;
        /// <summary>
        /// Holds one level per Outlist item, in the same order. updateSinput fills it to set the
        /// check marks, and the 3G send path refills it from the check marks.
        /// </summary>
        private List<bool> OutState;
        private List<bool> InState;

        /// <summary>
        /// Set while a pin-state reply is awaited under auto refresh. Retry_Timer resends
        /// ResendTextQuery while it is true and WaitingForPV is false.
        /// </summary>
        private bool WaitingForPINUpdate;
        /// <summary>
        /// Set by SendPV(1). Retry_Timer resends ResendTextPV while it is true, and this takes
        /// priority over the pin-update retry.
        /// </summary>
        private bool WaitingForPV;
        /// <summary>
        /// Receive buffer that keeps partial reply text between calls until a whole frame can be
        /// parsed. The parsers clear it or cut it, and closing the form empties it.
        /// </summary>
        private string InputText;
        /// <summary>
        /// Last auto-report command built by SendPV, kept so Retry_Timer can send it again.
        /// </summary>
        private string ResendTextPV;
        /// <summary>
        /// Last output-pin command built by PinSend_Button_Click, kept so Retry_Timer can send it
        /// again.
        /// </summary>
        private string ResendTextQuery;

        /// <summary>
        /// Owns Retry_Timer, which is created with this container in InitializeComponent, so
        /// Dispose frees the timer through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label Out_Label;
        private System.Windows.Forms.CheckBox O5_CheckBox;
        private System.Windows.Forms.Panel Out_Panel;
        private System.Windows.Forms.CheckBox O4_CheckBox;
        private System.Windows.Forms.CheckBox O3_CheckBox;
        private System.Windows.Forms.CheckBox O2_CheckBox;
        private System.Windows.Forms.CheckBox O1_CheckBox;
        private System.Windows.Forms.Panel Input_Panel;
        private System.Windows.Forms.Label IN_Lable;
        private System.Windows.Forms.CheckBox PinAutoRefresh_CheckBox;
        private System.Windows.Forms.Button PinRefresh_Button;
        private System.Windows.Forms.Button PinSend_Button;
        private System.Windows.Forms.CheckBox O0_CheckBox;
        private System.Windows.Forms.Panel I0_Panel;
        private System.Windows.Forms.Label I0_Label;
        private System.Windows.Forms.Label I5_Label;
        private System.Windows.Forms.Panel I5_Panel;
        private System.Windows.Forms.Label I4_Label;
        private System.Windows.Forms.Panel I4_Panel;
        private System.Windows.Forms.Label I3_Label;
        private System.Windows.Forms.Label I2_Label;
        private System.Windows.Forms.Panel I3_Panel;
        private System.Windows.Forms.Label I1_Label;
        private System.Windows.Forms.Panel I2_Panel;
        private System.Windows.Forms.Panel I1_Panel;
        /// <summary>
        /// Ticks every 3500 ms when enabled. It starts disabled and is switched on by the
        /// auto-refresh checkbox or by a send while auto refresh is checked.
        /// </summary>
        private System.Windows.Forms.Timer Retry_Timer;
        /// <summary>
        /// Holds the fixed six-input/six-output layout used for every type except the three 3G
        /// types.
        /// </summary>
        private System.Windows.Forms.Panel P_Panel;
        private System.Windows.Forms.Panel P3G_Panel;
        private System.Windows.Forms.Panel P3GIn_Panel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel P3GOut_Panel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label I3_Label3G;
        private System.Windows.Forms.Label I2_Label3G;
        private System.Windows.Forms.Panel I3_Panel3G;
        private System.Windows.Forms.Label I1_Label3G;
        private System.Windows.Forms.Panel I2_Panel3G;
        private System.Windows.Forms.Panel I1_Panel3G;
        private System.Windows.Forms.Label I0_Label3G;
        private System.Windows.Forms.Panel I0_Panel3G;

        #endregion

        #region Constructors and Initialization

        /// <summary>
        /// s is the modem type string. Branch order matters: the "9602" substring test runs first,
        /// so a string that contains it never reaches the exact-match branches below.
        /// </summary>
        public PinIO_Form(string s)
        {
            InitializeComponent();
            ModemType = s;

            // 9602 layout: outputs 0 to 2 and inputs 0 to 3 stay visible.
            // ProcessForIOPinWindowBase_LP_GSM may later hide output 2 when a reply carries only
            // two output values.
            if (ModemType.IndexOf("9602") != -1)
            {
                P_Panel.Visible = true;
                P3G_Panel.Visible = false;
                Size = new System.Drawing.Size(132, 261);

                PinSend_Button.Visible = true;
                O3_CheckBox.Visible = false;
                O4_CheckBox.Visible = false;
                O5_CheckBox.Visible = false;
                I4_Panel.Visible = false;
                I5_Panel.Visible = false;
                I4_Label.Visible = false;
                I5_Label.Visible = false;
            }
            else if (ModemType == "Banshee 3G" ||
                ModemType == "9603-RTL" ||
                ModemType == "9603-3G")
            {
                // 3G layout: the fixed checkboxes are replaced by Outlist and the gray/blue/white
                // indicators, which stay hidden until replies name the pins.
                P_Panel.Visible = false;
                P3G_Panel.Visible = true;

                // P3G_Panel is placed at x=117 in the layout. That is past the 132-pixel form
                // width, so it is moved to P_Panel's spot to be seen.
                P3G_Panel.Location = new System.Drawing.Point(5, 6);
                Size = new System.Drawing.Size(132, 261);

                // These lists exist only for the 3G types. The code that uses them runs on paths
                // chosen by the same three type strings.
                OutState = new List<bool>();
                InState = new List<bool>();
                Inlist = new CheckedListBox();
                Outlist = new CheckedListBox();

                // Starting height fits three entries. updateSinput resizes it to the number of
                // output pins found.
                Outlist.Size = new System.Drawing.Size(35, 50);
                Outlist.Location = new System.Drawing.Point(7, 22);
                // Setting Parent adds the list to P3GOut_Panel's controls, below the "Output"
                // label at (4,4).
                Outlist.Parent = P3GOut_Panel;
                Outlist.ScrollAlwaysVisible = false;
                Outlist.CheckOnClick = true;
                Outlist.BorderStyle = BorderStyle.None;
                Outlist.BackColor = System.Drawing.SystemColors.Control;
                Outlist.BringToFront();
            }
            else if (ModemType == "Banshee")
            {
                // Banshee layout: only outputs 0 and 1 and inputs 0 to 3 are shown.
                P_Panel.Visible = true;
                P3G_Panel.Visible = false;
                Size = new System.Drawing.Size(132, 261);

                P_Panel.Visible = true;
                PinSend_Button.Visible = true;
                O2_CheckBox.Visible = false;
                O3_CheckBox.Visible = false;
                O4_CheckBox.Visible = false;
                O5_CheckBox.Visible = false;
                I4_Panel.Visible = false;
                I5_Panel.Visible = false;
                I4_Label.Visible = false;
                I5_Label.Visible = false;
            }
            else
            {
                // Any other type gets all six outputs and six inputs. Every control is set visible
                // explicitly rather than relying on the designer state.
                P_Panel.Visible = true;
                P3G_Panel.Visible = false;
                Size = new System.Drawing.Size(132, 261);

                P_Panel.Visible = true;
                PinSend_Button.Visible = true;
                O3_CheckBox.Visible = true;
                O4_CheckBox.Visible = true;
                O5_CheckBox.Visible = true;
                I4_Panel.Visible = true;
                I5_Panel.Visible = true;
                I4_Label.Visible = true;
                I5_Label.Visible = true;
            }
        }

        #endregion

        #region Events

        #region Delegates

        /// <summary>
        ///     Public delegate to handle the pin I/O window being closed
        /// </summary>
        /// <param name="parentForm">The parent form.</param>
        /// <param name="e">The <see cref="FormClosedEventArgs" /> instance containing the event data.</param>
        public delegate void onPinIOWindowClosed(object parentForm,
                                                 FormClosedEventArgs e);

        #endregion

        /// <summary>
        ///     Occurs when the pin I/O window is closed.
        /// </summary>
        public event onPinIOWindowClosed OnPinIOWindowClosed;

        #endregion

        #region Public methods

        /// <summary>
        /// Public entry for reply text. When called off the UI thread it re-invokes itself
        /// synchronously through Invoke and returns, so the body runs once, on the UI thread.
        /// Sendflg is raised first so the non-3G parser accepts pin lines even if no "OK" has
        /// arrived yet.
        /// </summary>
        public void ProcessForIOPinWindow(string in_text)
        {
            if (InvokeRequired)
            {
                Invoke(new SetTextCallback(ProcessForIOPinWindow), new object[] { in_text });
                return;
            }
            Sendflg = true;
            if (ModemType == "Banshee 3G" ||
                ModemType == "9603-RTL" ||
                ModemType == "9603-3G")
                ProcessCarrP(in_text);
            else
                ProcessForIOPinWindowBase_LP_GSM(in_text);
        }

        /// <summary>
        /// Checks for three reply kinds in a fixed order, "^P:", then "^PV:", then "^S0:"; only the
        /// first one found is handled. Text matching none of them is ignored.
        /// </summary>
        public void ProcessCarrP(string in_text)
        {
            if (InvokeRequired)
            {
                Invoke(new SetTextCallback(ProcessCarrP), new object[] { in_text });
                return;
            }
            // Removes every "OK" from the reply before the search, so it does not end up in the
            // value list.
            if (in_text.IndexOf("OK") != -1)
                in_text = in_text.Replace("OK", "").Trim();
            if (in_text.IndexOf("^P:") != -1)
            {
                // Everything after "^P:" becomes the value list, e.g. "^P:1,0,1,1" gives
                // "1,0,1,1".
                int ciStringStart = in_text.IndexOf("^P:");
                ciStringStart = ciStringStart + ("^P:".Length);
                string Small_txt = in_text.Substring(ciStringStart,
                                                     (in_text.Length - ciStringStart))
                                          .Trim();

                CarrPCarrPVHelper(Small_txt);
            }
            else if (in_text.IndexOf("^PV:") != -1)
            {
                int ciStringStart = in_text.IndexOf("^PV:");
                ciStringStart = ciStringStart + ("^PV:".Length);
                // Skips to just past the first comma after "^PV:", dropping the leading field.
                // "^PV:0,1,0,1,1" gives "1,0,1,1". With no comma, IndexOf gives -1, which becomes
                // 0, and the whole text is passed on.
                int ciStringEnd = in_text.IndexOf(",", ciStringStart);
                ciStringEnd += 1;
                string Small_txt = in_text.Substring(ciStringEnd,
                                                     (in_text.Length - ciStringEnd))
                                          .Trim();

                CarrPCarrPVHelper(Small_txt);
                // Clears the terminal screen form's IOflag once a PV report has been shown.
                Program.terminalScreenForm.IOflag = false;
            }
            else if (in_text.IndexOf("^S0:") != -1)
                updateSinput(in_text);
        }

        /// <summary>
        /// Maps a comma list of pin levels onto the four 3G indicators. All four are first set to
        /// gray, and gray then means "not yet given to a pin": S0 always goes to I0, while S1 to S3
        /// each take the first gray panel among I0 to I3, in Inlist order. Without the reset,
        /// panels coloured by the last call would not be gray, and S1 to S3 would find no free
        /// panel and keep stale colours.
        /// </summary>
        private void CarrPCarrPVHelper(string txt)
        {
            I0_Panel3G.BackColor = System.Drawing.Color.Gray;
            I1_Panel3G.BackColor = System.Drawing.Color.Gray;
            I2_Panel3G.BackColor = System.Drawing.Color.Gray;
            I3_Panel3G.BackColor = System.Drawing.Color.Gray;

            string[] splittxt;
            string P0 = "";
            string P1 = "";
            string P2 = "";
            string P3 = "";
            
            // Field i is the level of pin Si, whichever panel that pin ends up on. Missing fields
            // stay "" and so paint White, e.g. "1,0" leaves P2 and P3 empty.
            splittxt = Regex.Split(txt, ",");

            for (int i = 0; i < splittxt.Count(); i++)
            {
                if (i == 0)
                    P0 = splittxt[i];
                if (i == 1)
                    P1 = splittxt[i];
                if (i == 2)
                    P2 = splittxt[i];
                if (i == 3)
                    P3 = splittxt[i];
            }

            // An empty Inlist (no "^S0:" reply yet) leaves all four indicators gray. Items past
            // the fourth get no label or panel.
            for (int j = 0; j < Inlist.Items.Count; j++)
            {
                object ob = Inlist.Items[j];
                // Labels I0 to I3 follow Inlist order. updateSinput adds S0 before S1 to S3, so
                // when S0 is an input it is item 0 and its direct write to I0 matches the label.
                if (j == 0)
                {
                    I0_Panel3G.Visible = true;
                    I0_Label3G.Visible = true;
                    I0_Label3G.Text = ob.ToString();
                }

                if (j == 1)
                {
                    I1_Panel3G.Visible = true;
                    I1_Label3G.Visible = true;
                    I1_Label3G.Text = ob.ToString();
                }

                if (j == 2)
                {
                    I2_Panel3G.Visible = true;
                    I2_Label3G.Visible = true;
                    I2_Label3G.Text = ob.ToString();
                }

                if (j == 3)
                {
                    I3_Panel3G.Visible = true;
                    I3_Label3G.Visible = true;
                    I3_Label3G.Text = ob.ToString();
                }

                if (ob.ToString() == "S0")
                {
                    if (P0 == "1")
                    {
                        I0_Panel3G.BackColor = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        I0_Panel3G.BackColor = System.Drawing.Color.White;
                    }
                }

                // Example: Inlist ["S1","S3"]. S1 finds I0 gray and colours it from P1. S3 then
                // finds I0 taken and I1 gray, and colours I1 from P3, matching labels "S1" and
                // "S3".
                if (ob.ToString() == "S1")
                {
                    if (I0_Panel3G.BackColor == System.Drawing.Color.Gray)
                    {
                        if (P1 == "1")
                        {
                            I0_Panel3G.BackColor = System.Drawing.Color.Blue;
                        }
                        else
                        {
                            I0_Panel3G.BackColor = System.Drawing.Color.White;
                        }
                    }
                    else if (I1_Panel3G.BackColor == System.Drawing.Color.Gray)
                    {
                        if (P1 == "1")
                        {
                            I1_Panel3G.BackColor = System.Drawing.Color.Blue;
                        }
                        else
                        {
                            I1_Panel3G.BackColor = System.Drawing.Color.White;
                        }
                    }
                    else if (I2_Panel3G.BackColor == System.Drawing.Color.Gray)
                    {
                        if (P1 == "1")
                        {
                            I2_Panel3G.BackColor = System.Drawing.Color.Blue;
                        }
                        else
                        {
                            I2_Panel3G.BackColor = System.Drawing.Color.White;
                        }
                    }
                    else if (I3_Panel3G.BackColor == System.Drawing.Color.Gray)
                    {
                        if (P1 == "1")
                        {
                            I3_Panel3G.BackColor = System.Drawing.Color.Blue;
                        }
                        else
                        {
                            I3_Panel3G.BackColor = System.Drawing.Color.White;
                        }
                    }
                }

                if (ob.ToString() == "S2")
                {
                    if (I0_Panel3G.BackColor == System.Drawing.Color.Gray)
                    {
                        if (P2 == "1")
                        {
                            I0_Panel3G.BackColor = System.Drawing.Color.Blue;
                        }
                        else
                        {
                            I0_Panel3G.BackColor = System.Drawing.Color.White;
                        }
                    }
                    else if (I1_Panel3G.BackColor == System.Drawing.Color.Gray)
                    {
                        if (P2 == "1")
                        {
                            I1_Panel3G.BackColor = System.Drawing.Color.Blue;
                        }
                        else
                        {
                            I1_Panel3G.BackColor = System.Drawing.Color.White;
                        }
                    }
                    else if (I2_Panel3G.BackColor == System.Drawing.Color.Gray)
                    {
                        if (P2 == "1")
                        {
                            I2_Panel3G.BackColor = System.Drawing.Color.Blue;
                        }
                        else
                        {
                            I2_Panel3G.BackColor = System.Drawing.Color.White;
                        }
                    }
                    else if (I3_Panel3G.BackColor == System.Drawing.Color.Gray)
                    {
                        if (P2 == "1")
                        {
                            I3_Panel3G.BackColor = System.Drawing.Color.Blue;
                        }
                        else
                        {
                            I3_Panel3G.BackColor = System.Drawing.Color.White;
                        }
                    }
                }

                if (ob.ToString() == "S3")
                {
                    if (I0_Panel3G.BackColor == System.Drawing.Color.Gray)
                    {
                        if (P3 == "1")
                        {
                            I0_Panel3G.BackColor = System.Drawing.Color.Blue;
                        }
                        else
                        {
                            I0_Panel3G.BackColor = System.Drawing.Color.White;
                        }
                    }
                    else if (I1_Panel3G.BackColor == System.Drawing.Color.Gray)
                    {
                        if (P3 == "1")
                        {
                            I1_Panel3G.BackColor = System.Drawing.Color.Blue;
                        }
                        else
                        {
                            I1_Panel3G.BackColor = System.Drawing.Color.White;
                        }
                    }
                    else if (I2_Panel3G.BackColor == System.Drawing.Color.Gray)
                    {
                        if (P3 == "1")
                        {
                            I2_Panel3G.BackColor = System.Drawing.Color.Blue;
                        }
                        else
                        {
                            I2_Panel3G.BackColor = System.Drawing.Color.White;
                        }
                    }
                    else if (I3_Panel3G.BackColor == System.Drawing.Color.Gray)
                    {
                        if (P3 == "1")
                        {
                            I3_Panel3G.BackColor = System.Drawing.Color.Blue;
                        }
                        else
                        {
                            I3_Panel3G.BackColor = System.Drawing.Color.White;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parses a stream of fixed frames. It loops while either a PV frame or an output frame
        /// could still fit, picks the earliest complete one each pass, and hands it to CheckForPV
        /// or CheckForUpdate. Those either cut the frame off the front or spoil its header with
        /// 'X', so each pass moves past the frame it handled.
        /// </summary>
        private void ProcessForIOPinWindowBase(string in_text)
        {
            InputText += in_text;
            int pv = 0;
            int up = 0;
            while (((pv != -1) &&
                    (pv + (int)CONSTANTS.MSG_PV_LENGTH <= InputText.Length)) ||
                   ((up != -1) &&
                    (up + (int)CONSTANTS.MSG_OUTPUT_LENGTH <= InputText.Length)))
            {
                pv = InputText.IndexOf(PVHeader);
                // A header is ignored unless header plus frame fit in the buffer. This guarantees
                // CheckForPV's own length test passes and its fixed offsets stay in range.
                if (InputText.Length <
                    pv + (int)CONSTANTS.MSG_PV_LENGTH + PVHeader.Length)
                    pv = -1;

                up = InputText.IndexOf(OutPinHeader);
                if (InputText.Length <
                    up + (int)CONSTANTS.MSG_OUTPUT_LENGTH + OutPinHeader.Length)
                    up = -1;

                if ((pv == -1) &&
                    (up != -1))
                    CheckForUpdate(up);
                else if ((pv != -1) &&
                    (up == -1))
                    CheckForPV(pv);
                else if ((pv != -1) &&
                    (up != -1))
                {
                    // When both frames are complete, the one that starts earlier is taken first,
                    // so frames are handled in arrival order.
                    if (pv < up)
                        CheckForPV(pv);
                    else
                        CheckForUpdate(up);
                }
            }

            // Keeps only the newest 44 characters, which may hold a partial header. Example: at
            // length 60 it removes 60 - 45 + 1 = 16 characters.
            if (InputText.Length >= (int)CONSTANTS.MAX_TEXT_SIZE)
                InputText = InputText.Remove(0,
                                             InputText.Length -
                                             (int)CONSTANTS.MAX_TEXT_SIZE + 1);
        }

        /// <summary>
        /// Buffers text and checks for a PV report first; CheckForPV_GSM handles it and may wait
        /// for more text. Otherwise it parses a pin query reply once "OK" has been seen or Sendflg
        /// is set. In that case it updates the checkboxes from "Out Pins=" and the indicators from
        /// "In Pins=", then clears the buffer.
        /// </summary>
        private void ProcessForIOPinWindowBase_LP_GSM(string in_text)
        {
            InputText += in_text;
            int pv;
            int pinPosition = 0;
            int inPinStart = 0;
            //Output
            string p0 = "";
            string p1 = "";
            string p10 = "";
            //Input
            string p00 = "";
            string p01 = "";
            string p02 = "";
            string p03 = "";

            pv = InputText.IndexOf(PVHeader);
            if (pv == -1)
            {
                if (InputText.IndexOf("OK") != -1)
                    Sendflg = true;
                if (Sendflg)
                {
                    // The flag is consumed here, so later text without "OK" is only buffered until
                    // the next reply or entry call sets it again.
                    Sendflg = false;
                    pinPosition = InputText.IndexOf(OutPinHeader);
                    inPinStart = InputText.IndexOf(InPinHeader);
                    // Without both pin headers the text is treated as an input-only "^P" report,
                    // if it has one, and the buffer is dropped either way.
                    if ((pinPosition == -1) ||
                        (inPinStart == -1))
                    {
                        WaitingForPINUpdate = false;
                        if (InputText.IndexOf("^P") != -1)
                            updateinput(InputText);

                        InputText = "";
                        return;
                    }


                    // Five characters cover up to three outputs: "1,0,1" gives three fields, while
                    // "1,0\r\n" trims to "1,0" and gives two. Both Substring calls need 5 and 7
                    // characters after their headers.
                    string outvalue = InputText.Substring(pinPosition + OutPinHeader.Length,
                                                          5).Trim();
                    // Seven characters cover four inputs, e.g. "1,0,1,1".
                    string invalue = InputText.Substring(inPinStart + InPinHeader.Length,
                                                         7).Trim();
                    string[] splittxt;
                    splittxt = Regex.Split(outvalue,
                                           ",");
                    // Three output values show O2 and set all three boxes. Two values hide O2,
                    // which also decides whether a 9602 send includes ^P2. Any other count leaves
                    // the outputs unchanged.
                    if (splittxt.Count() == 3)
                    {
                        O2_CheckBox.Visible = true;
                        for (int i = 0; i < splittxt.Count(); i++)
                        {
                            if (i == 0)
                                p0 = splittxt[i];
                            if (i == 1)
                                p1 = splittxt[i];
                            if (i == 2)
                                p10 = splittxt[i];
                        }

                        UpdateOutputPins_GSM(p0,
                                             p1,
                                             p10);
                    }

                    if (splittxt.Count() == 2)
                    {
                        O2_CheckBox.Visible = false;
                        for (int i = 0; i < splittxt.Count(); i++)
                        {
                            if (i == 0)
                                p0 = splittxt[i];
                            if (i == 1)
                                p1 = splittxt[i];
                        }

                        UpdateOutputPins_GSM1(p0,
                                              p1);
                    }

                    splittxt = Regex.Split(invalue,
                                           ",");

                    for (int i = 0; i < splittxt.Count(); i++)
                    {
                        if (i == 0)
                            p00 = splittxt[i];
                        if (i == 1)
                            p01 = splittxt[i];
                        if (i == 2)
                            p02 = splittxt[i];
                        if (i == 3)
                            p03 = splittxt[i];
                    }

                    // Inputs missing from the reply arrive as "" and are shown White.
                    UpdateInputPins_GSM(p00,
                                        p01,
                                        p02,
                                        p03);
                    InputText = "";
                }
            }
            else
                CheckForPV_GSM(pv);
        }

        /// <summary>
        /// Values are trimmed first, so "1 " still counts as high. Anything other than "1",
        /// including "", clears the box.
        /// </summary>
        private void UpdateOutputPins_GSM(string p0,
                                          string p1,
                                          string p2)
        {
            p0 = p0.Trim();
            p1 = p1.Trim();
            p2 = p2.Trim();

            if (p0 == "1")
                O0_CheckBox.Checked = true;
            else
                O0_CheckBox.Checked = false;

            if (p1 == "1")
                O1_CheckBox.Checked = true;
            else
                O1_CheckBox.Checked = false;

            if (p2 == "1")
                O2_CheckBox.Checked = true;
            else
                O2_CheckBox.Checked = false;
        }

        /// <summary>
        /// Two-output form used when the reply lists only pins 0 and 1. O2 is left as it was.
        /// </summary>
        private void UpdateOutputPins_GSM1(string p0,
                                           string p1)
        {
            p0 = p0.Trim();
            p1 = p1.Trim();

            if (p0 == "1")
                O0_CheckBox.Checked = true;
            else
                O0_CheckBox.Checked = false;

            if (p1 == "1")
                O1_CheckBox.Checked = true;
            else
                O1_CheckBox.Checked = false;
        }

        /// <summary>
        /// Paints Blue for exactly "1" and White for anything else. Unlike the output updaters, it
        /// does not trim the values.
        /// </summary>
        private void UpdateInputPins_GSM(string p0,
                                         string p1,
                                         string p2,
                                         string p3)
        {
            if (p0 == "1")
                I0_Panel.BackColor = Color.Blue;
            else
                I0_Panel.BackColor = Color.White;

            if (p1 == "1")
                I1_Panel.BackColor = Color.Blue;
            else
                I1_Panel.BackColor = Color.White;

            if (p2 == "1")
                I2_Panel.BackColor = Color.Blue;
            else
                I2_Panel.BackColor = Color.White;

            if (p3 == "1")
                I3_Panel.BackColor = Color.Blue;
            else
                I3_Panel.BackColor = Color.White;
        }

        /// <summary>
        /// Takes pv as the index of PVHeader. Before showing anything it checks the exact frame
        /// "d,d,d,d,d,d\r\n", with each d being 0 or 1.
        /// </summary>
        private void CheckForPV(int pv)
        {
            if (InputText.Length < (pv + (int)CONSTANTS.MSG_PV_LENGTH))
                return;

            pv += PVHeader.Length;

            //double check it is really a PV response message
            if ((((InputText[pv + 0] != '0') &&
                        (InputText[pv + 0] != '1')) ||
                    (InputText[pv + 1] != ',') ||
                    ((InputText[pv + 2] != '0') &&
                        (InputText[pv + 2] != '1')) ||
                    (InputText[pv + 3] != ',') ||
                    ((InputText[pv + 4] != '0') &&
                        (InputText[pv + 4] != '1')) ||
                    (InputText[pv + 5] != ',') ||
                    ((InputText[pv + 6] != '0') &&
                        (InputText[pv + 6] != '1')) ||
                    (InputText[pv + 7] != ',') ||
                    ((InputText[pv + 8] != '0') &&
                        (InputText[pv + 8] != '1')) ||
                    (InputText[pv + 9] != ',') ||
                    ((InputText[pv + 10] != '0') &&
                        (InputText[pv + 10] != '1')) ||
                    (InputText[pv + 11] != '\r') ||
                    (InputText[pv + 12] != '\n')))
            {
                //not a response so ignore it
                InputText = InputText.Remove(pv - 1,
                                             1); //PVHeader looked like a response, but wasn't
                // Replaces the character just before the values, the trailing ',' of "^PV:0,",
                // with 'X'. IndexOf(PVHeader) then no longer finds this false header, and the
                // parse loop moves on.
                InputText = InputText.Insert(pv - 1,
                                             "X");
                return;
            }

            // SendPV(0) sends "AT^PR=0" and clears WaitingForPV.
            if (!PinAutoRefresh_CheckBox.Checked)
                //As long as we are getting responses keep asking for them
                SendPV(
                       0);

            // The six levels sit at even offsets 0, 2, 4, 6, 8 and 10 after the header.
            UpdateInputPins(InputText[pv + 0] == '1',
                            InputText[pv + 2] == '1',
                            InputText[pv + 4] == '1',
                            InputText[pv + 6] == '1',
                            InputText[pv + 8] == '1',
                            InputText[pv + 10] == '1');

            //We got our update so don't retry
            WaitingForPV = false;
            // The timer is stopped only when no pin-update retry is pending either.
            if (!WaitingForPINUpdate)
                Retry_Timer.Enabled = false;

            //remove what we've processed
            if (InputText.Length >= (pv + (int)CONSTANTS.MSG_PV_LENGTH))
                InputText = InputText.Remove(0,
                                             pv + (int)CONSTANTS.MSG_PV_LENGTH);
            else
                InputText = "";
        }

        /// <summary>
        /// Waits until more than header + 7 characters are buffered, then reads the 7 characters
        /// after "^PV:0,", e.g. "1,0,1,1". With more than four fields, field 0 is skipped and
        /// fields 1 to 4 are used.
        /// </summary>
        private void CheckForPV_GSM(int pv)
        {
            string p0 = "";
            string p1 = "";
            string p2 = "";
            string p3 = "";

            if (InputText.Length > pv + PVHeader.Length + 7)
            {
                //^PV:0,0,0,0,0
                string[] splittxt;
                splittxt = Regex.Split(InputText.Substring(pv + PVHeader.Length,
                                                           7),
                                       ",");
                if (splittxt.Count() > 4)
                {
                    for (int i = 0; i < splittxt.Count(); i++)
                    {
                        if (i == 1)
                            p0 = splittxt[i];
                        if (i == 2)
                            p1 = splittxt[i];
                        if (i == 3)
                            p2 = splittxt[i];
                        if (i == 4)
                            p3 = splittxt[i];
                    }
                }
                else
                {
                    for (int i = 0; i < splittxt.Count(); i++)
                    {
                        if (i == 0)
                            p0 = splittxt[i];
                        if (i == 1)
                            p1 = splittxt[i];
                        if (i == 2)
                            p2 = splittxt[i];
                        if (i == 3)
                            p3 = splittxt[i];
                    }
                }

                UpdateInputPins_GSM(p0,
                                    p1,
                                    p2,
                                    p3);
                // The whole buffer is dropped after a PV report. When the text is too short it is
                // kept for the next call.
                InputText = "";
                Program.terminalScreenForm.IOflag = false;
            }
        }

        /// <summary>
        /// Takes up as the index of OutPinHeader. It checks the 34-character frame: six output
        /// digits, "\r\n", "In Pins=", six input digits, "\r\n".
        /// </summary>
        private void CheckForUpdate(int up)
        {
            if (InputText.Length < (up + (int)CONSTANTS.MSG_OUTPUT_LENGTH))
                return;

            up += OutPinHeader.Length;

            //double check it is really a output pin response message
            if ((((InputText[up + 0] != '0') &&
                        (InputText[up + 0] != '1')) ||
                    (InputText[up + 1] != ',') ||
                    ((InputText[up + 2] != '0') &&
                        (InputText[up + 2] != '1')) ||
                    (InputText[up + 3] != ',') ||
                    ((InputText[up + 4] != '0') &&
                        (InputText[up + 4] != '1')) ||
                    (InputText[up + 5] != ',') ||
                    ((InputText[up + 6] != '0') &&
                        (InputText[up + 6] != '1')) ||
                    (InputText[up + 7] != ',') ||
                    ((InputText[up + 8] != '0') &&
                        (InputText[up + 8] != '1')) ||
                    (InputText[up + 9] != ',') ||
                    ((InputText[up + 10] != '0') &&
                        (InputText[up + 10] != '1')) ||
                    (InputText[up + 11] != '\r') ||
                    (InputText[up + 12] != '\n') ||
                    (InputText[up + 13] != 'I') ||
                    (InputText[up + 14] != 'n') ||
                    (InputText[up + 15] != ' ') ||
                    (InputText[up + 16] != 'P') ||
                    (InputText[up + 17] != 'i') ||
                    (InputText[up + 18] != 'n') ||
                    (InputText[up + 19] != 's') ||
                    (InputText[up + 20] != '=') ||
                    ((InputText[up + 21] != '0') &&
                        (InputText[up + 21] != '1')) ||
                    (InputText[up + 22] != ',') ||
                    ((InputText[up + 23] != '0') &&
                        (InputText[up + 23] != '1')) ||
                    (InputText[up + 24] != ',') ||
                    ((InputText[up + 25] != '0') &&
                        (InputText[up + 25] != '1')) ||
                    (InputText[up + 26] != ',') ||
                    ((InputText[up + 27] != '0') &&
                        (InputText[up + 27] != '1')) ||
                    (InputText[up + 28] != ',') ||
                    ((InputText[up + 29] != '0') &&
                        (InputText[up + 29] != '1')) ||
                    (InputText[up + 30] != ',') ||
                    ((InputText[up + 31] != '0') &&
                        (InputText[up + 31] != '1')) ||
                    (InputText[up + 32] != '\r') ||
                    (InputText[up + 33] != '\n')))
            {
                //not a response so ignore it
                InputText = InputText.Remove(up - 1,
                                             1); //OutPinHeader looked like a response, but wasn't
                // Spoils the '=' of the false "Out Pins=" with 'X', as CheckForPV does for PV
                // headers, so the parse loop does not find it again.
                InputText = InputText.Insert(up - 1,
                                             "X");
                return;
            }

            //nothing to do with PV packet...

            UpdateOutputPins(InputText[up + 0] == '1',
                             InputText[up + 2] == '1',
                             InputText[up + 4] == '1',
                             InputText[up + 6] == '1',
                             InputText[up + 8] == '1',
                             InputText[up + 10] == '1');

            // Input digits start at offset 21, after the 13-character output line and the
            // 8-character "In Pins=".
            UpdateInputPins(InputText[up + 21] == '1',
                            InputText[up + 23] == '1',
                            InputText[up + 25] == '1',
                            InputText[up + 27] == '1',
                            InputText[up + 29] == '1',
                            InputText[up + 31] == '1');

            //We got our update so don't retry
            WaitingForPINUpdate = false;
            // The timer is stopped only when no PV retry is pending either.
            if (!WaitingForPV)
                Retry_Timer.Enabled = false;

            //remove what we've processed
            if (InputText.Length >= (up + (int)CONSTANTS.MSG_OUTPUT_LENGTH))
                InputText = InputText.Remove(0,
                                             up + (int)CONSTANTS.MSG_OUTPUT_LENGTH);
            else
                InputText = "";
        }

        /// <summary>
        /// High inputs get a colour by pin: 0 is Red, 1 and 2 are Blue, 3 to 5 are Black. Low
        /// inputs are White. The form takes focus afterwards.
        /// </summary>
        private void UpdateInputPins(bool p0,
                                     bool p1,
                                     bool p2,
                                     bool p3,
                                     bool p4,
                                     bool p5)
        {
            if (p0)
                I0_Panel.BackColor = Color.Red;
            else
                I0_Panel.BackColor = Color.White;

            if (p1)
                I1_Panel.BackColor = Color.Blue;
            else
                I1_Panel.BackColor = Color.White;

            if (p2)
                I2_Panel.BackColor = Color.Blue;
            else
                I2_Panel.BackColor = Color.White;

            if (p3)
                I3_Panel.BackColor = Color.Black;
            else
                I3_Panel.BackColor = Color.White;

            if (p4)
                I4_Panel.BackColor = Color.Black;
            else
                I4_Panel.BackColor = Color.White;

            if (p5)
                I5_Panel.BackColor = Color.Black;
            else
                I5_Panel.BackColor = Color.White;

            Focus();
        }

        /// <summary>
        /// Sets the six checkboxes directly. Hidden boxes are set too, which matters for the
        /// non-9602 send paths that read all six.
        /// </summary>
        private void UpdateOutputPins(bool p0,
                                      bool p1,
                                      bool p2,
                                      bool p3,
                                      bool p4,
                                      bool p5)
        {
            O0_CheckBox.Checked = p0;
            O1_CheckBox.Checked = p1;
            O2_CheckBox.Checked = p2;
            O3_CheckBox.Checked = p3;
            O4_CheckBox.Checked = p4;
            O5_CheckBox.Checked = p5;
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Subscribers are told first; then the buffer is emptied, both waits are cleared and the
        /// timer is stopped, so no retry fires after closing.
        /// </summary>
        private void PinIO_Form_FormClosed(object sender,
                                           FormClosedEventArgs e)
        {
            if (OnPinIOWindowClosed != null)
                OnPinIOWindowClosed(this,
                                    e);
            InputText = "";
            WaitingForPINUpdate = false;
            WaitingForPV = false;
            Retry_Timer.Enabled = false;
        }

        /// <summary>
        /// Both branches send the same "+++AT^P?\r" query. Only the transaction ID differs, and the
        /// completion handler uses it to choose ProcessCarrP ("Count3G") or the buffered parser
        /// ("Count").
        /// </summary>
        private void SendPinQuery()
        {
            if (ModemType == "Banshee 3G" ||
                ModemType == "9603-RTL" ||
                ModemType == "9603-3G")
            {
                Program.dataSerializer.RequestTransaction("+++AT^P?\r",
                                                            "\r\nOK\r\n|\r\nERROR\r\n", 2000,
                                                          "Count3G");
                // One subscription is added per request. The handler removes itself on the first
                // completion it receives, whatever its ID.
                Program.dataSerializer.TransactionCompleted +=
                    OnDataSerializerTransactionCompleted_Pin;
            }
            else
            {
                Program.dataSerializer.RequestTransaction("+++AT^P?\r",
                                                            "\r\nOK\r\n|\r\nERROR\r\n", 2000,
                                                          "Count");
                Program.dataSerializer.TransactionCompleted +=
                    OnDataSerializerTransactionCompleted_Pin;
            }
        }

        private void OnDataSerializerTransactionCompleted_Pin(object sender,
                                                              DataSerializer.TransactionCompletedEventArgs e)
        {
            Program.dataSerializer.TransactionCompleted -=
                OnDataSerializerTransactionCompleted_Pin;
            // Failed transactions skip parsing but still update WaitingForPINUpdate below.
            if (e.Result == 0)
            {
                if (e.TransactionID == "Count3G")
                {
                    ProcessCarrP(e.Log);
                }
                else if (e.TransactionID == "Count")
                {
                    // Sendflg is raised so the logged reply is parsed as a pin query reply even
                    // without a separate "OK".
                    Sendflg = true;

                    ProcessForIOPinWindowBase_LP_GSM(e.Log);
                }
            }

            // Under auto refresh a further pin update is still awaited, so Retry_Timer keeps
            // resending ResendTextQuery.
            if (PinAutoRefresh_CheckBox.Checked)
                WaitingForPINUpdate = true;
            else
                WaitingForPINUpdate = false;
        }

        /// <summary>
        /// Parses an input-only report. It cuts the log at the first "OK", or keeps what follows
        /// the last "\r\n\r\n^PV:", and changes nothing if neither is found.
        /// </summary>
        private void updateinput(string log)
        {
            string P0 = "";
            string P1 = "";
            string P2 = "";
            string P3 = "";
            bool newlog = false;
            if (log.IndexOf("OK") != -1)
            {
                int pos = log.IndexOf("OK",
                                      0);
                // Keeps text up to and including the first "OK", then removes the "OK".
                log = log.Substring(0,
                                    pos + 2).Replace("OK",
                                                     "");
                newlog = true;
            }

            if (log.LastIndexOf("\r\n\r\n^PV:") != -1)
            {
                int headerLength = "\r\n\r\n^PV:".Length;
                int loc = log.LastIndexOf("\r\n\r\n^PV:") + headerLength;
                log = log.Substring(loc,
                                    log.Length - loc).Trim();
                newlog = true;
            }

            if (newlog)
            {
                // Takes the text after the first ':'. If there is none, IndexOf gives -1, which
                // becomes 0, and the whole text is used. Example: after the ^PV cut, "0,1,0,1,1"
                // splits into five fields, so field 0 is skipped and the pins read 1,0,1,1.
                string invalue = log.Substring(log.IndexOf(":") + 1,
                                               log.Length - (log.IndexOf(":") + 1))
                                    .Trim();

                string[] splittxt;
                splittxt = Regex.Split(invalue,
                                       ",");
                if (splittxt.Count() > 4)
                {
                    for (int i = 0; i < splittxt.Count(); i++)
                    {
                        if (i == 1)
                            P0 = splittxt[i];
                        if (i == 2)
                            P1 = splittxt[i];
                        if (i == 3)
                            P2 = splittxt[i];
                        if (i == 4)
                            P3 = splittxt[i];
                    }
                }
                else
                {
                    for (int i = 0; i < splittxt.Count(); i++)
                    {
                        if (i == 0)
                            P0 = splittxt[i];
                        if (i == 1)
                            P1 = splittxt[i];
                        if (i == 2)
                            P2 = splittxt[i];
                        if (i == 3)
                            P3 = splittxt[i];
                    }
                }

                UpdateInputPins_GSM(P0,
                                    P1,
                                    P2,
                                    P3);
            }
        }

        /// <summary>
        /// Rebuilds the 3G pin lists from a settings reply. For each of ^S0 to ^S3 it passes the
        /// tag's start and the next "\r\n" to Program.CommonSat.GetValue. AddInOutList then classes
        /// each pin as output or input, in S0 to S3 order.
        /// </summary>
        private void updateSinput(string log)
        {
            string OP1;
            string IP1;
            string IP2;
            string IP3;
            if (log.IndexOf("OK") != -1)
            {
                int pos = log.IndexOf("OK",
                                      0);
                log = log.Substring(0,
                                    pos + 2).Replace("OK",
                                                     "");
            }

            OP1 = Program.CommonSat.GetValue(log.IndexOf("^S0"),
                                             log.IndexOf("\r\n",
                                                         log.IndexOf("^S0")),
                                             log);
            IP1 = Program.CommonSat.GetValue(log.IndexOf("^S1"),
                                             log.IndexOf("\r\n",
                                                         log.IndexOf("^S1")),
                                             log);
            IP2 = Program.CommonSat.GetValue(log.IndexOf("^S2"),
                                             log.IndexOf("\r\n",
                                                         log.IndexOf("^S2")),
                                             log);
            IP3 = Program.CommonSat.GetValue(log.IndexOf("^S3"),
                                             log.IndexOf("\r\n",
                                                         log.IndexOf("^S3")),
                                             log);

            // All lists are cleared before rebuilding, so pins from an earlier reply do not
            // linger. InState is not used here.
            Outlist.Items.Clear();
            Inlist.Items.Clear();
            OutState.Clear();

            AddInOutList(OP1,
                         "S0");

            AddInOutList(IP1,
                         "S1");

            AddInOutList(IP2,
                         "S2");

            AddInOutList(IP3,
                         "S3");

            // OutState got one entry per Outlist item during AddInOutList, so index i matches item
            // i.
            for (int i = 0; i <= (Outlist.Items.Count - 1); i++)
                Outlist.SetItemChecked(i,
                                       OutState[i]);

            // Height follows the number of outputs: 3 gives 50, 2 gives 40, 1 gives 30. With 0 or
            // 4 outputs the current size is kept.
            if (Outlist.Items.Count == 3)
                Outlist.Size = new System.Drawing.Size(35, 50);
            else if (Outlist.Items.Count == 2)
                Outlist.Size = new System.Drawing.Size(35, 40);
            else if (Outlist.Items.Count == 1)
                Outlist.Size = new System.Drawing.Size(35, 30);
        }

        /// <summary>
        /// Reads toworkon as text with a ':' followed by comma-separated fields. A first field of 3
        /// or more makes the pin an output, and the next field "1" marks it checked. Example:
        /// "...:3,1,..." adds an output, checked. "...:1,0,..." adds an input. The output case
        /// needs a comma after the level field.
        /// </summary>
        private void AddInOutList(string toworkon,
                                  string lookfor)
        {
            int comaloc = toworkon.IndexOf(",",
                                           toworkon.IndexOf(":") + 1);
            if (Convert.ToInt32(toworkon.Substring(toworkon.IndexOf(":") + 1,
                                                   (comaloc - (toworkon.IndexOf(":") + 1)))) >=
                3)
            {
                Outlist.Items.Add(lookfor);
                int comaloc1 = toworkon.IndexOf(",",
                                                comaloc + 1);
                if ((toworkon.Substring(comaloc + 1,
                                        (comaloc1 - comaloc - 1)) ==
                        "1"))
                    OutState.Add(true);
                else
                    OutState.Add(false);
            }
            else
                Inlist.Items.Add(lookfor);
        }

        /// <summary>
        /// m == 1 sends "AT^PR=1\r" and marks a PV reply as awaited. Any other value sends
        /// "AT^PR=0\r" and clears the wait. The command is kept in ResendTextPV for Retry_Timer.
        /// </summary>
        private void SendPV(int m)
        {
            if (m == 1)
            {
                ResendTextPV = "AT^PR=1\r";
                WaitingForPV = true;
            }
            else
            {
                ResendTextPV = "AT^PR=0\r";
                WaitingForPV = false;
            }

            Program.dataSerializer.RequestTransaction(ResendTextPV,
                                                        "\r\nOK\r\n|\r\nERROR\r\n", 2000,
                                                      "TimerSend");
            // The "TimerSend" ID means the completion handler only unsubscribes and does not parse
            // the reply.
            Program.dataSerializer.TransactionCompleted +=
                OnDataSerializerTransactionSendCompleted_Pin;
        }

        private void PinRefresh_Button_Click(object sender,
                                             EventArgs e)
        {
            SendPinQuery();
        }

        /// <summary>
        /// Checking starts auto-report and the retry timer. Unchecking sends the stop command and
        /// disables the timer; SendPV(0) also clears WaitingForPV.
        /// </summary>
        private void PinAutoRefresh_CheckBox_CheckedChanged(object sender,
                                                            EventArgs e)
        {
            if (PinAutoRefresh_CheckBox.Checked)
            {
                SendPV(1);
                WaitingForPV = true;
                Retry_Timer.Enabled = true;
            }
            else
            {
                SendPV(0);
                Retry_Timer.Enabled = false;
            }
        }

        /// <summary>
        /// Builds an output command from the boxes for the modem type and sends it with ID
        /// "ClickSend", whose reply is parsed. Under auto refresh it also arms a pin-update retry.
        /// </summary>
        private void PinSend_Button_Click(object sender,
                                          EventArgs e)
        {
            string CommandString;
            if (ModemType.IndexOf("9602") != -1)
            {
                CommandString = "AT";
                // Example: O0 checked, O1 clear, O2 hidden gives "AT^P0=1^P1=0\r".
                CommandString = CommandString +
                                AddForPin("0",
                                          O0_CheckBox.Checked) +
                                AddForPin("1",
                                          O1_CheckBox.Checked);
                if (O2_CheckBox.Visible)
                    CommandString = CommandString +
                                    AddForPin("2",
                                              O2_CheckBox.Checked);
                CommandString = CommandString + "\r";
                ResendTextQuery = CommandString;
            }
            else if (ModemType == "Banshee 3G" ||
                ModemType == "9603-RTL" ||
                ModemType == "9603-3G")
            {
                ResendTextQuery = "";
                if (Outlist.Items.Count > 0)
                {
                    OutState.Clear();
                    // OutState is refreshed from the list's current check marks, so the command
                    // reflects the user's clicks rather than the last reply.
                    for (int i = 0; i <= (Outlist.Items.Count - 1); i++)
                    {
                        if (Outlist.GetItemChecked(i))
                            OutState.Add(true);
                        else
                            OutState.Add(false);
                    }

                    CommandString = "AT";
                    for (int i = 0; i < Outlist.Items.Count; i++)
                    {
                        object ob = Outlist.Items[i];
                        bool level = OutState[i];
                        // Each output adds "^<name>=," and a level. Outlist ["S0","S2"] with S0
                        // checked gives "AT^S0=,1^S2=,0\r". With an empty list ResendTextQuery
                        // stays "".
                        CommandString = CommandString + "^" + ob + "=,";
                        if (level)
                            CommandString = CommandString + "1";
                        else
                            CommandString = CommandString + "0";
                    }

                    CommandString = CommandString + "\r";
                    ResendTextQuery = CommandString;
                }
            }
            else if (ModemType == "Banshee")
            {
                CommandString = "AT";
                CommandString = CommandString +
                                AddForPin("0",
                                          O0_CheckBox.Checked) +
                                AddForPin("1",
                                          O1_CheckBox.Checked);
                CommandString = CommandString + "\r";
                ResendTextQuery = CommandString;
            }
            else
            {
                // Sends all six pins, e.g. "AT^P0=0^P1=1^P2=0^P3=0^P4=0^P5=1\r".
                CommandString = "AT";
                CommandString = CommandString +
                                AddForPin("0",
                                          O0_CheckBox.Checked) +
                                AddForPin("1",
                                          O1_CheckBox.Checked) +
                                AddForPin("2",
                                          O2_CheckBox.Checked) +
                                AddForPin("3",
                                          O3_CheckBox.Checked) +
                                AddForPin("4",
                                          O4_CheckBox.Checked) +
                                AddForPin("5",
                                          O5_CheckBox.Checked);
                CommandString = CommandString + "\r";
                ResendTextQuery = CommandString;
            }

            Program.dataSerializer.RequestTransaction(ResendTextQuery,
                                                        "\r\nOK\r\n|\r\nERROR\r\n", 2000,
                                                      "ClickSend");
            Program.dataSerializer.TransactionCompleted +=
                OnDataSerializerTransactionSendCompleted_Pin;

            if (PinAutoRefresh_CheckBox.Checked)
            {
                WaitingForPINUpdate = true;
                Retry_Timer.Enabled = true;
            }
        }

        /// <summary>
        /// Builds "^S&lt;pin&gt;=&lt;level&gt;" with level 1 or 0, e.g. ("2", true) gives "^S2=1".
        /// </summary>
        private string AddForSCommand(string pin,
                                      bool level)
        {
            string cmd = "^S";
            cmd = cmd + pin;
            cmd = cmd + "=";
            if (level)
                cmd = cmd + "1";
            else
                cmd = cmd + "0";
            return cmd;
        }

        /// <summary>
        /// Builds "^P&lt;pin&gt;=&lt;level&gt;" with level 1 or 0, e.g. ("1", false) gives "^P1=0".
        /// Several fragments are joined after "AT" into one command.
        /// </summary>
        private string AddForPin(string pin,
                                 bool level)
        {
            string cmd = "^P";
            cmd = cmd + pin;
            cmd = cmd + "=";
            if (level)
                cmd = cmd + "1";
            else
                cmd = cmd + "0";
            return cmd;
        }

        /// <summary>
        /// Each tick resends at most one command. A pending PV wait wins over a pending pin update,
        /// and with neither pending the timer turns itself off.
        /// </summary>
        private void Retry_Timer_Tick(object sender,
                                      EventArgs e)
        {
            if (WaitingForPV)
            {
                // Resends use ID "TimerSend", so their replies are not parsed here; updates come
                // from replies fed in through the public entry points.
                Program.dataSerializer.RequestTransaction(ResendTextPV,
                                                            "\r\nOK\r\n|\r\nERROR\r\n", 2000,
                                                          "TimerSend");
                Program.dataSerializer.TransactionCompleted +=
                    OnDataSerializerTransactionSendCompleted_Pin;
            }
            else if (WaitingForPINUpdate)
            {
                Program.dataSerializer.RequestTransaction(ResendTextQuery,
                                                            "\r\nOK\r\n|\r\nERROR\r\n", 2000,
                                                          "TimerSend");
                Program.dataSerializer.TransactionCompleted +=
                    OnDataSerializerTransactionSendCompleted_Pin;
            }
            else
            {
                Retry_Timer.Stop();
                Retry_Timer.Enabled = false;
            }
        }

        /// <summary>
        /// Only a successful "ClickSend" with a non-empty log is parsed, through
        /// ProcessForIOPinWindow, which also raises Sendflg.
        /// </summary>
        private void OnDataSerializerTransactionSendCompleted_Pin(object sender,
                                                                  DataSerializer.TransactionCompletedEventArgs e)
        {
            Program.dataSerializer.TransactionCompleted -=
                OnDataSerializerTransactionSendCompleted_Pin;

            if ((e.Result == 0) &&
                (e.TransactionID == "ClickSend"))
                if (e.Log.ToString() != "")
                    ProcessForIOPinWindow(e.Log.ToString());
        }

        /// <summary>
        /// Sets the terminal screen form's IOPinWindowOpen when the window loads.
        /// </summary>
        private void PinIO_Form_Load(object sender,
                                     EventArgs e)
        {
            Program.terminalScreenForm.IOPinWindowOpen = true;
        }

        #endregion

        /// <summary>
        /// Disposing components also disposes Retry_Timer, which was created inside that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two stacked layouts, P_Panel and P3G_Panel. The 3G indicators and labels start
        /// hidden and White; CarrPCarrPVHelper shows and recolours them. Retry_Timer is set to 3500
        /// ms but left disabled.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(PinIO_Form));
            Out_Label = new System.Windows.Forms.Label();
            O5_CheckBox = new System.Windows.Forms.CheckBox();
            Out_Panel = new System.Windows.Forms.Panel();
            O4_CheckBox = new System.Windows.Forms.CheckBox();
            O3_CheckBox = new System.Windows.Forms.CheckBox();
            O2_CheckBox = new System.Windows.Forms.CheckBox();
            O1_CheckBox = new System.Windows.Forms.CheckBox();
            O0_CheckBox = new System.Windows.Forms.CheckBox();
            Input_Panel = new System.Windows.Forms.Panel();
            I5_Label = new System.Windows.Forms.Label();
            I5_Panel = new System.Windows.Forms.Panel();
            I4_Label = new System.Windows.Forms.Label();
            I4_Panel = new System.Windows.Forms.Panel();
            I3_Label = new System.Windows.Forms.Label();
            I2_Label = new System.Windows.Forms.Label();
            I3_Panel = new System.Windows.Forms.Panel();
            I1_Label = new System.Windows.Forms.Label();
            I2_Panel = new System.Windows.Forms.Panel();
            I1_Panel = new System.Windows.Forms.Panel();
            I0_Label = new System.Windows.Forms.Label();
            I0_Panel = new System.Windows.Forms.Panel();
            IN_Lable = new System.Windows.Forms.Label();
            PinAutoRefresh_CheckBox = new System.Windows.Forms.CheckBox();
            PinRefresh_Button = new System.Windows.Forms.Button();
            PinSend_Button = new System.Windows.Forms.Button();
            Retry_Timer = new System.Windows.Forms.Timer(this.components);
            P_Panel = new System.Windows.Forms.Panel();
            P3G_Panel = new System.Windows.Forms.Panel();
            P3GIn_Panel = new System.Windows.Forms.Panel();
            I3_Label3G = new System.Windows.Forms.Label();
            I2_Label3G = new System.Windows.Forms.Label();
            I3_Panel3G = new System.Windows.Forms.Panel();
            I1_Label3G = new System.Windows.Forms.Label();
            I2_Panel3G = new System.Windows.Forms.Panel();
            I1_Panel3G = new System.Windows.Forms.Panel();
            I0_Label3G = new System.Windows.Forms.Label();
            I0_Panel3G = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            P3GOut_Panel = new System.Windows.Forms.Panel();
            label8 = new System.Windows.Forms.Label();
            Out_Panel.SuspendLayout();
            Input_Panel.SuspendLayout();
            P_Panel.SuspendLayout();
            P3G_Panel.SuspendLayout();
            P3GIn_Panel.SuspendLayout();
            P3GOut_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Out_Label
            // 
            Out_Label.AutoSize = true;
            Out_Label.Font = new System.Drawing.Font("Microsoft Sans Serif",
                                                     8.25F,
                                                     System.Drawing.FontStyle.Regular,
                                                     System.Drawing.GraphicsUnit.Point,
                                                     ((byte)(0)));
            Out_Label.Location = new System.Drawing.Point(4, 4);
            Out_Label.Name = "Out_Label";
            Out_Label.Size = new System.Drawing.Size(39, 13);
            Out_Label.TabIndex = 5;
            Out_Label.Text = "Output";
            // 
            // O5_CheckBox
            // 
            O5_CheckBox.AutoSize = true;
            O5_CheckBox.Location = new System.Drawing.Point(12, 112);
            O5_CheckBox.Name = "O5_CheckBox";
            O5_CheckBox.Size = new System.Drawing.Size(32, 17);
            O5_CheckBox.TabIndex = 4;
            O5_CheckBox.Text = "5";
            O5_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Out_Panel
            // 
            Out_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Out_Panel.Controls.Add(Out_Label);
            Out_Panel.Controls.Add(O5_CheckBox);
            Out_Panel.Controls.Add(O4_CheckBox);
            Out_Panel.Controls.Add(O3_CheckBox);
            Out_Panel.Controls.Add(O2_CheckBox);
            Out_Panel.Controls.Add(O1_CheckBox);
            Out_Panel.Controls.Add(O0_CheckBox);
            Out_Panel.Location = new System.Drawing.Point(57, 0);
            Out_Panel.Name = "Out_Panel";
            Out_Panel.Size = new System.Drawing.Size(48, 134);
            Out_Panel.TabIndex = 3;
            // 
            // O4_CheckBox
            // 
            O4_CheckBox.AutoSize = true;
            O4_CheckBox.Location = new System.Drawing.Point(12, 94);
            O4_CheckBox.Name = "O4_CheckBox";
            O4_CheckBox.Size = new System.Drawing.Size(32, 17);
            O4_CheckBox.TabIndex = 3;
            O4_CheckBox.Text = "4";
            O4_CheckBox.UseVisualStyleBackColor = true;
            // 
            // O3_CheckBox
            // 
            O3_CheckBox.AutoSize = true;
            O3_CheckBox.Location = new System.Drawing.Point(12, 76);
            O3_CheckBox.Name = "O3_CheckBox";
            O3_CheckBox.Size = new System.Drawing.Size(32, 17);
            O3_CheckBox.TabIndex = 2;
            O3_CheckBox.Text = "3";
            O3_CheckBox.UseVisualStyleBackColor = true;
            // 
            // O2_CheckBox
            // 
            O2_CheckBox.AutoSize = true;
            O2_CheckBox.Location = new System.Drawing.Point(12, 58);
            O2_CheckBox.Name = "O2_CheckBox";
            O2_CheckBox.Size = new System.Drawing.Size(32, 17);
            O2_CheckBox.TabIndex = 2;
            O2_CheckBox.Text = "2";
            O2_CheckBox.UseVisualStyleBackColor = true;
            // 
            // O1_CheckBox
            // 
            O1_CheckBox.AutoSize = true;
            O1_CheckBox.Location = new System.Drawing.Point(12, 40);
            O1_CheckBox.Name = "O1_CheckBox";
            O1_CheckBox.Size = new System.Drawing.Size(32, 17);
            O1_CheckBox.TabIndex = 1;
            O1_CheckBox.Text = "1";
            O1_CheckBox.UseVisualStyleBackColor = true;
            // 
            // O0_CheckBox
            // 
            O0_CheckBox.AutoSize = true;
            O0_CheckBox.Location = new System.Drawing.Point(12, 22);
            O0_CheckBox.Name = "O0_CheckBox";
            O0_CheckBox.Size = new System.Drawing.Size(32, 17);
            O0_CheckBox.TabIndex = 0;
            O0_CheckBox.Text = "0";
            O0_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Input_Panel
            // 
            Input_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Input_Panel.Controls.Add(I5_Label);
            Input_Panel.Controls.Add(I5_Panel);
            Input_Panel.Controls.Add(I4_Label);
            Input_Panel.Controls.Add(I4_Panel);
            Input_Panel.Controls.Add(I3_Label);
            Input_Panel.Controls.Add(I2_Label);
            Input_Panel.Controls.Add(I3_Panel);
            Input_Panel.Controls.Add(I1_Label);
            Input_Panel.Controls.Add(I2_Panel);
            Input_Panel.Controls.Add(I1_Panel);
            Input_Panel.Controls.Add(I0_Label);
            Input_Panel.Controls.Add(I0_Panel);
            Input_Panel.Controls.Add(IN_Lable);
            Input_Panel.Location = new System.Drawing.Point(3, 0);
            Input_Panel.Name = "Input_Panel";
            Input_Panel.Size = new System.Drawing.Size(48, 134);
            Input_Panel.TabIndex = 2;
            // 
            // I5_Label
            // 
            I5_Label.AutoSize = true;
            I5_Label.ForeColor = System.Drawing.Color.Black;
            I5_Label.Location = new System.Drawing.Point(26, 113);
            I5_Label.Name = "I5_Label";
            I5_Label.Size = new System.Drawing.Size(13, 13);
            I5_Label.TabIndex = 9;
            I5_Label.Text = "5";
            // 
            // I5_Panel
            // 
            I5_Panel.BackColor = System.Drawing.Color.White;
            I5_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            I5_Panel.ForeColor = System.Drawing.Color.Red;
            I5_Panel.Location = new System.Drawing.Point(12, 114);
            I5_Panel.Name = "I5_Panel";
            I5_Panel.Size = new System.Drawing.Size(12, 12);
            I5_Panel.TabIndex = 8;
            // 
            // I4_Label
            // 
            I4_Label.AutoSize = true;
            I4_Label.ForeColor = System.Drawing.Color.Black;
            I4_Label.Location = new System.Drawing.Point(26, 95);
            I4_Label.Name = "I4_Label";
            I4_Label.Size = new System.Drawing.Size(13, 13);
            I4_Label.TabIndex = 11;
            I4_Label.Text = "4";
            // 
            // I4_Panel
            // 
            I4_Panel.BackColor = System.Drawing.Color.White;
            I4_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            I4_Panel.ForeColor = System.Drawing.Color.Red;
            I4_Panel.Location = new System.Drawing.Point(12, 96);
            I4_Panel.Name = "I4_Panel";
            I4_Panel.Size = new System.Drawing.Size(12, 12);
            I4_Panel.TabIndex = 10;
            // 
            // I3_Label
            // 
            I3_Label.AutoSize = true;
            I3_Label.ForeColor = System.Drawing.Color.Black;
            I3_Label.Location = new System.Drawing.Point(26, 77);
            I3_Label.Name = "I3_Label";
            I3_Label.Size = new System.Drawing.Size(13, 13);
            I3_Label.TabIndex = 9;
            I3_Label.Text = "3";
            // 
            // I2_Label
            // 
            I2_Label.AutoSize = true;
            I2_Label.ForeColor = System.Drawing.Color.Black;
            I2_Label.Location = new System.Drawing.Point(26, 59);
            I2_Label.Name = "I2_Label";
            I2_Label.Size = new System.Drawing.Size(13, 13);
            I2_Label.TabIndex = 9;
            I2_Label.Text = "2";
            // 
            // I3_Panel
            // 
            I3_Panel.BackColor = System.Drawing.Color.White;
            I3_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            I3_Panel.ForeColor = System.Drawing.Color.Red;
            I3_Panel.Location = new System.Drawing.Point(12, 78);
            I3_Panel.Name = "I3_Panel";
            I3_Panel.Size = new System.Drawing.Size(12, 12);
            I3_Panel.TabIndex = 8;
            // 
            // I1_Label
            // 
            I1_Label.AutoSize = true;
            I1_Label.ForeColor = System.Drawing.Color.Black;
            I1_Label.Location = new System.Drawing.Point(26, 41);
            I1_Label.Name = "I1_Label";
            I1_Label.Size = new System.Drawing.Size(13, 13);
            I1_Label.TabIndex = 9;
            I1_Label.Text = "1";
            // 
            // I2_Panel
            // 
            I2_Panel.BackColor = System.Drawing.Color.White;
            I2_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            I2_Panel.ForeColor = System.Drawing.Color.Red;
            I2_Panel.Location = new System.Drawing.Point(12, 60);
            I2_Panel.Name = "I2_Panel";
            I2_Panel.Size = new System.Drawing.Size(12, 12);
            I2_Panel.TabIndex = 8;
            // 
            // I1_Panel
            // 
            I1_Panel.BackColor = System.Drawing.Color.White;
            I1_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            I1_Panel.ForeColor = System.Drawing.Color.Red;
            I1_Panel.Location = new System.Drawing.Point(12, 42);
            I1_Panel.Name = "I1_Panel";
            I1_Panel.Size = new System.Drawing.Size(12, 12);
            I1_Panel.TabIndex = 8;
            // 
            // I0_Label
            // 
            I0_Label.AutoSize = true;
            I0_Label.ForeColor = System.Drawing.Color.Black;
            I0_Label.Location = new System.Drawing.Point(26, 23);
            I0_Label.Name = "I0_Label";
            I0_Label.Size = new System.Drawing.Size(13, 13);
            I0_Label.TabIndex = 7;
            I0_Label.Text = "0";
            // 
            // I0_Panel
            // 
            I0_Panel.BackColor = System.Drawing.Color.White;
            I0_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            I0_Panel.ForeColor = System.Drawing.Color.Red;
            I0_Panel.Location = new System.Drawing.Point(12, 24);
            I0_Panel.Name = "I0_Panel";
            I0_Panel.Size = new System.Drawing.Size(12, 12);
            I0_Panel.TabIndex = 6;
            // 
            // IN_Lable
            // 
            IN_Lable.AutoSize = true;
            IN_Lable.Font = new System.Drawing.Font("Microsoft Sans Serif",
                                                    8.25F,
                                                    System.Drawing.FontStyle.Regular,
                                                    System.Drawing.GraphicsUnit.Point,
                                                    ((byte)(0)));
            IN_Lable.Location = new System.Drawing.Point(4, 4);
            IN_Lable.Name = "IN_Lable";
            IN_Lable.Size = new System.Drawing.Size(31, 13);
            IN_Lable.TabIndex = 5;
            IN_Lable.Text = "Input";
            // 
            // PinAutoRefresh_CheckBox
            // 
            PinAutoRefresh_CheckBox.AutoSize = true;
            PinAutoRefresh_CheckBox.Location = new System.Drawing.Point(14, 176);
            PinAutoRefresh_CheckBox.Name = "PinAutoRefresh_CheckBox";
            PinAutoRefresh_CheckBox.Size = new System.Drawing.Size(88,
                                                                   17);
            PinAutoRefresh_CheckBox.TabIndex = 6;
            PinAutoRefresh_CheckBox.Text = "Auto Refresh";
            PinAutoRefresh_CheckBox.UseVisualStyleBackColor = true;
            PinAutoRefresh_CheckBox.CheckedChanged +=
                new System.EventHandler(PinAutoRefresh_CheckBox_CheckedChanged);
            // 
            // PinRefresh_Button
            // 
            PinRefresh_Button.Location =
                new System.Drawing.Point(4, 196);
            PinRefresh_Button.Name = "PinRefresh_Button";
            PinRefresh_Button.Size = new System.Drawing.Size(52,
                                                             23);
            PinRefresh_Button.TabIndex = 7;
            PinRefresh_Button.Text = "Refresh";
            PinRefresh_Button.UseVisualStyleBackColor = true;
            PinRefresh_Button.Click +=
                new System.EventHandler(PinRefresh_Button_Click);
            // 
            // PinSend_Button
            // 
            PinSend_Button.Location =
                new System.Drawing.Point(60, 196);
            PinSend_Button.Name = "PinSend_Button";
            PinSend_Button.Size = new System.Drawing.Size(48,
                                                          23);
            PinSend_Button.TabIndex = 8;
            PinSend_Button.Text = "Send";
            PinSend_Button.UseVisualStyleBackColor = true;
            PinSend_Button.Click +=
                new System.EventHandler(this.PinSend_Button_Click);
            // 
            // Retry_Timer
            // 
            Retry_Timer.Interval = 3500;
            Retry_Timer.Tick +=
                new System.EventHandler(this.Retry_Timer_Tick);
            // 
            // P_Panel
            // 
            P_Panel.Controls.Add(Input_Panel);
            P_Panel.Controls.Add(Out_Panel);
            P_Panel.Location = new System.Drawing.Point(5, 6);
            P_Panel.Name = "P_Panel";
            P_Panel.Size = new System.Drawing.Size(110, 137);
            P_Panel.TabIndex = 9;
            // 
            // P3G_Panel
            // 
            P3G_Panel.Controls.Add(P3GIn_Panel);
            P3G_Panel.Controls.Add(P3GOut_Panel);
            P3G_Panel.Location = new System.Drawing.Point(117, 6);
            P3G_Panel.Name = "P3G_Panel";
            P3G_Panel.Size = new System.Drawing.Size(110, 137);
            P3G_Panel.TabIndex = 10;
            // 
            // P3GIn_Panel
            // 
            P3GIn_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            P3GIn_Panel.Controls.Add(I3_Label3G);
            P3GIn_Panel.Controls.Add(I2_Label3G);
            P3GIn_Panel.Controls.Add(I3_Panel3G);
            P3GIn_Panel.Controls.Add(I1_Label3G);
            P3GIn_Panel.Controls.Add(I2_Panel3G);
            P3GIn_Panel.Controls.Add(I1_Panel3G);
            P3GIn_Panel.Controls.Add(I0_Label3G);
            P3GIn_Panel.Controls.Add(I0_Panel3G);
            P3GIn_Panel.Controls.Add(label7);
            P3GIn_Panel.Location = new System.Drawing.Point(3, 0);
            P3GIn_Panel.Name = "P3GIn_Panel";
            P3GIn_Panel.Size = new System.Drawing.Size(48, 134);
            P3GIn_Panel.TabIndex = 2;
            // 
            // I3_Label3G
            // 
            I3_Label3G.AutoSize = true;
            I3_Label3G.ForeColor = System.Drawing.Color.Black;
            I3_Label3G.Location = new System.Drawing.Point(24, 68);
            I3_Label3G.Name = "I3_Label3G";
            I3_Label3G.Size = new System.Drawing.Size(13, 13);
            I3_Label3G.TabIndex = 15;
            I3_Label3G.Text = "3";
            I3_Label3G.Visible = false;
            // 
            // I2_Label3G
            // 
            I2_Label3G.AutoSize = true;
            I2_Label3G.ForeColor = System.Drawing.Color.Black;
            I2_Label3G.Location = new System.Drawing.Point(24, 53);
            I2_Label3G.Name = "I2_Label3G";
            I2_Label3G.Size = new System.Drawing.Size(13, 13);
            I2_Label3G.TabIndex = 16;
            I2_Label3G.Text = "2";
            I2_Label3G.Visible = false;
            // 
            // I3_Panel3G
            // 
            I3_Panel3G.BackColor = System.Drawing.Color.White;
            I3_Panel3G.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            I3_Panel3G.ForeColor = System.Drawing.Color.Red;
            I3_Panel3G.Location = new System.Drawing.Point(10, 69);
            I3_Panel3G.Name = "I3_Panel3G";
            I3_Panel3G.Size = new System.Drawing.Size(12, 12);
            I3_Panel3G.TabIndex = 14;
            I3_Panel3G.Visible = false;
            // 
            // I1_Label3G
            // 
            I1_Label3G.AutoSize = true;
            I1_Label3G.ForeColor = System.Drawing.Color.Black;
            I1_Label3G.Location = new System.Drawing.Point(24, 38);
            I1_Label3G.Name = "I1_Label3G";
            I1_Label3G.Size = new System.Drawing.Size(13, 13);
            I1_Label3G.TabIndex = 17;
            I1_Label3G.Text = "1";
            I1_Label3G.Visible = false;
            // 
            // I2_Panel3G
            // 
            I2_Panel3G.BackColor = System.Drawing.Color.White;
            I2_Panel3G.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            I2_Panel3G.ForeColor = System.Drawing.Color.Red;
            I2_Panel3G.Location = new System.Drawing.Point(10, 54);
            I2_Panel3G.Name = "I2_Panel3G";
            I2_Panel3G.Size = new System.Drawing.Size(12, 12);
            I2_Panel3G.TabIndex = 13;
            I2_Panel3G.Visible = false;
            // 
            // I1_Panel3G
            // 
            I1_Panel3G.BackColor = System.Drawing.Color.White;
            I1_Panel3G.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            I1_Panel3G.ForeColor = System.Drawing.Color.Red;
            I1_Panel3G.Location = new System.Drawing.Point(10, 39);
            I1_Panel3G.Name = "I1_Panel3G";
            I1_Panel3G.Size = new System.Drawing.Size(12, 12);
            I1_Panel3G.TabIndex = 12;
            I1_Panel3G.Visible = false;
            // 
            // I0_Label3G
            // 
            I0_Label3G.AutoSize = true;
            I0_Label3G.ForeColor = System.Drawing.Color.Black;
            I0_Label3G.Location = new System.Drawing.Point(24, 23);
            I0_Label3G.Name = "I0_Label3G";
            I0_Label3G.Size = new System.Drawing.Size(13, 13);
            I0_Label3G.TabIndex = 11;
            I0_Label3G.Text = "0";
            I0_Label3G.Visible = false;
            // 
            // I0_Panel3G
            // 
            I0_Panel3G.BackColor = System.Drawing.Color.White;
            I0_Panel3G.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            I0_Panel3G.ForeColor = System.Drawing.Color.Red;
            I0_Panel3G.Location = new System.Drawing.Point(10, 24);
            I0_Panel3G.Name = "I0_Panel3G";
            I0_Panel3G.Size = new System.Drawing.Size(12, 12);
            I0_Panel3G.TabIndex = 10;
            I0_Panel3G.Visible = false;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif",
                                                  8.25F,
                                                  System.Drawing.FontStyle.Regular,
                                                  System.Drawing.GraphicsUnit.Point,
                                                  ((byte)(0)));
            label7.Location = new System.Drawing.Point(4, 4);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(31, 13);
            label7.TabIndex = 5;
            label7.Text = "Input";
            // 
            // P3GOut_Panel
            // 
            P3GOut_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            P3GOut_Panel.Controls.Add(label8);
            P3GOut_Panel.Location = new System.Drawing.Point(57, 0);
            P3GOut_Panel.Name = "P3GOut_Panel";
            P3GOut_Panel.Size = new System.Drawing.Size(48, 134);
            P3GOut_Panel.TabIndex = 3;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif",
                                                  8.25F,
                                                  System.Drawing.FontStyle.Regular,
                                                  System.Drawing.GraphicsUnit.Point,
                                                  ((byte)(0)));
            label8.Location = new System.Drawing.Point(4, 4);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(39, 13);
            label8.TabIndex = 5;
            label8.Text = "Output";
            // 
            // PinIO_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(232, 223);
            this.Controls.Add(P3G_Panel);
            this.Controls.Add(PinSend_Button);
            this.Controls.Add(P_Panel);
            this.Controls.Add(PinAutoRefresh_CheckBox);
            this.Controls.Add(PinRefresh_Button);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PinIO_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pin I/O";
            this.Load += new System.EventHandler(this.PinIO_Form_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PinIO_Form_FormClosed);
            Out_Panel.ResumeLayout(false);
            Out_Panel.PerformLayout();
            Input_Panel.ResumeLayout(false);
            Input_Panel.PerformLayout();
            P_Panel.ResumeLayout(false);
            P3G_Panel.ResumeLayout(false);
            P3GIn_Panel.ResumeLayout(false);
            P3GIn_Panel.PerformLayout();
            P3GOut_Panel.ResumeLayout(false);
            P3GOut_Panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
