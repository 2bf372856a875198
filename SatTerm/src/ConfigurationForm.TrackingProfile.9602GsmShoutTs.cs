/*
 * Lays out ConfigurationForm's controls for several device profiles in the SP2 to SP7 range: two
 * 9602 GSM layouts, a SHOUT TS layout, a shared SHOUT TSSA/TSMA/TSA layout, and one common
 * routine. Each profile method reparents, moves, resizes, shows or hides shared controls, and sets
 * a few captions. Many properties are written more than once, and the last write decides the final
 * state. ChangeforSP2to7_Common1 sets S2_7Flag, hides panels these layouts do not use, and
 * rebuilds Configuration_TabControl with the Interval, Geofence and Tracking tabs. It also clears
 * the tab pages and resets Normal_Link_Frame's location, so running it after a profile method
 * would drop the Link tab the 9602 methods add and would undo their frame position.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class ConfigurationForm : Form
    {
        /// <summary>
        /// Adds the Link tab and arranges the interval, tracking and link controls for this
        /// profile. On Tracking_Tab the rows stack top to bottom: msa_Panel at y 170 (27 tall,
        /// ending at 197), then SamePlaceSkipRep_Frame_In_Config at y 200.
        /// </summary>
        private void SP2to7_MODEM_9602_GSM_V1_2_0()
        {
            // Link_Tab is appended to whatever tab pages are present. ChangeforSP2to7_Common1
            // clears the tab pages, so if it ran after this method the Link tab would be gone.
            Configuration_TabControl.TabPages.Add(Link_Tab);



            intervalState_PageControlNormal.cal_Panel.Visible = true;
            // Reparenting cal_Panel to Interval_Tab makes its coordinates relative to that tab.
            // The second Location assignment below is the one that holds, so the panel ends at
            // (15,15).
            intervalState_PageControlNormal.cal_Panel.Parent = Interval_Tab;
            intervalState_PageControlNormal.cal_Panel.Location = new Point(3, 200 );
            intervalState_PageControlNormal.cal_Panel.Location = new Point(15,15);
            intervalState_PageControlNormal.cal_Panel.Size = new Size(291, 27);
            // BringToFront raises cal_Panel in Interval_Tab's z-order, so overlapping siblings
            // there do not cover it.
            intervalState_PageControlNormal.cal_Panel.BringToFront();
            // These first size values are replaced further down, first by 300x320 and then by
            // 315x315 with the inner control at 295x225. The later block decides the final layout.
            intervalState_PageControlNormal.Location = new Point(9, 25);
            intervalState_PageControlNormal.Size = new Size( 315, 315);
            intervalState_PageControlNormal.int_PageControl.Location = new Point(9, 35);
            intervalState_PageControlNormal.int_PageControl.Size = new Size(295, 225);


            // msa_Panel and its check box are both reparented to Tracking_Tab as separate
            // siblings, not one inside the other. That is why each needs its own location and why
            // the check box is brought to front over the panel: the panel sits at y 170 and the
            // box at y 175, 5 pixels inside it.
            intervalState_PageControlNormal.msa_Panel.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_CheckBox.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_Panel.Visible = true;
            intervalState_PageControlNormal.msa_CheckBox.Visible = true;
            intervalState_PageControlNormal.msa_Panel.Location = new Point(3, 170);
            intervalState_PageControlNormal.msa_Panel.Size = new Size(347,27);
            intervalState_PageControlNormal.msa_CheckBox.Location = new Point(8, 175);
            intervalState_PageControlNormal.msa_CheckBox.BringToFront();

            // SP2toSP7
            UAIM_Panel.Visible = false;

            // The page control and the link signal panel are shown here. This profile hides
            // UAIM_Panel, while the V1_3_0 and SHOUT layouts show it.
            intervalState_PageControlNormal.Visible = true;
            LinkSigStrPanel.Visible = true;
            intervalState_PageControlNormal.Size = new Size( 300, 320);
            intervalState_PageControlNormal.int_PageControl.Size = new Size(292,255);

            //For DFR and DFRA

            DFR_Panel.Location = new Point(10, 290);
            // DFR_Panel and DFRA_Panel share one slot and one size, and further down only
            // DFR_Panel is made visible, so the two act as alternatives in the same place. This
            // first position is later replaced by (19,290).
            DFRA_Panel.Location = new Point(10, 290);
            DFRA_Panel.Size = new Size(291, 27);
            DFR_Panel.Size = new Size(291, 27);

            // SP2I and SP3 CHANGES

            tbrSec_Frame.Visible = true;
            // tbrSec_Frame is reused as a link switch time editor: its never option is hidden, the
            // continuous option is relabelled Off, and both minute spin edits step by 1.
            tbrSec_Frame.Size = new Size(348, 94);
            tbrSec_Frame.tbrnever_RadioButton.Visible = false;
            tbrSec_Frame.tbrContinuous_RadioButton.Text = "Off";
            tbrSec_Frame.tbrContinuous_RadioButton.Location = new Point(28,28);
            tbrSec_Frame.tbrTitle_StaticText.Text = "Link Switch Time";
            tbrSec_Frame.tbrJustMinutes_CSpinEdit.Increment = 1; 
            tbrSec_Frame.tbrMinutes_CSpinEdit.Increment = 1; 

            // Hiding the link frame's own switch-time sub-frame leaves tbrSec_Frame, titled Link
            // Switch Time, as the visible editor for that setting.
            Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;

            // At (2,9) with a height of 94, tbrSec_Frame spans y 9 to 103 in its parent.
            tbrSec_Frame.Location = new Point(2, 9);

            // Normal_Link_Frame moves onto Link_Tab. Inside it, LinkA_Panel sits at y 150 and
            // NormalLinkP_Panel at y 190, each 35 tall, which leaves a 5-pixel gap (150+35=185).
            // The frame loses its border while the two panels get 3D borders.
            Normal_Link_Frame.Parent = Link_Tab;
            Normal_Link_Frame.Visible = true;
            Normal_Link_Frame.LinkA_Panel.Location = new Point(0, 150);
            Normal_Link_Frame.NormalLinkP_Panel.Location = new Point(0,190);
            Normal_Link_Frame.Size = new Size(315, 290);
            Normal_Link_Frame.BorderStyle = BorderStyle.None;
            Normal_Link_Frame.Location = new Point( 3, 3);
            Normal_Link_Frame.LinkA_Panel.Size = new Size(346,35);
            Normal_Link_Frame.NormalLinkP_Panel.Size = new Size(346, 35);
            Normal_Link_Frame.LinkA_Panel.BorderStyle = BorderStyle.Fixed3D;
            Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = BorderStyle.Fixed3D;

            // LinkSigStrPanel's parent is not changed here, so (3,110) is relative to wherever it
            // already sits.
            LinkSigStrPanel.Location = new Point(3, 110);
            LinkSigStrPanel.Size = new Size(347, 35);

            // These final values undo the 300x320 and 292x255 set above. The page control ends at
            // 315x315, with its inner control at (9,35) and 295x225.
            intervalState_PageControlNormal.Size = new Size(315, 315);
            intervalState_PageControlNormal.int_PageControl.Location = new Point(9, 35);
            intervalState_PageControlNormal.int_PageControl.Size = new Size(295, 225);

            // Only DFR_Panel is shown. DFRA_Panel stays hidden in the same slot, now at (19,290)
            // and 294 wide.
            DFR_Panel.Visible = true;
            DFRA_Panel.Visible = false;

            DFR_Panel.Location = new Point(19, 290);
            DFRA_Panel.Location = new Point(19, 290);
            DFRA_Panel.Size = new Size(294, 27);
            DFR_Panel.Size = new Size(294, 27);

            // SP2I And SP3

            SamePlaceSkipRep_Frame_In_Config.Parent =Tracking_Tab;
            // SamePlaceSkipRep_Frame_In_Config goes on Tracking_Tab at y 200, 3 pixels below
            // msa_Panel's bottom edge at 197. It is brought to front so overlapping tracking
            // controls do not cover it.
            SamePlaceSkipRep_Frame_In_Config.Visible = true;
            SamePlaceSkipRep_Frame_In_Config.Location = new Point(3, 200);
            SamePlaceSkipRep_Frame_In_Config.Size = new Size(347, 121);
            SamePlaceSkipRep_Frame_In_Config.BringToFront();

            // The 9602 GSM layouts hide IridiumPanel, while ChangeforSP2to7_Common1 shows it, so
            // whichever runs last decides.
            IridiumPanel.Visible = false;
        }

        /// <summary>
        /// Uses the same Link tab and switch-time setup as SP2to7_MODEM_9602_GSM_V1_2_0, with these
        /// differences: UAIM_Panel is shown, cal_Panel goes to Tracking_Tab instead of
        /// Interval_Tab, the inner page control sits at (5,42), and the Tracking tab gains one more
        /// row.
        /// </summary>
        private void SP2to7_MODEM_9602_GSM_V1_3_0()
        {

            // As in the V1_2_0 layout, the Link tab is appended here and would be lost if the tab
            // pages were cleared afterwards.
            Configuration_TabControl.TabPages.Add(Link_Tab);

            intervalState_PageControlNormal.Visible = true;
            LinkSigStrPanel.Visible = true;
            intervalState_PageControlNormal.Size = new Size(300, 320);
            intervalState_PageControlNormal.int_PageControl.Size = new Size(292, 255);

            //For DFR and DFRA

            DFR_Panel.Location = new Point(10, 290);
            DFRA_Panel.Location = new Point(10, 290);
            DFRA_Panel.Size = new Size(291, 27);
            DFR_Panel.Size = new Size(291, 27);

            // SP2I and SP3 CHANGES

            tbrSec_Frame.Visible = true;
            tbrSec_Frame.Size = new Size(348, 94);
            tbrSec_Frame.tbrnever_RadioButton.Visible = false;
            tbrSec_Frame.tbrContinuous_RadioButton.Text = "Off";
            tbrSec_Frame.tbrContinuous_RadioButton.Location = new Point(28, 28);
            tbrSec_Frame.tbrTitle_StaticText.Text = "Link Switch Time";
            tbrSec_Frame.tbrJustMinutes_CSpinEdit.Increment = 1;
            tbrSec_Frame.tbrMinutes_CSpinEdit.Increment = 1;
            Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;

            tbrSec_Frame.Location = new Point(2, 9);

            Normal_Link_Frame.Parent = Link_Tab;
            Normal_Link_Frame.Visible = true;
            Normal_Link_Frame.LinkA_Panel.Location = new Point(0, 150);
            Normal_Link_Frame.NormalLinkP_Panel.Location = new Point(0, 190);
            Normal_Link_Frame.Size = new Size(315, 290);
            Normal_Link_Frame.BorderStyle = BorderStyle.None;
            Normal_Link_Frame.Location = new Point(3, 3);
            Normal_Link_Frame.LinkA_Panel.Size = new Size(346, 35);
            Normal_Link_Frame.NormalLinkP_Panel.Size = new Size(346, 35);
            Normal_Link_Frame.LinkA_Panel.BorderStyle = BorderStyle.Fixed3D;
            Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = BorderStyle.Fixed3D;

            LinkSigStrPanel.Location = new Point(3, 110);
            LinkSigStrPanel.Size = new Size(347, 35);

            // UAIM_Panel is shown here, where V1_2_0 hides it. Its parent is left as it is.
            UAIM_Panel.Visible = true;
            UAIM_Panel.Location = new Point(15,25);

            // cal_Panel moves to Tracking_Tab at y 200, between msa_Panel (y 170 to 197) and
            // SamePlaceSkipRep_Frame_In_Config at y 230. Since 200+27=227, this leaves a 3-pixel
            // gap below it.
            intervalState_PageControlNormal.cal_Panel.Visible = true;
            intervalState_PageControlNormal.cal_Panel.Parent = Tracking_Tab ;
            intervalState_PageControlNormal.cal_Panel.Location = new Point(3, 200);
            intervalState_PageControlNormal.cal_Panel.Size = new Size(315, 27);

            // The page control's size and inner position set here replace the 300x320 and 292x255
            // values from the top of the method.
            intervalState_PageControlNormal.Size = new Size(315, 315);
            intervalState_PageControlNormal.int_PageControl.Location = new Point(5, 42);
            intervalState_PageControlNormal.int_PageControl.Size = new Size(295, 225);

            //SP3 Changes

            DFR_Panel.Location = new Point(15, 282);
            // The DFR and DFRA panels are moved a second time, and (15,282) replaces the (10,290)
            // set earlier. This method does not change either panel's visibility.
            DFRA_Panel.Location = new Point(15, 282);
            DFRA_Panel.Size = new Size(294, 27);
            DFR_Panel.Size = new Size(294, 27);

            // SP2I And SP3

            SamePlaceSkipRep_Frame_In_Config.Visible = true;
            // Placing the frame at y 230 clears cal_Panel, which ends at y 227 on the same tab.
            SamePlaceSkipRep_Frame_In_Config.Parent = Tracking_Tab;
            SamePlaceSkipRep_Frame_In_Config.Location = new Point(3, 230);
            SamePlaceSkipRep_Frame_In_Config.Size = new Size(347, 121);      
            SamePlaceSkipRep_Frame_In_Config.BringToFront();

            // As in V1_2_0, msa_Panel and its check box become siblings on Tracking_Tab, with the
            // box 5 pixels inside the panel (175 against 170). This profile also relabels the box
            // Motion Enabled.
            intervalState_PageControlNormal.msa_Panel.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_CheckBox.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_Panel.Visible = true;
            intervalState_PageControlNormal.msa_CheckBox.Visible = true;
            intervalState_PageControlNormal.msa_CheckBox.Text = "Motion Enabled";
            intervalState_PageControlNormal.msa_Panel.Location = new Point(3, 170);
            intervalState_PageControlNormal.msa_Panel.Size = new Size(347, 27);
            intervalState_PageControlNormal.msa_CheckBox.Location = new Point(8, 175);
            intervalState_PageControlNormal.msa_CheckBox.BringToFront();

            // IridiumPanel is hidden for this 9602 GSM profile as well.
            IridiumPanel.Visible = false;
        }

        /// <summary>
        /// Layout for SHOUT TS: the calibration controls and tabs are hidden, the switch time frame
        /// is hidden, and the link frame moves lower on Link_Tab. IridiumPanel takes the tracking
        /// row at y 170 that the 9602 layouts give to msa_Panel. The later SP3 and SP7 blocks
        /// decide the final visibility and positions. No tab page is added here, so the tab set is
        /// whatever is present when this runs.
        /// </summary>
        private void SP2to7_MODEM_SHOUT_TS_V2_0_0()
        {
            // cal_Panel is hidden, and each of the four cal tab sheets is passed to HideTabPage
            // together with the int_PageControl that holds them.
            intervalState_PageControlNormal.cal_Panel.Visible = false;
            HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal2LP_TabSheet);
            HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal2Motion_TabSheet);
            HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal0Motion_TabSheet);
            HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal0LP_TabSheet);

            intervalState_PageControlNormal.Location = new Point(9, 25);
            intervalState_PageControlNormal.Size = new Size(315, 315);
            intervalState_PageControlNormal.int_PageControl.Location = new Point(9, 35);
            // msa_Panel and its check box are set up on Tracking_Tab at y 200 and y 205, but the
            // SP3 block below hides both, so they end invisible.
            intervalState_PageControlNormal.msa_Panel.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_CheckBox.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_Panel.Visible = true;
            intervalState_PageControlNormal.msa_CheckBox.Visible = true;
            intervalState_PageControlNormal.msa_Panel.Location = new Point(3, 200);
            intervalState_PageControlNormal.msa_Panel.Size = new Size(347, 27);
            intervalState_PageControlNormal.msa_CheckBox.Location = new Point(8, 205);
            intervalState_PageControlNormal.msa_CheckBox.BringToFront();
            // SP2toSP7
            UAIM_Panel.Visible = true;
            // UAIM_Panel is shown at (20,18) in its current parent.
            UAIM_Panel.Location = new Point(20, 18);
            intervalState_PageControlNormal.Visible = true;
            LinkSigStrPanel.Visible = true;
            intervalState_PageControlNormal.int_PageControl.Size = new Size(292, 255);

            // tbrSec_Frame, which the 9602 layouts use as the link switch time editor, is hidden
            // for this profile.
            tbrSec_Frame.Visible = false;

            // The link frame shrinks to 190 tall and moves to (2,150) on Link_Tab. Inside it, the
            // two 35-pixel panels sit at y 2 and y 43, leaving a 6-pixel gap (2+35=37).
            Normal_Link_Frame.Parent = Link_Tab;
            Normal_Link_Frame.Visible = true;
            Normal_Link_Frame.LinkA_Panel.Location = new Point(2, 2);
            Normal_Link_Frame.NormalLinkP_Panel.Location = new Point(2, 43);
            Normal_Link_Frame.Size = new Size(315, 190);
            Normal_Link_Frame.BorderStyle = BorderStyle.None;
            Normal_Link_Frame.Location = new Point(2, 150);
            Normal_Link_Frame.LinkA_Panel.Size = new Size(346, 35);
            Normal_Link_Frame.NormalLinkP_Panel.Size = new Size(346, 35);
            Normal_Link_Frame.LinkA_Panel.BorderStyle = BorderStyle.Fixed3D;
            Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = BorderStyle.Fixed3D;

            LinkSigStrPanel.Location = new Point(2, 110);
            LinkSigStrPanel.Size = new Size(347, 35);
            intervalState_PageControlNormal.msa_CheckBox.Text = "Motion Enabled";

            // This last size, 310x300, replaces the 315x315 set near the top.
            intervalState_PageControlNormal.Size = new Size(310, 300);

            // DFR and DFRA share position (27,268) and size 277x27. Neither panel's visibility is
            // changed.
            DFR_Panel.Location = new Point(27, 268);
            DFRA_Panel.Location = new Point(27, 268);
            DFRA_Panel.Size = new Size(277, 27);
            DFR_Panel.Size = new Size(277, 27);

            // SP2I And SP3

            SamePlaceSkipRep_Frame_In_Config.Parent = Tracking_Tab;
            // This first placement at y 200 is overridden by the SP7 block at the end, which moves
            // the frame to y 210.
            SamePlaceSkipRep_Frame_In_Config.Visible = true;
            SamePlaceSkipRep_Frame_In_Config.Location = new Point(3, 200);
            SamePlaceSkipRep_Frame_In_Config.Size = new Size(347, 121);

            // SP3 Changes
            intervalState_PageControlNormal.msa_Panel.Visible = false;

            // These hides override the earlier Visible = true on msa_Panel and msa_CheckBox. They
            // also hide the motionSensorWait_Motion2 control and its MSW_Panel.
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;         
            intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Visible = false;   
            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;

            // IridiumPanel moves onto Tracking_Tab at y 170. Being 37 tall, it ends at y 207, just
            // above SamePlaceSkipRep_Frame_In_Config at its final y 210.
            IridiumPanel.Visible = true;
            IridiumPanel.Parent = Tracking_Tab;
            IridiumPanel.Location = new Point(3, 170);
            IridiumPanel.Size = new Size(347, 37);
            IridiumPanel.BringToFront();
            // textBox13 gets the text Iridium Link, and the yes and no radio buttons are placed 70
            // pixels apart at y 7.
            textBox13.Text = "Iridium Link";
            IridiumYes_RadioButton.Location = new Point(135, 7);
            IridiumNo_RadioButton.Location = new Point(205, 7);
            LogFailedY_RadioButton.Location = new Point(135, 7);
            // SP3 CHanges End

            // SP7 changes
            SamePlaceSkipRep_Frame_In_Config.Visible = true;
            // This is the final placement: y 210 sits 3 pixels below IridiumPanel's bottom edge at
            // 207. BringToFront keeps the frame above any overlapping Tracking_Tab controls.
            SamePlaceSkipRep_Frame_In_Config.Parent = Tracking_Tab;
            SamePlaceSkipRep_Frame_In_Config.Location = new Point(3, 210);
            SamePlaceSkipRep_Frame_In_Config.Size = new Size(347, 121);
            SamePlaceSkipRep_Frame_In_Config.BringToFront();
        }

         /// <summary>
         /// Uses the same layout as SP2to7_MODEM_SHOUT_TS_V2_0_0, with two differences: the
         /// standard and Motion0 TBR frames inside the page control are swapped for their Tssa
         /// counterparts, and tbrSec_Frame's visibility is left unchanged.
         /// </summary>
         private void SP2to7_MODEM_SHOUT_TSSA_TSMA_TSA()
        {
            // The calibration hiding matches the SHOUT TS layout: cal_Panel is turned off and the
            // four cal tab sheets are passed to HideTabPage.
            intervalState_PageControlNormal.cal_Panel.Visible = false;
            HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal2LP_TabSheet);
            HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal2Motion_TabSheet);
            HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal0Motion_TabSheet);
            HideTabPage(intervalState_PageControlNormal.int_PageControl, intervalState_PageControlNormal.cal0LP_TabSheet);

            intervalState_PageControlNormal.Location = new Point(9, 25);
            intervalState_PageControlNormal.Size = new Size(315, 315);
            intervalState_PageControlNormal.int_PageControl.Location = new Point(9, 35);
            // As in the SHOUT TS layout, this msa setup is overridden by the SP3 block, which
            // hides both controls.
            intervalState_PageControlNormal.msa_Panel.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_CheckBox.Parent = Tracking_Tab;
            intervalState_PageControlNormal.msa_Panel.Visible = true;
            intervalState_PageControlNormal.msa_CheckBox.Visible = true;
            intervalState_PageControlNormal.msa_Panel.Location = new Point(3, 200);
            intervalState_PageControlNormal.msa_Panel.Size = new Size(347, 27);
            intervalState_PageControlNormal.msa_CheckBox.Location = new Point(8, 205);
            intervalState_PageControlNormal.msa_CheckBox.BringToFront();
            // SP2toSP7
            UAIM_Panel.Visible = true;
            UAIM_Panel.Location = new Point(20, 18);
            intervalState_PageControlNormal.Visible = true;
            LinkSigStrPanel.Visible = true;
            intervalState_PageControlNormal.int_PageControl.Size = new Size(292, 255);

            // The standard and Motion0 TBR frames are hidden and their Tssa versions are shown in
            // their place. This swap is the only interval-page difference from the SHOUT TS
            // layout.
            intervalState_PageControlNormal.TBR_Frame_Standard.Visible = false;
            intervalState_PageControlNormal.TBR_Frame_Motion0.Visible = false;

            intervalState_PageControlNormal.cal1StandardTssa.Visible = true;
            intervalState_PageControlNormal.TBR_Frame_Motion0Tssa.Visible = true;

            // The link frame layout matches the SHOUT TS profile: 190 tall at (2,150), with its
            // panels at y 2 and y 43.
            Normal_Link_Frame.Parent = Link_Tab;
            Normal_Link_Frame.Visible = true;
            Normal_Link_Frame.LinkA_Panel.Location = new Point(2, 2);
            Normal_Link_Frame.NormalLinkP_Panel.Location = new Point(2, 43);
            Normal_Link_Frame.Size = new Size(315, 190);
            Normal_Link_Frame.BorderStyle = BorderStyle.None;
            Normal_Link_Frame.Location = new Point(2, 150);
            Normal_Link_Frame.LinkA_Panel.Size = new Size(346, 35);
            Normal_Link_Frame.NormalLinkP_Panel.Size = new Size(346, 35);
            Normal_Link_Frame.LinkA_Panel.BorderStyle = BorderStyle.Fixed3D;
            Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = BorderStyle.Fixed3D;

            LinkSigStrPanel.Location = new Point(2, 110);
            LinkSigStrPanel.Size = new Size(347, 35);
            intervalState_PageControlNormal.msa_CheckBox.Text = "Motion Enabled";

            // The page control's final size is 310x300, replacing the 315x315 set above.
            intervalState_PageControlNormal.Size = new Size(310, 300);

            // This uses the same DFR/DFRA slot as the SHOUT TS layout, and visibility is not
            // changed.
            DFR_Panel.Location = new Point(27, 268);
            DFRA_Panel.Location = new Point(27, 268);
            DFRA_Panel.Size = new Size(277, 27);
            DFR_Panel.Size = new Size(277, 27);

            // SP2I And SP3

            SamePlaceSkipRep_Frame_In_Config.Parent = Tracking_Tab;
            // The frame is placed at y 200 for now; the SP7 block at the end moves it to y 210.
            SamePlaceSkipRep_Frame_In_Config.Visible = true;
            SamePlaceSkipRep_Frame_In_Config.Location = new Point(3, 200);
            SamePlaceSkipRep_Frame_In_Config.Size = new Size(347, 121);

            // SP3 Changes
            intervalState_PageControlNormal.msa_Panel.Visible = false;

            // The final state hides msa_Panel, msa_CheckBox, and the motionSensorWait_Motion2
            // control with its MSW_Panel, overriding the Visible = true set above.
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;
            intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Visible = false;
            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;

            // IridiumPanel spans y 170 to 207 on Tracking_Tab, directly above the same-place
            // frame's final position at y 210.
            IridiumPanel.Visible = true;
            IridiumPanel.Parent = Tracking_Tab;
            IridiumPanel.Location = new Point(3, 170);
            IridiumPanel.Size = new Size(347, 37);
            IridiumPanel.BringToFront();
            textBox13.Text = "Iridium Link";
            IridiumYes_RadioButton.Location = new Point(135, 7);
            IridiumNo_RadioButton.Location = new Point(205, 7);
            LogFailedY_RadioButton.Location = new Point(135, 7);
            // SP3 CHanges End

            // SP7 changes
            SamePlaceSkipRep_Frame_In_Config.Visible = true;
            // This is the final placement of SamePlaceSkipRep_Frame_In_Config: (3,210), brought to
            // front.
            SamePlaceSkipRep_Frame_In_Config.Parent = Tracking_Tab;
            SamePlaceSkipRep_Frame_In_Config.Location = new Point(3, 210);
            SamePlaceSkipRep_Frame_In_Config.Size = new Size(347, 121);
            SamePlaceSkipRep_Frame_In_Config.BringToFront();
        }

         /// <summary>
         /// Common setup for the SP2 to SP7 layouts. It sets S2_7Flag, gives each tab the system
         /// Control background, hides panels these layouts do not show, rebuilds the tab set with
         /// three tabs, and places the BIGR, QFR and QRR rows.
         /// </summary>
         private void ChangeforSP2to7_Common1()
         {
            // S2_7Flag is set to true here, and nothing in this method reads it.
            S2_7Flag = true;
            // For General Panel/Default Settings
            Interval_Tab.BackColor = Color.FromKnownColor(KnownColor.Control);
            Motion_Tab.BackColor = Color.FromKnownColor(KnownColor.Control);
            Encryption_Tab.BackColor = Color.FromKnownColor(KnownColor.Control);
            Misc_Tab.BackColor = Color.FromKnownColor(KnownColor.Control);
            Display_Tab.BackColor = Color.FromKnownColor(KnownColor.Control);
            Tracking_Tab.BackColor = Color.FromKnownColor(KnownColor.Control);
            PG_Tab.BackColor = Color.FromKnownColor(KnownColor.Control);
            IO_Tab.BackColor = Color.FromKnownColor(KnownColor.Control);
            Geofence_Tab.BackColor = Color.FromKnownColor(KnownColor.Control);
            Link_Tab.BackColor = Color.FromKnownColor(KnownColor.Control);
            Normal_Link_Frame.BackColor = Color.FromKnownColor(KnownColor.Control);
            // For General Panel
            LP_TMD_Panel.Visible = false;
            // None of the profile methods in this class turn these panels, frames or encryption
            // labels back on, so they stay hidden for every SP2 to SP7 layout.
            NAVS_Panel.Visible = false;
            TRKPS_Panel.Visible = false;
            MBXCHKE_Panel.Visible = false;
            intervalState_PageControlNormal.BackColor = Color.FromKnownColor(KnownColor.Control);
            TBR_Frame_In_Config.Visible = false;
            TTKT_Frame_In_Config.Visible = false;
            Cal_Panel.Visible = false;
            signalingPin_Frame_InConfiguration.Visible = false;
            successfulSendReq_Frame_InConfiguration.Visible = false;
            BufferSendReport_Frame_InConfiguration.Visible = false;
            encryptionSBDP1_Label.Visible = false;
            encryptionSBDP2_Label.Visible = false;
            encryptionSMSP1_Label.Visible = false;
            encryptionSMSP2_Label.Visible = false;
            encryptionDATAP1_Label.Visible = false;
            encryptionDATAP2_Label.Visible = false;
            // IridiumPanel is shown here. The 9602 GSM methods hide it and the SHOUT methods show
            // and place it, so the final state depends on which runs last.
            IridiumPanel.Visible = true;


            Configuration_TabControl.Visible = true;
            SP_Panel.Visible = true;
            PT_Panel.Visible = true;
            // PT_Panel at x 15 and SP_Panel at x 220 share the row at y 7.
            PT_Panel.Location = new Point(15, 7);
            SP_Panel.Location = new Point(220, 7);

            // To Configure Tab Used By All S2-7
            Configuration_TabControl.TabPages.Clear();
            // Clearing first removes every existing tab page, including Link_Tab, and only
            // Interval, Geofence and Tracking are added back. A Link tab appears only if a 9602
            // GSM method runs after this.
            Configuration_TabControl.TabPages.Add(Interval_Tab);
            Configuration_TabControl.TabPages.Add(Geofence_Tab);
            Configuration_TabControl.TabPages.Add(Tracking_Tab);

            //General Panel Change
            QFR_Panel.Visible = true;
            // QFR_Panel spans y 90 to 126 and QRR_Panel spans y 130 to 166. Each is 36 tall, with
            // a 4-pixel gap between them.
            QFR_Panel.Location = new Point(3, 90);
            QFR_Panel.Size = new Size(315, 36);

            QRR_Panel.Visible = true;
            QRR_Panel.Location = new Point(3, 130);
            QRR_Panel.Size = new Size(315, 36);


            //Only For DART 2I
            ACL_Panel.Visible = false;

            MailBxCk_Frame.Visible = false;
            MailBoxCk_Panel.Visible = false;
            TimeZone_Panel.Visible = false;
            TimeFormat_Panel.Visible = false;
            DateFormat_Panel.Visible = false;
            PwrAlwOn_Panel.Visible = false;

            // Each UAIM radio button is checked and then unchecked, so both end unchecked. Every
            // change of Checked raises CheckedChanged, so any handlers attached to these buttons
            // run twice here.
            UAIMEnab_RadioButton.Checked = true;
            UAIMEnab_RadioButton.Checked = false;

            UAIMDisb_RadioButton.Checked = true;
            UAIMDisb_RadioButton.Checked = false;

            Emerled_Textbox.Text = "Cellular LED";

            BaseStation_Panel.Visible = false;

            //for BIGR time Option
            BIGR_Panel.Visible = true;
            // BIGR_Panel moves onto Tracking_Tab at y 50, ending at 86, and its combo box is
            // hidden. BIGR_GSM_Panel is nested inside it at (121,6), so it moves with the panel.
            BIGR_Panel.Parent = Tracking_Tab;
            BIGR_Panel.Location = new Point(3, 50);
            BIGR_Panel.Size = new Size(315, 36);
            BIGR_ComboBox.Visible = false;

            BIGR_GSM_Panel.Visible = true;
            BIGR_GSM_Panel.Parent = BIGR_Panel;
            BIGR_GSM_Panel.Location = new Point(121, 6);

            // The motion panel and check box are shown on all three interval page controls (Emer,
            // Normal, Test), but only the Emer one is relabelled here. The Normal one is
            // relabelled in the V1_3_0 and SHOUT profiles, and the SHOUT profiles later hide its
            // msa controls.
            intervalState_PageControlEmer.msa_CheckBox.Text = "Motion Enabled";
            intervalState_PageControlEmer.msa_Panel.Visible = true;
            intervalState_PageControlEmer.msa_CheckBox.Visible = true;
            // Only the Normal control's msa_Panel is resized, to the same 347x27 the profile
            // methods use.
            intervalState_PageControlNormal.msa_Panel.Size = new Size(347,27);
            intervalState_PageControlNormal.msa_Panel.Visible = true;
            intervalState_PageControlNormal.msa_CheckBox.Visible = true;
            intervalState_PageControlTest.msa_Panel.Visible = true;
            intervalState_PageControlTest.msa_CheckBox.Visible = true;
            // If a profile method runs after this, its own position replaces (9,9) for
            // Normal_Link_Frame. If the order is reversed, this value wins.
            Normal_Link_Frame.Visible = true;
            Normal_Link_Frame.Location = new Point(9, 9);
        }
    }
}
