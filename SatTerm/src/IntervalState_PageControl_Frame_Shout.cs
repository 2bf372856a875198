using System;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Interval page of the SHOUT state tabs (NEState_PageControl_Frame). Each tab sheet holds a
    /// time-to-run-GPS frame (TTRG_Frame_*) over a time-to-run-Iridium frame (TTRI_Frame_*).
    /// Both are GuiComponents.TTKT_Frame minute fields; the host sets their titles and ranges.
    /// The sheets are those of GuiComponents.IntervalState_PageControl.
    /// </summary>
    public class IntervalState_PageControl_Frame_Shout : UserControl
    {
        private System.ComponentModel.IContainer components;
        public TabControl int_PageControl;
        public TabPage cal1Standard_TabSheet;
        public TabPage cal0LP_TabSheet;
        public TabPage cal0Motion_TabSheet;
        public TabPage cal2LP_TabSheet;
        public GuiComponents.TTKT_Frame TTRG_Frame_Standard;
        public GuiComponents.TTKT_Frame TTRG_Frame_LP0;
        public GuiComponents.TTKT_Frame TTRG_Frame_Motion0;
        public GuiComponents.TTKT_Frame TTRG_Frame_LP2;
        public GuiComponents.TTKT_Frame TTRI_Frame_Standard;
        public GuiComponents.TTKT_Frame TTRI_Frame_LP0;
        public GuiComponents.TTKT_Frame TTRI_Frame_Motion0;
        public GuiComponents.TTKT_Frame TTRI_Frame_LP2;

        public IntervalState_PageControl_Frame_Shout()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.int_PageControl = new System.Windows.Forms.TabControl();
            this.cal1Standard_TabSheet = new System.Windows.Forms.TabPage();
            this.cal0LP_TabSheet = new System.Windows.Forms.TabPage();
            this.cal0Motion_TabSheet = new System.Windows.Forms.TabPage();
            this.cal2LP_TabSheet = new System.Windows.Forms.TabPage();
            this.TTRG_Frame_Standard = new GuiComponents.TTKT_Frame();
            this.TTRG_Frame_LP0 = new GuiComponents.TTKT_Frame();
            this.TTRG_Frame_Motion0 = new GuiComponents.TTKT_Frame();
            this.TTRG_Frame_LP2 = new GuiComponents.TTKT_Frame();
            this.TTRI_Frame_Standard = new GuiComponents.TTKT_Frame();
            this.TTRI_Frame_LP0 = new GuiComponents.TTKT_Frame();
            this.TTRI_Frame_Motion0 = new GuiComponents.TTKT_Frame();
            this.TTRI_Frame_LP2 = new GuiComponents.TTKT_Frame();
            this.int_PageControl.SuspendLayout();
            this.cal1Standard_TabSheet.SuspendLayout();
            this.cal0LP_TabSheet.SuspendLayout();
            this.cal0Motion_TabSheet.SuspendLayout();
            this.cal2LP_TabSheet.SuspendLayout();
            this.SuspendLayout();
            // 
            // int_PageControl
            // 
            this.int_PageControl.AccessibleName = "int_PageControl";
            this.int_PageControl.Controls.Add(this.cal1Standard_TabSheet);
            this.int_PageControl.Controls.Add(this.cal0LP_TabSheet);
            this.int_PageControl.Controls.Add(this.cal0Motion_TabSheet);
            this.int_PageControl.Controls.Add(this.cal2LP_TabSheet);
            this.int_PageControl.Location = new System.Drawing.Point(2, 2);
            this.int_PageControl.Name = "int_PageControl";
            this.int_PageControl.SelectedIndex = 0;
            this.int_PageControl.Size = new System.Drawing.Size(292, 312);
            this.int_PageControl.TabIndex = 15;
            this.int_PageControl.TabStop = false;
            // 
            // cal1Standard_TabSheet
            // 
            this.cal1Standard_TabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.cal1Standard_TabSheet.Controls.Add(this.TTRG_Frame_Standard);
            this.cal1Standard_TabSheet.Controls.Add(this.TTRI_Frame_Standard);
            this.cal1Standard_TabSheet.Location = new System.Drawing.Point(4, 22);
            this.cal1Standard_TabSheet.Name = "cal1Standard_TabSheet";
            this.cal1Standard_TabSheet.Size = new System.Drawing.Size(284, 286);
            this.cal1Standard_TabSheet.TabIndex = 0;
            this.cal1Standard_TabSheet.Text = "Standard";
            // 
            // cal0LP_TabSheet
            // 
            this.cal0LP_TabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.cal0LP_TabSheet.Controls.Add(this.TTRG_Frame_LP0);
            this.cal0LP_TabSheet.Controls.Add(this.TTRI_Frame_LP0);
            this.cal0LP_TabSheet.Location = new System.Drawing.Point(4, 22);
            this.cal0LP_TabSheet.Name = "cal0LP_TabSheet";
            this.cal0LP_TabSheet.Size = new System.Drawing.Size(284, 286);
            this.cal0LP_TabSheet.TabIndex = 1;
            this.cal0LP_TabSheet.Text = "Low Power";
            // 
            // cal0Motion_TabSheet
            // 
            this.cal0Motion_TabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.cal0Motion_TabSheet.Controls.Add(this.TTRG_Frame_Motion0);
            this.cal0Motion_TabSheet.Controls.Add(this.TTRI_Frame_Motion0);
            this.cal0Motion_TabSheet.Location = new System.Drawing.Point(4, 22);
            this.cal0Motion_TabSheet.Name = "cal0Motion_TabSheet";
            this.cal0Motion_TabSheet.Size = new System.Drawing.Size(284, 286);
            this.cal0Motion_TabSheet.TabIndex = 2;
            this.cal0Motion_TabSheet.Text = "Motion";
            // 
            // cal2LP_TabSheet
            // 
            this.cal2LP_TabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.cal2LP_TabSheet.Controls.Add(this.TTRG_Frame_LP2);
            this.cal2LP_TabSheet.Controls.Add(this.TTRI_Frame_LP2);
            this.cal2LP_TabSheet.Location = new System.Drawing.Point(4, 22);
            this.cal2LP_TabSheet.Name = "cal2LP_TabSheet";
            this.cal2LP_TabSheet.Size = new System.Drawing.Size(284, 286);
            this.cal2LP_TabSheet.TabIndex = 3;
            this.cal2LP_TabSheet.Text = "Low Power";
            // 
            // TTRG_Frame_Standard
            // 
            this.TTRG_Frame_Standard.AutoScroll = true;
            this.TTRG_Frame_Standard.Location = new System.Drawing.Point(2, 2);
            this.TTRG_Frame_Standard.Name = "TTRG_Frame_Standard";
            this.TTRG_Frame_Standard.Size = new System.Drawing.Size(280, 92);
            this.TTRG_Frame_Standard.TabIndex = 0;
            // 
            // TTRG_Frame_LP0
            // 
            this.TTRG_Frame_LP0.AutoScroll = true;
            this.TTRG_Frame_LP0.Location = new System.Drawing.Point(2, 2);
            this.TTRG_Frame_LP0.Name = "TTRG_Frame_LP0";
            this.TTRG_Frame_LP0.Size = new System.Drawing.Size(280, 92);
            this.TTRG_Frame_LP0.TabIndex = 0;
            // 
            // TTRG_Frame_Motion0
            // 
            this.TTRG_Frame_Motion0.AutoScroll = true;
            this.TTRG_Frame_Motion0.Location = new System.Drawing.Point(2, 2);
            this.TTRG_Frame_Motion0.Name = "TTRG_Frame_Motion0";
            this.TTRG_Frame_Motion0.Size = new System.Drawing.Size(280, 92);
            this.TTRG_Frame_Motion0.TabIndex = 0;
            // 
            // TTRG_Frame_LP2
            // 
            this.TTRG_Frame_LP2.AutoScroll = true;
            this.TTRG_Frame_LP2.Location = new System.Drawing.Point(2, 2);
            this.TTRG_Frame_LP2.Name = "TTRG_Frame_LP2";
            this.TTRG_Frame_LP2.Size = new System.Drawing.Size(280, 92);
            this.TTRG_Frame_LP2.TabIndex = 0;
            // 
            // TTRI_Frame_Standard
            // 
            this.TTRI_Frame_Standard.AutoScroll = true;
            this.TTRI_Frame_Standard.Location = new System.Drawing.Point(2, 97);
            this.TTRI_Frame_Standard.Name = "TTRI_Frame_Standard";
            this.TTRI_Frame_Standard.Size = new System.Drawing.Size(280, 92);
            this.TTRI_Frame_Standard.TabIndex = 1;
            // 
            // TTRI_Frame_LP0
            // 
            this.TTRI_Frame_LP0.AutoScroll = true;
            this.TTRI_Frame_LP0.Location = new System.Drawing.Point(2, 97);
            this.TTRI_Frame_LP0.Name = "TTRI_Frame_LP0";
            this.TTRI_Frame_LP0.Size = new System.Drawing.Size(280, 92);
            this.TTRI_Frame_LP0.TabIndex = 1;
            // 
            // TTRI_Frame_Motion0
            // 
            this.TTRI_Frame_Motion0.AutoScroll = true;
            this.TTRI_Frame_Motion0.Location = new System.Drawing.Point(2, 97);
            this.TTRI_Frame_Motion0.Name = "TTRI_Frame_Motion0";
            this.TTRI_Frame_Motion0.Size = new System.Drawing.Size(280, 92);
            this.TTRI_Frame_Motion0.TabIndex = 1;
            // 
            // TTRI_Frame_LP2
            // 
            this.TTRI_Frame_LP2.AutoScroll = true;
            this.TTRI_Frame_LP2.Location = new System.Drawing.Point(2, 97);
            this.TTRI_Frame_LP2.Name = "TTRI_Frame_LP2";
            this.TTRI_Frame_LP2.Size = new System.Drawing.Size(280, 92);
            this.TTRI_Frame_LP2.TabIndex = 1;
            // 
            // IntervalState_PageControl_Frame_Shout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.int_PageControl);
            this.Name = "IntervalState_PageControl_Frame_Shout";
            this.Size = new System.Drawing.Size(299, 378);
            this.cal1Standard_TabSheet.ResumeLayout(false);
            this.cal0LP_TabSheet.ResumeLayout(false);
            this.cal0Motion_TabSheet.ResumeLayout(false);
            this.cal2LP_TabSheet.ResumeLayout(false);
            this.int_PageControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
