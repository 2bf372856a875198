/*
 * Lays out the Icon tab's screen checkboxes, the PIN and password panels, and the AltNav inputs
 * with their numeric limits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class ConfigurationForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Decimal arrays ending in -2147483648 set the sign bit, giving negative minimums such as
        /// -90 latitude.
        /// </summary>
        private void InitializeComponentPart9()
        {
            this.Icon_Tab.Controls.Add(this.Motion_CheckBox);
            this.Icon_Tab.Controls.Add(this.Memory_CheckBox);
            this.Icon_Tab.Controls.Add(this.ChangeMbxChkRate_CheckBox);
            this.Icon_Tab.Controls.Add(this.IncludeGps_CheckBox);
            this.Icon_Tab.Controls.Add(this.MessagingInbox_CheckBox);
            this.Icon_Tab.Controls.Add(this.Led_CheckBox);
            this.Icon_Tab.Controls.Add(this.Language_CheckBox);
            this.Icon_Tab.Controls.Add(this.GpsSettings_CheckBox);
            this.Icon_Tab.Controls.Add(this.MessagingDraftBox_CheckBox);
            this.Icon_Tab.Controls.Add(this.DataLogTracking_CheckBox);
            this.Icon_Tab.Controls.Add(this.Geofences_CheckBox);
            this.Icon_Tab.Controls.Add(this.Favorites_CheckBox);
            this.Icon_Tab.Controls.Add(this.Contrast_CheckBox);
            this.Icon_Tab.Controls.Add(this.Contacts_CheckBox);
            this.Icon_Tab.Controls.Add(this.ConfigureLinks_CheckBox);
            this.Icon_Tab.Controls.Add(this.CheckGsm_CheckBox);
            this.Icon_Tab.Controls.Add(this.CheckGPS_CheckBox);
            this.Icon_Tab.Controls.Add(this.Compose_CheckBox);
            this.Icon_Tab.Controls.Add(this.ChkMbx_CheckBox);
            this.Icon_Tab.Controls.Add(this.CheckIridium_CheckBox);
            this.Icon_Tab.Controls.Add(this.CheckIn_CheckBox);
            this.Icon_Tab.Controls.Add(this.Cancel911_CheckBox);
            this.Icon_Tab.Controls.Add(this.Brevity_CheckBox);
            this.Icon_Tab.Controls.Add(this.Bluetooth_CheckBox);
            this.Icon_Tab.Controls.Add(this.CallOut_CheckBox);
            this.Icon_Tab.Controls.Add(this.Calibrate_CheckBox);
            this.Icon_Tab.Controls.Add(this.BlockReports_CheckBox);
            this.Icon_Tab.Controls.Add(this.Backlight_CheckBox);
            this.Icon_Tab.Controls.Add(this.Audio_CheckBox);
            this.Icon_Tab.Location = new System.Drawing.Point(4, 22);
            this.Icon_Tab.Name = "Icon_Tab";
            this.Icon_Tab.Size = new System.Drawing.Size(842, 428);
            this.Icon_Tab.TabIndex = 14;
            this.Icon_Tab.Text = "Icon";
            this.Icon_Tab.UseVisualStyleBackColor = true;
            // 
            // LockPin_Panel
            // 
            this.LockPin_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LockPin_Panel.Controls.Add(this.label65);
            this.LockPin_Panel.Controls.Add(this.LockpinChange_Button);
            this.LockPin_Panel.Controls.Add(this.LockPin_Edit);
            this.LockPin_Panel.Location = new System.Drawing.Point(379, 309);
            this.LockPin_Panel.Name = "LockPin_Panel";
            this.LockPin_Panel.Size = new System.Drawing.Size(326, 40);
            this.LockPin_Panel.TabIndex = 80;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(5, 11);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(52, 13);
            this.label65.TabIndex = 0;
            this.label65.Text = "Lock PIN";
            // 
            // LockpinChange_Button
            // 
            this.LockpinChange_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LockpinChange_Button.Location = new System.Drawing.Point(247, 6);
            this.LockpinChange_Button.Name = "LockpinChange_Button";
            this.LockpinChange_Button.Size = new System.Drawing.Size(63, 23);
            this.LockpinChange_Button.TabIndex = 78;
            this.LockpinChange_Button.Text = "Change";
            this.LockpinChange_Button.UseVisualStyleBackColor = true;
            this.LockpinChange_Button.Click += new System.EventHandler(this.LockpinChange_Button_Click);
            // 
            // LockPin_Edit
            // 
            this.LockPin_Edit.Location = new System.Drawing.Point(129, 8);
            this.LockPin_Edit.MaxLength = 4;
            this.LockPin_Edit.Name = "LockPin_Edit";
            this.LockPin_Edit.PasswordChar = '*';
            this.LockPin_Edit.Size = new System.Drawing.Size(107, 20);
            this.LockPin_Edit.TabIndex = 76;
            // 
            // CPass_Panel
            // 
            this.CPass_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CPass_Panel.Controls.Add(this.label64);
            this.CPass_Panel.Controls.Add(this.CpassChange_Button);
            this.CPass_Panel.Controls.Add(this.CPassword_Edit);
            this.CPass_Panel.Location = new System.Drawing.Point(379, 251);
            this.CPass_Panel.Name = "CPass_Panel";
            this.CPass_Panel.Size = new System.Drawing.Size(326, 40);
            this.CPass_Panel.TabIndex = 79;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(5, 11);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(118, 13);
            this.label64.TabIndex = 0;
            this.label64.Text = "Configuration Password";
            // 
            // CpassChange_Button
            // 
            this.CpassChange_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CpassChange_Button.Location = new System.Drawing.Point(246, 6);
            this.CpassChange_Button.Name = "CpassChange_Button";
            this.CpassChange_Button.Size = new System.Drawing.Size(63, 23);
            this.CpassChange_Button.TabIndex = 78;
            this.CpassChange_Button.Text = "Change";
            this.CpassChange_Button.UseVisualStyleBackColor = true;
            this.CpassChange_Button.Click += new System.EventHandler(this.CpassChange_Button_Click);
            // 
            // CPassword_Edit
            // 
            this.CPassword_Edit.Location = new System.Drawing.Point(129, 8);
            this.CPassword_Edit.MaxLength = 8;
            this.CPassword_Edit.Name = "CPassword_Edit";
            this.CPassword_Edit.PasswordChar = '*';
            this.CPassword_Edit.Size = new System.Drawing.Size(107, 20);
            this.CPassword_Edit.TabIndex = 76;
            // 
            // ManDown_CheckBox
            // 
            this.ManDown_CheckBox.AutoSize = true;
            this.ManDown_CheckBox.Location = new System.Drawing.Point(407, 102);
            this.ManDown_CheckBox.Name = "ManDown_CheckBox";
            this.ManDown_CheckBox.Size = new System.Drawing.Size(112, 17);
            this.ManDown_CheckBox.TabIndex = 42;
            this.ManDown_CheckBox.Text = "ManDown Screen";
            this.ManDown_CheckBox.UseVisualStyleBackColor = true;
            // 
            // WaypointsList_CheckBox
            // 
            this.WaypointsList_CheckBox.AutoSize = true;
            this.WaypointsList_CheckBox.Location = new System.Drawing.Point(407, 79);
            this.WaypointsList_CheckBox.Name = "WaypointsList_CheckBox";
            this.WaypointsList_CheckBox.Size = new System.Drawing.Size(132, 17);
            this.WaypointsList_CheckBox.TabIndex = 41;
            this.WaypointsList_CheckBox.Text = "Waypoints List Screen";
            this.WaypointsList_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Utilities_CheckBox
            // 
            this.Utilities_CheckBox.AutoSize = true;
            this.Utilities_CheckBox.Location = new System.Drawing.Point(407, 56);
            this.Utilities_CheckBox.Name = "Utilities_CheckBox";
            this.Utilities_CheckBox.Size = new System.Drawing.Size(96, 17);
            this.Utilities_CheckBox.TabIndex = 40;
            this.Utilities_CheckBox.Text = "Utilities Screen";
            this.Utilities_CheckBox.UseVisualStyleBackColor = true;
            // 
            // UserInfo_CheckBox
            // 
            this.UserInfo_CheckBox.AutoSize = true;
            this.UserInfo_CheckBox.Location = new System.Drawing.Point(407, 33);
            this.UserInfo_CheckBox.Name = "UserInfo_CheckBox";
            this.UserInfo_CheckBox.Size = new System.Drawing.Size(140, 17);
            this.UserInfo_CheckBox.TabIndex = 39;
            this.UserInfo_CheckBox.Text = "User Information Screen";
            this.UserInfo_CheckBox.UseVisualStyleBackColor = true;
            // 
            // UnitInfo_CheckBox
            // 
            this.UnitInfo_CheckBox.AutoSize = true;
            this.UnitInfo_CheckBox.Location = new System.Drawing.Point(407, 10);
            this.UnitInfo_CheckBox.Name = "UnitInfo_CheckBox";
            this.UnitInfo_CheckBox.Size = new System.Drawing.Size(137, 17);
            this.UnitInfo_CheckBox.TabIndex = 38;
            this.UnitInfo_CheckBox.Text = "Unit Information Screen";
            this.UnitInfo_CheckBox.UseVisualStyleBackColor = true;
            // 
            // TrackingFormat_CheckBox
            // 
            this.TrackingFormat_CheckBox.AutoSize = true;
            this.TrackingFormat_CheckBox.Location = new System.Drawing.Point(175, 411);
            this.TrackingFormat_CheckBox.Name = "TrackingFormat_CheckBox";
            this.TrackingFormat_CheckBox.Size = new System.Drawing.Size(140, 17);
            this.TrackingFormat_CheckBox.TabIndex = 37;
            this.TrackingFormat_CheckBox.Text = "Tracking Format Screen";
            this.TrackingFormat_CheckBox.UseVisualStyleBackColor = true;
            // 
            // TimeDate_CheckBox
            // 
            this.TimeDate_CheckBox.AutoSize = true;
            this.TimeDate_CheckBox.Location = new System.Drawing.Point(175, 342);
            this.TimeDate_CheckBox.Name = "TimeDate_CheckBox";
            this.TimeDate_CheckBox.Size = new System.Drawing.Size(112, 17);
            this.TimeDate_CheckBox.TabIndex = 34;
            this.TimeDate_CheckBox.Text = "Time Date Screen";
            this.TimeDate_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Texting_CheckBox
            // 
            this.Texting_CheckBox.AutoSize = true;
            this.Texting_CheckBox.Location = new System.Drawing.Point(175, 319);
            this.Texting_CheckBox.Name = "Texting_CheckBox";
            this.Texting_CheckBox.Size = new System.Drawing.Size(98, 17);
            this.Texting_CheckBox.TabIndex = 33;
            this.Texting_CheckBox.Text = "Texting Screen";
            this.Texting_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Tracking_CheckBox
            // 
            this.Tracking_CheckBox.AutoSize = true;
            this.Tracking_CheckBox.Location = new System.Drawing.Point(175, 388);
            this.Tracking_CheckBox.Name = "Tracking_CheckBox";
            this.Tracking_CheckBox.Size = new System.Drawing.Size(105, 17);
            this.Tracking_CheckBox.TabIndex = 36;
            this.Tracking_CheckBox.Text = "Tracking Screen";
            this.Tracking_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Statistics_CheckBox
            // 
            this.Statistics_CheckBox.AutoSize = true;
            this.Statistics_CheckBox.Location = new System.Drawing.Point(175, 365);
            this.Statistics_CheckBox.Name = "Statistics_CheckBox";
            this.Statistics_CheckBox.Size = new System.Drawing.Size(105, 17);
            this.Statistics_CheckBox.TabIndex = 35;
            this.Statistics_CheckBox.Text = "Statistics Screen";
            this.Statistics_CheckBox.UseVisualStyleBackColor = true;
            // 
            // TestReport_CheckBox
            // 
            this.TestReport_CheckBox.AutoSize = true;
            this.TestReport_CheckBox.Location = new System.Drawing.Point(175, 296);
            this.TestReport_CheckBox.Name = "TestReport_CheckBox";
            this.TestReport_CheckBox.Size = new System.Drawing.Size(119, 17);
            this.TestReport_CheckBox.TabIndex = 32;
            this.TestReport_CheckBox.Text = "Test Report Screen";
            this.TestReport_CheckBox.UseVisualStyleBackColor = true;
            // 
            // SmsRouting_CheckBox
            // 
            this.SmsRouting_CheckBox.AutoSize = true;
            this.SmsRouting_CheckBox.Location = new System.Drawing.Point(175, 274);
            this.SmsRouting_CheckBox.Name = "SmsRouting_CheckBox";
            this.SmsRouting_CheckBox.Size = new System.Drawing.Size(126, 17);
            this.SmsRouting_CheckBox.TabIndex = 31;
            this.SmsRouting_CheckBox.Text = "SMS Routing Screen";
            this.SmsRouting_CheckBox.UseVisualStyleBackColor = true;
            // 
            // MessagingSentBox_CheckBox
            // 
            this.MessagingSentBox_CheckBox.AutoSize = true;
            this.MessagingSentBox_CheckBox.Location = new System.Drawing.Point(175, 251);
            this.MessagingSentBox_CheckBox.Name = "MessagingSentBox_CheckBox";
            this.MessagingSentBox_CheckBox.Size = new System.Drawing.Size(156, 17);
            this.MessagingSentBox_CheckBox.TabIndex = 30;
            this.MessagingSentBox_CheckBox.Text = "Messaging Sentbox Screen";
            this.MessagingSentBox_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Settings_CheckBox
            // 
            this.Settings_CheckBox.AutoSize = true;
            this.Settings_CheckBox.Location = new System.Drawing.Point(175, 228);
            this.Settings_CheckBox.Name = "Settings_CheckBox";
            this.Settings_CheckBox.Size = new System.Drawing.Size(101, 17);
            this.Settings_CheckBox.TabIndex = 29;
            this.Settings_CheckBox.Text = "Settings Screen";
            this.Settings_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Search_CheckBox
            // 
            this.Search_CheckBox.AutoSize = true;
            this.Search_CheckBox.Location = new System.Drawing.Point(175, 205);
            this.Search_CheckBox.Name = "Search_CheckBox";
            this.Search_CheckBox.Size = new System.Drawing.Size(97, 17);
            this.Search_CheckBox.TabIndex = 28;
            this.Search_CheckBox.Text = "Search Screen";
            this.Search_CheckBox.UseVisualStyleBackColor = true;
            // 
            // QueueRestricted_CheckBox
            // 
            this.QueueRestricted_CheckBox.AutoSize = true;
            this.QueueRestricted_CheckBox.Location = new System.Drawing.Point(175, 136);
            this.QueueRestricted_CheckBox.Name = "QueueRestricted_CheckBox";
            this.QueueRestricted_CheckBox.Size = new System.Drawing.Size(146, 17);
            this.QueueRestricted_CheckBox.TabIndex = 25;
            this.QueueRestricted_CheckBox.Text = "Queue Restricted Screen";
            this.QueueRestricted_CheckBox.UseVisualStyleBackColor = true;
            // 
            // MessagingOutboxCheckBox
            // 
            this.MessagingOutboxCheckBox.AutoSize = true;
            this.MessagingOutboxCheckBox.Location = new System.Drawing.Point(175, 114);
            this.MessagingOutboxCheckBox.Name = "MessagingOutboxCheckBox";
            this.MessagingOutboxCheckBox.Size = new System.Drawing.Size(151, 17);
            this.MessagingOutboxCheckBox.TabIndex = 24;
            this.MessagingOutboxCheckBox.Text = "Messaging Outbox Screen";
            this.MessagingOutboxCheckBox.UseVisualStyleBackColor = true;
            // 
            // c
            // 
            this.c.AutoSize = true;
            this.c.Location = new System.Drawing.Point(175, 182);
            this.c.Name = "c";
            this.c.Size = new System.Drawing.Size(91, 17);
            this.c.TabIndex = 27;
            this.c.Text = "Reset Screen";
            this.c.UseVisualStyleBackColor = true;
            // 
            // ChangeReportRate_CheckBox
            // 
            this.ChangeReportRate_CheckBox.AutoSize = true;
            this.ChangeReportRate_CheckBox.Location = new System.Drawing.Point(175, 159);
            this.ChangeReportRate_CheckBox.Name = "ChangeReportRate_CheckBox";
            this.ChangeReportRate_CheckBox.Size = new System.Drawing.Size(161, 17);
            this.ChangeReportRate_CheckBox.TabIndex = 26;
            this.ChangeReportRate_CheckBox.Text = "Change Report Rate Screen";
            this.ChangeReportRate_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Motion_CheckBox
            // 
            this.Motion_CheckBox.AutoSize = true;
            this.Motion_CheckBox.Location = new System.Drawing.Point(175, 91);
            this.Motion_CheckBox.Name = "Motion_CheckBox";
            this.Motion_CheckBox.Size = new System.Drawing.Size(95, 17);
            this.Motion_CheckBox.TabIndex = 23;
            this.Motion_CheckBox.Text = "Motion Screen";
            this.Motion_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Memory_CheckBox
            // 
            this.Memory_CheckBox.AutoSize = true;
            this.Memory_CheckBox.Location = new System.Drawing.Point(175, 68);
            this.Memory_CheckBox.Name = "Memory_CheckBox";
            this.Memory_CheckBox.Size = new System.Drawing.Size(100, 17);
            this.Memory_CheckBox.TabIndex = 22;
            this.Memory_CheckBox.Text = "Memory Screen";
            this.Memory_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ChangeMbxChkRate_CheckBox
            // 
            this.ChangeMbxChkRate_CheckBox.AutoSize = true;
            this.ChangeMbxChkRate_CheckBox.Location = new System.Drawing.Point(175, 46);
            this.ChangeMbxChkRate_CheckBox.Name = "ChangeMbxChkRate_CheckBox";
            this.ChangeMbxChkRate_CheckBox.Size = new System.Drawing.Size(159, 17);
            this.ChangeMbxChkRate_CheckBox.TabIndex = 21;
            this.ChangeMbxChkRate_CheckBox.Text = "Mailbox Check Rate Screen";
            this.ChangeMbxChkRate_CheckBox.UseVisualStyleBackColor = true;
            // 
            // IncludeGps_CheckBox
            // 
            this.IncludeGps_CheckBox.AutoSize = true;
            this.IncludeGps_CheckBox.Location = new System.Drawing.Point(562, 95);
            this.IncludeGps_CheckBox.Name = "IncludeGps_CheckBox";
            this.IncludeGps_CheckBox.Size = new System.Drawing.Size(123, 17);
            this.IncludeGps_CheckBox.TabIndex = 47;
            this.IncludeGps_CheckBox.Text = "Include GPS Screen";
            this.IncludeGps_CheckBox.UseVisualStyleBackColor = true;
            // 
            // MessagingInbox_CheckBox
            // 
            this.MessagingInbox_CheckBox.AutoSize = true;
            this.MessagingInbox_CheckBox.Location = new System.Drawing.Point(562, 72);
            this.MessagingInbox_CheckBox.Name = "MessagingInbox_CheckBox";
            this.MessagingInbox_CheckBox.Size = new System.Drawing.Size(143, 17);
            this.MessagingInbox_CheckBox.TabIndex = 46;
            this.MessagingInbox_CheckBox.Text = "Messaging Inbox Screen";
            this.MessagingInbox_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Led_CheckBox
            // 
            this.Led_CheckBox.AutoSize = true;
            this.Led_CheckBox.Location = new System.Drawing.Point(175, 25);
            this.Led_CheckBox.Name = "Led_CheckBox";
            this.Led_CheckBox.Size = new System.Drawing.Size(81, 17);
            this.Led_CheckBox.TabIndex = 20;
            this.Led_CheckBox.Text = "Led Screen";
            this.Led_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Language_CheckBox
            // 
            this.Language_CheckBox.AutoSize = true;
            this.Language_CheckBox.Location = new System.Drawing.Point(175, 5);
            this.Language_CheckBox.Name = "Language_CheckBox";
            this.Language_CheckBox.Size = new System.Drawing.Size(111, 17);
            this.Language_CheckBox.TabIndex = 19;
            this.Language_CheckBox.Text = "Language Screen";
            this.Language_CheckBox.UseVisualStyleBackColor = true;
            // 
            // GpsSettings_CheckBox
            // 
            this.GpsSettings_CheckBox.AutoSize = true;
            this.GpsSettings_CheckBox.Location = new System.Drawing.Point(562, 50);
            this.GpsSettings_CheckBox.Name = "GpsSettings_CheckBox";
            this.GpsSettings_CheckBox.Size = new System.Drawing.Size(126, 17);
            this.GpsSettings_CheckBox.TabIndex = 45;
            this.GpsSettings_CheckBox.Text = "GPS Settings Screen";
            this.GpsSettings_CheckBox.UseVisualStyleBackColor = true;
            // 
            // MessagingDraftBox_CheckBox
            // 
            this.MessagingDraftBox_CheckBox.AutoSize = true;
            this.MessagingDraftBox_CheckBox.Location = new System.Drawing.Point(19, 411);
            this.MessagingDraftBox_CheckBox.Name = "MessagingDraftBox_CheckBox";
            this.MessagingDraftBox_CheckBox.Size = new System.Drawing.Size(157, 17);
            this.MessagingDraftBox_CheckBox.TabIndex = 18;
            this.MessagingDraftBox_CheckBox.Text = "Messaging Draftbox Screen";
            this.MessagingDraftBox_CheckBox.UseVisualStyleBackColor = true;
            // 
            // DataLogTracking_CheckBox
            // 
            this.DataLogTracking_CheckBox.AutoSize = true;
            this.DataLogTracking_CheckBox.Location = new System.Drawing.Point(19, 388);
            this.DataLogTracking_CheckBox.Name = "DataLogTracking_CheckBox";
            this.DataLogTracking_CheckBox.Size = new System.Drawing.Size(149, 17);
            this.DataLogTracking_CheckBox.TabIndex = 17;
            this.DataLogTracking_CheckBox.Text = "DataLog Tracking Screen";
            this.DataLogTracking_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Geofences_CheckBox
            // 
            this.Geofences_CheckBox.AutoSize = true;
            this.Geofences_CheckBox.Location = new System.Drawing.Point(562, 29);
            this.Geofences_CheckBox.Name = "Geofences_CheckBox";
            this.Geofences_CheckBox.Size = new System.Drawing.Size(115, 17);
            this.Geofences_CheckBox.TabIndex = 44;
            this.Geofences_CheckBox.Text = "Geofences Screen";
            this.Geofences_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Favorites_CheckBox
            // 
            this.Favorites_CheckBox.AutoSize = true;
            this.Favorites_CheckBox.Location = new System.Drawing.Point(562, 9);
            this.Favorites_CheckBox.Name = "Favorites_CheckBox";
            this.Favorites_CheckBox.Size = new System.Drawing.Size(106, 17);
            this.Favorites_CheckBox.TabIndex = 43;
            this.Favorites_CheckBox.Text = "Favorites Screen";
            this.Favorites_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Contrast_CheckBox
            // 
            this.Contrast_CheckBox.AutoSize = true;
            this.Contrast_CheckBox.Location = new System.Drawing.Point(19, 365);
            this.Contrast_CheckBox.Name = "Contrast_CheckBox";
            this.Contrast_CheckBox.Size = new System.Drawing.Size(102, 17);
            this.Contrast_CheckBox.TabIndex = 16;
            this.Contrast_CheckBox.Text = "Contrast Screen";
            this.Contrast_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Contacts_CheckBox
            // 
            this.Contacts_CheckBox.AutoSize = true;
            this.Contacts_CheckBox.Location = new System.Drawing.Point(19, 342);
            this.Contacts_CheckBox.Name = "Contacts_CheckBox";
            this.Contacts_CheckBox.Size = new System.Drawing.Size(105, 17);
            this.Contacts_CheckBox.TabIndex = 15;
            this.Contacts_CheckBox.Text = "Contacts Screen";
            this.Contacts_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ConfigureLinks_CheckBox
            // 
            this.ConfigureLinks_CheckBox.AutoSize = true;
            this.ConfigureLinks_CheckBox.Location = new System.Drawing.Point(19, 319);
            this.ConfigureLinks_CheckBox.Name = "ConfigureLinks_CheckBox";
            this.ConfigureLinks_CheckBox.Size = new System.Drawing.Size(136, 17);
            this.ConfigureLinks_CheckBox.TabIndex = 14;
            this.ConfigureLinks_CheckBox.Text = "Configure Links Screen";
            this.ConfigureLinks_CheckBox.UseVisualStyleBackColor = true;
            // 
            // CheckGsm_CheckBox
            // 
            this.CheckGsm_CheckBox.AutoSize = true;
            this.CheckGsm_CheckBox.Location = new System.Drawing.Point(19, 251);
            this.CheckGsm_CheckBox.Name = "CheckGsm_CheckBox";
            this.CheckGsm_CheckBox.Size = new System.Drawing.Size(131, 17);
            this.CheckGsm_CheckBox.TabIndex = 11;
            this.CheckGsm_CheckBox.Text = "Check Cellular Screen";
            this.CheckGsm_CheckBox.UseVisualStyleBackColor = true;
            // 
            // CheckGPS_CheckBox
            // 
            this.CheckGPS_CheckBox.AutoSize = true;
            this.CheckGPS_CheckBox.Location = new System.Drawing.Point(19, 228);
            this.CheckGPS_CheckBox.Name = "CheckGPS_CheckBox";
            this.CheckGPS_CheckBox.Size = new System.Drawing.Size(119, 17);
            this.CheckGPS_CheckBox.TabIndex = 10;
            this.CheckGPS_CheckBox.Text = "Check GPS Screen";
            this.CheckGPS_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Compose_CheckBox
            // 
            this.Compose_CheckBox.AutoSize = true;
            this.Compose_CheckBox.Location = new System.Drawing.Point(19, 296);
            this.Compose_CheckBox.Name = "Compose_CheckBox";
            this.Compose_CheckBox.Size = new System.Drawing.Size(107, 17);
            this.Compose_CheckBox.TabIndex = 13;
            this.Compose_CheckBox.Text = "Compose Screen";
            this.Compose_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ChkMbx_CheckBox
            // 
            this.ChkMbx_CheckBox.AutoSize = true;
            this.ChkMbx_CheckBox.Location = new System.Drawing.Point(19, 274);
            this.ChkMbx_CheckBox.Name = "ChkMbx_CheckBox";
            this.ChkMbx_CheckBox.Size = new System.Drawing.Size(133, 17);
            this.ChkMbx_CheckBox.TabIndex = 12;
            this.ChkMbx_CheckBox.Text = "Check Mailbox Screen";
            this.ChkMbx_CheckBox.UseVisualStyleBackColor = true;
            // 
            // CheckIridium_CheckBox
            // 
            this.CheckIridium_CheckBox.AutoSize = true;
            this.CheckIridium_CheckBox.Location = new System.Drawing.Point(19, 205);
            this.CheckIridium_CheckBox.Name = "CheckIridium_CheckBox";
            this.CheckIridium_CheckBox.Size = new System.Drawing.Size(127, 17);
            this.CheckIridium_CheckBox.TabIndex = 9;
            this.CheckIridium_CheckBox.Text = "Check Iridium Screen";
            this.CheckIridium_CheckBox.UseVisualStyleBackColor = true;
            // 
            // CheckIn_CheckBox
            // 
            this.CheckIn_CheckBox.AutoSize = true;
            this.CheckIn_CheckBox.Location = new System.Drawing.Point(19, 182);
            this.CheckIn_CheckBox.Name = "CheckIn_CheckBox";
            this.CheckIn_CheckBox.Size = new System.Drawing.Size(106, 17);
            this.CheckIn_CheckBox.TabIndex = 8;
            this.CheckIn_CheckBox.Text = "Check In Screen";
            this.CheckIn_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Cancel911_CheckBox
            // 
            this.Cancel911_CheckBox.AutoSize = true;
            this.Cancel911_CheckBox.Location = new System.Drawing.Point(19, 159);
            this.Cancel911_CheckBox.Name = "Cancel911_CheckBox";
            this.Cancel911_CheckBox.Size = new System.Drawing.Size(117, 17);
            this.Cancel911_CheckBox.TabIndex = 7;
            this.Cancel911_CheckBox.Text = "Cancel 911 Screen";
            this.Cancel911_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Brevity_CheckBox
            // 
            this.Brevity_CheckBox.AutoSize = true;
            this.Brevity_CheckBox.Location = new System.Drawing.Point(19, 91);
            this.Brevity_CheckBox.Name = "Brevity_CheckBox";
            this.Brevity_CheckBox.Size = new System.Drawing.Size(95, 17);
            this.Brevity_CheckBox.TabIndex = 4;
            this.Brevity_CheckBox.Text = "Brevity Screen";
            this.Brevity_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Bluetooth_CheckBox
            // 
            this.Bluetooth_CheckBox.AutoSize = true;
            this.Bluetooth_CheckBox.Location = new System.Drawing.Point(19, 68);
            this.Bluetooth_CheckBox.Name = "Bluetooth_CheckBox";
            this.Bluetooth_CheckBox.Size = new System.Drawing.Size(115, 17);
            this.Bluetooth_CheckBox.TabIndex = 3;
            this.Bluetooth_CheckBox.Text = "Blue Tooth Screen";
            this.Bluetooth_CheckBox.UseVisualStyleBackColor = true;
            // 
            // CallOut_CheckBox
            // 
            this.CallOut_CheckBox.AutoSize = true;
            this.CallOut_CheckBox.Location = new System.Drawing.Point(19, 136);
            this.CallOut_CheckBox.Name = "CallOut_CheckBox";
            this.CallOut_CheckBox.Size = new System.Drawing.Size(100, 17);
            this.CallOut_CheckBox.TabIndex = 6;
            this.CallOut_CheckBox.Text = "Call Out Screen";
            this.CallOut_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Calibrate_CheckBox
            // 
            this.Calibrate_CheckBox.AutoSize = true;
            this.Calibrate_CheckBox.Location = new System.Drawing.Point(19, 114);
            this.Calibrate_CheckBox.Name = "Calibrate_CheckBox";
            this.Calibrate_CheckBox.Size = new System.Drawing.Size(112, 17);
            this.Calibrate_CheckBox.TabIndex = 5;
            this.Calibrate_CheckBox.Text = "Calibration Screen";
            this.Calibrate_CheckBox.UseVisualStyleBackColor = true;
            // 
            // BlockReports_CheckBox
            // 
            this.BlockReports_CheckBox.AutoSize = true;
            this.BlockReports_CheckBox.Location = new System.Drawing.Point(19, 46);
            this.BlockReports_CheckBox.Name = "BlockReports_CheckBox";
            this.BlockReports_CheckBox.Size = new System.Drawing.Size(149, 17);
            this.BlockReports_CheckBox.TabIndex = 2;
            this.BlockReports_CheckBox.Text = "Block Invalid GPS Screen";
            this.BlockReports_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Backlight_CheckBox
            // 
            this.Backlight_CheckBox.AutoSize = true;
            this.Backlight_CheckBox.Location = new System.Drawing.Point(19, 25);
            this.Backlight_CheckBox.Name = "Backlight_CheckBox";
            this.Backlight_CheckBox.Size = new System.Drawing.Size(107, 17);
            this.Backlight_CheckBox.TabIndex = 1;
            this.Backlight_CheckBox.Text = "Backlight Screen";
            this.Backlight_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Audio_CheckBox
            // 
            this.Audio_CheckBox.AutoSize = true;
            this.Audio_CheckBox.Location = new System.Drawing.Point(19, 5);
            this.Audio_CheckBox.Name = "Audio_CheckBox";
            this.Audio_CheckBox.Size = new System.Drawing.Size(90, 17);
            this.Audio_CheckBox.TabIndex = 0;
            this.Audio_CheckBox.Text = "Audio Screen";
            this.Audio_CheckBox.UseVisualStyleBackColor = true;
            // 
            // AltM_Tab
            // 
            this.AltM_Tab.Controls.Add(this.ALTMGuess_Panel);
            this.AltM_Tab.Controls.Add(this.ALTMH_Panel);
            this.AltM_Tab.Controls.Add(this.ACCEL_Panel);
            this.AltM_Tab.Location = new System.Drawing.Point(4, 22);
            this.AltM_Tab.Name = "AltM_Tab";
            this.AltM_Tab.Size = new System.Drawing.Size(842, 428);
            this.AltM_Tab.TabIndex = 15;
            this.AltM_Tab.Text = "AltNav";
            this.AltM_Tab.UseVisualStyleBackColor = true;
            // 
            // ALTMGuess_Panel
            // 
            this.ALTMGuess_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ALTMGuess_Panel.Controls.Add(this.groupBox1);
            this.ALTMGuess_Panel.Location = new System.Drawing.Point(9, 133);
            this.ALTMGuess_Panel.Name = "ALTMGuess_Panel";
            this.ALTMGuess_Panel.Size = new System.Drawing.Size(328, 261);
            this.ALTMGuess_Panel.TabIndex = 84;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Lat_NumericUpDown);
            this.groupBox1.Controls.Add(this.ClearAltMGuessPos_CheckBox);
            this.groupBox1.Controls.Add(this.textBox162);
            this.groupBox1.Controls.Add(this.textBox173);
            this.groupBox1.Controls.Add(this.textBox161);
            this.groupBox1.Controls.Add(this.MaxTime_NumericUpDown);
            this.groupBox1.Controls.Add(this.Lng_NumericUpDown);
            this.groupBox1.Controls.Add(this.textBox174);
            this.groupBox1.Controls.Add(this.textBox159);
            this.groupBox1.Controls.Add(this.textBox171);
            this.groupBox1.Controls.Add(this.textBox158);
            this.groupBox1.Controls.Add(this.MaxRad_NumericUpDown);
            this.groupBox1.Controls.Add(this.textBox164);
            this.groupBox1.Controls.Add(this.textBox172);
            this.groupBox1.Controls.Add(this.Alt_NumericUpDown);
            this.groupBox1.Controls.Add(this.textBox169);
            this.groupBox1.Controls.Add(this.textBox163);
            this.groupBox1.Controls.Add(this.StdUU_NumericUpDown);
            this.groupBox1.Controls.Add(this.textBox166);
            this.groupBox1.Controls.Add(this.textBox170);
            this.groupBox1.Controls.Add(this.StdEE_NumericUpDown);
            this.groupBox1.Controls.Add(this.textBox167);
            this.groupBox1.Controls.Add(this.textBox165);
            this.groupBox1.Controls.Add(this.StdNN_NumericUpDown);
            this.groupBox1.Controls.Add(this.textBox168);
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 249);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "AltNav Guess Position";
            // 
            // Lat_NumericUpDown
            // 
            this.Lat_NumericUpDown.Location = new System.Drawing.Point(85, 43);
            this.Lat_NumericUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.Lat_NumericUpDown.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.Lat_NumericUpDown.Name = "Lat_NumericUpDown";
            this.Lat_NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.Lat_NumericUpDown.TabIndex = 7;
            // 
            // ClearAltMGuessPos_CheckBox
            // 
            this.ClearAltMGuessPos_CheckBox.AutoSize = true;
            this.ClearAltMGuessPos_CheckBox.Location = new System.Drawing.Point(11, 20);
            this.ClearAltMGuessPos_CheckBox.Name = "ClearAltMGuessPos_CheckBox";
            this.ClearAltMGuessPos_CheckBox.Size = new System.Drawing.Size(158, 17);
            this.ClearAltMGuessPos_CheckBox.TabIndex = 29;
            this.ClearAltMGuessPos_CheckBox.Text = "Clear AltNav Guess Position";
            this.ClearAltMGuessPos_CheckBox.UseVisualStyleBackColor = true;
            this.ClearAltMGuessPos_CheckBox.CheckedChanged += new System.EventHandler(this.ClearAltMGuessPos_CheckBox_CheckedChanged);
            // 
            // textBox162
            // 
            this.textBox162.BackColor = System.Drawing.SystemColors.Control;
            this.textBox162.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox162.Location = new System.Drawing.Point(42, 47);
            this.textBox162.Name = "textBox162";
            this.textBox162.ReadOnly = true;
            this.textBox162.Size = new System.Drawing.Size(41, 13);
            this.textBox162.TabIndex = 1;
            this.textBox162.TabStop = false;
            this.textBox162.Text = "Latitude";
            // 
            // textBox173
            // 
            this.textBox173.BackColor = System.Drawing.SystemColors.Control;
            this.textBox173.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox173.Location = new System.Drawing.Point(155, 217);
            this.textBox173.Name = "textBox173";
            this.textBox173.ReadOnly = true;
            this.textBox173.Size = new System.Drawing.Size(57, 13);
            this.textBox173.TabIndex = 28;
            this.textBox173.TabStop = false;
            this.textBox173.Text = "(1 - 100000)";
            // 
            // textBox161
            // 
            this.textBox161.BackColor = System.Drawing.SystemColors.Control;
            this.textBox161.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox161.Location = new System.Drawing.Point(31, 69);
            this.textBox161.Name = "textBox161";
            this.textBox161.ReadOnly = true;
            this.textBox161.Size = new System.Drawing.Size(50, 13);
            this.textBox161.TabIndex = 5;
            this.textBox161.TabStop = false;
            this.textBox161.Text = "Longitude";
            // 
            // MaxTime_NumericUpDown
            // 
            this.MaxTime_NumericUpDown.Location = new System.Drawing.Point(86, 213);
            this.MaxTime_NumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.MaxTime_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MaxTime_NumericUpDown.Name = "MaxTime_NumericUpDown";
            this.MaxTime_NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.MaxTime_NumericUpDown.TabIndex = 27;
            this.MaxTime_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Lng_NumericUpDown
            // 
            this.Lng_NumericUpDown.Location = new System.Drawing.Point(85, 67);
            this.Lng_NumericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.Lng_NumericUpDown.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.Lng_NumericUpDown.Name = "Lng_NumericUpDown";
            this.Lng_NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.Lng_NumericUpDown.TabIndex = 8;
            // 
            // textBox174
            // 
            this.textBox174.BackColor = System.Drawing.SystemColors.Control;
            this.textBox174.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox174.Location = new System.Drawing.Point(33, 216);
            this.textBox174.Name = "textBox174";
            this.textBox174.ReadOnly = true;
            this.textBox174.Size = new System.Drawing.Size(50, 13);
            this.textBox174.TabIndex = 26;
            this.textBox174.TabStop = false;
            this.textBox174.Text = "Max Time";
            // 
            // textBox159
            // 
            this.textBox159.BackColor = System.Drawing.SystemColors.Control;
            this.textBox159.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox159.Location = new System.Drawing.Point(154, 45);
            this.textBox159.Name = "textBox159";
            this.textBox159.ReadOnly = true;
            this.textBox159.Size = new System.Drawing.Size(69, 13);
            this.textBox159.TabIndex = 9;
            this.textBox159.TabStop = false;
            this.textBox159.Text = "(-90.0 -  90.0)";
            // 
            // textBox171
            // 
            this.textBox171.BackColor = System.Drawing.SystemColors.Control;
            this.textBox171.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox171.Location = new System.Drawing.Point(155, 193);
            this.textBox171.Name = "textBox171";
            this.textBox171.ReadOnly = true;
            this.textBox171.Size = new System.Drawing.Size(57, 13);
            this.textBox171.TabIndex = 25;
            this.textBox171.TabStop = false;
            this.textBox171.Text = "(1 - 100000)";
            // 
            // textBox158
            // 
            this.textBox158.BackColor = System.Drawing.SystemColors.Control;
            this.textBox158.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox158.Location = new System.Drawing.Point(154, 71);
            this.textBox158.Name = "textBox158";
            this.textBox158.ReadOnly = true;
            this.textBox158.Size = new System.Drawing.Size(87, 13);
            this.textBox158.TabIndex = 10;
            this.textBox158.TabStop = false;
            this.textBox158.Text = "(-180.0 -  180.00)";
            // 
            // MaxRad_NumericUpDown
            // 
            this.MaxRad_NumericUpDown.Location = new System.Drawing.Point(86, 189);
            this.MaxRad_NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MaxRad_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MaxRad_NumericUpDown.Name = "MaxRad_NumericUpDown";
            this.MaxRad_NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.MaxRad_NumericUpDown.TabIndex = 24;
            this.MaxRad_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // textBox164
            // 
            this.textBox164.BackColor = System.Drawing.SystemColors.Control;
            this.textBox164.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox164.Location = new System.Drawing.Point(44, 94);
            this.textBox164.Name = "textBox164";
            this.textBox164.ReadOnly = true;
            this.textBox164.Size = new System.Drawing.Size(38, 13);
            this.textBox164.TabIndex = 11;
            this.textBox164.TabStop = false;
            this.textBox164.Text = "Altitude";
            // 
            // textBox172
            // 
            this.textBox172.BackColor = System.Drawing.SystemColors.Control;
            this.textBox172.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox172.Location = new System.Drawing.Point(27, 192);
            this.textBox172.Name = "textBox172";
            this.textBox172.ReadOnly = true;
            this.textBox172.Size = new System.Drawing.Size(56, 13);
            this.textBox172.TabIndex = 23;
            this.textBox172.TabStop = false;
            this.textBox172.Text = "Max Radius";
            // 
            // Alt_NumericUpDown
            // 
            this.Alt_NumericUpDown.Location = new System.Drawing.Point(85, 91);
            this.Alt_NumericUpDown.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.Alt_NumericUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.Alt_NumericUpDown.Name = "Alt_NumericUpDown";
            this.Alt_NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.Alt_NumericUpDown.TabIndex = 12;
            // 
            // textBox169
            // 
            this.textBox169.BackColor = System.Drawing.SystemColors.Control;
            this.textBox169.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox169.Location = new System.Drawing.Point(155, 168);
            this.textBox169.Name = "textBox169";
            this.textBox169.ReadOnly = true;
            this.textBox169.Size = new System.Drawing.Size(57, 13);
            this.textBox169.TabIndex = 22;
            this.textBox169.TabStop = false;
            this.textBox169.Text = "(1 - 30000)";
            // 
            // textBox163
            // 
            this.textBox163.BackColor = System.Drawing.SystemColors.Control;
            this.textBox163.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox163.Location = new System.Drawing.Point(154, 95);
            this.textBox163.Name = "textBox163";
            this.textBox163.ReadOnly = true;
            this.textBox163.Size = new System.Drawing.Size(95, 13);
            this.textBox163.TabIndex = 13;
            this.textBox163.TabStop = false;
            this.textBox163.Text = "(-1000.0 -  30000)";
            // 
            // StdUU_NumericUpDown
            // 
            this.StdUU_NumericUpDown.Location = new System.Drawing.Point(86, 164);
            this.StdUU_NumericUpDown.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.StdUU_NumericUpDown.Name = "StdUU_NumericUpDown";
            this.StdUU_NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.StdUU_NumericUpDown.TabIndex = 21;
            this.StdUU_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // textBox166
            // 
            this.textBox166.BackColor = System.Drawing.SystemColors.Control;
            this.textBox166.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox166.Location = new System.Drawing.Point(46, 118);
            this.textBox166.Name = "textBox166";
            this.textBox166.ReadOnly = true;
            this.textBox166.Size = new System.Drawing.Size(36, 13);
            this.textBox166.TabIndex = 14;
            this.textBox166.TabStop = false;
            this.textBox166.Text = "Std EE";
            // 
            // textBox170
            // 
            this.textBox170.BackColor = System.Drawing.SystemColors.Control;
            this.textBox170.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox170.Location = new System.Drawing.Point(45, 167);
            this.textBox170.Name = "textBox170";
            this.textBox170.ReadOnly = true;
            this.textBox170.Size = new System.Drawing.Size(37, 13);
            this.textBox170.TabIndex = 20;
            this.textBox170.TabStop = false;
            this.textBox170.Text = "Std UU";
            // 
            // StdEE_NumericUpDown
            // 
            this.StdEE_NumericUpDown.Location = new System.Drawing.Point(85, 115);
            this.StdEE_NumericUpDown.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.StdEE_NumericUpDown.Name = "StdEE_NumericUpDown";
            this.StdEE_NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.StdEE_NumericUpDown.TabIndex = 15;
            this.StdEE_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // textBox167
            // 
            this.textBox167.BackColor = System.Drawing.SystemColors.Control;
            this.textBox167.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox167.Location = new System.Drawing.Point(154, 144);
            this.textBox167.Name = "textBox167";
            this.textBox167.ReadOnly = true;
            this.textBox167.Size = new System.Drawing.Size(58, 13);
            this.textBox167.TabIndex = 19;
            this.textBox167.TabStop = false;
            this.textBox167.Text = "(1 - 30000)";
            // 
            // textBox165
            // 
            this.textBox165.BackColor = System.Drawing.SystemColors.Control;
            this.textBox165.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox165.Location = new System.Drawing.Point(154, 119);
            this.textBox165.Name = "textBox165";
            this.textBox165.ReadOnly = true;
            this.textBox165.Size = new System.Drawing.Size(58, 13);
            this.textBox165.TabIndex = 16;
            this.textBox165.TabStop = false;
            this.textBox165.Text = "(1 - 30000)";
            // 
            // StdNN_NumericUpDown
            // 
            this.StdNN_NumericUpDown.Location = new System.Drawing.Point(85, 140);
            this.StdNN_NumericUpDown.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.StdNN_NumericUpDown.Name = "StdNN_NumericUpDown";
            this.StdNN_NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.StdNN_NumericUpDown.TabIndex = 18;
            this.StdNN_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // textBox168
            // 
            this.textBox168.BackColor = System.Drawing.SystemColors.Control;
            this.textBox168.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox168.Location = new System.Drawing.Point(42, 143);
            this.textBox168.Name = "textBox168";
            this.textBox168.ReadOnly = true;
            this.textBox168.Size = new System.Drawing.Size(39, 13);
            this.textBox168.TabIndex = 17;
            this.textBox168.TabStop = false;
            this.textBox168.Text = "Std NN";
            // 
            // ALTMH_Panel
            // 
            this.ALTMH_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ALTMH_Panel.Controls.Add(this.textBox157);
            this.ALTMH_Panel.Controls.Add(this.textBox155);
            this.ALTMH_Panel.Controls.Add(this.Dynamic_NumericUpDown);
            this.ALTMH_Panel.Controls.Add(this.Static_NumericUpDown);
            this.ALTMH_Panel.Controls.Add(this.textBox154);
            this.ALTMH_Panel.Controls.Add(this.textBox152);
            this.ALTMH_Panel.Controls.Add(this.textBox153);
            this.ALTMH_Panel.Location = new System.Drawing.Point(9, 46);
            this.ALTMH_Panel.Name = "ALTMH_Panel";
            this.ALTMH_Panel.Size = new System.Drawing.Size(328, 81);
            this.ALTMH_Panel.TabIndex = 83;
            // 
            // textBox157
            // 
            this.textBox157.BackColor = System.Drawing.SystemColors.Control;
            this.textBox157.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox157.Location = new System.Drawing.Point(203, 53);
            this.textBox157.Name = "textBox157";
            this.textBox157.ReadOnly = true;
            this.textBox157.Size = new System.Drawing.Size(56, 13);
            this.textBox157.TabIndex = 10;
            this.textBox157.TabStop = false;
            this.textBox157.Text = "(0 - 10000)";
            // 
            // textBox155
            // 
            this.textBox155.BackColor = System.Drawing.SystemColors.Control;
            this.textBox155.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox155.Location = new System.Drawing.Point(203, 23);
            this.textBox155.Name = "textBox155";
            this.textBox155.ReadOnly = true;
            this.textBox155.Size = new System.Drawing.Size(56, 13);
            this.textBox155.TabIndex = 9;
            this.textBox155.TabStop = false;
            this.textBox155.Text = "(0 - 10000)";
            // 
            // Dynamic_NumericUpDown
            // 
            this.Dynamic_NumericUpDown.Location = new System.Drawing.Point(134, 49);
            this.Dynamic_NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.Dynamic_NumericUpDown.Name = "Dynamic_NumericUpDown";
            this.Dynamic_NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.Dynamic_NumericUpDown.TabIndex = 8;
            // 
            // Static_NumericUpDown
            // 
            this.Static_NumericUpDown.Location = new System.Drawing.Point(134, 21);
            this.Static_NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.Static_NumericUpDown.Name = "Static_NumericUpDown";
            this.Static_NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.Static_NumericUpDown.TabIndex = 7;
            // 
            // textBox154
            // 
            this.textBox154.BackColor = System.Drawing.SystemColors.Control;
            this.textBox154.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox154.Location = new System.Drawing.Point(6, 9);
            this.textBox154.Name = "textBox154";
            this.textBox154.ReadOnly = true;
            this.textBox154.Size = new System.Drawing.Size(69, 13);
            this.textBox154.TabIndex = 6;
            this.textBox154.TabStop = false;
            this.textBox154.Text = "Alt Validity";
            // 
            // textBox152
            // 
            this.textBox152.BackColor = System.Drawing.SystemColors.Control;
            this.textBox152.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox152.Location = new System.Drawing.Point(86, 52);
            this.textBox152.Name = "textBox152";
            this.textBox152.ReadOnly = true;
            this.textBox152.Size = new System.Drawing.Size(44, 13);
            this.textBox152.TabIndex = 5;
            this.textBox152.TabStop = false;
            this.textBox152.Text = "Dynamic";
            // 
            // textBox153
            // 
            this.textBox153.BackColor = System.Drawing.SystemColors.Control;
            this.textBox153.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox153.Location = new System.Drawing.Point(100, 23);
            this.textBox153.Name = "textBox153";
            this.textBox153.ReadOnly = true;
            this.textBox153.Size = new System.Drawing.Size(30, 13);
            this.textBox153.TabIndex = 1;
            this.textBox153.TabStop = false;
            this.textBox153.Text = "Static";
            // 
            // ACCEL_Panel
            // 
            this.ACCEL_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ACCEL_Panel.Controls.Add(this.AccelDisab_RadioButton);
            this.ACCEL_Panel.Controls.Add(this.textBox149);
            this.ACCEL_Panel.Controls.Add(this.AccelEnab_RadioButton);
            this.ACCEL_Panel.Location = new System.Drawing.Point(9, 7);
            this.ACCEL_Panel.Name = "ACCEL_Panel";
            this.ACCEL_Panel.Size = new System.Drawing.Size(330, 33);
            this.ACCEL_Panel.TabIndex = 82;
            // 
            // AccelDisab_RadioButton
            // 
            this.AccelDisab_RadioButton.AutoSize = true;
            this.AccelDisab_RadioButton.Location = new System.Drawing.Point(206, 6);
            this.AccelDisab_RadioButton.Name = "AccelDisab_RadioButton";
            this.AccelDisab_RadioButton.Size = new System.Drawing.Size(60, 17);
            this.AccelDisab_RadioButton.TabIndex = 10;
            this.AccelDisab_RadioButton.TabStop = true;
            this.AccelDisab_RadioButton.Text = "Disable";
            this.AccelDisab_RadioButton.UseVisualStyleBackColor = true;
            // 
            // textBox149
            // 
            this.textBox149.BackColor = System.Drawing.SystemColors.Control;
            this.textBox149.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox149.Location = new System.Drawing.Point(5, 8);
            this.textBox149.Name = "textBox149";
            this.textBox149.ReadOnly = true;
            this.textBox149.Size = new System.Drawing.Size(91, 13);
            this.textBox149.TabIndex = 4;
            this.textBox149.TabStop = false;
            this.textBox149.Text = "Accelerometer";
            // 
            // AccelEnab_RadioButton
            // 
            this.AccelEnab_RadioButton.AutoSize = true;
            this.AccelEnab_RadioButton.Location = new System.Drawing.Point(125, 6);
            this.AccelEnab_RadioButton.Name = "AccelEnab_RadioButton";
            this.AccelEnab_RadioButton.Size = new System.Drawing.Size(58, 17);
            this.AccelEnab_RadioButton.TabIndex = 9;
            this.AccelEnab_RadioButton.TabStop = true;
            this.AccelEnab_RadioButton.Text = "Enable";
            this.AccelEnab_RadioButton.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Location = new System.Drawing.Point(126, 9);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(56, 17);
            this.checkBox1.TabIndex = 11;
            this.checkBox1.Text = "Iridium";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkBox2.AutoSize = true;
            this.checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2.Location = new System.Drawing.Point(189, 10);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(50, 17);
            this.checkBox2.TabIndex = 12;
            this.checkBox2.Text = "Cellular";
            this.checkBox2.UseVisualStyleBackColor = false;
            // 
            // textBox48
            // 
            this.textBox48.BackColor = System.Drawing.SystemColors.Control;
            this.textBox48.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox48.Location = new System.Drawing.Point(3, 9);
            this.textBox48.Name = "textBox48";
            this.textBox48.ReadOnly = true;
            this.textBox48.Size = new System.Drawing.Size(86, 13);
            this.textBox48.TabIndex = 1;
            this.textBox48.Text = "Links Allowed";
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new System.Drawing.Point(189, 7);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(49, 17);
            this.radioButton15.TabIndex = 6;
            this.radioButton15.TabStop = true;
            this.radioButton15.Text = "Cellular";
            this.radioButton15.UseVisualStyleBackColor = true;
            // 
            // radioButton16
            // 
            this.radioButton16.AutoSize = true;
            this.radioButton16.Location = new System.Drawing.Point(126, 7);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(55, 17);
            this.radioButton16.TabIndex = 5;
            this.radioButton16.TabStop = true;
            this.radioButton16.Text = "Iridium";
            this.radioButton16.UseVisualStyleBackColor = true;
            // 
            // textBox53
            // 
            this.textBox53.BackColor = System.Drawing.SystemColors.Control;
            this.textBox53.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox53.Location = new System.Drawing.Point(3, 9);
            this.textBox53.Name = "textBox53";
            this.textBox53.ReadOnly = true;
            this.textBox53.Size = new System.Drawing.Size(86, 13);
            this.textBox53.TabIndex = 1;
            this.textBox53.Text = "Links Preferred";
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Location = new System.Drawing.Point(189, 9);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(39, 17);
            this.radioButton17.TabIndex = 6;
            this.radioButton17.TabStop = true;
            this.radioButton17.Text = "No";
            this.radioButton17.UseVisualStyleBackColor = true;
            // 
            // radioButton18
            // 
            this.radioButton18.AutoSize = true;
            this.radioButton18.Location = new System.Drawing.Point(126, 7);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new System.Drawing.Size(43, 17);
            this.radioButton18.TabIndex = 5;
            this.radioButton18.TabStop = true;
            this.radioButton18.Text = "Yes";
            this.radioButton18.UseVisualStyleBackColor = true;
            // 
            // textBox56
            // 
            this.textBox56.BackColor = System.Drawing.SystemColors.Control;
            this.textBox56.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox56.Location = new System.Drawing.Point(3, 11);
            this.textBox56.Name = "textBox56";
            this.textBox56.ReadOnly = true;
            this.textBox56.Size = new System.Drawing.Size(39, 13);
            this.textBox56.TabIndex = 1;
            this.textBox56.Text = "LBR";
            // 
            // checkBox5
            // 
            this.checkBox5.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkBox5.AutoSize = true;
            this.checkBox5.BackColor = System.Drawing.Color.Transparent;
            this.checkBox5.Location = new System.Drawing.Point(126, 9);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(56, 17);
            this.checkBox5.TabIndex = 11;
            this.checkBox5.Text = "Iridium";
            this.checkBox5.UseVisualStyleBackColor = false;
            // 
            // checkBox6
            // 
            this.checkBox6.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkBox6.AutoSize = true;
            this.checkBox6.BackColor = System.Drawing.Color.Transparent;
            this.checkBox6.Location = new System.Drawing.Point(189, 10);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(50, 17);
            this.checkBox6.TabIndex = 12;
            this.checkBox6.Text = "Cellular";
            this.checkBox6.UseVisualStyleBackColor = false;
            // 
            // textBox67
            // 
            this.textBox67.BackColor = System.Drawing.SystemColors.Control;
            this.textBox67.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox67.Location = new System.Drawing.Point(3, 9);
            this.textBox67.Name = "textBox67";
            this.textBox67.ReadOnly = true;
            this.textBox67.Size = new System.Drawing.Size(86, 13);
            this.textBox67.TabIndex = 1;
            this.textBox67.Text = "Links Allowed";
            // 
            // radioButton23
            // 
            this.radioButton23.AutoSize = true;
            this.radioButton23.Location = new System.Drawing.Point(189, 7);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(49, 17);
            this.radioButton23.TabIndex = 6;
            this.radioButton23.TabStop = true;
            this.radioButton23.Text = "Cellular";
            this.radioButton23.UseVisualStyleBackColor = true;
            // 
            // radioButton24
            // 
            this.radioButton24.AutoSize = true;
            this.radioButton24.Location = new System.Drawing.Point(126, 7);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(55, 17);
            this.radioButton24.TabIndex = 5;
            this.radioButton24.TabStop = true;
            this.radioButton24.Text = "Iridium";
            this.radioButton24.UseVisualStyleBackColor = true;
            // 
            // textBox68
            // 
            this.textBox68.BackColor = System.Drawing.SystemColors.Control;
            this.textBox68.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox68.Location = new System.Drawing.Point(3, 9);
            this.textBox68.Name = "textBox68";
            this.textBox68.ReadOnly = true;
            this.textBox68.Size = new System.Drawing.Size(86, 13);
            this.textBox68.TabIndex = 1;
            this.textBox68.Text = "Links Preferred";
            // 
            // radioButton25
            // 
            this.radioButton25.AutoSize = true;
            this.radioButton25.Location = new System.Drawing.Point(189, 9);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Size = new System.Drawing.Size(39, 17);
            this.radioButton25.TabIndex = 6;
            this.radioButton25.TabStop = true;
            this.radioButton25.Text = "No";
            this.radioButton25.UseVisualStyleBackColor = true;
            // 
            // radioButton26
            // 
            this.radioButton26.AutoSize = true;
            this.radioButton26.Location = new System.Drawing.Point(126, 7);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Size = new System.Drawing.Size(43, 17);
            this.radioButton26.TabIndex = 5;
            this.radioButton26.TabStop = true;
            this.radioButton26.Text = "Yes";
            this.radioButton26.UseVisualStyleBackColor = true;
            // 
            // textBox69
            // 
            this.textBox69.BackColor = System.Drawing.SystemColors.Control;
            this.textBox69.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox69.Location = new System.Drawing.Point(3, 11);
            this.textBox69.Name = "textBox69";
            this.textBox69.ReadOnly = true;
            this.textBox69.Size = new System.Drawing.Size(39, 13);
            this.textBox69.TabIndex = 1;
            this.textBox69.Text = "LBR";
            // 
            // PT_Panel
            // 
            this.PT_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PT_Panel.Controls.Add(this.label25);
            this.PT_Panel.Controls.Add(this.ProfileType_Combobox);
            this.PT_Panel.Location = new System.Drawing.Point(894, 128);
            this.PT_Panel.Name = "PT_Panel";
            this.PT_Panel.Size = new System.Drawing.Size(187, 40);
            this.PT_Panel.TabIndex = 4;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 12);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(63, 13);
            this.label25.TabIndex = 2;
            this.label25.Text = "Profile Type";
            // 
            // ProfileType_Combobox
            // 
            this.ProfileType_Combobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProfileType_Combobox.FormattingEnabled = true;
            this.ProfileType_Combobox.Items.AddRange(new object[] {
            "General Profile",
            "Tracking Profile",
            "Other"});
            this.ProfileType_Combobox.Location = new System.Drawing.Point(69, 8);
            this.ProfileType_Combobox.Name = "ProfileType_Combobox";
            this.ProfileType_Combobox.Size = new System.Drawing.Size(111, 21);
            this.ProfileType_Combobox.TabIndex = 1;
            this.ProfileType_Combobox.SelectedIndexChanged += new System.EventHandler(this.ProfileType_Combobox_SelectedIndexChanged);
            this.ProfileType_Combobox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ProfileType_Combobox_MouseClick);
            // 
            // Config_Button
            // 
            this.Config_Button.Location = new System.Drawing.Point(84, 662);
            this.Config_Button.Name = "Config_Button";
            this.Config_Button.Size = new System.Drawing.Size(75, 23);
            this.Config_Button.TabIndex = 27;
            this.Config_Button.Text = "Configure ";
            this.Config_Button.UseVisualStyleBackColor = true;
            this.Config_Button.Click += new System.EventHandler(this.Config_Button_Click);
            // 
            // SetallIcons_Button
            // 
            this.SetallIcons_Button.Location = new System.Drawing.Point(1030, 186);
            this.SetallIcons_Button.Name = "SetallIcons_Button";
            this.SetallIcons_Button.Size = new System.Drawing.Size(75, 23);
            this.SetallIcons_Button.TabIndex = 77;
            this.SetallIcons_Button.Text = "Set All";
            this.SetallIcons_Button.UseVisualStyleBackColor = true;
            this.SetallIcons_Button.Click += new System.EventHandler(this.Setall_Button_Click);
            // 
            // SetnoneIcons_Button
            // 
            this.SetnoneIcons_Button.Location = new System.Drawing.Point(1128, 186);
            this.SetnoneIcons_Button.Name = "SetnoneIcons_Button";
            this.SetnoneIcons_Button.Size = new System.Drawing.Size(75, 23);
            this.SetnoneIcons_Button.TabIndex = 78;
            this.SetnoneIcons_Button.Text = "Set None";
            this.SetnoneIcons_Button.UseVisualStyleBackColor = true;
            this.SetnoneIcons_Button.Click += new System.EventHandler(this.Setnone_Button_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(3, 12);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(89, 13);
            this.label37.TabIndex = 6;
            this.label37.Text = "Window Duration";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.radioButton19);
            this.panel2.Controls.Add(this.radioButton20);
            this.panel2.Controls.Add(this.radioButton21);
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.label39);
            this.panel2.Controls.Add(this.numericUpDown2);
            this.panel2.Controls.Add(this.checkBox3);
            this.panel2.Controls.Add(this.checkBox4);
            this.panel2.Controls.Add(this.checkBox7);
            this.panel2.Controls.Add(this.label40);
            this.panel2.Controls.Add(this.label41);
            this.panel2.Controls.Add(this.numericUpDown3);
            this.panel2.Controls.Add(this.label42);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.label43);
            this.panel2.Controls.Add(this.label44);
            this.panel2.Location = new System.Drawing.Point(430, 118);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(343, 197);
            this.panel2.TabIndex = 11;
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Location = new System.Drawing.Point(278, 166);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(47, 17);
            this.radioButton19.TabIndex = 82;
            this.radioButton19.TabStop = true;
            this.radioButton19.Text = "Shrill";
            this.radioButton19.UseVisualStyleBackColor = true;
            // 
            // radioButton20
            // 
            this.radioButton20.AutoSize = true;
            this.radioButton20.Location = new System.Drawing.Point(223, 166);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new System.Drawing.Size(49, 17);
            this.radioButton20.TabIndex = 81;
            this.radioButton20.TabStop = true;
            this.radioButton20.Text = "Siren";
            this.radioButton20.UseVisualStyleBackColor = true;
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Location = new System.Drawing.Point(165, 166);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(53, 17);
            this.radioButton21.TabIndex = 80;
            this.radioButton21.TabStop = true;
            this.radioButton21.Text = "S.O.S";
            this.radioButton21.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 168);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(67, 13);
            this.label38.TabIndex = 79;
            this.label38.Text = "Locator Alert";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(227, 141);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(27, 13);
            this.label39.TabIndex = 78;
            this.label39.Text = "sec.";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.AccessibleName = "";
            this.numericUpDown2.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDown2.Location = new System.Drawing.Point(165, 137);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(61, 20);
            this.numericUpDown2.TabIndex = 77;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(165, 111);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(136, 17);
            this.checkBox3.TabIndex = 76;
            this.checkBox3.Text = "Send Mandown Report";
        }
    }
}
