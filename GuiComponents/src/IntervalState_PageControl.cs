using System;
using System.Windows.Forms;

namespace GuiComponents
{
    /// <summary>
    /// Interval page of the configuration window for one state (Normal, Test or Emergency). The
    /// callable choice sits above a tab control whose sheets each hold a report-interval frame
    /// (TBR_Frame_*) and a keep-trying frame (TTKT_Frame_*). The cal_Panel and msa_Panel parts
    /// carry the names of IntervalState_PageControl_DGS, with a third callable choice, Moving.
    /// The *Tssa frames sit hidden over their twins for the layouts that swap them in.
    /// </summary>
    public class IntervalState_PageControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Holds the last string returned by Callable_RadioButtonGet.
        /// </summary>
        public string to_return;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Yes, No and Moving share this panel, so WinForms lets only one be checked. None starts
        /// checked, so the page opens with no answer chosen.
        /// </summary>
        public System.Windows.Forms.Panel cal_Panel;
        public System.Windows.Forms.RadioButton calMoving_RadioButton;
        public System.Windows.Forms.RadioButton calNo_RadioButton;
        public System.Windows.Forms.Label calLable_StaticText;
        public System.Windows.Forms.RadioButton calYes_RadioButton;
        public System.Windows.Forms.Panel msa_Panel;
        public System.Windows.Forms.CheckBox msa_CheckBox;
        public System.Windows.Forms.TabControl int_PageControl;
        public System.Windows.Forms.TabPage cal1Standard_TabSheet;
        public System.Windows.Forms.TabPage cal0LP_TabSheet;
        public System.Windows.Forms.TabPage cal0Motion_TabSheet;
        public System.Windows.Forms.TabPage cal2LP_TabSheet;
        public System.Windows.Forms.TabPage cal2Motion_TabSheet;
        public TBR_Frame TBR_Frame_Standard;
        public TTKT_Frame TTKT_Frame_Standard;
        public TBR_Frame cal1StandardTssa;
        public TBR_Frame TBR_Frame_LP0;
        public TTKT_Frame TTKT_Frame_LP0;
        public TBR_Frame TBR_Frame_Motion0;
        public TTKT_Frame TTKT_Frame_Motion0;
        public TBR_Frame TBR_Frame_Motion0Tssa;
        public TBR_Frame TBR_Frame_LP2;
        public TTKT_Frame TTKT_Frame_LP2;
        public MotionSensorWait_Frame motionSensorWait_Motion2;

        public IntervalState_PageControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns "1" for Yes, "0" for No and "2" for Moving. With none checked, the string
        /// returned last time is returned again, or null on the first call.
        /// </summary>
        public string Callable_RadioButtonGet()
        {
            if (calYes_RadioButton.Checked == true)
                return to_return = "1";
            else if (calNo_RadioButton.Checked == true)
                return to_return = "0";
            else if (calMoving_RadioButton.Checked == true)
                return to_return = "2";
            return to_return;
        }

        /// <summary>
        /// Checks the button matching what Callable_RadioButtonGet returns. Any other value leaves
        /// the buttons as they are.
        /// </summary>
        public void Callable_RadioButtonSet(string LoadValue)
        {
            if (LoadValue == "1")
                calYes_RadioButton.Checked = true;
            else if (LoadValue == "0")
                calNo_RadioButton.Checked = true;
            else if (LoadValue == "2")
                calMoving_RadioButton.Checked = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.cal_Panel = new System.Windows.Forms.Panel();
            this.calMoving_RadioButton = new System.Windows.Forms.RadioButton();
            this.calNo_RadioButton = new System.Windows.Forms.RadioButton();
            this.calLable_StaticText = new System.Windows.Forms.Label();
            this.calYes_RadioButton = new System.Windows.Forms.RadioButton();
            this.msa_Panel = new System.Windows.Forms.Panel();
            this.msa_CheckBox = new System.Windows.Forms.CheckBox();
            this.int_PageControl = new System.Windows.Forms.TabControl();
            this.cal1Standard_TabSheet = new System.Windows.Forms.TabPage();
            this.cal0LP_TabSheet = new System.Windows.Forms.TabPage();
            this.cal0Motion_TabSheet = new System.Windows.Forms.TabPage();
            this.cal2LP_TabSheet = new System.Windows.Forms.TabPage();
            this.cal2Motion_TabSheet = new System.Windows.Forms.TabPage();
            this.TBR_Frame_Standard = new GuiComponents.TBR_Frame();
            this.TTKT_Frame_Standard = new GuiComponents.TTKT_Frame();
            this.cal1StandardTssa = new GuiComponents.TBR_Frame();
            this.TBR_Frame_LP0 = new GuiComponents.TBR_Frame();
            this.TTKT_Frame_LP0 = new GuiComponents.TTKT_Frame();
            this.TBR_Frame_Motion0 = new GuiComponents.TBR_Frame();
            this.TTKT_Frame_Motion0 = new GuiComponents.TTKT_Frame();
            this.TBR_Frame_Motion0Tssa = new GuiComponents.TBR_Frame();
            this.TBR_Frame_LP2 = new GuiComponents.TBR_Frame();
            this.TTKT_Frame_LP2 = new GuiComponents.TTKT_Frame();
            this.motionSensorWait_Motion2 = new GuiComponents.MotionSensorWait_Frame();
            this.cal_Panel.SuspendLayout();
            this.msa_Panel.SuspendLayout();
            this.int_PageControl.SuspendLayout();
            this.cal1Standard_TabSheet.SuspendLayout();
            this.cal0LP_TabSheet.SuspendLayout();
            this.cal0Motion_TabSheet.SuspendLayout();
            this.cal2LP_TabSheet.SuspendLayout();
            this.cal2Motion_TabSheet.SuspendLayout();
            this.SuspendLayout();
            // 
            // cal_Panel
            // 
            this.cal_Panel.AccessibleName = "cal_Panel";
            this.cal_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cal_Panel.Controls.Add(this.calMoving_RadioButton);
            this.cal_Panel.Controls.Add(this.calNo_RadioButton);
            this.cal_Panel.Controls.Add(this.calLable_StaticText);
            this.cal_Panel.Controls.Add(this.calYes_RadioButton);
            this.cal_Panel.Location = new System.Drawing.Point(9, 8);
            this.cal_Panel.Name = "cal_Panel";
            this.cal_Panel.Size = new System.Drawing.Size(292, 25);
            this.cal_Panel.TabIndex = 13;
            // 
            // calMoving_RadioButton
            // 
            this.calMoving_RadioButton.AccessibleName = "calMoving_RadioButton";
            this.calMoving_RadioButton.AutoSize = true;
            this.calMoving_RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.calMoving_RadioButton.Location = new System.Drawing.Point(161, 2);
            this.calMoving_RadioButton.Name = "calMoving_RadioButton";
            this.calMoving_RadioButton.Size = new System.Drawing.Size(122, 17);
            this.calMoving_RadioButton.TabIndex = 3;
            this.calMoving_RadioButton.Text = "Moving Yes l Still No";
            this.calMoving_RadioButton.UseVisualStyleBackColor = false;
            // 
            // calNo_RadioButton
            // 
            this.calNo_RadioButton.AccessibleName = "calNo_RadioButton";
            this.calNo_RadioButton.AutoSize = true;
            this.calNo_RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.calNo_RadioButton.Location = new System.Drawing.Point(116, 2);
            this.calNo_RadioButton.Name = "calNo_RadioButton";
            this.calNo_RadioButton.Size = new System.Drawing.Size(39, 17);
            this.calNo_RadioButton.TabIndex = 2;
            this.calNo_RadioButton.Text = "No";
            this.calNo_RadioButton.UseVisualStyleBackColor = false;
            // 
            // calLable_StaticText
            // 
            this.calLable_StaticText.AccessibleName = "calLable_StaticText";
            this.calLable_StaticText.AutoSize = true;
            this.calLable_StaticText.Location = new System.Drawing.Point(3, 4);
            this.calLable_StaticText.Name = "calLable_StaticText";
            this.calLable_StaticText.Size = new System.Drawing.Size(44, 13);
            this.calLable_StaticText.TabIndex = 1;
            this.calLable_StaticText.Text = "Callable";
            // 
            // calYes_RadioButton
            // 
            this.calYes_RadioButton.AccessibleName = "calYes_RadioButton";
            this.calYes_RadioButton.AutoSize = true;
            this.calYes_RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.calYes_RadioButton.Location = new System.Drawing.Point(56, 2);
            this.calYes_RadioButton.Name = "calYes_RadioButton";
            this.calYes_RadioButton.Size = new System.Drawing.Size(43, 17);
            this.calYes_RadioButton.TabIndex = 0;
            this.calYes_RadioButton.Text = "Yes";
            this.calYes_RadioButton.UseVisualStyleBackColor = false;
            // 
            // msa_Panel
            // 
            this.msa_Panel.AccessibleName = "msa_Panel";
            this.msa_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.msa_Panel.Controls.Add(this.msa_CheckBox);
            this.msa_Panel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.msa_Panel.Location = new System.Drawing.Point(9, 37);
            this.msa_Panel.Name = "msa_Panel";
            this.msa_Panel.Size = new System.Drawing.Size(142, 29);
            this.msa_Panel.TabIndex = 14;
            // 
            // msa_CheckBox
            // 
            this.msa_CheckBox.AccessibleName = "msa_CheckBox";
            this.msa_CheckBox.AutoSize = true;
            this.msa_CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.msa_CheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.msa_CheckBox.Location = new System.Drawing.Point(3, 3);
            this.msa_CheckBox.Name = "msa_CheckBox";
            this.msa_CheckBox.Size = new System.Drawing.Size(111, 17);
            this.msa_CheckBox.TabIndex = 3;
            this.msa_CheckBox.Text = "Awake On Motion";
            this.msa_CheckBox.UseVisualStyleBackColor = false;
            // 
            // int_PageControl
            // 
            this.int_PageControl.AccessibleName = "int_PageControl";
            this.int_PageControl.Controls.Add(this.cal1Standard_TabSheet);
            this.int_PageControl.Controls.Add(this.cal0LP_TabSheet);
            this.int_PageControl.Controls.Add(this.cal0Motion_TabSheet);
            this.int_PageControl.Controls.Add(this.cal2LP_TabSheet);
            this.int_PageControl.Controls.Add(this.cal2Motion_TabSheet);
            this.int_PageControl.Location = new System.Drawing.Point(9, 70);
            this.int_PageControl.Name = "int_PageControl";
            this.int_PageControl.SelectedIndex = 0;
            this.int_PageControl.Size = new System.Drawing.Size(292, 312);
            this.int_PageControl.TabIndex = 15;
            this.int_PageControl.TabStop = false;
            // 
            // cal1Standard_TabSheet
            // 
            this.cal1Standard_TabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.cal1Standard_TabSheet.Controls.Add(this.TBR_Frame_Standard);
            this.cal1Standard_TabSheet.Controls.Add(this.TTKT_Frame_Standard);
            this.cal1Standard_TabSheet.Controls.Add(this.cal1StandardTssa);
            this.cal1Standard_TabSheet.Location = new System.Drawing.Point(4, 22);
            this.cal1Standard_TabSheet.Name = "cal1Standard_TabSheet";
            this.cal1Standard_TabSheet.Size = new System.Drawing.Size(284, 286);
            this.cal1Standard_TabSheet.TabIndex = 0;
            this.cal1Standard_TabSheet.Text = "Standard";
            // 
            // cal0LP_TabSheet
            // 
            this.cal0LP_TabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.cal0LP_TabSheet.Controls.Add(this.TBR_Frame_LP0);
            this.cal0LP_TabSheet.Controls.Add(this.TTKT_Frame_LP0);
            this.cal0LP_TabSheet.Location = new System.Drawing.Point(4, 22);
            this.cal0LP_TabSheet.Name = "cal0LP_TabSheet";
            this.cal0LP_TabSheet.Size = new System.Drawing.Size(284, 286);
            this.cal0LP_TabSheet.TabIndex = 1;
            this.cal0LP_TabSheet.Text = "Low Power";
            // 
            // cal0Motion_TabSheet
            // 
            this.cal0Motion_TabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.cal0Motion_TabSheet.Controls.Add(this.TBR_Frame_Motion0);
            this.cal0Motion_TabSheet.Controls.Add(this.TTKT_Frame_Motion0);
            this.cal0Motion_TabSheet.Controls.Add(this.TBR_Frame_Motion0Tssa);
            this.cal0Motion_TabSheet.Location = new System.Drawing.Point(4, 22);
            this.cal0Motion_TabSheet.Name = "cal0Motion_TabSheet";
            this.cal0Motion_TabSheet.Size = new System.Drawing.Size(284, 286);
            this.cal0Motion_TabSheet.TabIndex = 2;
            this.cal0Motion_TabSheet.Text = "Motion";
            // 
            // cal2LP_TabSheet
            // 
            this.cal2LP_TabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.cal2LP_TabSheet.Controls.Add(this.TBR_Frame_LP2);
            this.cal2LP_TabSheet.Controls.Add(this.TTKT_Frame_LP2);
            this.cal2LP_TabSheet.Location = new System.Drawing.Point(4, 22);
            this.cal2LP_TabSheet.Name = "cal2LP_TabSheet";
            this.cal2LP_TabSheet.Size = new System.Drawing.Size(284, 286);
            this.cal2LP_TabSheet.TabIndex = 3;
            this.cal2LP_TabSheet.Text = "Low Power";
            // 
            // cal2Motion_TabSheet
            // 
            this.cal2Motion_TabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.cal2Motion_TabSheet.Controls.Add(this.motionSensorWait_Motion2);
            this.cal2Motion_TabSheet.Location = new System.Drawing.Point(4, 22);
            this.cal2Motion_TabSheet.Name = "cal2Motion_TabSheet";
            this.cal2Motion_TabSheet.Size = new System.Drawing.Size(284, 286);
            this.cal2Motion_TabSheet.TabIndex = 4;
            this.cal2Motion_TabSheet.Text = "Motion";
            // 
            // TBR_Frame_Standard
            // 
            this.TBR_Frame_Standard.AutoScroll = true;
            this.TBR_Frame_Standard.Location = new System.Drawing.Point(2, 2);
            this.TBR_Frame_Standard.Name = "TBR_Frame_Standard";
            this.TBR_Frame_Standard.Size = new System.Drawing.Size(280, 92);
            this.TBR_Frame_Standard.TabIndex = 0;
            // 
            // TTKT_Frame_Standard
            // 
            this.TTKT_Frame_Standard.AutoScroll = true;
            this.TTKT_Frame_Standard.Location = new System.Drawing.Point(2, 97);
            this.TTKT_Frame_Standard.Name = "TTKT_Frame_Standard";
            this.TTKT_Frame_Standard.Size = new System.Drawing.Size(280, 92);
            this.TTKT_Frame_Standard.TabIndex = 1;
            // 
            // cal1StandardTssa
            // 
            this.cal1StandardTssa.AutoScroll = true;
            this.cal1StandardTssa.Location = new System.Drawing.Point(2, 2);
            this.cal1StandardTssa.Name = "cal1StandardTssa";
            this.cal1StandardTssa.Size = new System.Drawing.Size(280, 92);
            this.cal1StandardTssa.TabIndex = 0;
            this.cal1StandardTssa.Visible = false;
            // 
            // TBR_Frame_LP0
            // 
            this.TBR_Frame_LP0.AutoScroll = true;
            this.TBR_Frame_LP0.Location = new System.Drawing.Point(2, 2);
            this.TBR_Frame_LP0.Name = "TBR_Frame_LP0";
            this.TBR_Frame_LP0.Size = new System.Drawing.Size(280, 92);
            this.TBR_Frame_LP0.TabIndex = 0;
            // 
            // TTKT_Frame_LP0
            // 
            this.TTKT_Frame_LP0.AutoScroll = true;
            this.TTKT_Frame_LP0.Location = new System.Drawing.Point(2, 97);
            this.TTKT_Frame_LP0.Name = "TTKT_Frame_LP0";
            this.TTKT_Frame_LP0.Size = new System.Drawing.Size(280, 92);
            this.TTKT_Frame_LP0.TabIndex = 1;
            // 
            // TBR_Frame_Motion0
            // 
            this.TBR_Frame_Motion0.AutoScroll = true;
            this.TBR_Frame_Motion0.Location = new System.Drawing.Point(2, 2);
            this.TBR_Frame_Motion0.Name = "TBR_Frame_Motion0";
            this.TBR_Frame_Motion0.Size = new System.Drawing.Size(280, 92);
            this.TBR_Frame_Motion0.TabIndex = 0;
            // 
            // TTKT_Frame_Motion0
            // 
            this.TTKT_Frame_Motion0.AutoScroll = true;
            this.TTKT_Frame_Motion0.Location = new System.Drawing.Point(2, 97);
            this.TTKT_Frame_Motion0.Name = "TTKT_Frame_Motion0";
            this.TTKT_Frame_Motion0.Size = new System.Drawing.Size(280, 92);
            this.TTKT_Frame_Motion0.TabIndex = 1;
            // 
            // TBR_Frame_Motion0Tssa
            // 
            this.TBR_Frame_Motion0Tssa.AutoScroll = true;
            this.TBR_Frame_Motion0Tssa.Location = new System.Drawing.Point(2, 2);
            this.TBR_Frame_Motion0Tssa.Name = "TBR_Frame_Motion0Tssa";
            this.TBR_Frame_Motion0Tssa.Size = new System.Drawing.Size(280, 92);
            this.TBR_Frame_Motion0Tssa.TabIndex = 0;
            this.TBR_Frame_Motion0Tssa.Visible = false;
            // 
            // TBR_Frame_LP2
            // 
            this.TBR_Frame_LP2.AutoScroll = true;
            this.TBR_Frame_LP2.Location = new System.Drawing.Point(2, 2);
            this.TBR_Frame_LP2.Name = "TBR_Frame_LP2";
            this.TBR_Frame_LP2.Size = new System.Drawing.Size(280, 92);
            this.TBR_Frame_LP2.TabIndex = 0;
            // 
            // TTKT_Frame_LP2
            // 
            this.TTKT_Frame_LP2.AutoScroll = true;
            this.TTKT_Frame_LP2.Location = new System.Drawing.Point(2, 97);
            this.TTKT_Frame_LP2.Name = "TTKT_Frame_LP2";
            this.TTKT_Frame_LP2.Size = new System.Drawing.Size(280, 92);
            this.TTKT_Frame_LP2.TabIndex = 1;
            // 
            // motionSensorWait_Motion2
            // 
            this.motionSensorWait_Motion2.Location = new System.Drawing.Point(2, 2);
            this.motionSensorWait_Motion2.Name = "motionSensorWait_Motion2";
            this.motionSensorWait_Motion2.Size = new System.Drawing.Size(280, 56);
            this.motionSensorWait_Motion2.TabIndex = 0;
            // 
            // IntervalState_PageControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.int_PageControl);
            this.Controls.Add(this.cal_Panel);
            this.Controls.Add(this.msa_Panel);
            this.Name = "IntervalState_PageControl";
            this.Size = new System.Drawing.Size(315, 390);
            this.cal_Panel.ResumeLayout(false);
            this.cal_Panel.PerformLayout();
            this.msa_Panel.ResumeLayout(false);
            this.msa_Panel.PerformLayout();
            this.cal1Standard_TabSheet.ResumeLayout(false);
            this.cal0LP_TabSheet.ResumeLayout(false);
            this.cal0Motion_TabSheet.ResumeLayout(false);
            this.cal2LP_TabSheet.ResumeLayout(false);
            this.cal2Motion_TabSheet.ResumeLayout(false);
            this.int_PageControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
