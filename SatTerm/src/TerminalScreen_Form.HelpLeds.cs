/*
 * Fills in the help dialog for the AT^LEDS command to suit the connected modem, chosen by
 * modemType and, for the Shout family, by verType. A first pass of string checks picks a help page
 * path and stores it in the shared address field. A second pass, branching on the same strings,
 * shows and labels numeric inputs on Program.ATHelpForm, limits each to 0 through 1, and moves
 * some onto a second row. The Send, Read and Test buttons are then shown and the read and test
 * command strings stored. Next, address is handed to Program.ATHelpSend.ATCommand_Show, and only
 * after that is the set-command prefix stored.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class TerminalScreen_Form : Form
    {
        #region AT^LEDS commands
        /// <summary>
        /// Takes no arguments and returns nothing. All input comes from the form fields modemType,
        /// verType and ATcommand_Path. All output goes into address, ATCommand_Read,
        /// ATCommand_Test, ATCommand_S and the controls of Program.ATHelpForm. Branch order matters
        /// only inside the two Shout chains, because every modemType check compares against a
        /// different literal and so at most one modemType block runs in each pass.
        /// </summary>
        public void ATcarrLEDSD_Function()
        {
            // Help_Form is called before any control is touched, so every setting below is applied
            // after it. This method only turns controls on and never sets Visible to false. Any
            // control not named in the chosen branch keeps whatever state it has at this point.
            Program.ATHelpSend.Help_Form();

            // First pass: only the help page path is chosen here. Each path is ATcommand_Path plus
            // a backslash and a file name, so with ATcommand_Path set to Docs and verType G1P0 the
            // result is Docs\ATLEDS.html.
            if (modemType == "Shout")
            {
                // These verType groups must stay in step with the second Shout chain further down,
                // which tests mostly the same strings to decide which inputs to show. ANG1Q0 is
                // the exception: it has its own page here but no branch of its own there.
                if (verType == "G1P0" || verType == "G2P2")
                {
                    // Only this page and the tsma page end in .html; the rest end in .htm. A page
                    // file renamed on disk must match the exact extension written here.
                    address = (ATcommand_Path + "\\ATLEDS.html");
                }
                else if (verType == "G1TsMA" || verType == "G1Tssa" || verType == "G1TsM")
                {
                    // All three G1Ts versions share one page, and they also share one input layout
                    // in the second pass.
                    address = (ATcommand_Path + "\\ATLEDS_tsma.html");
                }
                else if (verType == "GSM1S0" || verType == "GSM1S1" || verType == "GSM1Q3" || verType == "G2Ts")
                {
                    // Four versions share the Shout GSM page. In the second pass the same four get
                    // a two-input layout.
                    address = (ATcommand_Path + "\\ATLEDS_Shoutgsm.htm");
                }
                else if (verType == "NSP0")
                {
                    // Only NSP0 reaches this page. In the second pass it gets the largest set of
                    // inputs in the method.
                    address = (ATcommand_Path + "\\ATLEDS_Shoutns.htm");
                }
                else if (verType == "ANG1Q0")       //STL
                {
                    // ATLEDS_STL.htm is the same file used below for modemType 9603_RTL, so one
                    // page serves two different modem identifiers.
                    address = (ATcommand_Path + "\\ATLEDS_STL.htm");
                }
                else
                {
                    // Any Shout verType not listed above falls through to the nano page, including
                    // a null or empty verType, because string equality against a literal is simply
                    // false for those.
                    address = (ATcommand_Path + "\\ATLEDS_nano.htm");
                }
            }
            // The modemType checks from here on are separate if statements, not an else chain.
            // Since each compares against a different literal, at most one of them assigns
            // address. If modemType is none of these and not Shout, nothing in this method assigns
            // address, and its earlier value reaches ATCommand_Show.
            if (modemType == "A3LAXGS")
            {
                // A3LAXGS has a single page with no verType split.
                address = (ATcommand_Path + "\\ATLEDS_XGS.htm");
            }
            // ALTM likewise ignores verType and always gets the sanddollar page.
            if (modemType == "ALTM")
            {
                address = (ATcommand_Path + "\\ATLEDS_sanddollar.htm");
            }
            // The 9602_LP page is picked from modemType alone.
            if (modemType == "9602_LP")
            {
                address = (ATcommand_Path + "\\ATLEDS_9602.htm");
            }
            // The outer test admits both modem types and the inner test separates them, so each
            // still gets its own page. For example, 9603_3G gives ATLEDS_9603_3G.htm and 9602_GSM
            // gives ATLEDS_9602GSM.htm. Both share one input layout in the second pass.
            if (modemType == "9602_GSM" || modemType == "9603_3G")
            {
                if (modemType == "9603_3G")
                {
                    address = (ATcommand_Path + "\\ATLEDS_9603_3G.htm");
                }
                else
                {
                    address = (ATcommand_Path + "\\ATLEDS_9602GSM.htm");
                }
            }
            // 9603_AN has its own page, and in the second pass its own label set.
            if (modemType == "9603_AN")      //AN
            {
                address = (ATcommand_Path + "\\ATLEDS_AN.htm");
            }
            if (modemType == "9603_RTL")      //STL
            {
                address = (ATcommand_Path + "\\ATLEDS_STL.htm");
            }
            // Second pass: for the same modem, each branch shows a set of label and numeric input
            // pairs, writes the label text, and limits every input to the range 0 through 1,
            // setting Maximum before Minimum each time. Adding a branch here without a matching
            // one in the first pass leaves address unchanged for that modem.
            if (modemType == "Shout")
            {
                if (verType == "G1P0" || verType == "G2P2")
                {
                    // ATn, ATv and ATd form the first row. They get no Location here, so their
                    // positions come from wherever the dialog already has them. This branch shows
                    // three pairs labelled s=, a= and m=.
                    Program.ATHelpForm.ATn_Label.Visible = true;
                    Program.ATHelpForm.ATn_Label.Text = "s=";
                    Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

                    Program.ATHelpForm.ATv_Label.Visible = true;
                    Program.ATHelpForm.ATv_Label.Text = "a=";
                    Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;

                    Program.ATHelpForm.ATd_Label.Visible = true;
                    Program.ATHelpForm.ATd_Label.Text = "m=";
                    Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;

                }

                else if (verType == "G1TsMA" || verType == "G1Tssa" || verType == "G1TsM")
                {
                    // Same three first-row pairs as the branch above. Only the label text differs:
                    // p=, e= and n=.
                    Program.ATHelpForm.ATn_Label.Visible = true;
                    Program.ATHelpForm.ATn_Label.Text = "p=";
                    Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

                    Program.ATHelpForm.ATv_Label.Visible = true;
                    Program.ATHelpForm.ATv_Label.Text = "e=";
                    Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;

                    Program.ATHelpForm.ATd_Label.Visible = true;
                    Program.ATHelpForm.ATd_Label.Text = "n=";
                    Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;
                }

                else if (verType == "GSM1S0" || verType == "GSM1S1" || verType == "GSM1Q3" || verType == "G2Ts")
                {
                    // Only two pairs are shown for this group. ATd and its input are not touched,
                    // so they keep their state from before this method.
                    Program.ATHelpForm.ATn_Label.Visible = true;
                    Program.ATHelpForm.ATn_Label.Text = "t=";
                    Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

                    Program.ATHelpForm.ATv_Label.Visible = true;
                    Program.ATHelpForm.ATv_Label.Text = "e=";
                    Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;
                }
                else if (verType == "NSP0")      //Shout NS
                {
                    // Shout NS shows ten pairs: five on the first row (ATn, ATv, ATd, ATg, ATf)
                    // and five placed on a second row (ATs, ATc, ATnTTK, ATvTTK, ATe).
                    Program.ATHelpForm.ATn_Label.Visible = true;
                    Program.ATHelpForm.ATn_Label.Text = "s=";
                    Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

                    Program.ATHelpForm.ATv_Label.Visible = true;
                    Program.ATHelpForm.ATv_Label.Text = "a=";
                    Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;

                    Program.ATHelpForm.ATd_Label.Visible = true;
                    Program.ATHelpForm.ATd_Label.Text = "i=";
                    Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;

                    // ATg is the fourth first-row pair. It is used only by the branches that show
                    // more than three first-row inputs.
                    Program.ATHelpForm.ATg_Label.Visible = true;
                    Program.ATHelpForm.ATg_Label.Text = "g=";
                    Program.ATHelpForm.ATgValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATgValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATgValue_NumericUpDown.Minimum = 0;

                    // ATf appears only in this branch of the method, so only Shout NS shows the
                    // bat= input.
                    Program.ATHelpForm.ATf_Label.Visible = true;
                    Program.ATHelpForm.ATf_Label.Text = "bat=";
                    // ATf is the only first-row control given an explicit Location. Its label sits
                    // at x=333 and its input 30 pixels to the right at x=363, both at y=32.
                    Program.ATHelpForm.ATf_Label.Location = new System.Drawing.Point(333, 32);

                    Program.ATHelpForm.ATfValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATfValue_NumericUpDown.Location = new System.Drawing.Point(363, 32);
                    Program.ATHelpForm.ATfValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATfValue_NumericUpDown.Minimum = 0;

                    Program.ATHelpForm.ATs_Label.Visible = true;
                    Program.ATHelpForm.ATs_Label.Text = "bt=";
                    // The second row starts here. Labels sit at y=59 and their inputs at y=54,
                    // five pixels higher, with each input 22 to 30 pixels to the right of its
                    // label.
                    Program.ATHelpForm.ATs_Label.Location = new System.Drawing.Point(62, 59);
                    Program.ATHelpForm.ATsValue_NumericUpDown.Location = new System.Drawing.Point(88, 54);
                    Program.ATHelpForm.ATsValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATsValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATsValue_NumericUpDown.Minimum = 0;

                    // ATc goes to x=130 with its input at x=160, the same place every branch that
                    // shows ATc uses.
                    Program.ATHelpForm.ATc_Label.Visible = true;
                    Program.ATHelpForm.ATc_Label.Text = "t=";
                    Program.ATHelpForm.ATc_Label.Location = new System.Drawing.Point(130, 59);
                    Program.ATHelpForm.ATcValue_NumericUpDown.Location = new System.Drawing.Point(160, 54);
                    Program.ATHelpForm.ATcValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATcValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATcValue_NumericUpDown.Minimum = 0;

                    // ATnTTK_Label and GSM_numericUpDown form one pair, so the label and input
                    // names do not match.
                    Program.ATHelpForm.ATnTTK_Label.Visible = true;
                    Program.ATHelpForm.ATnTTK_Label.Text = "e=";
                    Program.ATHelpForm.ATnTTK_Label.Location = new System.Drawing.Point(200, 59);
                    Program.ATHelpForm.GSM_numericUpDown.Location = new System.Drawing.Point(225, 54);
                    // GSM_numericUpDown is the only input whose Size is set in this method. It is
                    // 37 by 20 pixels in every branch that shows it.
                    Program.ATHelpForm.GSM_numericUpDown.Size = new Size(37, 20);//TTK
                    Program.ATHelpForm.GSM_numericUpDown.Visible = true;
                    Program.ATHelpForm.GSM_numericUpDown.Maximum = 1;
                    Program.ATHelpForm.GSM_numericUpDown.Minimum = 0;

                    // ATvTTK_Label pairs with ATaValue_NumericUpDown. Its text here is ea=, where
                    // the GSM and RTL layouts use w=.
                    Program.ATHelpForm.ATvTTK_Label.Visible = true;
                    Program.ATHelpForm.ATvTTK_Label.Text = "ea=";
                    Program.ATHelpForm.ATvTTK_Label.Location = new System.Drawing.Point(268, 59);
                    Program.ATHelpForm.ATaValue_NumericUpDown.Location = new System.Drawing.Point(290, 54);
                    Program.ATHelpForm.ATaValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATaValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATaValue_NumericUpDown.Minimum = 0;

                    Program.ATHelpForm.ATe_Label.Visible = true;
                    Program.ATHelpForm.ATe_Label.Text = "c=";
                    // ATe breaks the second-row pattern: its label is at y=60 and its input at
                    // y=57, not 59 and 54.
                    Program.ATHelpForm.ATe_Label.Location = new System.Drawing.Point(330, 60);
                    Program.ATHelpForm.ATeValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATeValue_NumericUpDown.Location = new System.Drawing.Point(356, 57);
                    Program.ATHelpForm.ATeValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATeValue_NumericUpDown.Minimum = 0;
                }
                else
                {
                    // Reached by any Shout verType not caught above. That includes ANG1Q0, which
                    // gets its own page in the first pass but these t=, e=, r= inputs here, and
                    // also any unknown version that fell to the nano page.
                    Program.ATHelpForm.ATn_Label.Visible = true;
                    Program.ATHelpForm.ATn_Label.Text = "t=";
                    Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

                    Program.ATHelpForm.ATv_Label.Visible = true;
                    Program.ATHelpForm.ATv_Label.Text = "e=";
                    Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;

                    // Only this branch and the G1P0/G1Ts branches show three first-row pairs; r=
                    // is used only here.
                    Program.ATHelpForm.ATd_Label.Visible = true;
                    Program.ATHelpForm.ATd_Label.Text = "r=";
                    Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
                    Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;
                    Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;
                }
            }
            // A3LAXGS shows five pairs: three first-row pairs labelled i=, g= and s=, and two
            // second-row pairs labelled pa= and ps=.
            if (modemType == "A3LAXGS")
            {
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATn_Label.Text = "i=";
                Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATv_Label.Visible = true;
                Program.ATHelpForm.ATv_Label.Text = "g=";
                Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATd_Label.Visible = true;
                Program.ATHelpForm.ATd_Label.Text = "s=";
                Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;

                // The second-row positions match those used by the other modem types, so the pa=
                // pair lands where other layouts show t= or bt=.
                Program.ATHelpForm.ATs_Label.Visible = true;
                Program.ATHelpForm.ATs_Label.Text = "pa=";
                Program.ATHelpForm.ATs_Label.Location = new System.Drawing.Point(62, 59);
                Program.ATHelpForm.ATsValue_NumericUpDown.Location = new System.Drawing.Point(88, 54);
                Program.ATHelpForm.ATsValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATsValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATsValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATc_Label.Visible = true;
                Program.ATHelpForm.ATc_Label.Text = "ps=";
                Program.ATHelpForm.ATc_Label.Location = new System.Drawing.Point(130, 59);
                Program.ATHelpForm.ATcValue_NumericUpDown.Location = new System.Drawing.Point(160, 54);
                Program.ATHelpForm.ATcValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATcValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATcValue_NumericUpDown.Minimum = 0;
            }
            // ALTM also shows five pairs: first-row p=, i= and g=, then second-row batt= and bt=.
            if (modemType == "ALTM")
            {
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATn_Label.Text = "p=";
                Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATv_Label.Visible = true;
                Program.ATHelpForm.ATv_Label.Text = "i=";
                Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATd_Label.Visible = true;
                Program.ATHelpForm.ATd_Label.Text = "g=";
                Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATs_Label.Visible = true;
                Program.ATHelpForm.ATs_Label.Text = "batt=";
                // The batt= label starts at x=50 instead of the x=62 used by every other ATs_Label
                // placement, while its input stays at x=88.
                Program.ATHelpForm.ATs_Label.Location = new System.Drawing.Point(50, 59);
                Program.ATHelpForm.ATsValue_NumericUpDown.Location = new System.Drawing.Point(88, 54);
                Program.ATHelpForm.ATsValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATsValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATsValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATc_Label.Visible = true;
                Program.ATHelpForm.ATc_Label.Text = "bt=";
                Program.ATHelpForm.ATc_Label.Location = new System.Drawing.Point(130, 59);
                Program.ATHelpForm.ATcValue_NumericUpDown.Location = new System.Drawing.Point(160, 54);
                Program.ATHelpForm.ATcValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATcValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATcValue_NumericUpDown.Minimum = 0;

            }
            // 9602_LP shows six pairs: four on the first row (i=, g=, s=, e=) and the same pa= and
            // ps= second-row pair as A3LAXGS.
            if (modemType == "9602_LP")
            {
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATn_Label.Text = "i=";
                Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATv_Label.Visible = true;
                Program.ATHelpForm.ATv_Label.Text = "g=";
                Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATd_Label.Visible = true;
                Program.ATHelpForm.ATd_Label.Text = "s=";
                Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;

                // This is the only layout where ATg carries e= rather than g=.
                Program.ATHelpForm.ATg_Label.Visible = true;
                Program.ATHelpForm.ATg_Label.Text = "e=";
                Program.ATHelpForm.ATgValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATgValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATgValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATs_Label.Visible = true;
                Program.ATHelpForm.ATs_Label.Text = "pa=";
                Program.ATHelpForm.ATs_Label.Location = new System.Drawing.Point(62, 59);
                Program.ATHelpForm.ATsValue_NumericUpDown.Location = new System.Drawing.Point(88, 54);
                Program.ATHelpForm.ATsValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATsValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATsValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATc_Label.Visible = true;
                Program.ATHelpForm.ATc_Label.Text = "ps=";
                Program.ATHelpForm.ATc_Label.Location = new System.Drawing.Point(130, 59);
                Program.ATHelpForm.ATcValue_NumericUpDown.Location = new System.Drawing.Point(160, 54);
                Program.ATHelpForm.ATcValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATcValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATcValue_NumericUpDown.Minimum = 0;
            }
            // Both types share one layout of eight pairs, even though the first pass gives them
            // different pages. The first row is s=, a=, i=, g= and the second row is t=, c=, e=,
            // w=.
            if (modemType == "9602_GSM" || modemType == "9603_3G")
            {
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATn_Label.Text = "s=";
                Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATv_Label.Visible = true;
                Program.ATHelpForm.ATv_Label.Text = "a=";
                Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATd_Label.Visible = true;
                Program.ATHelpForm.ATd_Label.Text = "i=";
                Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATg_Label.Visible = true;
                Program.ATHelpForm.ATg_Label.Text = "g=";
                Program.ATHelpForm.ATgValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATgValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATgValue_NumericUpDown.Minimum = 0;

                // The second row fills four slots, at x=62, 130, 200 and 268 for labels.
                Program.ATHelpForm.ATs_Label.Visible = true;
                Program.ATHelpForm.ATs_Label.Text = "t=";
                Program.ATHelpForm.ATs_Label.Location = new System.Drawing.Point(62, 59);
                Program.ATHelpForm.ATsValue_NumericUpDown.Location = new System.Drawing.Point(88, 54);
                Program.ATHelpForm.ATsValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATsValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATsValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATc_Label.Visible = true;
                Program.ATHelpForm.ATc_Label.Text = "c=";
                Program.ATHelpForm.ATc_Label.Location = new System.Drawing.Point(130, 59);
                Program.ATHelpForm.ATcValue_NumericUpDown.Location = new System.Drawing.Point(160, 54);
                Program.ATHelpForm.ATcValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATcValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATcValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATnTTK_Label.Visible = true;
                Program.ATHelpForm.ATnTTK_Label.Text = "e=";
                Program.ATHelpForm.ATnTTK_Label.Location = new System.Drawing.Point(200, 59);
                Program.ATHelpForm.GSM_numericUpDown.Location = new System.Drawing.Point(225, 54);
                // Size is set again in each branch that shows GSM_numericUpDown, always to 37 by
                // 20.
                Program.ATHelpForm.GSM_numericUpDown.Size = new Size(37, 20);//TTK
                Program.ATHelpForm.GSM_numericUpDown.Visible = true;
                Program.ATHelpForm.GSM_numericUpDown.Maximum = 1;
                Program.ATHelpForm.GSM_numericUpDown.Minimum = 0;

                // The fourth second-row slot pairs ATvTTK_Label with ATaValue_NumericUpDown at
                // x=268 and x=290.
                Program.ATHelpForm.ATvTTK_Label.Visible = true;
                Program.ATHelpForm.ATvTTK_Label.Text = "w=";
                Program.ATHelpForm.ATvTTK_Label.Location = new System.Drawing.Point(268, 59);
                Program.ATHelpForm.ATaValue_NumericUpDown.Location = new System.Drawing.Point(290, 54);
                Program.ATHelpForm.ATaValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATaValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATaValue_NumericUpDown.Minimum = 0;

            }
            // 9603_RTL uses the same eight controls at the same positions as the GSM block. The
            // first-row labels match it, but the first two second-row labels are swapped: c= then
            // t=.
            if (modemType == "9603_RTL")      //STL
            {
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATn_Label.Text = "s=";
                Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATv_Label.Visible = true;
                Program.ATHelpForm.ATv_Label.Text = "a=";
                Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATd_Label.Visible = true;
                Program.ATHelpForm.ATd_Label.Text = "i=";
                Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATg_Label.Visible = true;
                Program.ATHelpForm.ATg_Label.Text = "g=";
                Program.ATHelpForm.ATgValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATgValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATgValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATs_Label.Visible = true;
                Program.ATHelpForm.ATs_Label.Text = "c=";
                Program.ATHelpForm.ATs_Label.Location = new System.Drawing.Point(62, 59);
                Program.ATHelpForm.ATsValue_NumericUpDown.Location = new System.Drawing.Point(88, 54);
                Program.ATHelpForm.ATsValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATsValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATsValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATc_Label.Visible = true;
                Program.ATHelpForm.ATc_Label.Text = "t=";
                Program.ATHelpForm.ATc_Label.Location = new System.Drawing.Point(130, 59);
                Program.ATHelpForm.ATcValue_NumericUpDown.Location = new System.Drawing.Point(160, 54);
                Program.ATHelpForm.ATcValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATcValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATcValue_NumericUpDown.Minimum = 0;

                // The third and fourth second-row slots read e= and w=, as in the GSM layout.
                Program.ATHelpForm.ATnTTK_Label.Visible = true;
                Program.ATHelpForm.ATnTTK_Label.Text = "e=";
                Program.ATHelpForm.ATnTTK_Label.Location = new System.Drawing.Point(200, 59);
                Program.ATHelpForm.GSM_numericUpDown.Location = new System.Drawing.Point(225, 54);
                Program.ATHelpForm.GSM_numericUpDown.Size = new Size(37, 20);//TTK
                Program.ATHelpForm.GSM_numericUpDown.Visible = true;
                Program.ATHelpForm.GSM_numericUpDown.Maximum = 1;
                Program.ATHelpForm.GSM_numericUpDown.Minimum = 0;

                Program.ATHelpForm.ATvTTK_Label.Visible = true;
                Program.ATHelpForm.ATvTTK_Label.Text = "w=";
                Program.ATHelpForm.ATvTTK_Label.Location = new System.Drawing.Point(268, 59);
                Program.ATHelpForm.ATaValue_NumericUpDown.Location = new System.Drawing.Point(290, 54);
                Program.ATHelpForm.ATaValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATaValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATaValue_NumericUpDown.Minimum = 0;

            }
            // 9603_AN uses the same eight controls and positions again. Its second-row labels read
            // t=, e=, w= and t=, so two different inputs carry the label t=.
            if (modemType == "9603_AN")      //AN
            {
                Program.ATHelpForm.ATn_Label.Visible = true;
                Program.ATHelpForm.ATn_Label.Text = "s=";
                Program.ATHelpForm.ATValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATv_Label.Visible = true;
                Program.ATHelpForm.ATv_Label.Text = "a=";
                Program.ATHelpForm.ATvValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATvValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATvValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATd_Label.Visible = true;
                Program.ATHelpForm.ATd_Label.Text = "i=";
                Program.ATHelpForm.ATdValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATdValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATdValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATg_Label.Visible = true;
                Program.ATHelpForm.ATg_Label.Text = "g=";
                Program.ATHelpForm.ATgValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATgValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATgValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATs_Label.Visible = true;
                Program.ATHelpForm.ATs_Label.Text = "t=";
                Program.ATHelpForm.ATs_Label.Location = new System.Drawing.Point(62, 59);
                Program.ATHelpForm.ATsValue_NumericUpDown.Location = new System.Drawing.Point(88, 54);
                Program.ATHelpForm.ATsValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATsValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATsValue_NumericUpDown.Minimum = 0;

                Program.ATHelpForm.ATc_Label.Visible = true;
                Program.ATHelpForm.ATc_Label.Text = "e=";
                Program.ATHelpForm.ATc_Label.Location = new System.Drawing.Point(130, 59);
                Program.ATHelpForm.ATcValue_NumericUpDown.Location = new System.Drawing.Point(160, 54);
                Program.ATHelpForm.ATcValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATcValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATcValue_NumericUpDown.Minimum = 0;

                // In this layout w= sits in the third slot rather than the fourth.
                Program.ATHelpForm.ATnTTK_Label.Visible = true;
                Program.ATHelpForm.ATnTTK_Label.Text = "w=";
                Program.ATHelpForm.ATnTTK_Label.Location = new System.Drawing.Point(200, 59);
                Program.ATHelpForm.GSM_numericUpDown.Location = new System.Drawing.Point(225, 54);
                Program.ATHelpForm.GSM_numericUpDown.Size = new Size(37, 20);//TTK
                Program.ATHelpForm.GSM_numericUpDown.Visible = true;
                Program.ATHelpForm.GSM_numericUpDown.Maximum = 1;
                Program.ATHelpForm.GSM_numericUpDown.Minimum = 0;

                Program.ATHelpForm.ATvTTK_Label.Visible = true;
                Program.ATHelpForm.ATvTTK_Label.Text = "t=";
                Program.ATHelpForm.ATvTTK_Label.Location = new System.Drawing.Point(268, 59);
                Program.ATHelpForm.ATaValue_NumericUpDown.Location = new System.Drawing.Point(290, 54);
                Program.ATHelpForm.ATaValue_NumericUpDown.Visible = true;
                Program.ATHelpForm.ATaValue_NumericUpDown.Maximum = 1;
                Program.ATHelpForm.ATaValue_NumericUpDown.Minimum = 0;

            }
            // These three buttons are shown for every modem, including a modemType that matched no
            // branch above.
            Program.ATHelpForm.Send_Button.Visible = true;
            Program.ATHelpForm.Read_Button.Visible = true;
            Program.ATHelpForm.Test_Button.Visible = true;

            // The read and test command strings are stored before ATCommand_Show runs, so they
            // already hold these values during that call.
            ATCommand_Read = "AT^LEDS?";
            // The test form differs from the set prefix stored below only by the trailing question
            // mark.
            ATCommand_Test = "AT^LEDS=?";
            // At this point address holds whatever the first pass set, or its earlier value if no
            // branch there matched.
            Program.ATHelpSend.ATCommand_Show(address);
            // ATCommand_S is assigned only after ATCommand_Show returns. It ends at = and carries
            // no values, and nothing in this method appends the values of the inputs shown above.
            ATCommand_S = "AT^LEDS=";
        }
        #endregion
    }
}
