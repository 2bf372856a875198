using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GuiComponents;
using System.Xml.Linq;

namespace SatTerm
{
    public partial class ConfigurationForm
    {

        private void SP0to1_MODEM_SHOUTnano100_V1_0_0()
        {
            motionDetect_Frame_InConfiguration.Visible = true;
            motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
            motionDetect_Frame_InConfiguration.Location = new System.Drawing.Point(0, 3);
            motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(350, 200);
            motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;
            motionDetect_Frame_InConfiguration.textBox2.Location = new System.Drawing.Point(13, 15);
            motionDetect_Frame_InConfiguration.textBox2.BringToFront();
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new System.Drawing.Point(3, 9);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new System.Drawing.Size(347, 110);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.Fixed3D;
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(3, 127);
            motionDetect_Frame_InConfiguration.mse_Panel.Size = new System.Drawing.Size(347, 35);
            motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.Fixed3D;
            msbDuration_Panel.Location = new System.Drawing.Point(6, 83);
            msbDuration_Panel.Size = new System.Drawing.Size(249, 30);
            motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
            motionDetect_Frame_InConfiguration.ms_TextBox.Location = new System.Drawing.Point(7, 25);
            motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new System.Drawing.Point(95, 23);
            motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
            motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new System.Drawing.Point(157, 25);
            motionDetect_Frame_InConfiguration.msSen_Label.Location = new System.Drawing.Point(7, 52);
            motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new System.Drawing.Point(70, 49);
            motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new System.Drawing.Point(125, 52);
            motionDetect_Frame_InConfiguration.richTextBox4.Location = new System.Drawing.Point(7, 7);
            motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new System.Drawing.Point(175, 5);
            motionDetect_Frame_InConfiguration.textBox5.Location = new System.Drawing.Point(232, 7);
            intervalState_PageControlNormal.motionSensorWait_Motion2.Parent = Motion_Tab;
            intervalState_PageControlNormal.motionSensorWait_Motion2.Location = new System.Drawing.Point(3, 173);
            intervalState_PageControlNormal.motionSensorWait_Motion2.Size = new System.Drawing.Size(347, 35);
            intervalState_PageControlNormal.motionSensorWait_Motion2.msw_TextBox.Location = new System.Drawing.Point(7, 7);
            intervalState_PageControlNormal.motionSensorWait_Motion2.msw_CSpinEdit.Location = new System.Drawing.Point(130, 5);
            intervalState_PageControlNormal.motionSensorWait_Motion2.msw_StaticText.Location = new System.Drawing.Point(185, 7);
            intervalState_PageControlNormal.motionSensorWait_Motion2.cal0Motion_StaticText.Visible = false;
            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = true;
            intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Size = new System.Drawing.Size(347, 35);
            intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Location = new System.Drawing.Point(0, 0);
            intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.BorderStyle = BorderStyle.None;
            // The Motion Sensor Report Format CheckBox
            MotionSenRpt_Panel.Visible = true;
            MotionSenRpt_Panel.Location = new System.Drawing.Point(3, 216);
            // Remove the Display Page
            if (Configuration_TabControl.TabPages.Contains(Display_Tab))
            {
                Configuration_TabControl.TabPages.Remove(Display_Tab);
            }
            // Remove the SMS Panel
            DCD_Panel.Visible = false;
            SMSD_Panel.Visible = false;
            SMSVP_Panel.Visible = false;
            SMSII_Panel.Visible = false;
            LogRptMax_Panel.Visible = true;
            LogRptMax_Panel.Location = new System.Drawing.Point(3, 180);
            LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);
            // Network Time Panel
            NTP_Panel.Visible = true;
            TTP_Panel.Visible = false;
            ETP_Panel.Visible = true;
            NTP_Panel.Location = new System.Drawing.Point(3, 200);
            ETP_Panel.Location = new System.Drawing.Point(3, 240);
            // Power Up Refresh
            PUPT_Panel.Visible = true;
            PUPDTBR_Frame.Visible = true;
            PUPDTBR_Frame.Location = new System.Drawing.Point(3, 280);
            PUPDTBR_Frame.tbrTitle_StaticText.Text = "Power Up Time Refresh Frequency";
            PUPDTBR_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(194, 13);
            PUPDTBR_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            PUPDTBR_Frame.tbrMaxValueMins_StaticText.Visible = false;
            PUPDTBR_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
            PUPDTBR_Frame.tbrnever_RadioButton.Visible = false;
            PUPDTBR_Frame.Size = new System.Drawing.Size(347, 125);
            PUPDTBR_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 120);
            // Insert the Power Up Time Panel in to the PUPDTBR_Frame
            PUPT_Panel.Parent = PUPDTBR_Frame;
            PUPT_Panel.Location = new System.Drawing.Point(3, 76);
            PUPT_Panel.BringToFront();
            RmtUptTCk_Panel.Visible = true;
            RmtUptTCk_Panel.Location = new System.Drawing.Point(3, 405);
            BTPASS_Panel.Visible = true;
            BTPASS_Panel.Location = new System.Drawing.Point(3, 159);
            BTPASS_Panel.Size = new System.Drawing.Size(347, 36);
            LqiChyBckLight_Panel.Visible = false;
            LqiChyContrast_Panel.Visible = false;
            LEDMessage_Panel.Visible = false;
            E_AsleepPanel.Visible = true;
            E_AwakePanel.Visible = true;
            E_label.Visible = true;
            N_label.Visible = true;
            E_ALabel.Visible = true;
            N_ALabel.Visible = true;
            LEDSldisp_Panel.Visible = true;
            LEDSldisp_Panel.Location = new System.Drawing.Point(3, 9);
            LEDSldisp_Panel.Size = new System.Drawing.Size(347, 56);
            textBox23.Size = new System.Drawing.Size(128, 13);
            E_label.Parent = LEDSldisp_Panel;
            N_label.Parent = LEDSldisp_Panel;
            N_label.Location = new System.Drawing.Point(128, 9);
            N_label.BringToFront();
            E_label.Location = new System.Drawing.Point(127, 30);
            E_AsleepPanel.Parent = LEDSldisp_Panel;
            E_AsleepPanel.Location = new System.Drawing.Point(178, 27);
            LEDAwkdisp_Panel.Visible = true;
            LEDAwkdisp_Panel.Location = new System.Drawing.Point(3, 75);
            LEDAwkdisp_Panel.Size = new System.Drawing.Size(347, 56);
            E_ALabel.Parent = LEDAwkdisp_Panel;
            N_ALabel.Parent = LEDAwkdisp_Panel;
            N_ALabel.Location = new System.Drawing.Point(128, 9);
            N_ALabel.BringToFront();
            E_ALabel.Location = new System.Drawing.Point(127, 30);
            E_AwakePanel.Parent = LEDAwkdisp_Panel;
            E_AwakePanel.Location = new System.Drawing.Point(178, 27);
            // Radios 200 nano is on the Misc page of 100 nano
            PowerState_Panel.Visible = false;
            BlueTooth_Panel.BringToFront();
            BlueTooth_Panel.Parent = Misc_Tab;
            BlueTooth_Panel.Visible = true;
            BlueTooth_Panel.Location = new System.Drawing.Point(3, 447);
            BlueTooth_Panel.Size = new System.Drawing.Size(347, 57);
            BTtime_ComboBox.Visible = true;
            BTPowerTime.Visible = true;
            delaylabel.Visible = true;
            PwrAlwOn_Panel.Visible = true;
            PwrAlwOn_Panel.Parent = Tracking_Tab;
            PwrAlwOn_Panel.Location = new System.Drawing.Point(3, 260);
            PwrAlwOn_Panel.Size = new System.Drawing.Size(347, 70);
            LRM_numericUpDown.Maximum = 100;
            textBox60.Text = "(0-100)";
            // Calibration to motion detection
            intervalState_PageControlNormal.cal_Panel.Visible = false;
            // Motion Sensor Auto
            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;
            // The Tracking page
            ManDown_Panel.Visible = false;
            BaseStation_Panel.Visible = false;
            PNAV_Panel.Visible = true;
            Tracking_Panel.Visible = true;
            Tracking_Panel.Parent = Tracking_Tab;
            Tracking_Panel.Size = new System.Drawing.Size(347, 36);
            Tracking_Panel.Location = new System.Drawing.Point(3, 220);
            MailBxCk_Frame.Parent = Tracking_Tab;
            MailBxCk_Frame.Visible = true;
            MailBxCk_Frame.tbrTitle_StaticText.Text = "Mail Box Check Frequency";
            MailBxCk_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(194, 13);
            MailBxCk_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            MailBxCk_Frame.tbrMaxValueMins_StaticText.Visible = false;
            MailBxCk_Frame.tbrContinuous_RadioButton.Visible = false;
            MailBxCk_Frame.tbrnever_RadioButton.Visible = false;
            MailBxCk_Frame.Size = new System.Drawing.Size(347, 115);
            MailBxCk_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 110);
            MailBxCk_Frame.Location = new System.Drawing.Point(3, 335);
            MailBxCk_Frame.BringToFront();
            MailBxCk_Frame.tbrHours_CSinEdit.Minimum = 0;
            MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = (decimal).5;
            MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = (decimal).5;
            MBXCHKE_Panel.Parent = Tracking_Tab;
            MBXCHKE_Panel.Visible = true;
            MBXCHKE_Panel.BorderStyle = BorderStyle.Fixed3D;
            MBXCHKE_Panel.Location = new System.Drawing.Point(3, 450);
            MBXCHKE_Panel.Size = new System.Drawing.Size(347, 36);
            MBXCHKE_Panel.BringToFront();
        }

        private void SP0to1_MODEM_SHOUTnano200_V1_0_0()
        {
            Configuration_TabControl.TabPages.Add(Radios_Tab);
            motionDetect_Frame_InConfiguration.Visible = true;
            motionDetect_Frame_InConfiguration.Parent = Motion_Tab;
            motionDetect_Frame_InConfiguration.Location = new System.Drawing.Point(0, 3);
            motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(350, 200);
            motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.None;
            motionDetect_Frame_InConfiguration.textBox2.Location = new System.Drawing.Point(13, 15);
            motionDetect_Frame_InConfiguration.textBox2.BringToFront();
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Location = new System.Drawing.Point(3, 9);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.Size = new System.Drawing.Size(347, 110);
            motionDetect_Frame_InConfiguration.msBeginEnd_Panel.BorderStyle = BorderStyle.Fixed3D;
            motionDetect_Frame_InConfiguration.mse_Panel.Location = new System.Drawing.Point(3, 127);
            motionDetect_Frame_InConfiguration.mse_Panel.Size = new System.Drawing.Size(347, 35);
            motionDetect_Frame_InConfiguration.mse_Panel.BorderStyle = BorderStyle.Fixed3D;
            msbDuration_Panel.Location = new System.Drawing.Point(6, 83);
            msbDuration_Panel.Size = new System.Drawing.Size(249, 30);
            motionDetect_Frame_InConfiguration.ms_TextBox.Text = "Window Count";
            motionDetect_Frame_InConfiguration.ms_TextBox.Location = new System.Drawing.Point(7, 25);
            motionDetect_Frame_InConfiguration.msbMin_CSpinEdit.Location = new System.Drawing.Point(95, 23);
            motionDetect_Frame_InConfiguration.msMin_TextBox.Text = "(0-60)";
            motionDetect_Frame_InConfiguration.msMin_TextBox.Location = new System.Drawing.Point(157, 25);
            motionDetect_Frame_InConfiguration.msSen_Label.Location = new System.Drawing.Point(7, 52);
            motionDetect_Frame_InConfiguration.msbSensitivity_CSpinEdit.Location = new System.Drawing.Point(70, 49);
            motionDetect_Frame_InConfiguration.msbSen_TextBox.Location = new System.Drawing.Point(125, 52);
            motionDetect_Frame_InConfiguration.richTextBox4.Location = new System.Drawing.Point(7, 7);
            motionDetect_Frame_InConfiguration.mseMin_CSpinEdit.Location = new System.Drawing.Point(175, 5);
            motionDetect_Frame_InConfiguration.textBox5.Location = new System.Drawing.Point(232, 7);
            intervalState_PageControlNormal.motionSensorWait_Motion2.Parent = Motion_Tab;
            intervalState_PageControlNormal.motionSensorWait_Motion2.Location = new System.Drawing.Point(3, 173);
            intervalState_PageControlNormal.motionSensorWait_Motion2.Size = new System.Drawing.Size(347, 35);
            intervalState_PageControlNormal.motionSensorWait_Motion2.msw_TextBox.Location = new System.Drawing.Point(7, 7);
            intervalState_PageControlNormal.motionSensorWait_Motion2.msw_CSpinEdit.Location = new System.Drawing.Point(130, 5);
            intervalState_PageControlNormal.motionSensorWait_Motion2.msw_StaticText.Location = new System.Drawing.Point(185, 7);
            intervalState_PageControlNormal.motionSensorWait_Motion2.cal0Motion_StaticText.Visible = false;
            intervalState_PageControlNormal.motionSensorWait_Motion2.Visible = true;
            intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Size = new System.Drawing.Size(347, 35);
            intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.Location = new System.Drawing.Point(0, 0);
            intervalState_PageControlNormal.motionSensorWait_Motion2.MSW_Panel.BorderStyle = BorderStyle.None;
            // The Motion Sensor Report Format CheckBox
            MotionSenRpt_Panel.Visible = true;
            MotionSenRpt_Panel.Location = new System.Drawing.Point(3, 216);
            // Remove the Display Page
            if (Configuration_TabControl.TabPages.Contains(Display_Tab))
            {
                Configuration_TabControl.TabPages.Remove(Display_Tab);
            }
            DCD_Panel.Visible = false;
            SMSD_Panel.Visible = false;
            SMSVP_Panel.Visible = false;
            SMSII_Panel.Visible = false;
            LogRptMax_Panel.Visible = true;
            LogRptMax_Panel.Location = new System.Drawing.Point(3, 180);
            LogRptMax_Panel.Size = new System.Drawing.Size(347, 36);
            // Network Time Panel
            NTP_Panel.Visible = true;
            TTP_Panel.Visible = false;
            ETP_Panel.Visible = true;
            NTP_Panel.Location = new System.Drawing.Point(3, 159);
            ETP_Panel.Location = new System.Drawing.Point(3, 200);
            // Power Up Refresh
            PUPT_Panel.Visible = true;
            PUPDTBR_Frame.Visible = true;
            PUPDTBR_Frame.Location = new System.Drawing.Point(3, 240);
            PUPDTBR_Frame.tbrTitle_StaticText.Text = "Power Up Time Refresh Frequency";
            PUPDTBR_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(194, 13);
            PUPDTBR_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            PUPDTBR_Frame.tbrMaxValueMins_StaticText.Visible = false;
            PUPDTBR_Frame.tbrContinuous_RadioButton.Location = new System.Drawing.Point(28, 28);
            PUPDTBR_Frame.tbrnever_RadioButton.Visible = false;
            PUPDTBR_Frame.Size = new System.Drawing.Size(347, 125);
            PUPDTBR_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 120);
            // Insert the Power Up Time Panel in to the PUPDTBR_Frame
            PUPT_Panel.Parent = PUPDTBR_Frame;
            PUPT_Panel.Location = new System.Drawing.Point(3, 76);
            PUPT_Panel.BringToFront();
            RmtUptTCk_Panel.Visible = true;
            RmtUptTCk_Panel.Location = new System.Drawing.Point(3, 365);
            BTPASS_Panel.Parent = Radios_Tab;
            BTPASS_Panel.Visible = true;
            BTPASS_Panel.Location = new System.Drawing.Point(3, 12);
            BTPASS_Panel.Size = new System.Drawing.Size(347, 36);
            LqiChyBckLight_Panel.Visible = false;
            LqiChyContrast_Panel.Visible = false;
            LEDMessage_Panel.Visible = false;
            E_AsleepPanel.Visible = true;
            E_AwakePanel.Visible = true;
            E_label.Visible = true;
            N_label.Visible = true;
            E_ALabel.Visible = true;
            N_ALabel.Visible = true;
            LEDSldisp_Panel.Visible = true;
            LEDSldisp_Panel.Location = new System.Drawing.Point(3, 9);
            LEDSldisp_Panel.Size = new System.Drawing.Size(347, 56);
            textBox23.Size = new System.Drawing.Size(128, 13);
            E_label.Parent = LEDSldisp_Panel;
            N_label.Parent = LEDSldisp_Panel;
            N_label.Location = new System.Drawing.Point(128, 9);
            N_label.BringToFront();
            E_label.Location = new System.Drawing.Point(127, 30);
            E_AsleepPanel.Parent = LEDSldisp_Panel;
            E_AsleepPanel.Location = new System.Drawing.Point(178, 27);
            LEDAwkdisp_Panel.Visible = true;
            LEDAwkdisp_Panel.Location = new System.Drawing.Point(3, 75);
            LEDAwkdisp_Panel.Size = new System.Drawing.Size(347, 56);
            E_ALabel.Parent = LEDAwkdisp_Panel;
            N_ALabel.Parent = LEDAwkdisp_Panel;
            N_ALabel.Location = new System.Drawing.Point(128, 9);
            N_ALabel.BringToFront();
            E_ALabel.Location = new System.Drawing.Point(127, 30);
            E_AwakePanel.Parent = LEDAwkdisp_Panel;
            E_AwakePanel.Location = new System.Drawing.Point(178, 27);
            // Radios 200 nano is on the Misc page of 100 nano
            PowerState_Panel.Visible = false;
            BlueTooth_Panel.BringToFront();
            BlueTooth_Panel.Parent = Radios_Tab;
            BlueTooth_Panel.Visible = true;
            BlueTooth_Panel.Location = new System.Drawing.Point(3, 58);
            BlueTooth_Panel.Size = new System.Drawing.Size(347, 57);
            BTtime_ComboBox.Visible = true;
            BTPowerTime.Visible = true;
            delaylabel.Visible = true;
            MeshEnable_Panel.BringToFront();
            MeshEnable_Panel.Parent = Radios_Tab;
            MeshEnable_Panel.Visible = true;
            MeshEnable_Panel.Location = new System.Drawing.Point(3, 125);
            MeshEnable_Panel.Size = new System.Drawing.Size(347, 36);
            PwrAlwOn_Panel.Visible = true;
            PwrAlwOn_Panel.Parent = Tracking_Tab;
            PwrAlwOn_Panel.Location = new System.Drawing.Point(3, 260);
            PwrAlwOn_Panel.Size = new System.Drawing.Size(347, 70);
            LRM_numericUpDown.Maximum = 100;
            textBox60.Text = "(0-100)";
            // Calibration to motion detection
            intervalState_PageControlNormal.cal_Panel.Visible = false;
            // Motion Sensor Auto
            intervalState_PageControlNormal.msa_Panel.Visible = false;
            intervalState_PageControlNormal.msa_CheckBox.Visible = false;
            // The Tracking page
            ManDown_Panel.Visible = false;
            BaseStation_Panel.Visible = false;
            PNAV_Panel.Visible = true;
            Tracking_Panel.Visible = true;
            Tracking_Panel.Parent = Tracking_Tab;
            Tracking_Panel.Size = new System.Drawing.Size(347, 36);
            Tracking_Panel.Location = new System.Drawing.Point(3, 220);
            MailBxCk_Frame.Parent = Tracking_Tab;
            MailBxCk_Frame.Visible = true;
            MailBxCk_Frame.tbrTitle_StaticText.Text = "Mail Box Check Frequency";
            MailBxCk_Frame.tbrTitle_StaticText.Size = new System.Drawing.Size(194, 13);
            MailBxCk_Frame.tbrMaxValueHrs_StaticText.Visible = false;
            MailBxCk_Frame.tbrMaxValueMins_StaticText.Visible = false;
            MailBxCk_Frame.tbrContinuous_RadioButton.Visible = false;
            MailBxCk_Frame.tbrnever_RadioButton.Visible = false;
            MailBxCk_Frame.Size = new System.Drawing.Size(347, 115);
            MailBxCk_Frame.tbr_Panel.Size = new System.Drawing.Size(347, 110);
            MailBxCk_Frame.Location = new System.Drawing.Point(3, 335);
            MailBxCk_Frame.BringToFront();
            MailBxCk_Frame.tbrHours_CSinEdit.Minimum = 0;
            MailBxCk_Frame.tbrMinutes_CSpinEdit.Minimum = (decimal).5;
            MailBxCk_Frame.tbrJustMinutes_CSpinEdit.Minimum = (decimal).5;
            MBXCHKE_Panel.Parent = Tracking_Tab;
            MBXCHKE_Panel.Visible = true;
            MBXCHKE_Panel.BorderStyle = BorderStyle.Fixed3D;
            MBXCHKE_Panel.Location = new System.Drawing.Point(3, 450);
            MBXCHKE_Panel.Size = new System.Drawing.Size(347, 36);
            MBXCHKE_Panel.BringToFront();
        }
    }
}
