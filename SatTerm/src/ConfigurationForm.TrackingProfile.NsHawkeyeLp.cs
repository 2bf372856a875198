/*
 * Lays out the configuration form's tracking and link tabs for one device profile per method. Each
 * method shows, hides, moves, resizes and reparents existing controls and sets a few captions and
 * spin-edit steps; none creates a control, and the only value read is ModemVerToProcess in the
 * Hawkeye method. The methods share nothing but the form's controls, and each touches only some of
 * them, so any control a method leaves alone keeps its designer state or the state a method run
 * earlier gave it. Within a method the last assignment to a property wins, so several controls are
 * set up and then resized, moved or hidden again further down. After a control's Parent changes,
 * its Location is measured from the new parent's client area.
 */
using System.Drawing;
using System.Windows.Forms;

using System.Resources;
using Windows10Plugin;
using System.Configuration.Install;
using ByteArrayUtility;
using Ixretec.ModemDetails;
using GuiComponents;
using Ixretec.UsbDeviceMonitor;




namespace SatTerm
{
    public partial class ConfigurationForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Keeps the interval control's own page control hidden and places panels in fixed rows:
        /// TBRSeconds_Panel at y 20, TTTKTSeconds_Panel at y 70 and DFR_Panel at y 120, 50 pixels
        /// apart. UAIM, DFRA, QFR, QRR, Iridium, NTP and the tbr frame are hidden.
        /// Normal_Link_Frame is parented to Link_Tab here without the TabPages.Add call that two of
        /// the other methods make.
        /// </summary>
        private void SP2to7_MODEM_SAND_DOLLAR()
        {
            TBRSeconds_Panel.Location = new Point(20, 20);
            TTTKTSeconds_Panel.Location = new Point(20, 70);


            // int_PageControl is hidden but still given a location and size below. No method in
            // this file sets it visible again.
            intervalState_PageControlNormal.int_PageControl.Visible = false;
            intervalState_PageControlNormal.Location = new Point(9, 9);
            intervalState_PageControlNormal.Size = new Size(315, 295);

            intervalState_PageControlNormal.int_PageControl.Location = new Point(9, 12);
            intervalState_PageControlNormal.int_PageControl.Size = new Size(292, 235);

            UAIM_Panel.Visible = false;
            UAIM_Panel.Location = new Point(20, 18);

            DFR_Panel.Visible = true;
            DFR_Panel.Size = new Size(290, 27);
            DFR_Panel.Location = new Point(20, 120);

            DFRA_Panel.Visible = false;

            QFR_Panel.Visible = false;
            QRR_Panel.Visible = false;


            // The tbr frame is set up while hidden: the never option is removed, the continuous
            // option is captioned "Off" and moved to (28, 28), and both minute spin edits step by
            // 1 per click.
            tbrSec_Frame.Visible = false;
            tbrSec_Frame.Size = new System.Drawing.Size(276, 92);
            tbrSec_Frame.Location = new System.Drawing.Point(2, 4);
            tbrSec_Frame.tbrnever_RadioButton.Visible = false;

            tbrSec_Frame.tbrContinuous_RadioButton.Text = "Off";
            tbrSec_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);

            tbrSec_Frame.tbrJustMinutes_CSpinEdit.Increment = 1;
            tbrSec_Frame.tbrMinutes_CSpinEdit.Increment = 1;


            // StrProfLknSwTime_Frame is hidden by every method in this file except
            // SP2to7_MODEM_SHOUT_GSM_V1_0_0. Normal_Link_Frame is moved onto Link_Tab and stays
            // visible in this profile.
            Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;
            Normal_Link_Frame.Parent = Link_Tab;
            Normal_Link_Frame.Visible = true;

            // Both link panels sit at x 2 inside the frame. LinkA_Panel spans y 2 to 37 with its
            // 35-pixel height, and NormalLinkP_Panel starts at y 43, leaving a 6-pixel gap.
            Normal_Link_Frame.LinkA_Panel.Location = new System.Drawing.Point(2, 2);
            Normal_Link_Frame.NormalLinkP_Panel.Location = new System.Drawing.Point(2, 43);

            Normal_Link_Frame.Size = new System.Drawing.Size(315, 190);
            Normal_Link_Frame.BorderStyle = BorderStyle.None;
            Normal_Link_Frame.Location = new System.Drawing.Point(2, 150);

            Normal_Link_Frame.LinkA_Panel.Size = new System.Drawing.Size(346, 35);
            Normal_Link_Frame.NormalLinkP_Panel.Size = new System.Drawing.Size(346, 35);
            Normal_Link_Frame.LinkA_Panel.BorderStyle = BorderStyle.Fixed3D;
            Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = BorderStyle.Fixed3D;

            LinkSigStrPanel.Visible = false;
            LinkSigStrPanel.Location = new System.Drawing.Point(2, 110);
            LinkSigStrPanel.Size = new System.Drawing.Size(347, 35);

          

            BIGR_Panel.Location = new Point(3, 10);
            // The motion parts of the interval control are hidden for this profile: the msa panel
            // and check box, the inner MSW panel, and motionSensorWait_Motion2 itself.
            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;


            intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Visible = false;
            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;


            IridiumPanel.Visible = false;
            // The same-place frame is moved onto Tracking_Tab at y 54, so its 121-pixel height
            // spans y 54 to 175. BringToFront draws it above any sibling it overlaps on that tab.
            SamePlaceSkipRep_Frame_In_Config.Visible = true;
            SamePlaceSkipRep_Frame_In_Config.Parent = Tracking_Tab;
            SamePlaceSkipRep_Frame_In_Config.Location = new System.Drawing.Point(3, 54);
            SamePlaceSkipRep_Frame_In_Config.Size = new System.Drawing.Size(347, 121);
            SamePlaceSkipRep_Frame_In_Config.BringToFront();

            NTP_Panel.Visible = false;

        }

        /// <summary>
        /// Moves the calibration, motion, same-place and Iridium rows out of the interval control
        /// and stacks them on Tracking_Tab. The link-switch frame, link frame and signal-strength
        /// panel are hidden by the time the method returns. Several properties are set twice, and
        /// the values set lower down are the ones in effect. SP2to7_Hawkeye repeats these values
        /// with one extra check.
        /// </summary>
        private void SP2to7_9603_AB_V1_0_0()
        {
            intervalState_PageControlNormal.Visible = true;


            LinkSigStrPanel.Visible = true;


            // These sizes are replaced further down by 315 x 315 and a 295 x 225 page control at
            // (5, 42), so only those later values take effect. Likewise the DFR and DFRA rows end
            // at (15, 282) with width 294.
            intervalState_PageControlNormal.Size = new Size(300, 320);
            intervalState_PageControlNormal.int_PageControl.Size = new System.Drawing.Size(292, 255);


            DFR_Panel.Location = new System.Drawing.Point(10, 290);
            DFRA_Panel.Location = new System.Drawing.Point(10, 290);
            DFRA_Panel.Size = new System.Drawing.Size(291, 27);
            DFR_Panel.Size = new System.Drawing.Size(291, 27);



            // The tbr frame is fully set up here (never option hidden, continuous option captioned
            // "Off", title "Link Switch Time", spin edits stepping by 1) and then hidden near the
            // end of the method. Its captions and increments stay set while it is hidden.
            tbrSec_Frame.Visible = true;
            tbrSec_Frame.Size = new System.Drawing.Size(348, 94);
            tbrSec_Frame.tbrnever_RadioButton.Visible = false;

            tbrSec_Frame.tbrContinuous_RadioButton.Text = "Off";
            tbrSec_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);

            tbrSec_Frame.tbrTitle_StaticText.Text = "Link Switch Time";
            tbrSec_Frame.tbrJustMinutes_CSpinEdit.Increment = 1;
            tbrSec_Frame.tbrMinutes_CSpinEdit.Increment = 1;

            Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;

            tbrSec_Frame.Location = new System.Drawing.Point(2, 9);


            // Normal_Link_Frame is moved onto Link_Tab, and its two inner panels get the same
            // positions, sizes and borders as in SP2to7_MODEM_SAND_DOLLAR, but hidden. The frame
            // itself is hidden again at the end.
            Normal_Link_Frame.Parent = Link_Tab;
            Normal_Link_Frame.Visible = true;



            // RmtUptTCk_Panel is hidden here and in the Hawkeye and 9602 LP methods. The
            // SAND_DOLLAR and SHOUT GSM methods leave it as it is.
            RmtUptTCk_Panel.Visible = false;
            Normal_Link_Frame.Size = new System.Drawing.Size(315, 190);
            Normal_Link_Frame.BorderStyle = BorderStyle.None;
            Normal_Link_Frame.Location = new System.Drawing.Point(2, 150);
			Normal_Link_Frame.LinkA_Panel.Visible = false;
            Normal_Link_Frame.LinkA_Panel.Location = new System.Drawing.Point(2, 2);
            Normal_Link_Frame.LinkA_Panel.Size = new System.Drawing.Size(346, 35);
            Normal_Link_Frame.LinkA_Panel.BorderStyle = BorderStyle.Fixed3D;
            Normal_Link_Frame.NormalLinkP_Panel.Visible = false;
            Normal_Link_Frame.NormalLinkP_Panel.Location = new System.Drawing.Point(2, 43);
            Normal_Link_Frame.NormalLinkP_Panel.Size = new System.Drawing.Size(346, 35);
            Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = BorderStyle.Fixed3D;



            textBox13.Size = new System.Drawing.Size(117, 13);
            LinkSigStrPanel.Location = new System.Drawing.Point(2, 110);
            LinkSigStrPanel.Size = new System.Drawing.Size(347, 35);


            UAIM_Panel.Visible = true;
            UAIM_Panel.Location = new Point(15, 25);


            // Top to bottom, the stack on Tracking_Tab after this method is: msa_Panel at y 171 to
            // 198, cal_Panel at y 202 to 229, the same-place frame at y 229 to 350, and
            // IridiumPanel at y 354 to 391. The cal panel's bottom edge meets the same-place
            // frame's top.
            intervalState_PageControlNormal.cal_Panel.Visible = true;
            intervalState_PageControlNormal.cal_Panel.Parent = Tracking_Tab;
            intervalState_PageControlNormal.cal_Panel.Location = new Point(3, 202);
            intervalState_PageControlNormal.cal_Panel.Size = new Size(315, 27);


            
            intervalState_PageControlNormal.Size = new Size(315, 315);
           
            intervalState_PageControlNormal.int_PageControl.Location = new Point(5, 42);
            intervalState_PageControlNormal.int_PageControl.Size = new Size(295, 225);


            DFR_Panel.Location = new System.Drawing.Point(15, 282);
            DFRA_Panel.Location = new System.Drawing.Point(15, 282);
            DFRA_Panel.Size = new System.Drawing.Size(294, 27);
            DFR_Panel.Size = new System.Drawing.Size(294, 27);

            SamePlaceSkipRep_Frame_In_Config.Visible = true;
            SamePlaceSkipRep_Frame_In_Config.Parent = Tracking_Tab;
            SamePlaceSkipRep_Frame_In_Config.Location = new System.Drawing.Point(3, 229);
            SamePlaceSkipRep_Frame_In_Config.Size = new System.Drawing.Size(347, 121);
            SamePlaceSkipRep_Frame_In_Config.BringToFront();





            // The msa panel and check box are moved out of the interval control onto Tracking_Tab
            // as siblings. The check box at (8, 176) lies 5 pixels right of and below the panel's
            // corner at (3, 171), so it overlaps the panel, and BringToFront keeps it drawn on
            // top.
            intervalState_PageControlNormal.msa_Panel.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_CheckBox.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_Panel.Visible = true;
            intervalState_PageControlNormal.msa_CheckBox.Visible = true;
            intervalState_PageControlNormal.msa_CheckBox.Text = "Motion Enabled";
            intervalState_PageControlNormal.msa_Panel.Location = new Point(3, 171);
            intervalState_PageControlNormal.msa_Panel.Size = new Size(347, 27);
            intervalState_PageControlNormal.msa_CheckBox.Location = new Point(8, 176);
            intervalState_PageControlNormal.msa_CheckBox.BringToFront();
            
            // QFR_Panel and QRR_Panel are moved to y 90 and y 130, 40 pixels apart, but their
            // visibility is not changed. If SP2to7_MODEM_SAND_DOLLAR ran before, they stay hidden.
            QFR_Panel.Location = new System.Drawing.Point(3, 90);
            QRR_Panel.Location = new System.Drawing.Point(3, 130);

            
            IridiumPanel.Visible = true;
            IridiumPanel.Parent = Tracking_Tab;
            IridiumPanel.Location = new System.Drawing.Point(3, 354);
            IridiumPanel.Size = new System.Drawing.Size(347, 37);
            IridiumPanel.BringToFront();


            
            // These three were made visible and laid out earlier in this method and are hidden as
            // the final step. They keep the sizes, parents and captions set above.
            tbrSec_Frame.Visible = false;
            Normal_Link_Frame.Visible = false;
            LinkSigStrPanel.Visible = false;
           
            // textBox13, resized to 117 x 13 above, gets this caption. LEDES_Panel is hidden here,
            // in SP2to7_Hawkeye and in SP2to7_MODEM_9602_LP_V2_0_0.
            textBox13.Text = "Iridium Allowed";
            LEDES_Panel.Visible = false;
        }

        /// <summary>
        /// Applies the same control values as SP2to7_9603_AB_V1_0_0, statement for statement, plus
        /// one check that can hide the Bluetooth panel. A layout change made in one of these two
        /// methods does not carry over to the other.
        /// </summary>
        private void SP2to7_Hawkeye()
        {

            intervalState_PageControlNormal.Visible = true;


            LinkSigStrPanel.Visible = true;


            intervalState_PageControlNormal.Size = new Size(300, 320);
            intervalState_PageControlNormal.int_PageControl.Size = new System.Drawing.Size(292, 255);
            // BlueTooth_Panel is hidden only when ModemVerToProcess equals 50. For any other value
            // it keeps whatever visibility it already had; it is never made visible here.
            if (ModemVerToProcess == 50)
            {
                BlueTooth_Panel.Visible = false;
            }

            DFR_Panel.Location = new System.Drawing.Point(10, 290);
            DFRA_Panel.Location = new System.Drawing.Point(10, 290);
            DFRA_Panel.Size = new System.Drawing.Size(291, 27);
            DFR_Panel.Size = new System.Drawing.Size(291, 27);



            tbrSec_Frame.Visible = true;
            tbrSec_Frame.Size = new System.Drawing.Size(348, 94);
            tbrSec_Frame.tbrnever_RadioButton.Visible = false;

            tbrSec_Frame.tbrContinuous_RadioButton.Text = "Off";
            tbrSec_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);

            tbrSec_Frame.tbrTitle_StaticText.Text = "Link Switch Time";
            tbrSec_Frame.tbrJustMinutes_CSpinEdit.Increment = 1;
            tbrSec_Frame.tbrMinutes_CSpinEdit.Increment = 1;

            Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;

            tbrSec_Frame.Location = new System.Drawing.Point(2, 9);


            Normal_Link_Frame.Parent = Link_Tab;
            Normal_Link_Frame.Visible = true;



            RmtUptTCk_Panel.Visible = false;
            Normal_Link_Frame.Size = new System.Drawing.Size(315, 190);
            Normal_Link_Frame.BorderStyle = BorderStyle.None;
            Normal_Link_Frame.Location = new System.Drawing.Point(2, 150);
            Normal_Link_Frame.LinkA_Panel.Visible = false;
            Normal_Link_Frame.LinkA_Panel.Location = new System.Drawing.Point(2, 2);
            Normal_Link_Frame.LinkA_Panel.Size = new System.Drawing.Size(346, 35);
            Normal_Link_Frame.LinkA_Panel.BorderStyle = BorderStyle.Fixed3D;
            Normal_Link_Frame.NormalLinkP_Panel.Visible = false;
            Normal_Link_Frame.NormalLinkP_Panel.Location = new System.Drawing.Point(2, 43);
            Normal_Link_Frame.NormalLinkP_Panel.Size = new System.Drawing.Size(346, 35);
            Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = BorderStyle.Fixed3D;



            textBox13.Size = new System.Drawing.Size(117, 13);
            LinkSigStrPanel.Location = new System.Drawing.Point(2, 110);
            LinkSigStrPanel.Size = new System.Drawing.Size(347, 35);

           
            UAIM_Panel.Visible = true;
            UAIM_Panel.Location = new Point(15, 25);


            intervalState_PageControlNormal.cal_Panel.Visible = true;
            intervalState_PageControlNormal.cal_Panel.Parent = Tracking_Tab;
            intervalState_PageControlNormal.cal_Panel.Location = new Point(3, 202);
            intervalState_PageControlNormal.cal_Panel.Size = new Size(315, 27);


            
            intervalState_PageControlNormal.Size = new Size(315, 315);
            intervalState_PageControlNormal.int_PageControl.Location = new Point(5, 42);
            intervalState_PageControlNormal.int_PageControl.Size = new Size(295, 225);


            DFR_Panel.Location = new System.Drawing.Point(15, 282);
            DFRA_Panel.Location = new System.Drawing.Point(15, 282);
            DFRA_Panel.Size = new System.Drawing.Size(294, 27);
            DFR_Panel.Size = new System.Drawing.Size(294, 27);

            SamePlaceSkipRep_Frame_In_Config.Visible = true;
            SamePlaceSkipRep_Frame_In_Config.Parent = Tracking_Tab;
            SamePlaceSkipRep_Frame_In_Config.Location = new System.Drawing.Point(3, 229);
            SamePlaceSkipRep_Frame_In_Config.Size = new System.Drawing.Size(347, 121);
            SamePlaceSkipRep_Frame_In_Config.BringToFront();





            intervalState_PageControlNormal.msa_Panel.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_CheckBox.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_Panel.Visible = true;
            intervalState_PageControlNormal.msa_CheckBox.Visible = true;
            intervalState_PageControlNormal.msa_CheckBox.Text = "Motion Enabled";
            intervalState_PageControlNormal.msa_Panel.Location = new Point(3, 171);
            intervalState_PageControlNormal.msa_Panel.Size = new Size(347, 27);
            intervalState_PageControlNormal.msa_CheckBox.Location = new Point(8, 176);
            intervalState_PageControlNormal.msa_CheckBox.BringToFront();




           
            QFR_Panel.Location = new System.Drawing.Point(3, 90);
            QRR_Panel.Location = new System.Drawing.Point(3, 130);


            
            IridiumPanel.Visible = true;
            IridiumPanel.Parent = Tracking_Tab;
            IridiumPanel.Location = new System.Drawing.Point(3, 354);
            IridiumPanel.Size = new System.Drawing.Size(347, 37);
            IridiumPanel.BringToFront();
            


           
            // As in the 9603 method, the tbr frame, link frame and signal-strength panel end up
            // hidden after being configured above.
            tbrSec_Frame.Visible = false;
            Normal_Link_Frame.Visible = false;
            LinkSigStrPanel.Visible = false;
           
            textBox13.Text = "Iridium Allowed";
            LEDES_Panel.Visible = false;
        }
        /// <summary>
        /// Close to SP2to7_9603_AB_V1_0_0, but the motion, calibration and same-place rows sit
        /// lower on Tracking_Tab, and IridiumPanel goes onto Link_Tab instead. This method first
        /// adds Link_Tab to the tab control.
        /// </summary>
        private void SP2to7_MODEM_9602_LP_V2_0_0()
        {

            // Link_Tab is added to Configuration_TabControl's pages before any controls are
            // parented to it. IridiumPanel, placed at (9, 9) below, is shown on that tab.
            Configuration_TabControl.TabPages.Add(Link_Tab);

            intervalState_PageControlNormal.Visible = true;


            LinkSigStrPanel.Visible = true;


            intervalState_PageControlNormal.Size = new Size(300, 320);
            intervalState_PageControlNormal.int_PageControl.Size = new System.Drawing.Size(292, 255);


            DFR_Panel.Location = new System.Drawing.Point(10, 290);
            DFRA_Panel.Location = new System.Drawing.Point(10, 290);
            DFRA_Panel.Size = new System.Drawing.Size(291, 27);
            DFR_Panel.Size = new System.Drawing.Size(291, 27);



            tbrSec_Frame.Visible = true;
            tbrSec_Frame.Size = new System.Drawing.Size(348, 94);
            tbrSec_Frame.tbrnever_RadioButton.Visible = false;

            tbrSec_Frame.tbrContinuous_RadioButton.Text = "Off";
            tbrSec_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);

            tbrSec_Frame.tbrTitle_StaticText.Text = "Link Switch Time";

            tbrSec_Frame.tbrJustMinutes_CSpinEdit.Increment = 1;
            tbrSec_Frame.tbrMinutes_CSpinEdit.Increment = 1;

            Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;

            tbrSec_Frame.Location = new System.Drawing.Point(2, 9);


            Normal_Link_Frame.Parent = Link_Tab;
            Normal_Link_Frame.Visible = true;

			
		
            RmtUptTCk_Panel.Visible = false;
            Normal_Link_Frame.Size = new System.Drawing.Size(315, 190);
            Normal_Link_Frame.BorderStyle = BorderStyle.None;
            Normal_Link_Frame.Location = new System.Drawing.Point(2, 150);
            Normal_Link_Frame.LinkA_Panel.Visible = false;
            Normal_Link_Frame.LinkA_Panel.Location = new System.Drawing.Point(2, 2);
            Normal_Link_Frame.LinkA_Panel.Size = new System.Drawing.Size(346, 35);
            Normal_Link_Frame.LinkA_Panel.BorderStyle = BorderStyle.Fixed3D;
            Normal_Link_Frame.NormalLinkP_Panel.Visible = false;
            Normal_Link_Frame.NormalLinkP_Panel.Location = new System.Drawing.Point(2, 43);
            Normal_Link_Frame.NormalLinkP_Panel.Size = new System.Drawing.Size(346, 35);
            Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = BorderStyle.Fixed3D;



            textBox13.Size = new System.Drawing.Size(117, 13);
            LinkSigStrPanel.Location = new System.Drawing.Point(2, 110);
            LinkSigStrPanel.Size = new System.Drawing.Size(347, 35);

         
            UAIM_Panel.Visible = true;
            UAIM_Panel.Location = new Point(15, 25);

 
            // The Tracking_Tab stack for this profile is: msa_Panel at y 190 to 217, cal_Panel at
            // y 220 to 245 (full 347 width, 25 high), and the same-place frame at y 250 to 371.
            // The check box at (8, 195) again sits 5 pixels inside the msa panel's corner.
            intervalState_PageControlNormal.cal_Panel.Visible = true;
            intervalState_PageControlNormal.cal_Panel.Parent = Tracking_Tab;
            intervalState_PageControlNormal.cal_Panel.Location = new Point(3, 220);
            intervalState_PageControlNormal.cal_Panel.Size = new Size(347, 25);


            
            intervalState_PageControlNormal.Size = new Size(315, 315);
            intervalState_PageControlNormal.int_PageControl.Location = new Point(5, 42);
            intervalState_PageControlNormal.int_PageControl.Size = new Size(295, 225);


            DFR_Panel.Location = new System.Drawing.Point(15, 282);
            DFRA_Panel.Location = new System.Drawing.Point(15, 282);
            DFRA_Panel.Size = new System.Drawing.Size(294, 27);
            DFR_Panel.Size = new System.Drawing.Size(294, 27);

            SamePlaceSkipRep_Frame_In_Config.Visible = true;
            SamePlaceSkipRep_Frame_In_Config.Parent = Tracking_Tab;
            SamePlaceSkipRep_Frame_In_Config.Location = new System.Drawing.Point(3, 250);
            SamePlaceSkipRep_Frame_In_Config.Size = new System.Drawing.Size(347, 121);
            SamePlaceSkipRep_Frame_In_Config.BringToFront();




            intervalState_PageControlNormal.msa_Panel.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_CheckBox.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_Panel.Visible = true;
            intervalState_PageControlNormal.msa_CheckBox.Visible = true;
            intervalState_PageControlNormal.msa_CheckBox.Text = "Motion Enabled";
            intervalState_PageControlNormal.msa_Panel.Location = new Point(3, 190);
            intervalState_PageControlNormal.msa_Panel.Size = new Size(347, 27);
            intervalState_PageControlNormal.msa_CheckBox.Location = new Point(8, 195);
            intervalState_PageControlNormal.msa_CheckBox.BringToFront();

            
            // Here IridiumPanel goes onto Link_Tab at (9, 9), whereas the 9603 and Hawkeye methods
            // put it at the bottom of Tracking_Tab.
            IridiumPanel.Visible = true;
            IridiumPanel.Parent = Link_Tab;
            IridiumPanel.Location = new System.Drawing.Point(9, 9);
            IridiumPanel.Size = new System.Drawing.Size(347, 37);
            IridiumPanel.BringToFront();
            

            
            // The tbr frame, link frame and signal-strength panel are hidden last, after their
            // setup above.
            tbrSec_Frame.Visible = false;
            Normal_Link_Frame.Visible = false;
            LinkSigStrPanel.Visible = false;
            
            textBox13.Text = "Iridium Allowed";
            LEDES_Panel.Visible = false;
        }

        /// <summary>
        /// Shows the interval control, with four of its tab sheets passed to HideTabPage, plus the
        /// motion row and the link-switch-time frame. The same-place frame, UAIM, tbr frame,
        /// signal-strength, DFR, DFRA and Iridium panels are hidden. Like
        /// SP2to7_MODEM_9602_LP_V2_0_0, it first adds Link_Tab to the tab control.
        /// </summary>
        private void SP2to7_MODEM_SHOUT_GSM_V1_0_0()
        {
            
            Configuration_TabControl.TabPages.Add(Link_Tab);

            intervalState_PageControlNormal.cal_Panel.Visible = false;
            // Each HideTabPage call passes int_PageControl together with one of that control's own
            // tab sheets. The interval control is then shrunk to 315 x 245, which leaves 11 pixels
            // below a page control that ends at y 9 + 225 = 234.
            HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal2LP_TabSheet);
            HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal2Motion_TabSheet);
            HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal0Motion_TabSheet);
            HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal0LP_TabSheet);
            intervalState_PageControlNormal.Location = new Point(9, 9);
            intervalState_PageControlNormal.Size = new Size(315, 245);
            intervalState_PageControlNormal.int_PageControl.Location = new Point(9, 9);
            intervalState_PageControlNormal.int_PageControl.Size = new Size(295, 225);


            // msa_Panel spans y 170 to 197 on Tracking_Tab, with the check box 5 pixels inside at
            // (8, 175). The check box caption is not set here, so it keeps its designer text, or
            // "Motion Enabled" if an earlier profile method ran.
            intervalState_PageControlNormal.msa_Panel.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_CheckBox.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_Panel.Visible = true;
            intervalState_PageControlNormal.msa_CheckBox.Visible = true;
            intervalState_PageControlNormal.msa_Panel.Location = new Point(3, 170);
            intervalState_PageControlNormal.msa_Panel.Size = new Size(347, 27);
            intervalState_PageControlNormal.msa_CheckBox.Location = new Point(8, 175);
            intervalState_PageControlNormal.msa_CheckBox.BringToFront();


            SamePlaceSkipRep_Frame_In_Config.Visible = false;
            UAIM_Panel.Visible = false;
            tbrSec_Frame.Visible = false;
            LinkSigStrPanel.Visible = false;
           
            DFR_Panel.Visible = false;
            DFRA_Panel.Visible = false;
            
            


            IridiumPanel.Visible = false;
            // Normal_Link_Frame itself is neither shown nor reparented in this method, so it keeps
            // the visibility and parent that an earlier profile method gave it.
            Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = true;
            

        }

    }

}
