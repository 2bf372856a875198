/*
 * Five private methods, each laying out the form's shared configuration controls for one modem
 * variant. They add Link_Tab, move msa_Panel, msa_CheckBox, cal_Panel,
 * SamePlaceSkipRep_Frame_In_Config and other panels onto Tracking_Tab, and set their bounds,
 * visibility and captions. None of them calls another, and they only assign properties, never
 * reset them, so any control a method leaves alone keeps whatever state it already had. Inside a
 * method, order matters in two ways: a control is given its new Parent before BringToFront, so the
 * z-order change applies among its new siblings, and a property assigned twice ends with the later
 * value.
 */
using System.Drawing;
using System.Windows.Forms;
using GuiComponents;

namespace SatTerm
{
	public partial class ConfigurationForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Lays out the form for this variant. Unlike the other four methods, it keeps cal_Panel
        /// hidden, hides motionSensorWait_Motion2, and places the interval page control and
        /// SamePlaceSkipRep_Frame_In_Config without the extra band that cal_Panel would take up.
        /// </summary>
        private void SP2to7_MODEM_SHOUT_GSM_V1_1_0()
        {
            // Link_Tab is added to the tab control so the link-switch controls arranged below have
            // a visible page to live on.
            Configuration_TabControl.TabPages.Add(Link_Tab);

            // The interval page control is 315x315, and its inner int_PageControl sits at y 35
            // with height 255, so it ends at y 290, inside the outer control's height.
            this.intervalState_PageControlNormal.Location = new System.Drawing.Point(9, 25);
            this.intervalState_PageControlNormal.Size = new System.Drawing.Size(315, 315);
            this.intervalState_PageControlNormal.int_PageControl.Location = new System.Drawing.Point(9, 35);
            this.intervalState_PageControlNormal.int_PageControl.Size = new System.Drawing.Size(292, 255);

            // Both msa controls are reparented from the interval page control onto Tracking_Tab,
            // so the locations set below are in Tracking_Tab coordinates.
            this.intervalState_PageControlNormal.msa_Panel.Parent = this.Tracking_Tab;
            this.intervalState_PageControlNormal.msa_CheckBox.Parent = this.Tracking_Tab;
            this.intervalState_PageControlNormal.msa_Panel.Visible = true;
            this.intervalState_PageControlNormal.msa_CheckBox.Visible = true;

            // msa_Panel covers y 170 to 197 on Tracking_Tab, and the check box at (8, 175) lies
            // inside that band.
            this.intervalState_PageControlNormal.msa_Panel.Location = new System.Drawing.Point(3, 170);
            this.intervalState_PageControlNormal.msa_Panel.Size = new System.Drawing.Size(347, 27);
            this.intervalState_PageControlNormal.msa_CheckBox.Location = new System.Drawing.Point(8, 175);
            // Once reparented, the check box and msa_Panel are siblings that overlap, so the check
            // box is brought to the front to draw above the panel.
            this.intervalState_PageControlNormal.msa_CheckBox.BringToFront();

            // Because cal_Panel stays hidden here, SamePlaceSkipRep_Frame_In_Config can start at y
            // 200, just under the msa band that ends at 197.
            this.intervalState_PageControlNormal.cal_Panel.Visible = false;
            this.UAIM_Panel.Visible = true;
            this.UAIM_Panel.Location = new System.Drawing.Point(20, 18);

            this.intervalState_PageControlNormal.Visible = true;

            // The tbrSec_Frame setup below is the same in the first four methods: the "never"
            // option is hidden, the continuous option is relabelled "Off", the frame is retitled,
            // and both minute spinners step by 1.
            this.tbrSec_Frame.Visible = true;
            this.tbrSec_Frame.Size = new System.Drawing.Size(348, 94);
            this.tbrSec_Frame.tbrnever_RadioButton.Visible = false;
            this.tbrSec_Frame.tbrContinuous_RadioButton.Text = "Off";
            this.tbrSec_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
            this.tbrSec_Frame.tbrTitle_StaticText.Text = "Link Switch Time";
            this.tbrSec_Frame.tbrJustMinutes_CSpinEdit.Increment = 1;
            this.tbrSec_Frame.tbrMinutes_CSpinEdit.Increment = 1;

            // tbrSec_Frame's inner panel is given the same 348x94 size as the frame and placed at
            // its origin, so it fills the frame.
            this.tbrSec_Frame.Location = new System.Drawing.Point(2, 9);
            this.tbrSec_Frame.tbr_Panel.Size = new System.Drawing.Size(348, 94);
            this.tbrSec_Frame.tbr_Panel.Location = new System.Drawing.Point(0, 0);

            // The frame's own link-switch-time sub-frame is hidden, because tbrSec_Frame is the
            // control that now carries that setting.
            this.Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;
            this.Normal_Link_Frame.Parent = this.Link_Tab;
            this.Normal_Link_Frame.Visible = true;
            // LinkA_Panel and NormalLinkP_Panel are positioned relative to Normal_Link_Frame at y
            // 150 to 185 and y 190 to 225, both inside the frame's 290 pixel height.
            this.Normal_Link_Frame.LinkA_Panel.Location = new System.Drawing.Point(0, 150);
            this.Normal_Link_Frame.NormalLinkP_Panel.Location = new System.Drawing.Point(0, 190);
            this.Normal_Link_Frame.Size = new System.Drawing.Size(315, 290);
            this.Normal_Link_Frame.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Normal_Link_Frame.Location = new System.Drawing.Point(3, 3);
            this.Normal_Link_Frame.LinkA_Panel.Size = new System.Drawing.Size(346, 35);
            this.Normal_Link_Frame.NormalLinkP_Panel.Size = new System.Drawing.Size(346, 35);
            this.Normal_Link_Frame.LinkA_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // LinkSigStrPanel covers y 110 to 145.
            this.LinkSigStrPanel.Visible = true;
            this.LinkSigStrPanel.Location = new System.Drawing.Point(3, 110);
            this.LinkSigStrPanel.Size = new System.Drawing.Size(347, 35);

            // The msa check box caption is set here, in the middle of the method; the other
            // methods set it next to the rest of the msa layout.
            this.intervalState_PageControlNormal.msa_CheckBox.Text = "Motion Enabled";
            // DFR_Panel and DFRA_Panel get identical bounds, so they share one slot. This method
            // does not decide which of the two is visible.
            this.DFR_Panel.Location = new System.Drawing.Point(27, 268);
            this.DFRA_Panel.Location = new System.Drawing.Point(27, 268);
            this.DFRA_Panel.Size = new System.Drawing.Size(277, 27);
            this.DFR_Panel.Size = new System.Drawing.Size(277, 27);

            // SamePlaceSkipRep_Frame_In_Config is reparented onto Tracking_Tab and covers y 200 to
            // 321. BringToFront keeps it above any sibling it overlaps.
            this.SamePlaceSkipRep_Frame_In_Config.Parent = this.Tracking_Tab;
            this.SamePlaceSkipRep_Frame_In_Config.Visible = true;
            this.SamePlaceSkipRep_Frame_In_Config.Location = new System.Drawing.Point(3, 200);
            this.SamePlaceSkipRep_Frame_In_Config.Size = new System.Drawing.Size(347, 121);
            this.SamePlaceSkipRep_Frame_In_Config.BringToFront();

            // The motion-sensor wait control and its panel are hidden only in this method.
            this.intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Visible = false;
            this.intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = false;

            // The Iridium selection is hidden for this variant; only the last method shows it.
            this.IridiumPanel.Visible = false;
        }


        /// <summary>
        /// Lays out the form for this variant. Several controls are assigned twice in this method,
        /// and the later assignments are the ones that remain: the interval page control ends at
        /// 315x315 with int_PageControl at (5, 42) sized 295x225, and DFR_Panel and DFRA_Panel end
        /// at (15, 282) sized 294x27.
        /// </summary>
        private void SP2to7_MODEM_BANSHEE_V1_3_0()
        {
            Configuration_TabControl.TabPages.Add(Link_Tab);

            this.intervalState_PageControlNormal.Visible = true;

            this.LinkSigStrPanel.Visible = true;

            // These sizes are overwritten further down by the 315x315 and 295x225 values.
            this.intervalState_PageControlNormal.Size = new System.Drawing.Size(300, 320);
            this.intervalState_PageControlNormal.int_PageControl.Size = new System.Drawing.Size(292, 255);

            // These DFR and DFRA bounds are overwritten further down by the (15, 282) and 294-wide
            // values.
            this.DFR_Panel.Location = new System.Drawing.Point(10, 290);
            this.DFR_Panel.Size = new System.Drawing.Size(291, 27);
            this.DFRA_Panel.Location = new System.Drawing.Point(10, 290);
            this.DFRA_Panel.Size = new System.Drawing.Size(291, 27);

            // The tbrSec_Frame settings match the first method exactly.
            this.tbrSec_Frame.Visible = true;
            this.tbrSec_Frame.Size = new System.Drawing.Size(348, 94);
            this.tbrSec_Frame.tbrnever_RadioButton.Visible = false;
            this.tbrSec_Frame.tbrContinuous_RadioButton.Text = "Off";
            this.tbrSec_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
            this.tbrSec_Frame.tbrTitle_StaticText.Text = "Link Switch Time";
            this.tbrSec_Frame.tbrJustMinutes_CSpinEdit.Increment = 1;
            this.tbrSec_Frame.tbrMinutes_CSpinEdit.Increment = 1;

            // The frame's own link-switch-time sub-frame is hidden, as in the first method.
            this.Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;

            this.tbrSec_Frame.Location = new System.Drawing.Point(2, 9);
            this.Normal_Link_Frame.Parent = this.Link_Tab;
            this.Normal_Link_Frame.Visible = true;
            this.Normal_Link_Frame.LinkA_Panel.Location = new System.Drawing.Point(0, 150);
            this.Normal_Link_Frame.NormalLinkP_Panel.Location = new System.Drawing.Point(0, 190);
            this.Normal_Link_Frame.Size = new System.Drawing.Size(315, 290);
            this.Normal_Link_Frame.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Normal_Link_Frame.Location = new System.Drawing.Point(3, 3);
            this.Normal_Link_Frame.LinkA_Panel.Size = new System.Drawing.Size(346, 35);
            this.Normal_Link_Frame.NormalLinkP_Panel.Size = new System.Drawing.Size(346, 35);
            this.Normal_Link_Frame.LinkA_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LinkSigStrPanel.Location = new System.Drawing.Point(3, 110);
            this.LinkSigStrPanel.Size = new System.Drawing.Size(347, 35);

            // UAIM_Panel is placed at (15, 25) in this variant, compared with (20, 18) in the
            // first method and (15, 20) in the later three.
            this.UAIM_Panel.Visible = true;
            this.UAIM_Panel.Location = new System.Drawing.Point(15, 25);
            
            // cal_Panel is shown and moved onto Tracking_Tab at y 200 to 225. This band is why
            // SamePlaceSkipRep_Frame_In_Config moves down to y 230 in this method.
            this.intervalState_PageControlNormal.cal_Panel.Visible = true;
            this.intervalState_PageControlNormal.cal_Panel.Parent = this.Tracking_Tab;
            this.intervalState_PageControlNormal.cal_Panel.Location = new System.Drawing.Point(3, 200);
            this.intervalState_PageControlNormal.cal_Panel.Size = new System.Drawing.Size(347, 25);
            this.intervalState_PageControlNormal.Size = new System.Drawing.Size(315, 315);
            this.intervalState_PageControlNormal.int_PageControl.Location = new System.Drawing.Point(5, 42);
            this.intervalState_PageControlNormal.int_PageControl.Size = new System.Drawing.Size(295, 225);

            // These are the final DFR and DFRA bounds in this method. Both panels share the slot
            // from (15, 282) to y 309.
            this.DFR_Panel.Location = new System.Drawing.Point(15, 282);
            this.DFRA_Panel.Location = new System.Drawing.Point(15, 282);
            this.DFRA_Panel.Size = new System.Drawing.Size(294, 27);
            this.DFR_Panel.Size = new System.Drawing.Size(294, 27);


            // The frame covers y 230 to 351, leaving 5 pixels below the cal_Panel band that ends
            // at 225.
            this.SamePlaceSkipRep_Frame_In_Config.Visible = true;
            this.SamePlaceSkipRep_Frame_In_Config.Parent = this.Tracking_Tab;
            this.SamePlaceSkipRep_Frame_In_Config.Location = new System.Drawing.Point(3, 230);
            this.SamePlaceSkipRep_Frame_In_Config.Size = new System.Drawing.Size(347, 121);
            this.SamePlaceSkipRep_Frame_In_Config.BringToFront();

            // The msa layout is the same as in the first method: the panel covers y 170 to 197,
            // and the check box sits inside it at (8, 175).
            this.intervalState_PageControlNormal.msa_Panel.Parent = this.Tracking_Tab;
            this.intervalState_PageControlNormal.msa_CheckBox.Parent = this.Tracking_Tab;
            this.intervalState_PageControlNormal.msa_Panel.Visible = true;
            this.intervalState_PageControlNormal.msa_CheckBox.Visible = true;


            this.intervalState_PageControlNormal.msa_CheckBox.Text = "Motion Enabled";
            this.intervalState_PageControlNormal.msa_Panel.Location = new System.Drawing.Point(3, 170);
            this.intervalState_PageControlNormal.msa_Panel.Size = new System.Drawing.Size(347, 27);
            this.intervalState_PageControlNormal.msa_CheckBox.Location = new System.Drawing.Point(8, 175);
            // The check box is brought to the front after it and the panel become siblings on
            // Tracking_Tab, so it is not drawn underneath the panel.
            this.intervalState_PageControlNormal.msa_CheckBox.BringToFront();

            // As in the first method, the Iridium selection stays hidden.
            this.IridiumPanel.Visible = false;
        }


        /// <summary>
        /// Lays out the form for this variant. The steps repeat the previous method, and the
        /// differences are UAIM_Panel at (15, 20) and cal_Panel sized 315x27 instead of 347x25. The
        /// same earlier assignments are overwritten by later ones.
        /// </summary>
        private void SP2to7_MODEM_9603_3G_V1_3_0()
        {
            Configuration_TabControl.TabPages.Add(Link_Tab);

            this.intervalState_PageControlNormal.Visible = true;

            this.LinkSigStrPanel.Visible = true;

            // These sizes are replaced further down by 315x315 and 295x225.
            this.intervalState_PageControlNormal.Size = new System.Drawing.Size(300, 320);
            this.intervalState_PageControlNormal.int_PageControl.Size = new System.Drawing.Size(292, 255);

            this.DFR_Panel.Location = new System.Drawing.Point(10, 290);
            this.DFR_Panel.Size = new System.Drawing.Size(291, 27);
            this.DFRA_Panel.Location = new System.Drawing.Point(10, 290);
            this.DFRA_Panel.Size = new System.Drawing.Size(291, 27);

            this.tbrSec_Frame.Visible = true;
            this.tbrSec_Frame.Size = new System.Drawing.Size(348, 94);
            this.tbrSec_Frame.tbrnever_RadioButton.Visible = false;
            this.tbrSec_Frame.tbrContinuous_RadioButton.Text = "Off";
            this.tbrSec_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
            this.tbrSec_Frame.tbrTitle_StaticText.Text = "Link Switch Time";
            this.tbrSec_Frame.tbrJustMinutes_CSpinEdit.Increment = 1;
            this.tbrSec_Frame.tbrMinutes_CSpinEdit.Increment = 1;

            this.Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;

            this.tbrSec_Frame.Location = new System.Drawing.Point(2, 9);
            this.Normal_Link_Frame.Parent = this.Link_Tab;
            this.Normal_Link_Frame.Visible = true;
            this.Normal_Link_Frame.LinkA_Panel.Location = new System.Drawing.Point(0, 150);
            this.Normal_Link_Frame.NormalLinkP_Panel.Location = new System.Drawing.Point(0, 190);
            this.Normal_Link_Frame.Size = new System.Drawing.Size(315, 290);
            this.Normal_Link_Frame.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Normal_Link_Frame.Location = new System.Drawing.Point(3, 3);
            this.Normal_Link_Frame.LinkA_Panel.Size = new System.Drawing.Size(346, 35);
            this.Normal_Link_Frame.NormalLinkP_Panel.Size = new System.Drawing.Size(346, 35);
            this.Normal_Link_Frame.LinkA_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LinkSigStrPanel.Location = new System.Drawing.Point(3, 110);
            this.LinkSigStrPanel.Size = new System.Drawing.Size(347, 35);

            this.UAIM_Panel.Visible = true;
            this.UAIM_Panel.Location = new System.Drawing.Point(15, 20);

            // cal_Panel covers y 200 to 227 on Tracking_Tab, which still leaves 3 pixels before
            // SamePlaceSkipRep_Frame_In_Config starts at 230.
            this.intervalState_PageControlNormal.cal_Panel.Visible = true;
            this.intervalState_PageControlNormal.cal_Panel.Parent = this.Tracking_Tab;
            this.intervalState_PageControlNormal.cal_Panel.Location = new System.Drawing.Point(3, 200);
            this.intervalState_PageControlNormal.cal_Panel.Size = new System.Drawing.Size(315, 27);
            this.intervalState_PageControlNormal.Size = new System.Drawing.Size(315, 315);
            this.intervalState_PageControlNormal.int_PageControl.Location = new System.Drawing.Point(5, 42);
            this.intervalState_PageControlNormal.int_PageControl.Size = new System.Drawing.Size(295, 225);

            // These are the final DFR and DFRA bounds, replacing the (10, 290) values set near the
            // start of the method.
            this.DFR_Panel.Location = new System.Drawing.Point(15, 282);
            this.DFRA_Panel.Location = new System.Drawing.Point(15, 282);
            this.DFRA_Panel.Size = new System.Drawing.Size(294, 27);
            this.DFR_Panel.Size = new System.Drawing.Size(294, 27);

            // The frame covers y 230 to 351, under the cal_Panel band.
            this.SamePlaceSkipRep_Frame_In_Config.Visible = true;
            this.SamePlaceSkipRep_Frame_In_Config.Parent = this.Tracking_Tab;
            this.SamePlaceSkipRep_Frame_In_Config.Location = new System.Drawing.Point(3, 230);
            this.SamePlaceSkipRep_Frame_In_Config.Size = new System.Drawing.Size(347, 121);
            this.SamePlaceSkipRep_Frame_In_Config.BringToFront();

            this.intervalState_PageControlNormal.msa_Panel.Parent = this.Tracking_Tab;
            this.intervalState_PageControlNormal.msa_CheckBox.Parent = this.Tracking_Tab;
            this.intervalState_PageControlNormal.msa_Panel.Visible = true;
            this.intervalState_PageControlNormal.msa_CheckBox.Visible = true;

            this.intervalState_PageControlNormal.msa_CheckBox.Text = "Motion Enabled";
            this.intervalState_PageControlNormal.msa_Panel.Location = new System.Drawing.Point(3, 170);
            this.intervalState_PageControlNormal.msa_Panel.Size = new System.Drawing.Size(347, 27);
            this.intervalState_PageControlNormal.msa_CheckBox.Location = new System.Drawing.Point(8, 175);
            this.intervalState_PageControlNormal.msa_CheckBox.BringToFront();

            // The Iridium selection stays hidden for this variant.
            this.IridiumPanel.Visible = false;
        }

        /// <summary>
        /// Lays out the form for this variant. The steps follow the previous method, and it also
        /// gives UAIM_Panel a size, shortens Normal_Link_Frame, hides three panels, and appends
        /// TRKPS_Panel and STLAON_Panel below SamePlaceSkipRep_Frame_In_Config.
        /// </summary>
        private void SP2to7_MODEM_9603_RTL_V1_3_0()
        {
            Configuration_TabControl.TabPages.Add(Link_Tab);

            this.intervalState_PageControlNormal.Visible = true;

            this.LinkSigStrPanel.Visible = true;

            // These sizes are replaced further down by 315x315 and 295x225.
            this.intervalState_PageControlNormal.Size = new System.Drawing.Size(300, 320);
            this.intervalState_PageControlNormal.int_PageControl.Size = new System.Drawing.Size(292, 255);

            this.DFR_Panel.Location = new System.Drawing.Point(10, 290);
            this.DFR_Panel.Size = new System.Drawing.Size(291, 27);
            this.DFRA_Panel.Location = new System.Drawing.Point(10, 290);
            this.DFRA_Panel.Size = new System.Drawing.Size(291, 27);

            this.tbrSec_Frame.Visible = true;
            this.tbrSec_Frame.Size = new System.Drawing.Size(348, 94);
            this.tbrSec_Frame.tbrnever_RadioButton.Visible = false;
            this.tbrSec_Frame.tbrContinuous_RadioButton.Text = "Off";
            this.tbrSec_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
            this.tbrSec_Frame.tbrTitle_StaticText.Text = "Link Switch Time";
            this.tbrSec_Frame.tbrJustMinutes_CSpinEdit.Increment = 1;
            this.tbrSec_Frame.tbrMinutes_CSpinEdit.Increment = 1;

            this.Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;

            this.tbrSec_Frame.Location = new System.Drawing.Point(2, 9);
            this.Normal_Link_Frame.Parent = this.Link_Tab;
            this.Normal_Link_Frame.Visible = true;
            this.Normal_Link_Frame.LinkA_Panel.Location = new System.Drawing.Point(0, 150);
            this.Normal_Link_Frame.NormalLinkP_Panel.Location = new System.Drawing.Point(0, 190);
            // The height of 228 still holds NormalLinkP_Panel, which ends at 190 + 35 = 225 inside
            // the frame, leaving 3 pixels.
            this.Normal_Link_Frame.Size = new System.Drawing.Size(315, 228);
            this.Normal_Link_Frame.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Normal_Link_Frame.Location = new System.Drawing.Point(3, 3);
            this.Normal_Link_Frame.LinkA_Panel.Size = new System.Drawing.Size(346, 35);
            this.Normal_Link_Frame.NormalLinkP_Panel.Size = new System.Drawing.Size(346, 35);
            this.Normal_Link_Frame.LinkA_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Normal_Link_Frame.NormalLinkP_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LinkSigStrPanel.Location = new System.Drawing.Point(3, 110);
            this.LinkSigStrPanel.Size = new System.Drawing.Size(347, 35);

            // This variant sets UAIM_Panel's size as well as its location, at 294x27, the same as
            // the final DFR and DFRA width.
            this.UAIM_Panel.Visible = true;
            this.UAIM_Panel.Location = new System.Drawing.Point(15, 20);
            this.UAIM_Panel.Size = new System.Drawing.Size(294, 27);

            this.intervalState_PageControlNormal.cal_Panel.Visible = true;
            this.intervalState_PageControlNormal.cal_Panel.Parent = this.Tracking_Tab;
            this.intervalState_PageControlNormal.cal_Panel.Location = new System.Drawing.Point(3, 200);
            this.intervalState_PageControlNormal.cal_Panel.Size = new System.Drawing.Size(315, 27);
            this.intervalState_PageControlNormal.Size = new System.Drawing.Size(315, 315);
            this.intervalState_PageControlNormal.int_PageControl.Location = new System.Drawing.Point(5, 42);
            this.intervalState_PageControlNormal.int_PageControl.Size = new System.Drawing.Size(295, 225);

            // These are the final DFR and DFRA bounds in this method.
            this.DFR_Panel.Location = new System.Drawing.Point(15, 282); ;
            this.DFR_Panel.Size = new System.Drawing.Size(294, 27);
            this.DFRA_Panel.Location = new System.Drawing.Point(15, 282);
            this.DFRA_Panel.Size = new System.Drawing.Size(294, 27);

            // The frame covers y 230 to 351. TRKPS_Panel begins 5 pixels below it.
            this.SamePlaceSkipRep_Frame_In_Config.Visible = true;
            this.SamePlaceSkipRep_Frame_In_Config.Parent = this.Tracking_Tab;
            this.SamePlaceSkipRep_Frame_In_Config.Location = new System.Drawing.Point(3, 230);
            this.SamePlaceSkipRep_Frame_In_Config.Size = new System.Drawing.Size(347, 121);
            this.SamePlaceSkipRep_Frame_In_Config.BringToFront();

            this.intervalState_PageControlNormal.msa_Panel.Parent = this.Tracking_Tab;
            this.intervalState_PageControlNormal.msa_CheckBox.Parent = this.Tracking_Tab;
            this.intervalState_PageControlNormal.msa_Panel.Visible = true;
            this.intervalState_PageControlNormal.msa_CheckBox.Visible = true;

            this.intervalState_PageControlNormal.msa_CheckBox.Text = "Motion Enabled";
            this.intervalState_PageControlNormal.msa_Panel.Location = new System.Drawing.Point(3, 170);
            this.intervalState_PageControlNormal.msa_Panel.Size = new System.Drawing.Size(347, 27);
            this.intervalState_PageControlNormal.msa_CheckBox.Location = new System.Drawing.Point(8, 175);
            this.intervalState_PageControlNormal.msa_CheckBox.BringToFront();

            this.IridiumPanel.Visible = false;

            // STLPM_Panel, ADC_Panel and ADCL_Panel are hidden for this variant. The last method
            // hides the same three panels.
            this.STLPM_Panel.Visible = false;
            this.ADC_Panel.Visible = false; ;
            this.ADCL_Panel.Visible = false; ;

            // TRKPS_Panel covers y 356 to 396. Its combo box is set to 175x21 inside the 315x40
            // panel. This method does not set the panel's parent.
            this.TRKPS_Panel.Visible = true;
            this.TRKPS_Panel.Size = new System.Drawing.Size(315, 40);
            this.TRKPS_ComboBox.Size = new System.Drawing.Size(175, 21);

            this.TRKPS_Panel.Location = new System.Drawing.Point(3, 356);

            // STLAON_Panel is moved onto Tracking_Tab at y 401 to 441, 5 pixels below TRKPS_Panel.
            this.STLAON_Panel.Visible = true;
            this.STLAON_Panel.Parent = this.Tracking_Tab;
            this.STLAON_Panel.Location = new System.Drawing.Point(3, 401);
            this.STLAON_Panel.Size = new System.Drawing.Size(315, 40);
        }

        /// <summary>
        /// Lays out the form for this variant. Unlike the other four methods, it does not add
        /// Link_Tab, and it hides tbrSec_Frame, Normal_Link_Frame and LinkSigStrPanel. It shows
        /// IridiumPanel on Tracking_Tab instead, and several Tracking_Tab panels use a width of 315
        /// instead of 347.
        /// </summary>
        private void SP2to7_MODEM_9603_AN_V1_0_0()
        {
            // These DFR and DFRA bounds are overwritten further down by the (15, 282) and 294-wide
            // values.
            this.DFR_Panel.Location = new System.Drawing.Point(10, 290);
            this.DFR_Panel.Size = new System.Drawing.Size(291, 27);
            this.DFRA_Panel.Location = new System.Drawing.Point(10, 290);
            this.DFRA_Panel.Size = new System.Drawing.Size(291, 27);

            // The link-switch controls are hidden instead of laid out, so whatever bounds they
            // already had stay unchanged.
            this.tbrSec_Frame.Visible = false;
            this.Normal_Link_Frame.StrProfLknSwTime_Frame.Visible = false;
            this.Normal_Link_Frame.Visible = false;
            this.LinkSigStrPanel.Visible = false;

            this.UAIM_Panel.Visible = true;
            this.UAIM_Panel.Location = new System.Drawing.Point(15, 20);
            this.UAIM_Panel.Size = new System.Drawing.Size(294, 27);

            // cal_Panel covers y 200 to 227 on Tracking_Tab.
            this.intervalState_PageControlNormal.cal_Panel.Visible = true;
            this.intervalState_PageControlNormal.cal_Panel.Parent = this.Tracking_Tab;
            this.intervalState_PageControlNormal.cal_Panel.Location = new System.Drawing.Point(3, 200);
            this.intervalState_PageControlNormal.cal_Panel.Size = new System.Drawing.Size(315, 27);
            this.intervalState_PageControlNormal.Visible = true;
            // Only one size is assigned to the interval page control here. Its inner page control
            // is 300 wide, compared with 295 in the previous three methods.
            this.intervalState_PageControlNormal.Size = new System.Drawing.Size(315, 315);
            this.intervalState_PageControlNormal.int_PageControl.Location = new System.Drawing.Point(5, 42);
            this.intervalState_PageControlNormal.int_PageControl.Size = new System.Drawing.Size(300, 225);

            // These are the final DFR and DFRA bounds in this method.
            this.DFR_Panel.Location = new System.Drawing.Point(15, 282); ;
            this.DFR_Panel.Size = new System.Drawing.Size(294, 27);
            this.DFRA_Panel.Location = new System.Drawing.Point(15, 282);
            this.DFRA_Panel.Size = new System.Drawing.Size(294, 27);

            // The frame starts 5 pixels lower than in the previous three methods and covers y 235
            // to 356. It ends exactly where IridiumPanel begins.
            this.SamePlaceSkipRep_Frame_In_Config.Visible = true;
            this.SamePlaceSkipRep_Frame_In_Config.Parent = this.Tracking_Tab;
            this.SamePlaceSkipRep_Frame_In_Config.Location = new System.Drawing.Point(3, 235);
            this.SamePlaceSkipRep_Frame_In_Config.Size = new System.Drawing.Size(315, 121);
            this.SamePlaceSkipRep_Frame_In_Config.BringToFront();

            // The msa controls are reparented as in the other methods, and msa_Panel is narrowed
            // to 315 to match the other panels in this variant.
            this.intervalState_PageControlNormal.msa_Panel.Parent = this.Tracking_Tab;
            this.intervalState_PageControlNormal.msa_CheckBox.Parent = this.Tracking_Tab;
            this.intervalState_PageControlNormal.msa_Panel.Visible = true;
            this.intervalState_PageControlNormal.msa_CheckBox.Visible = true;

            this.intervalState_PageControlNormal.msa_CheckBox.Text = "Motion Enabled";
            this.intervalState_PageControlNormal.msa_Panel.Location = new System.Drawing.Point(3, 170);
            this.intervalState_PageControlNormal.msa_Panel.Size = new System.Drawing.Size(315, 27);
            this.intervalState_PageControlNormal.msa_CheckBox.Location = new System.Drawing.Point(8, 175);
            this.intervalState_PageControlNormal.msa_CheckBox.BringToFront();


            // IridiumPanel is moved onto Tracking_Tab at y 356 to 393 and brought to the front, in
            // the slot that TRKPS_Panel takes in the previous method.
            this.IridiumPanel.Visible = true;
            this.IridiumPanel.Parent = this.Tracking_Tab;
            this.IridiumPanel.Location = new System.Drawing.Point(3, 356);
            this.IridiumPanel.Size = new System.Drawing.Size(347, 37);
            this.IridiumPanel.BringToFront();
            // textBox13 works as the caption for the Iridium row.
            this.textBox13.Text = "Iridium Link";
            // The yes and no radio buttons sit 70 pixels apart on the same row, at y 7 inside the
            // 37-pixel-high panel.
            this.IridiumYes_RadioButton.Location = new System.Drawing.Point(135, 7);
            this.IridiumNo_RadioButton.Location = new System.Drawing.Point(205, 7);

            // The same three panels that the previous method hides are hidden here as well.
            this.STLPM_Panel.Visible = false;
            this.ADC_Panel.Visible = false; ;
            this.ADCL_Panel.Visible = false; ;

            this.STLAON_Panel.Visible = true;
            this.STLAON_Panel.Parent = this.Tracking_Tab;
            // STLAON_Panel is placed at y 398 to 438, 5 pixels below IridiumPanel, which ends at
            // 393.
            this.STLAON_Panel.Location = new System.Drawing.Point(3, 398);
            this.STLAON_Panel.Size = new System.Drawing.Size(315, 40);

        }

	}
}
