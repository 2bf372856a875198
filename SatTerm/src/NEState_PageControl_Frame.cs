/*
 * Builds a two-tab editor, Normal and Emergency, each holding its own
 * IntervalState_PageControl_Frame_Shout with GPS and Iridium run-time frames. The constructor
 * first has InitializeComponent create and lay out every control, then reaches into both nested
 * page controls to set the same frame titles and spinner minimums, so the two modes start out
 * alike. Callers reach the nested frames through the public fields. Only NETabControl is added to
 * this control's Controls collection, and the nested page controls sit inside its two pages.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace SatTerm
{
    /// <summary>
    /// Hosts two tabs, Normal and Emergency. Each holds its own IntervalState page control, and
    /// both get the same set of run-time frames.
    /// </summary>
    public class NEState_PageControl_Frame : UserControl
    {
        public string to_return;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Pages appear in the order they are added: Normal at index 0, Emergency at 1.
        /// SelectedIndex 0 means Normal shows first.
        /// </summary>
        public TabControl NETabControl;
        private TabPage tabPage1;
        /// <summary>
        /// Public so host code can read or set the nested frames directly. Like every control field
        /// here, it is null until InitializeComponent has run.
        /// </summary>
        public IntervalState_PageControl_Frame_Shout intervalState_PageControlNormal;
        private TabPage tabPage2;
        /// <summary>
        /// Same type and size as the Normal control, placed on the Emergency page at the same
        /// location.
        /// </summary>
        public IntervalState_PageControl_Frame_Shout intervalState_PageControlEmer;
        public Panel msa_Panel;
        public CheckBox msa_CheckBox;
        /// <summary>
        /// The three radio buttons share this panel as their parent, so WinForms treats them as one
        /// group and checking one clears the others. None is checked here, so all start unchecked
        /// until a caller picks one.
        /// </summary>
        public Panel cal_Panel;
        public RadioButton calMoving_RadioButton;
        public RadioButton calNo_RadioButton;
        public Label calLable_StaticText;
        public RadioButton calYes_RadioButton;
        /// <summary>
        /// Tab order follows the Controls.Add order (Standard, Same Place Skip Reports, Low Power,
        /// Motion, Low Power, Motion), not the pages' TabIndex values. TabStop is false, so the Tab
        /// key skips the tab strip.
        /// </summary>
        public TabControl int_PageControl;
        public TabPage cal1Standard_TabSheet;
        public TabPage spsr_TabSheet;
        /// <summary>
        /// Two pages carry the visible text "Low Power" and two carry "Motion". The field name
        /// prefix, cal0 or cal2, is what tells each pair apart.
        /// </summary>
        public TabPage cal0LP_TabSheet;
        public TabPage cal0Motion_TabSheet;
        public TabPage cal2LP_TabSheet;
        public TabPage cal2Motion_TabSheet;
        public NEState_PageControl_Frame()
        {
            this.InitializeComponent();
            // This runs after InitializeComponent because the nested frames only exist once it has
            // built both page controls. The TTRG frames are titled for GPS and the TTRI frames for
            // Iridium, in both modes.
            this.intervalState_PageControlNormal.TTRG_Frame_Standard.ttktTitle_StaticText.Text = "Time To Run GPS";
            this.intervalState_PageControlNormal.TTRG_Frame_LP0.ttktTitle_StaticText.Text = "Time To Run GPS";
            this.intervalState_PageControlNormal.TTRG_Frame_LP2.ttktTitle_StaticText.Text = "Time To Run GPS";
            this.intervalState_PageControlNormal.TTRG_Frame_Motion0.ttktTitle_StaticText.Text = "Time To Run GPS";
            // The TTRI frames use the same four variants as the TTRG frames above: Standard, LP0,
            // LP2 and Motion0.
            this.intervalState_PageControlNormal.TTRI_Frame_Standard.ttktTitle_StaticText.Text = "Time To Run Iridium";
            this.intervalState_PageControlNormal.TTRI_Frame_LP0.ttktTitle_StaticText.Text = "Time To Run Iridium";
            this.intervalState_PageControlNormal.TTRI_Frame_LP2.ttktTitle_StaticText.Text = "Time To Run Iridium";
            this.intervalState_PageControlNormal.TTRI_Frame_Motion0.ttktTitle_StaticText.Text = "Time To Run Iridium";
            // The Emergency control gets the same eight titles as Normal, so any frame added to
            // one list needs adding to the other.
            this.intervalState_PageControlEmer.TTRG_Frame_Standard.ttktTitle_StaticText.Text = "Time To Run GPS";
            this.intervalState_PageControlEmer.TTRG_Frame_LP0.ttktTitle_StaticText.Text = "Time To Run GPS";
            this.intervalState_PageControlEmer.TTRG_Frame_LP2.ttktTitle_StaticText.Text = "Time To Run GPS";
            this.intervalState_PageControlEmer.TTRG_Frame_Motion0.ttktTitle_StaticText.Text = "Time To Run GPS";
            this.intervalState_PageControlEmer.TTRI_Frame_Standard.ttktTitle_StaticText.Text = "Time To Run Iridium";
            this.intervalState_PageControlEmer.TTRI_Frame_LP0.ttktTitle_StaticText.Text = "Time To Run Iridium";
            this.intervalState_PageControlEmer.TTRI_Frame_LP2.ttktTitle_StaticText.Text = "Time To Run Iridium";
            this.intervalState_PageControlEmer.TTRI_Frame_Motion0.ttktTitle_StaticText.Text = "Time To Run Iridium";
            // The four-int Decimal constructor with all parts zero gives decimal 0, so every
            // run-time spinner accepts zero minutes. This covers all sixteen spinners, eight per
            // mode.
            this.intervalState_PageControlNormal.TTRG_Frame_Standard.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            this.intervalState_PageControlNormal.TTRG_Frame_LP0.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            this.intervalState_PageControlNormal.TTRG_Frame_LP2.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            this.intervalState_PageControlNormal.TTRG_Frame_Motion0.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            this.intervalState_PageControlNormal.TTRI_Frame_Standard.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            this.intervalState_PageControlNormal.TTRI_Frame_LP0.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            this.intervalState_PageControlNormal.TTRI_Frame_LP2.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            this.intervalState_PageControlNormal.TTRI_Frame_Motion0.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            // The Emergency spinners need the same zero minimum, or the two modes would accept
            // different ranges.
            this.intervalState_PageControlEmer.TTRG_Frame_Standard.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            this.intervalState_PageControlEmer.TTRG_Frame_LP0.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            this.intervalState_PageControlEmer.TTRG_Frame_LP2.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            this.intervalState_PageControlEmer.TTRG_Frame_Motion0.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            this.intervalState_PageControlEmer.TTRI_Frame_Standard.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            this.intervalState_PageControlEmer.TTRI_Frame_LP0.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            this.intervalState_PageControlEmer.TTRI_Frame_LP2.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
            this.intervalState_PageControlEmer.TTRI_Frame_Motion0.ttktMinutes_CSpinEdit.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Control.Dispose disposes the children in Controls. That reaches NETabControl, and
            // through its pages both nested page controls, even when components is null.
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.msa_Panel = new System.Windows.Forms.Panel();
            this.msa_CheckBox = new System.Windows.Forms.CheckBox();
            this.cal_Panel = new System.Windows.Forms.Panel();
            this.calMoving_RadioButton = new System.Windows.Forms.RadioButton();
            this.calNo_RadioButton = new System.Windows.Forms.RadioButton();
            this.calLable_StaticText = new System.Windows.Forms.Label();
            this.calYes_RadioButton = new System.Windows.Forms.RadioButton();
            this.int_PageControl = new System.Windows.Forms.TabControl();
            this.cal1Standard_TabSheet = new System.Windows.Forms.TabPage();
            this.spsr_TabSheet = new System.Windows.Forms.TabPage();
            this.cal0LP_TabSheet = new System.Windows.Forms.TabPage();
            this.cal0Motion_TabSheet = new System.Windows.Forms.TabPage();
            this.cal2LP_TabSheet = new System.Windows.Forms.TabPage();
            this.cal2Motion_TabSheet = new System.Windows.Forms.TabPage();
            this.NETabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.intervalState_PageControlNormal = new SatTerm.IntervalState_PageControl_Frame_Shout();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.intervalState_PageControlEmer = new SatTerm.IntervalState_PageControl_Frame_Shout();
            this.msa_Panel.SuspendLayout();
            this.cal_Panel.SuspendLayout();
            this.int_PageControl.SuspendLayout();
            this.NETabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // msa_Panel
            // 
            this.msa_Panel.AccessibleName = "msa_Panel";
            this.msa_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.msa_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.msa_Panel.Controls.Add(this.msa_CheckBox);
            this.msa_Panel.ImeMode = ImeMode.NoControl;
            this.msa_Panel.Location = new Point(30, 37);
            this.msa_Panel.Name = "msa_Panel";
            this.msa_Panel.Size = new Size(142, 29);
            this.msa_Panel.TabIndex = 14;
            // 
            // msa_CheckBox
            // 
            this.msa_CheckBox.AccessibleName = "msa_CheckBox";
            this.msa_CheckBox.AutoSize = true;
            this.msa_CheckBox.BackColor = Color.Transparent;
            this.msa_CheckBox.CheckAlign = ContentAlignment.TopLeft;
            this.msa_CheckBox.Location = new Point(3, 3);
            this.msa_CheckBox.Name = "msa_CheckBox";
            this.msa_CheckBox.Size = new Size(111, 17);
            this.msa_CheckBox.TabIndex = 3;
            this.msa_CheckBox.Text = "Awake On Motion";
            this.msa_CheckBox.UseVisualStyleBackColor = false;
            // 
            // cal_Panel
            // 
            this.cal_Panel.AccessibleName = "cal_Panel";
            this.cal_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cal_Panel.Controls.Add(this.calMoving_RadioButton);
            this.cal_Panel.Controls.Add(this.calNo_RadioButton);
            this.cal_Panel.Controls.Add(this.calLable_StaticText);
            this.cal_Panel.Controls.Add(this.calYes_RadioButton);
            this.cal_Panel.Location = new Point(30, 8);
            this.cal_Panel.Name = "cal_Panel";
            this.cal_Panel.Size = new Size(292, 25);
            this.cal_Panel.TabIndex = 13;
            // 
            // calMoving_RadioButton
            // 
            this.calMoving_RadioButton.AccessibleName = "calMoving_RadioButton";
            this.calMoving_RadioButton.AutoSize = true;
            this.calMoving_RadioButton.BackColor = Color.Transparent;
            this.calMoving_RadioButton.Location = new Point(161, 2);
            this.calMoving_RadioButton.Name = "calMoving_RadioButton";
            this.calMoving_RadioButton.Size = new Size(122, 17);
            this.calMoving_RadioButton.TabIndex = 3;
            this.calMoving_RadioButton.Text = "Moving Yes l Still No";
            this.calMoving_RadioButton.UseVisualStyleBackColor = false;
            // 
            // calNo_RadioButton
            // 
            this.calNo_RadioButton.AccessibleName = "calNo_RadioButton";
            this.calNo_RadioButton.AutoSize = true;
            this.calNo_RadioButton.BackColor = Color.Transparent;
            this.calNo_RadioButton.Location = new Point(116, 2);
            this.calNo_RadioButton.Name = "calNo_RadioButton";
            this.calNo_RadioButton.Size = new Size(39, 17);
            this.calNo_RadioButton.TabIndex = 2;
            this.calNo_RadioButton.Text = "No";
            this.calNo_RadioButton.UseVisualStyleBackColor = false;
            // 
            // calLable_StaticText
            // 
            this.calLable_StaticText.AccessibleName = "calLable_StaticText";
            this.calLable_StaticText.AutoSize = true;
            this.calLable_StaticText.Location = new Point(3, 4);
            this.calLable_StaticText.Name = "calLable_StaticText";
            this.calLable_StaticText.Size = new Size(44, 13);
            this.calLable_StaticText.TabIndex = 1;
            this.calLable_StaticText.Text = "Callable";
            // 
            // calYes_RadioButton
            // 
            this.calYes_RadioButton.AccessibleName = "calYes_RadioButton";
            this.calYes_RadioButton.AutoSize = true;
            this.calYes_RadioButton.BackColor = Color.Transparent;
            this.calYes_RadioButton.Location = new Point(56, 2);
            this.calYes_RadioButton.Name = "calYes_RadioButton";
            this.calYes_RadioButton.Size = new Size(43, 17);
            this.calYes_RadioButton.TabIndex = 0;
            this.calYes_RadioButton.Text = "Yes";
            this.calYes_RadioButton.UseVisualStyleBackColor = false;
            // 
            // int_PageControl
            // 
            this.int_PageControl.AccessibleName = "int_PageControl";
            this.int_PageControl.Controls.Add(this.cal1Standard_TabSheet);
            this.int_PageControl.Controls.Add(this.spsr_TabSheet);
            this.int_PageControl.Controls.Add(this.cal0LP_TabSheet);
            this.int_PageControl.Controls.Add(this.cal0Motion_TabSheet);
            this.int_PageControl.Controls.Add(this.cal2LP_TabSheet);
            this.int_PageControl.Controls.Add(this.cal2Motion_TabSheet);
            this.int_PageControl.Location = new Point(30, 70);
            this.int_PageControl.Name = "int_PageControl";
            this.int_PageControl.SelectedIndex = 0;
            this.int_PageControl.Size = new Size(292, 312);
            this.int_PageControl.TabIndex = 15;
            this.int_PageControl.TabStop = false;
            // 
            // cal1Standard_TabSheet
            // 
            this.cal1Standard_TabSheet.BackColor = SystemColors.Control;
            this.cal1Standard_TabSheet.Location = new Point(4, 22);
            this.cal1Standard_TabSheet.Name = "cal1Standard_TabSheet";
            this.cal1Standard_TabSheet.Size = new Size(284, 286);
            this.cal1Standard_TabSheet.TabIndex = 2;
            this.cal1Standard_TabSheet.Text = "Standard";
            // 
            // spsr_TabSheet
            // 
            this.spsr_TabSheet.BackColor = SystemColors.Control;
            this.spsr_TabSheet.Location = new Point(4, 22);
            this.spsr_TabSheet.Name = "spsr_TabSheet";
            this.spsr_TabSheet.Size = new Size(284, 286);
            this.spsr_TabSheet.TabIndex = 3;
            this.spsr_TabSheet.Text = "Same Place Skip Reports";
            // 
            // cal0LP_TabSheet
            // 
            this.cal0LP_TabSheet.BackColor = SystemColors.Control;
            this.cal0LP_TabSheet.Location = new Point(4, 22);
            this.cal0LP_TabSheet.Name = "cal0LP_TabSheet";
            this.cal0LP_TabSheet.Padding = new Padding(3);
            this.cal0LP_TabSheet.Size = new Size(284, 286);
            this.cal0LP_TabSheet.TabIndex = 0;
            this.cal0LP_TabSheet.Text = "Low Power";
            // 
            // cal0Motion_TabSheet
            // 
            this.cal0Motion_TabSheet.BackColor = SystemColors.Control;
            this.cal0Motion_TabSheet.Location = new Point(4, 22);
            this.cal0Motion_TabSheet.Name = "cal0Motion_TabSheet";
            this.cal0Motion_TabSheet.Padding = new Padding(3);
            this.cal0Motion_TabSheet.Size = new Size(284, 286);
            this.cal0Motion_TabSheet.TabIndex = 1;
            this.cal0Motion_TabSheet.Text = "Motion";
            // 
            // cal2LP_TabSheet
            // 
            this.cal2LP_TabSheet.BackColor = SystemColors.Control;
            this.cal2LP_TabSheet.Location = new Point(4, 22);
            this.cal2LP_TabSheet.Name = "cal2LP_TabSheet";
            this.cal2LP_TabSheet.Size = new Size(284, 286);
            this.cal2LP_TabSheet.TabIndex = 4;
            this.cal2LP_TabSheet.Text = "Low Power";
            // 
            // cal2Motion_TabSheet
            // 
            this.cal2Motion_TabSheet.BackColor = SystemColors.Control;
            this.cal2Motion_TabSheet.Location = new Point(4, 22);
            this.cal2Motion_TabSheet.Name = "cal2Motion_TabSheet";
            this.cal2Motion_TabSheet.Size = new Size(284, 286);
            this.cal2Motion_TabSheet.TabIndex = 5;
            this.cal2Motion_TabSheet.Text = "Motion";
            // 
            // NETabControl
            // 
            this.NETabControl.Controls.Add(this.tabPage1);
            this.NETabControl.Controls.Add(this.tabPage2);
            this.NETabControl.Location = new Point(3, 3);
            this.NETabControl.Name = "NETabControl";
            this.NETabControl.SelectedIndex = 0;
            this.NETabControl.Size = new Size(318, 414);
            this.NETabControl.TabIndex = 20;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = SystemColors.Control;
            this.tabPage1.Controls.Add(this.intervalState_PageControlNormal);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(310, 388);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Normal";
            // 
            // intervalState_PageControlNormal
            // 
            this.intervalState_PageControlNormal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.intervalState_PageControlNormal.Location = new Point(5, 1);
            this.intervalState_PageControlNormal.Name = "intervalState_PageControlNormal";
            this.intervalState_PageControlNormal.Size = new Size(299, 378);
            this.intervalState_PageControlNormal.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = SystemColors.Control;
            this.tabPage2.Controls.Add(this.intervalState_PageControlEmer);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(310, 388);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Emergency";
            // 
            // intervalState_PageControlEmer
            // 
            this.intervalState_PageControlEmer.AllowDrop = true;
            this.intervalState_PageControlEmer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.intervalState_PageControlEmer.Location = new Point(5, 1);
            this.intervalState_PageControlEmer.Name = "intervalState_PageControlEmer";
            this.intervalState_PageControlEmer.Size = new Size(299, 378);
            this.intervalState_PageControlEmer.TabIndex = 0;
            // 
            // NEState_PageControl_Frame
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.NETabControl);
            this.Name = "NEState_PageControl_Frame";
            this.Size = new Size(326, 422);
            this.msa_Panel.ResumeLayout(false);
            this.msa_Panel.PerformLayout();
            this.cal_Panel.ResumeLayout(false);
            this.cal_Panel.PerformLayout();
            this.int_PageControl.ResumeLayout(false);
            this.NETabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
