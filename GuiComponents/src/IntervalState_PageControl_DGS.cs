/*
 * Defines an event-argument type that carries one boolean, and a user control that lays out a
 * settings page. The page holds a bordered panel with a label and Yes/No radio buttons, a panel
 * with one checkbox, and two embedded frames, TBR_Frame and TTKT_Frame. Every child control is a
 * public field, so containing code reads and sets them directly.
 */
using System;
using System.Windows.Forms;

namespace GuiComponents
{
    /// <summary>
    /// The boolean is fixed at construction and can only be read back through Tabstate.
    /// </summary>
    public class MotionTabClickedEventArgs : EventArgs
    {
        bool Motiontabclicked;
        public MotionTabClickedEventArgs(bool Tabclcik)
        {
            Motiontabclicked = Tabclcik;
        }
        public bool Tabstate
        {
            get { return Motiontabclicked; }
        }
    }
    /// <summary>
    /// Summary description for IntervalState_PageControl_DGS.
    /// </summary>
    public class IntervalState_PageControl_DGS : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel cal_Panel;
        public System.Windows.Forms.RadioButton calNo_RadioButton;
        public System.Windows.Forms.Label calLable_StaticText;
        /// <summary>
        /// calYes and calNo share cal_Panel as their parent, so WinForms groups them and checking
        /// one unchecks the other.
        /// </summary>
        public System.Windows.Forms.RadioButton calYes_RadioButton;
        public System.Windows.Forms.Panel msa_Panel;
        public System.Windows.Forms.CheckBox msa_CheckBox;
        public TBR_Frame tbR_Frame;
        public TTKT_Frame ttkT_Frame;

        public IntervalState_PageControl_DGS()
        {
            // Creates and positions all child controls; the public fields stay null until this
            // call returns.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not when the finalizer
            // runs.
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
            this.calNo_RadioButton = new System.Windows.Forms.RadioButton();
            this.calLable_StaticText = new System.Windows.Forms.Label();
            this.calYes_RadioButton = new System.Windows.Forms.RadioButton();
            this.msa_Panel = new System.Windows.Forms.Panel();
            this.msa_CheckBox = new System.Windows.Forms.CheckBox();
            this.tbR_Frame = new GuiComponents.TBR_Frame();
            this.ttkT_Frame = new GuiComponents.TTKT_Frame();
            this.cal_Panel.SuspendLayout();
            this.msa_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // cal_Panel
            // 
            this.cal_Panel.AccessibleName = "cal_Panel";
            this.cal_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cal_Panel.Controls.Add(this.calNo_RadioButton);
            this.cal_Panel.Controls.Add(this.calLable_StaticText);
            this.cal_Panel.Controls.Add(this.calYes_RadioButton);
            this.cal_Panel.Location = new System.Drawing.Point(0x2, 0x3);
            this.cal_Panel.Name = "cal_Panel";
            this.cal_Panel.Size = new System.Drawing.Size(0x124, 0x19);
            this.cal_Panel.TabIndex = 14;
            // 
            // calNo_RadioButton
            // 
            this.calNo_RadioButton.AccessibleName = "calNo_RadioButton";
            this.calNo_RadioButton.AutoSize = true;
            this.calNo_RadioButton.Location = new System.Drawing.Point(0x9e, 0x2);
            this.calNo_RadioButton.Name = "calNo_RadioButton";
            this.calNo_RadioButton.Size = new System.Drawing.Size(0x27, 0x11);
            this.calNo_RadioButton.TabIndex = 0x2;
            this.calNo_RadioButton.Text = "No";
            this.calNo_RadioButton.UseVisualStyleBackColor = true;
            // 
            // calLable_StaticText
            // 
            this.calLable_StaticText.AccessibleName = "calLable_StaticText";
            this.calLable_StaticText.AutoSize = true;
            this.calLable_StaticText.Location = new System.Drawing.Point(0x3, 0x4);
            this.calLable_StaticText.Name = "calLable_StaticText";
            this.calLable_StaticText.Size = new System.Drawing.Size(0x2c, 0xd);
            this.calLable_StaticText.TabIndex = 0x0;
            this.calLable_StaticText.Text = "Callable";
            // 
            // calYes_RadioButton
            // 
            this.calYes_RadioButton.AccessibleName = "calYes_RadioButton";
            this.calYes_RadioButton.AutoSize = true;
            this.calYes_RadioButton.Location = new System.Drawing.Point(0x4d, 0x2);
            this.calYes_RadioButton.Name = "calYes_RadioButton";
            this.calYes_RadioButton.Size = new System.Drawing.Size(0x2b, 0x11);
            this.calYes_RadioButton.TabIndex = 0x1;
            this.calYes_RadioButton.Text = "Yes";
            this.calYes_RadioButton.UseVisualStyleBackColor = true;
            // 
            // msa_Panel
            // 
            this.msa_Panel.AccessibleName = "msa_Panel";
            this.msa_Panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.msa_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.msa_Panel.Controls.Add(this.msa_CheckBox);
            this.msa_Panel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.msa_Panel.Location = new System.Drawing.Point(0x2, 0x1c);
            this.msa_Panel.Name = "msa_Panel";
            this.msa_Panel.Size = new System.Drawing.Size(0x7a, 0x20);
            this.msa_Panel.TabIndex = 0xf;
            // 
            // msa_CheckBox
            // 
            this.msa_CheckBox.AccessibleName = "msa_CheckBox";
            this.msa_CheckBox.AutoSize = true;
            this.msa_CheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.msa_CheckBox.Location = new System.Drawing.Point(0x4, 0x6);
            this.msa_CheckBox.Name = "msa_CheckBox";
            this.msa_CheckBox.Size = new System.Drawing.Size(0x6f, 0x11);
            this.msa_CheckBox.TabIndex = 0x0;
            this.msa_CheckBox.Text = "Awake On Motion";
            this.msa_CheckBox.UseVisualStyleBackColor = true;
            // 
            // tbR_Frame
            // 
            this.tbR_Frame.AutoScroll = true;
            this.tbR_Frame.Location = new System.Drawing.Point(0x8, 0x4f);
            this.tbR_Frame.Name = "tbR_Frame";
            this.tbR_Frame.Size = new System.Drawing.Size(0x114, 0x5c);
            this.tbR_Frame.TabIndex = 0x0;
            // 
            // ttkT_Frame
            // 
            this.ttkT_Frame.AutoScroll = true;
            this.ttkT_Frame.Location = new System.Drawing.Point(0x8, 0xb1);
            this.ttkT_Frame.Name = "ttkT_Frame";
            this.ttkT_Frame.Size = new System.Drawing.Size(0x114, 0x5f);
            this.ttkT_Frame.TabIndex = 0x1;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ttkT_Frame);
            this.Controls.Add(this.tbR_Frame);
            this.Controls.Add(this.cal_Panel);
            this.Controls.Add(this.msa_Panel);
            this.Name = "IntervalState_PageControl_DGS";
            this.Size = new System.Drawing.Size(0x126, 0x117);
            this.cal_Panel.ResumeLayout(false);
            this.cal_Panel.PerformLayout();
            this.msa_Panel.ResumeLayout(false);
            this.msa_Panel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
