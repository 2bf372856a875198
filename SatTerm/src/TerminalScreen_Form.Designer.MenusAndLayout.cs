/*
 * Configures the main terminal form's menus, timers, toolbar, status panels and serial text
 * console, wires their event handlers, then resumes layout so everything is arranged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Security.Permissions;
using Windows10PluginInterface;
using ByteArrayUtility;
using Ixretec.Usb;
using System.Runtime.ExceptionServices;
using Ixretec.UsbDeviceMonitor;

namespace SatTerm
{
	public partial class TerminalScreen_Form : Form
	{
		/// <summary>
		/// Every control it touches must already be constructed, and its closing ResumeLayout and
		/// PerformLayout calls apply the deferred layout in one pass.
		/// </summary>
		private void InitializeComponentPart5()
	{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalScreen_Form));
			this.Shout_tsM_ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.Shout_tsM_ToolStripMenuItem.Text = "SHOUT tsM";
			this.Shout_tsM_ToolStripMenuItem.Click += new System.EventHandler(this.Shout_tsM_ToolStripMenuItem_Click);
			// 
			// A3LA_ID_ToolStripMenuItem
			// 
			this.A3LA_ID_ToolStripMenuItem.Name = "A3LA_ID_ToolStripMenuItem";
			this.A3LA_ID_ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.A3LA_ID_ToolStripMenuItem.Text = "A3LA-I/D";
			this.A3LA_ID_ToolStripMenuItem.Click += new System.EventHandler(this.A3LA_ID_ToolStripMenuItem_Click);
			// 
			// A3LA_IG_DG_ToolStripMenuItem
			// 
			this.A3LA_IG_DG_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.A3LA_IG_DGLt3_0_0_ToolStripMenuItem,
            this.A3LA_IG_DGLGTE3_0_0LTE3_2_0_ToolStripMenuItem,
            this.A3LA_IG_DGGt3_2_0_ToolStripMenuItem});
			this.A3LA_IG_DG_ToolStripMenuItem.Name = "A3LA_IG_DG_ToolStripMenuItem";
			this.A3LA_IG_DG_ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.A3LA_IG_DG_ToolStripMenuItem.Text = "A3LA-IG/DG";
			// 
			// A3LA_IG_DGLt3_0_0_ToolStripMenuItem
			// 
			this.A3LA_IG_DGLt3_0_0_ToolStripMenuItem.Name = "A3LA_IG_DGLt3_0_0_ToolStripMenuItem";
			this.A3LA_IG_DGLt3_0_0_ToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.A3LA_IG_DGLt3_0_0_ToolStripMenuItem.Text = "< 3.0.0";
			this.A3LA_IG_DGLt3_0_0_ToolStripMenuItem.Click += new System.EventHandler(this.A3LA_IG_DGLt3_0_0_ToolStripMenuItem_Click);
			// 
			// A3LA_IG_DGLGTE3_0_0LTE3_2_0_ToolStripMenuItem
			// 
			this.A3LA_IG_DGLGTE3_0_0LTE3_2_0_ToolStripMenuItem.Name = "A3LA_IG_DGLGTE3_0_0LTE3_2_0_ToolStripMenuItem";
			this.A3LA_IG_DGLGTE3_0_0LTE3_2_0_ToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.A3LA_IG_DGLGTE3_0_0LTE3_2_0_ToolStripMenuItem.Text = ">= 3.0.0 && <= 3.2.0";
			this.A3LA_IG_DGLGTE3_0_0LTE3_2_0_ToolStripMenuItem.Click += new System.EventHandler(this.A3LA_IG_DGLGTE3_0_0LTE3_2_0_ToolStripMenuItem_Click);
			// 
			// A3LA_IG_DGGt3_2_0_ToolStripMenuItem
			// 
			this.A3LA_IG_DGGt3_2_0_ToolStripMenuItem.Name = "A3LA_IG_DGGt3_2_0_ToolStripMenuItem";
			this.A3LA_IG_DGGt3_2_0_ToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.A3LA_IG_DGGt3_2_0_ToolStripMenuItem.Text = "> =3.2.0";
			this.A3LA_IG_DGGt3_2_0_ToolStripMenuItem.Click += new System.EventHandler(this.A3LA_IG_DGGt3_2_0_ToolStripMenuItem_Click);
			// 
			// M9601_DG_ToolStripMenuItem
			// 
			this.M9601_DG_ToolStripMenuItem.AccessibleDescription = "";
			this.M9601_DG_ToolStripMenuItem.AccessibleName = "";
			this.M9601_DG_ToolStripMenuItem.Name = "M9601_DG_ToolStripMenuItem";
			this.M9601_DG_ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.M9601_DG_ToolStripMenuItem.Text = "9601-DG";
			this.M9601_DG_ToolStripMenuItem.Click += new System.EventHandler(this.M9601_DG_ToolStripMenuItem_Click);
			// 
			// M9601_DGS_ToolStripMenuItem
			// 
			this.M9601_DGS_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M9601_DGS_LTE2_0_ToolStripMenuItem,
            this.M9601_DGS_E2_0_ToolStripMenuItem,
            this.M9601_DGS_E2_3_ToolStripMenuItem});
			this.M9601_DGS_ToolStripMenuItem.Name = "M9601_DGS_ToolStripMenuItem";
			this.M9601_DGS_ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.M9601_DGS_ToolStripMenuItem.Text = "9601-DGS";
			// 
			// M9601_DGS_LTE2_0_ToolStripMenuItem
			// 
			this.M9601_DGS_LTE2_0_ToolStripMenuItem.Name = "M9601_DGS_LTE2_0_ToolStripMenuItem";
			this.M9601_DGS_LTE2_0_ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.M9601_DGS_LTE2_0_ToolStripMenuItem.Text = "<2.0";
			this.M9601_DGS_LTE2_0_ToolStripMenuItem.Click += new System.EventHandler(this.M9601_DGS_LTE2_0_ToolStripMenuItem_Click);
			// 
			// M9601_DGS_E2_0_ToolStripMenuItem
			// 
			this.M9601_DGS_E2_0_ToolStripMenuItem.Name = "M9601_DGS_E2_0_ToolStripMenuItem";
			this.M9601_DGS_E2_0_ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.M9601_DGS_E2_0_ToolStripMenuItem.Text = "2.0 to 2.2";
			this.M9601_DGS_E2_0_ToolStripMenuItem.Click += new System.EventHandler(this.M9601_DGS_E2_0_ToolStripMenuItem_Click);
			// 
			// M9601_DGS_E2_3_ToolStripMenuItem
			// 
			this.M9601_DGS_E2_3_ToolStripMenuItem.Name = "M9601_DGS_E2_3_ToolStripMenuItem";
			this.M9601_DGS_E2_3_ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.M9601_DGS_E2_3_ToolStripMenuItem.Text = ">= 2.3";
			this.M9601_DGS_E2_3_ToolStripMenuItem.Click += new System.EventHandler(this.M9601_DGS_E2_3_ToolStripMenuItem_Click);
			// 
			// M9601_DGS_LP_ToolStripMenuItem
			// 
			this.M9601_DGS_LP_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M9601_DGS_LP_1_0_ToolStripMenuItem,
            this.M9601_DGS_LP_1_1_ToolStripMenuItem,
            this.M9601_DGS_LP_1_2_ToolStripMenuItem});
			this.M9601_DGS_LP_ToolStripMenuItem.Name = "M9601_DGS_LP_ToolStripMenuItem";
			this.M9601_DGS_LP_ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.M9601_DGS_LP_ToolStripMenuItem.Text = "9601-DGS-LP";
			// 
			// M9601_DGS_LP_1_0_ToolStripMenuItem
			// 
			this.M9601_DGS_LP_1_0_ToolStripMenuItem.Name = "M9601_DGS_LP_1_0_ToolStripMenuItem";
			this.M9601_DGS_LP_1_0_ToolStripMenuItem.Size = new System.Drawing.Size(89, 22);
			this.M9601_DGS_LP_1_0_ToolStripMenuItem.Text = "1.0";
			this.M9601_DGS_LP_1_0_ToolStripMenuItem.Click += new System.EventHandler(this.M9601_DGS_LP_1_0_ToolStripMenuItem_Click);
			// 
			// M9601_DGS_LP_1_1_ToolStripMenuItem
			// 
			this.M9601_DGS_LP_1_1_ToolStripMenuItem.Name = "M9601_DGS_LP_1_1_ToolStripMenuItem";
			this.M9601_DGS_LP_1_1_ToolStripMenuItem.Size = new System.Drawing.Size(89, 22);
			this.M9601_DGS_LP_1_1_ToolStripMenuItem.Text = "1.1";
			this.M9601_DGS_LP_1_1_ToolStripMenuItem.Click += new System.EventHandler(this.M9601_DGS_LP_1_1_ToolStripMenuItem_Click);
			// 
			// M9601_DGS_LP_1_2_ToolStripMenuItem
			// 
			this.M9601_DGS_LP_1_2_ToolStripMenuItem.Name = "M9601_DGS_LP_1_2_ToolStripMenuItem";
			this.M9601_DGS_LP_1_2_ToolStripMenuItem.Size = new System.Drawing.Size(89, 22);
			this.M9601_DGS_LP_1_2_ToolStripMenuItem.Text = "1.2";
			this.M9601_DGS_LP_1_2_ToolStripMenuItem.Click += new System.EventHandler(this.M9601_DGS_LP_1_2_ToolStripMenuItem_Click);
			// 
			// A3LA_XM_ToolStripMenuItem
			// 
			this.A3LA_XM_ToolStripMenuItem.Name = "A3LA_XM_ToolStripMenuItem";
			this.A3LA_XM_ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.A3LA_XM_ToolStripMenuItem.Text = "A3LA-XM";
			this.A3LA_XM_ToolStripMenuItem.Click += new System.EventHandler(this.A3LA_XM_ToolStripMenuItem_Click);
			// 
			// A3LA_XG_ToolStripMenuItem
			// 
			this.A3LA_XG_ToolStripMenuItem.Name = "A3LA_XG_ToolStripMenuItem";
			this.A3LA_XG_ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.A3LA_XG_ToolStripMenuItem.Text = "A3LA-XG";
			this.A3LA_XG_ToolStripMenuItem.Click += new System.EventHandler(this.A3LA_XG_ToolStripMenuItem_Click);
			// 
			// A3LA_XGS_ToolStripMenuItem
			// 
			this.A3LA_XGS_ToolStripMenuItem.Name = "A3LA_XGS_ToolStripMenuItem";
			this.A3LA_XGS_ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.A3LA_XGS_ToolStripMenuItem.Text = "A3LA-XGS";
			this.A3LA_XGS_ToolStripMenuItem.Click += new System.EventHandler(this.A3LA_XGS_ToolStripMenuItem_Click);
			// 
			// answerImmediately_ToolStripMenuItem
			// 
			this.answerImmediately_ToolStripMenuItem.Name = "answerImmediately_ToolStripMenuItem";
			this.answerImmediately_ToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.answerImmediately_ToolStripMenuItem.Text = "Answer Incoming Calls Immediately";
			this.answerImmediately_ToolStripMenuItem.Click += new System.EventHandler(this.answerImmediately_ToolStripMenuItem_Click);
			// 
			// CheckSMSAutomatically_ToolStripMenuItem
			// 
			this.CheckSMSAutomatically_ToolStripMenuItem.CheckOnClick = true;
			this.CheckSMSAutomatically_ToolStripMenuItem.Name = "CheckSMSAutomatically_ToolStripMenuItem";
			this.CheckSMSAutomatically_ToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.CheckSMSAutomatically_ToolStripMenuItem.Text = "Update SMS Window";
			this.CheckSMSAutomatically_ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.CheckSMSAutomatically_ToolStripMenuItem_CheckedChanged);
			this.CheckSMSAutomatically_ToolStripMenuItem.Click += new System.EventHandler(this.CheckSMSAutomatically_ToolStripMenuItem_Click);
			// 
			// DisplaySMSImmediately_ToolStripMenuItem
			// 
			this.DisplaySMSImmediately_ToolStripMenuItem.CheckOnClick = true;
			this.DisplaySMSImmediately_ToolStripMenuItem.Enabled = false;
			this.DisplaySMSImmediately_ToolStripMenuItem.Name = "DisplaySMSImmediately_ToolStripMenuItem";
			this.DisplaySMSImmediately_ToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.DisplaySMSImmediately_ToolStripMenuItem.Text = "Display SMS Immediately";
			this.DisplaySMSImmediately_ToolStripMenuItem.Click += new System.EventHandler(this.DisplaySMSImmediately_ToolStripMenuItem_Click);
			// 
			// EchoLocally_ToolStripMenuItem
			// 
			this.EchoLocally_ToolStripMenuItem.CheckOnClick = true;
			this.EchoLocally_ToolStripMenuItem.Name = "EchoLocally_ToolStripMenuItem";
			this.EchoLocally_ToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.EchoLocally_ToolStripMenuItem.Text = "Echo Typed Characters Locally";
			this.EchoLocally_ToolStripMenuItem.Click += new System.EventHandler(this.EchoLocally_ToolStripMenuItem_Click);
			// 
			// Complexity_ToolStripMenuItem
			// 
			this.Complexity_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.QuickConfigure_ToolStripMenuItem});
			this.Complexity_ToolStripMenuItem.Name = "Complexity_ToolStripMenuItem";
			this.Complexity_ToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.Complexity_ToolStripMenuItem.Text = "Complexity";
			// 
			// QuickConfigure_ToolStripMenuItem
			// 
			this.QuickConfigure_ToolStripMenuItem.Name = "QuickConfigure_ToolStripMenuItem";
			this.QuickConfigure_ToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.QuickConfigure_ToolStripMenuItem.Text = "Quick Configure...";
			// 
			// SetWebService
			// 
			this.SetWebService.Name = "SetWebService";
			this.SetWebService.Size = new System.Drawing.Size(264, 22);
			this.SetWebService.Text = "Set Web Service";
			this.SetWebService.Click += new System.EventHandler(this.SetWebService_Click);
			// 
			// LogtoFile_ToolStripMenuItem
			// 
			this.LogtoFile_ToolStripMenuItem.Name = "LogtoFile_ToolStripMenuItem";
			this.LogtoFile_ToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.LogtoFile_ToolStripMenuItem.Text = "Log to file";
			this.LogtoFile_ToolStripMenuItem.Click += new System.EventHandler(this.LogtoFile_ToolStripMenuItem_Click);
			// 
			// TimeStamp_ToolStripMenuItem
			// 
			this.TimeStamp_ToolStripMenuItem.Name = "TimeStamp_ToolStripMenuItem";
			this.TimeStamp_ToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.TimeStamp_ToolStripMenuItem.Text = "Time Stamp";
			this.TimeStamp_ToolStripMenuItem.Click += new System.EventHandler(this.TimeStamp_ToolStripMenuItem_Click);
			// 
			// AutoSave_ToolStripMenuItem
			// 
			this.AutoSave_ToolStripMenuItem.Name = "AutoSave_ToolStripMenuItem";
			this.AutoSave_ToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
			this.AutoSave_ToolStripMenuItem.Text = "Autosave Session File";
			this.AutoSave_ToolStripMenuItem.Click += new System.EventHandler(this.AutoSave_ToolStripMenuItem_Click);
			// 
			// viewSMSWindowToolStripMenuItem
			// 
			this.viewSMSWindowToolStripMenuItem.Name = "viewSMSWindowToolStripMenuItem";
			this.viewSMSWindowToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.viewSMSWindowToolStripMenuItem.Text = "SMS Window...";
			this.viewSMSWindowToolStripMenuItem.Click += new System.EventHandler(this.viewSMSWindowToolStripMenuItem_Click);
			// 
			// viweSBDWindowToolStripMenuItem
			// 
			this.viweSBDWindowToolStripMenuItem.Name = "viweSBDWindowToolStripMenuItem";
			this.viweSBDWindowToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.viweSBDWindowToolStripMenuItem.Text = "SBD Window...";
			this.viweSBDWindowToolStripMenuItem.Click += new System.EventHandler(this.viewSBDWindowToolStripMenuItem_Click);
			// 
			// configureWindowToolStripMenuItem
			// 
			this.configureWindowToolStripMenuItem.Name = "configureWindowToolStripMenuItem";
			this.configureWindowToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.configureWindowToolStripMenuItem.Text = "Configure Window...";
			this.configureWindowToolStripMenuItem.Click += new System.EventHandler(this.configureWindowToolStripMenuItem_Click);
			// 
			// configureFromFileToolStripMenuItem
			// 
			this.configureFromFileToolStripMenuItem.Name = "configureFromFileToolStripMenuItem";
			this.configureFromFileToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.configureFromFileToolStripMenuItem.Text = "Configure from File...";
			this.configureFromFileToolStripMenuItem.Click += new System.EventHandler(this.configureFromFileToolStripMenuItem_Click);
			// 
			// editConfigureFileToolStripMenuItem
			// 
			this.editConfigureFileToolStripMenuItem.Name = "editConfigureFileToolStripMenuItem";
			this.editConfigureFileToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.editConfigureFileToolStripMenuItem.Text = "Edit Configuration File... ";
			this.editConfigureFileToolStripMenuItem.Click += new System.EventHandler(this.editConfigureFileToolStripMenuItem_Click);
			// 
			// viewPinWindowToolStripMenuItem
			//
			this.viewPinWindowToolStripMenuItem.Name = "viewPinWindowToolStripMenuItem";
			this.viewPinWindowToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.viewPinWindowToolStripMenuItem.Text = "Pin Window...";
			this.viewPinWindowToolStripMenuItem.Click += new System.EventHandler(this.ViewPinWindowToolStripMenuItem_Click);
			// 
			// ViewAddressBook_ToolStripMenuItem
			// 
			this.ViewAddressBook_ToolStripMenuItem.Name = "ViewAddressBook_ToolStripMenuItem";
			this.ViewAddressBook_ToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.ViewAddressBook_ToolStripMenuItem.Text = "Address Book...";
			this.ViewAddressBook_ToolStripMenuItem.Click += new System.EventHandler(this.ViewAddressBook_ToolStripMenuItem_Click);
			// 
			// ViewCannedMessage_ToolStripMenuItem
			// 
			this.ViewCannedMessage_ToolStripMenuItem.Name = "ViewCannedMessage_ToolStripMenuItem";
			this.ViewCannedMessage_ToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.ViewCannedMessage_ToolStripMenuItem.Text = "Canned Messages...";
			this.ViewCannedMessage_ToolStripMenuItem.Click += new System.EventHandler(this.ViewCannedMessage_ToolStripMenuItem_Click);
			// 
			// EncryptionSettings_ToolStripMenuItem
			// 
			this.EncryptionSettings_ToolStripMenuItem.Name = "EncryptionSettings_ToolStripMenuItem";
			this.EncryptionSettings_ToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.EncryptionSettings_ToolStripMenuItem.Text = "Configure Encryption Settings...";
			this.EncryptionSettings_ToolStripMenuItem.Click += new System.EventHandler(this.EncryptionSettings_ToolStripMenuItem_Click);
			// 
			// DataLog_ToolStripMenuItem
			// 
			this.DataLog_ToolStripMenuItem.Name = "DataLog_ToolStripMenuItem";
			this.DataLog_ToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.DataLog_ToolStripMenuItem.Text = "Tracking Log...";
			this.DataLog_ToolStripMenuItem.Click += new System.EventHandler(this.DataLog_ToolStripMenuItem_Click);
			// 
			// WayPoint_ToolStripMenuItem
			// 
			this.WayPoint_ToolStripMenuItem.Name = "WayPoint_ToolStripMenuItem";
			this.WayPoint_ToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.WayPoint_ToolStripMenuItem.Text = "Waypoints...";
			this.WayPoint_ToolStripMenuItem.Click += new System.EventHandler(this.WayPoint_ToolStripMenuItem_Click);
			// 
			// LineLevels_ToolStripMenuItem
			// 
			this.LineLevels_ToolStripMenuItem.Name = "LineLevels_ToolStripMenuItem";
			this.LineLevels_ToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.LineLevels_ToolStripMenuItem.Text = "Line Levels...";
			this.LineLevels_ToolStripMenuItem.Click += new System.EventHandler(this.LineLevels_ToolStripMenuItem_Click);
			// 
			// GeoFencing_ToolStripMenuItem
			// 
			this.GeoFencing_ToolStripMenuItem.Name = "GeoFencing_ToolStripMenuItem";
			this.GeoFencing_ToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.GeoFencing_ToolStripMenuItem.Text = "Geofences...";
			this.GeoFencing_ToolStripMenuItem.Click += new System.EventHandler(this.GeoFencing_ToolStripMenuItem_Click);
			// 
			// CallOut_ToolStripMenuItem
			// 
			this.CallOut_ToolStripMenuItem.Name = "CallOut_ToolStripMenuItem";
			this.CallOut_ToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.CallOut_ToolStripMenuItem.Text = "Call Outs...";
			this.CallOut_ToolStripMenuItem.Click += new System.EventHandler(this.CallOut_ToolStripMenuItem_Click);
			// 
			// UserInfo_ToolStripMenuItem
			// 
			this.UserInfo_ToolStripMenuItem.Name = "UserInfo_ToolStripMenuItem";
			this.UserInfo_ToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.UserInfo_ToolStripMenuItem.Text = "User Information...";
			this.UserInfo_ToolStripMenuItem.Click += new System.EventHandler(this.UserInfo_ToolStripMenuItem_Click);
			// 
			// Diagnostics_ToolStripMenuItem
			// 
			this.Diagnostics_ToolStripMenuItem.Name = "Diagnostics_ToolStripMenuItem";
			this.Diagnostics_ToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.Diagnostics_ToolStripMenuItem.Text = "Diagnostics...";
			this.Diagnostics_ToolStripMenuItem.Click += new System.EventHandler(this.Diagnostics_ToolStripMenuItem_Click);
			// 
			// infoToolStripMenuItem
			// 
			this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InstallationToolStripMenuItem,
            this.UserGuidToolStripMenuItem,
            this.versionToolStripMenuItem});
			this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
			this.infoToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.infoToolStripMenuItem.Text = "Help";
			// 
			// InstallationToolStripMenuItem
			// 
			this.InstallationToolStripMenuItem.Name = "InstallationToolStripMenuItem";
			this.InstallationToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.InstallationToolStripMenuItem.Text = "SatTerm Software Manual";
			this.InstallationToolStripMenuItem.Click += new System.EventHandler(this.InstallationToolStripMenuItem_Click);
			// 
			// UserGuidToolStripMenuItem
			// 
			this.UserGuidToolStripMenuItem.Name = "UserGuidToolStripMenuItem";
			this.UserGuidToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.UserGuidToolStripMenuItem.Text = "Documentation and Updates";
			this.UserGuidToolStripMenuItem.Click += new System.EventHandler(this.UserGuidToolStripMenuItem_Click);
			// 
			// versionToolStripMenuItem
			// 
			this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
			this.versionToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.versionToolStripMenuItem.Text = "About SatTerm...";
			this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
			// 
			// ATcarrMFMSA_ToolStripMenuItem
			// 
			this.ATcarrMFMSA_ToolStripMenuItem.Name = "ATcarrMFMSA_ToolStripMenuItem";
			this.ATcarrMFMSA_ToolStripMenuItem.Size = new System.Drawing.Size(345, 22);
			this.ATcarrMFMSA_ToolStripMenuItem.Text = "AT^MFMSA: Fixed Message Save Append";
			// 
			// ATADALT_ToolStripMenuItem
			// 
			this.ATADALT_ToolStripMenuItem.Name = "ATADALT_ToolStripMenuItem";
			this.ATADALT_ToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
			// 
			// ATShoutMessageCmds
			// 
			this.ATShoutMessageCmds.Name = "ATShoutMessageCmds";
			this.ATShoutMessageCmds.Size = new System.Drawing.Size(32, 19);
			// 
			// ATLDC_ToolStripMenuItem
			// 
			this.ATLDC_ToolStripMenuItem.Name = "ATLDC_ToolStripMenuItem";
			this.ATLDC_ToolStripMenuItem.Size = new System.Drawing.Size(345, 22);
			this.ATLDC_ToolStripMenuItem.Text = "AT^LCD: LCD Setup";
			// 
			// TextLoad_Timer
			// 
			this.TextLoad_Timer.Interval = 10;
			this.TextLoad_Timer.Tick += new System.EventHandler(this.TextLoad_Timer_Tick);

			// 
			// Disconnect_Timer
			// 
			this.Disconnect_Timer.Interval = 1500;
			this.Disconnect_Timer.Tick += new System.EventHandler(this.Disconnect_Timer_Tick);
			// 
			// connectWhenPresentCheckBox
			// 
			this.connectWhenPresentCheckBox.AutoSize = true;
			this.connectWhenPresentCheckBox.BackColor = System.Drawing.Color.WhiteSmoke;
			this.connectWhenPresentCheckBox.Location = new System.Drawing.Point(197, 31);
			this.connectWhenPresentCheckBox.Name = "connectWhenPresentCheckBox";
			this.connectWhenPresentCheckBox.Size = new System.Drawing.Size(172, 18);
			this.connectWhenPresentCheckBox.TabIndex = 228;
			this.connectWhenPresentCheckBox.Text = "Connect when device present";
			this.connectWhenPresentCheckBox.UseVisualStyleBackColor = false;
			this.connectWhenPresentCheckBox.CheckedChanged += new System.EventHandler(this.OnConnectWhenPresentCheckBoxCheckedChanged);
			//
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.newToolStripMenuItem.Text = "new";
			// 
			// newListToolStripMenuItem
			// 
			this.newListToolStripMenuItem.Name = "newListToolStripMenuItem";
			this.newListToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.newListToolStripMenuItem.Text = "new list";
			// 
			// SaveFileTextDialog
			// 
			this.SaveFileTextDialog.DefaultExt = "*.txt";
			this.SaveFileTextDialog.FileName = "*.txt";
			this.SaveFileTextDialog.Filter = "(*.txt)|*.txt|All files (*.*)|*.*";
			this.SaveFileTextDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.SaveFileTextDialog_FileOk);
			// Encryption_Timer
			// 
			this.Encryption_Timer.Interval = 15000;
			this.Encryption_Timer.Tick += new System.EventHandler(this.Encryption_Timer_Tick);
			// 
			// Serial_TextBox
			// 
			this.Serial_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.Serial_TextBox.BackColor = System.Drawing.Color.DarkBlue;
			this.Serial_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Serial_TextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.Serial_TextBox.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Serial_TextBox.ForeColor = System.Drawing.Color.White;
			this.Serial_TextBox.HideSelection = false;
			this.Serial_TextBox.Location = new System.Drawing.Point(0, 57);
			this.Serial_TextBox.Name = "Serial_TextBox";
			this.Serial_TextBox.ReadOnly = true;
			this.Serial_TextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.Serial_TextBox.ShortcutsEnabled = false;
			this.Serial_TextBox.Size = new System.Drawing.Size(745, 356);
			this.Serial_TextBox.TabIndex = 5;
			this.Serial_TextBox.Text = "";
			this.Serial_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Serial_TextBox_KeyDown);
			this.Serial_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Serial_TextBox_KeyPress);
			this.Serial_TextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Serial_TextBox_KeyUp);
			this.Serial_TextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Serial_TextBox_MouseDown);
			// 
			// SaveText_Timer
			// 
			this.SaveText_Timer.Interval = 1000;
			this.SaveText_Timer.Tick += new System.EventHandler(this.SaveText_Timer_Tick);
			// 
			// SaveFileTextOnceDialog
			// 
			this.SaveFileTextOnceDialog.DefaultExt = "*.txt";
			this.SaveFileTextOnceDialog.FileName = "*.txt";
			this.SaveFileTextOnceDialog.Filter = "(*.txt)|*.txt|All files (*.*)|*.*";
			this.SaveFileTextOnceDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.SaveFileTextOnceDialog_FileOk);
			// 
			// modemcomboBox
			// 
			this.modemcomboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.modemcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.modemcomboBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.modemcomboBox.FormattingEnabled = true;
			this.modemcomboBox.Location = new System.Drawing.Point(475, 29);
			this.modemcomboBox.Name = "modemcomboBox";
			this.modemcomboBox.Size = new System.Drawing.Size(121, 22);
			this.modemcomboBox.TabIndex = 231;
			this.modemcomboBox.SelectedIndexChanged += new System.EventHandler(this.modemcomboBox_SelectedIndexChanged);
			this.modemcomboBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.modemcomboBox_MouseClick);
			//
			// panel1
			//
			this.panel1.Controls.Add(this.Usb_TextBox);
			this.panel1.Controls.Add(this.ModeTitle);
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.Clear_Button);
			this.panel1.Controls.Add(this.Save_Button);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 415);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(745, 25);
			this.panel1.TabIndex = 233;
			// 
			// Usb_TextBox
			// 
			this.Usb_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.Usb_TextBox.Location = new System.Drawing.Point(270, 1);
			this.Usb_TextBox.Name = "Usb_TextBox";
			this.Usb_TextBox.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.Usb_TextBox.Size = new System.Drawing.Size(343, 24);
			this.Usb_TextBox.TabIndex = 240;
			this.Usb_TextBox.Text = "Usb Connection ....";
			this.Usb_TextBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ModeTitle
			// 
			this.ModeTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ModeTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ModeTitle.Location = new System.Drawing.Point(0, 1);
			this.ModeTitle.Name = "ModeTitle";
			this.ModeTitle.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.ModeTitle.Size = new System.Drawing.Size(266, 24);
			this.ModeTitle.TabIndex = 240;
			this.ModeTitle.Text = "SatTerm for ...";
			this.ModeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel4
			//
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(745, 1);
			this.panel4.TabIndex = 239;
			// 
			// panel2
			//
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 24);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(745, 1);
			this.panel2.TabIndex = 234;
			//
			// PortStatus_Text
			//
			this.PortStatus_Text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PortStatus_Text.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PortStatus_Text.Location = new System.Drawing.Point(680, 28);
			this.PortStatus_Text.Name = "PortStatus_Text";
			this.PortStatus_Text.Size = new System.Drawing.Size(61, 24);
			this.PortStatus_Text.TabIndex = 235;
			this.PortStatus_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DisconnectStatus_Text
			// 
			this.DisconnectStatus_Text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DisconnectStatus_Text.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DisconnectStatus_Text.Location = new System.Drawing.Point(602, 28);
			this.DisconnectStatus_Text.Name = "DisconnectStatus_Text";
			this.DisconnectStatus_Text.Size = new System.Drawing.Size(77, 24);
			this.DisconnectStatus_Text.TabIndex = 236;
			this.DisconnectStatus_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// toolStrip1
			//
			this.toolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Property_Button,
            this.DisplayDialingProperties,
            this.toolStripSeparator3,
            this.Copy_Button,
            this.Paste_Button,
            this.toolStripSeparator4,
            this.Connect_SpeedButton,
            this.Disconnect_SpeedButton,
            });
			this.toolStrip1.Location = new System.Drawing.Point(0, 25);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
			this.toolStrip1.Size = new System.Drawing.Size(745, 31);
			this.toolStrip1.TabIndex = 237;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// Property_Button
			// 
			this.Property_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Property_Button.Image = ((System.Drawing.Image)(resources.GetObject("Property_Button.Image")));
			this.Property_Button.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.Property_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Property_Button.Name = "Property_Button";
			this.Property_Button.Size = new System.Drawing.Size(28, 28);
			this.Property_Button.Text = "Property_Button";
			this.Property_Button.ToolTipText = "Port Properties";
			this.Property_Button.Click += new System.EventHandler(this.Property_Button_Click);
			// 
			// DisplayDialingProperties
			// 
			this.DisplayDialingProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.DisplayDialingProperties.Image = ((System.Drawing.Image)(resources.GetObject("DisplayDialingProperties.Image")));
			this.DisplayDialingProperties.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.DisplayDialingProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.DisplayDialingProperties.Name = "DisplayDialingProperties";
			this.DisplayDialingProperties.Size = new System.Drawing.Size(28, 28);
			this.DisplayDialingProperties.Text = "toolStripButton2";
			this.DisplayDialingProperties.ToolTipText = "Dialing Properties";
			this.DisplayDialingProperties.Click += new System.EventHandler(this.DisplayDialingProperties_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
			// 
			// Copy_Button
			// 
			this.Copy_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Copy_Button.Image = ((System.Drawing.Image)(resources.GetObject("Copy_Button.Image")));
			this.Copy_Button.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.Copy_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Copy_Button.Name = "Copy_Button";
			this.Copy_Button.Size = new System.Drawing.Size(28, 28);
			this.Copy_Button.Text = "toolStripButton3";
			this.Copy_Button.ToolTipText = "Copy";
			this.Copy_Button.Click += new System.EventHandler(this.Copy_Button_Click);
			// 
			// Paste_Button
			// 
			this.Paste_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Paste_Button.Image = ((System.Drawing.Image)(resources.GetObject("Paste_Button.Image")));
			this.Paste_Button.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.Paste_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Paste_Button.Name = "Paste_Button";
			this.Paste_Button.Size = new System.Drawing.Size(28, 28);
			this.Paste_Button.Text = "toolStripButton4";
			this.Paste_Button.ToolTipText = "Paste";
			this.Paste_Button.Click += new System.EventHandler(this.Paste_Button_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
			// 
			// Connect_SpeedButton
			// 
			this.Connect_SpeedButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Connect_SpeedButton.Image = ((System.Drawing.Image)(resources.GetObject("Connect_SpeedButton.Image")));
			this.Connect_SpeedButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.Connect_SpeedButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Connect_SpeedButton.Name = "Connect_SpeedButton";
			this.Connect_SpeedButton.Size = new System.Drawing.Size(28, 28);
			this.Connect_SpeedButton.Text = "toolStripButton5";
			this.Connect_SpeedButton.ToolTipText = "Connect";
			this.Connect_SpeedButton.Click += new System.EventHandler(this.Connect_SpeedButton_Click);
			// 
			// Disconnect_SpeedButton
			// 
			this.Disconnect_SpeedButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Disconnect_SpeedButton.Image = ((System.Drawing.Image)(resources.GetObject("Disconnect_SpeedButton.Image")));
			this.Disconnect_SpeedButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.Disconnect_SpeedButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Disconnect_SpeedButton.Name = "Disconnect_SpeedButton";
			this.Disconnect_SpeedButton.Size = new System.Drawing.Size(28, 28);
			this.Disconnect_SpeedButton.Text = "toolStripButton6";
			this.Disconnect_SpeedButton.ToolTipText = "Disconnect";
			this.Disconnect_SpeedButton.Click += new System.EventHandler(this.Disconnect_SpeedButton_Click);
			//
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 56);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(745, 1);
			this.panel3.TabIndex = 238;
			// 
			// ScanningSerialPortTimer
			// 
			this.ScanningSerialPortTimer.Interval = 1000;
			this.ScanningSerialPortTimer.Tick += new System.EventHandler(this.ScanningSerialPortTimer_Tick);
			// 
			// ProgressBarTimer
			// 
			this.ProgressBarTimer.Interval = 10;
			this.ProgressBarTimer.Tick += new System.EventHandler(this.ProgressBarTimer_Tick);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(375, 28);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(41, 23);
			this.button1.TabIndex = 239;
			this.button1.Text = "Write";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(422, 28);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(41, 23);
			this.button2.TabIndex = 240;
			this.button2.Text = "Read";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Visible = false;
			// 
			// Datalog_SaveFileDialog
			// 
			this.Datalog_SaveFileDialog.Filter = "KML|*.kml|CSV|*.csv";
			this.Datalog_SaveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.Datalog_SaveFileDialog_FileOk);
			// 
			// BluetoothTimer
			// 
			this.BluetoothTimer.Interval = 20000;
			this.BluetoothTimer.Tick += new System.EventHandler(this.BluetoothTimer_Tick);
			// 
			// TerminalScreen_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(745, 440);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.Serial_TextBox);
			this.Controls.Add(this.PortStatus_Text);
			this.Controls.Add(this.DisconnectStatus_Text);
			this.Controls.Add(this.connectWhenPresentCheckBox);
			this.Controls.Add(this.modemcomboBox);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.menuStrip1);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = System.Windows.Forms.ImeMode.On;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "TerminalScreen_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TerminalScreen_Form_FormClosing);
			this.Load += new System.EventHandler(this.TerminalScreen_Form_Load);
			this.Resize += new System.EventHandler(this.TerminalScreen_Form_Resize);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
	}
	}
}
