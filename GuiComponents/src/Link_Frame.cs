/*
 * Builds a link-settings control from three parts: an embedded TBR_Frame at the top, a "Link
 * Allowed" panel with Iridium and Cellular checkboxes, and a "Link Preferred" panel with Iridium
 * and Cellular radio buttons. The two checkboxes can both be on or both off. The radio buttons
 * share one panel, so at most one of them is checked. Outside code reads and writes the controls
 * through public fields, and the class has no logic beyond construction and disposal.
 */
using System.Windows.Forms;

namespace GuiComponents
{
    /// <summary>
    /// Summary description for Link_Frame.
    /// </summary>
    public class Link_Frame : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel NormalLinkP_Panel;
        /// <summary>
        /// A borderless read-only text box used as a static caption; it is left out of the tab
        /// order.
        /// </summary>
        public System.Windows.Forms.TextBox textBox62;
        public System.Windows.Forms.Panel LinkA_Panel;
        public System.Windows.Forms.CheckBox IAllowed_CheckBox;
        public System.Windows.Forms.CheckBox GAllowed_CheckBox;
        public System.Windows.Forms.TextBox textBox60;


        public TBR_Frame StrProfLknSwTime_Frame;
        /// <summary>
        /// This button and Iridium_RadioButton share NormalLinkP_Panel, so selecting either one
        /// clears the other.
        /// </summary>
        public System.Windows.Forms.RadioButton GSM_RradioButton;
        public System.Windows.Forms.RadioButton Iridium_RadioButton;

        public Link_Frame()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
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
            this.NormalLinkP_Panel = new System.Windows.Forms.Panel();
            this.GSM_RradioButton = new System.Windows.Forms.RadioButton();
            this.Iridium_RadioButton = new System.Windows.Forms.RadioButton();
            this.textBox62 = new System.Windows.Forms.TextBox();
            this.LinkA_Panel = new System.Windows.Forms.Panel();
            this.IAllowed_CheckBox = new System.Windows.Forms.CheckBox();
            this.GAllowed_CheckBox = new System.Windows.Forms.CheckBox();
            this.textBox60 = new System.Windows.Forms.TextBox();
            this.StrProfLknSwTime_Frame = new GuiComponents.TBR_Frame();
            this.NormalLinkP_Panel.SuspendLayout();
            this.LinkA_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // NormalLinkP_Panel
            // 
            this.NormalLinkP_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NormalLinkP_Panel.Controls.Add(this.GSM_RradioButton);
            this.NormalLinkP_Panel.Controls.Add(this.Iridium_RadioButton);
            this.NormalLinkP_Panel.Controls.Add(this.textBox62);
            this.NormalLinkP_Panel.Location = new System.Drawing.Point(0x2, 0x8e);
            this.NormalLinkP_Panel.Name = "NormalLinkP_Panel";
            this.NormalLinkP_Panel.Size = new System.Drawing.Size(0x114, 0x26);
            this.NormalLinkP_Panel.TabIndex = 0x2;
            // 
            // GSM_RradioButton
            // 
            this.GSM_RradioButton.AutoSize = true;
            this.GSM_RradioButton.Location = new System.Drawing.Point(0xcd, 0x7);
            this.GSM_RradioButton.Name = "GSM_RradioButton";
            this.GSM_RradioButton.Size = new System.Drawing.Size(0x3b, 0x11);
            this.GSM_RradioButton.TabIndex = 0x2;
            this.GSM_RradioButton.TabStop = true;
            this.GSM_RradioButton.Text = "Cellular";
            this.GSM_RradioButton.UseVisualStyleBackColor = true;
            // 
            // Iridium_RadioButton
            // 
            this.Iridium_RadioButton.AutoSize = true;
            this.Iridium_RadioButton.Location = new System.Drawing.Point(0x7d, 0x7);
            this.Iridium_RadioButton.Name = "Iridium_RadioButton";
            this.Iridium_RadioButton.Size = new System.Drawing.Size(0x37, 0x11);
            this.Iridium_RadioButton.TabIndex = 0x1;
            this.Iridium_RadioButton.TabStop = true;
            this.Iridium_RadioButton.Text = "Iridium";
            this.Iridium_RadioButton.UseVisualStyleBackColor = true;
            // 
            // textBox62
            // 
            this.textBox62.BackColor = System.Drawing.SystemColors.Control;
            this.textBox62.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox62.Location = new System.Drawing.Point(0x3, 0x9);
            this.textBox62.Name = "textBox62";
            this.textBox62.ReadOnly = true;
            this.textBox62.Size = new System.Drawing.Size(0x56, 0xd);
            this.textBox62.TabIndex = 0x0;
            this.textBox62.TabStop = false;
            this.textBox62.Text = "Link Preferred";
            // 
            // LinkA_Panel
            // 
            this.LinkA_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LinkA_Panel.Controls.Add(this.IAllowed_CheckBox);
            this.LinkA_Panel.Controls.Add(this.GAllowed_CheckBox);
            this.LinkA_Panel.Controls.Add(this.textBox60);
            this.LinkA_Panel.Location = new System.Drawing.Point(0x2, 0x63);
            this.LinkA_Panel.Name = "LinkA_Panel";
            this.LinkA_Panel.Size = new System.Drawing.Size(0x114, 0x26);
            this.LinkA_Panel.TabIndex = 0x1;
            // 
            // IAllowed_CheckBox
            // 
            this.IAllowed_CheckBox.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.IAllowed_CheckBox.AutoSize = true;
            this.IAllowed_CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IAllowed_CheckBox.Location = new System.Drawing.Point(0x7d, 0xa);
            this.IAllowed_CheckBox.Name = "IAllowed_CheckBox";
            this.IAllowed_CheckBox.Size = new System.Drawing.Size(0x38, 0x11);
            this.IAllowed_CheckBox.TabIndex = 0x1;
            this.IAllowed_CheckBox.Text = "Iridium";
            this.IAllowed_CheckBox.UseVisualStyleBackColor = false;
            // 
            // GAllowed_CheckBox
            // 
            this.GAllowed_CheckBox.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.GAllowed_CheckBox.AutoSize = true;
            this.GAllowed_CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.GAllowed_CheckBox.Location = new System.Drawing.Point(0xcd, 0xa);
            this.GAllowed_CheckBox.Name = "GAllowed_CheckBox";
            this.GAllowed_CheckBox.Size = new System.Drawing.Size(0x3c, 0x11);
            this.GAllowed_CheckBox.TabIndex = 0x2;
            this.GAllowed_CheckBox.Text = "Cellular";
            this.GAllowed_CheckBox.UseVisualStyleBackColor = false;
            // 
            // textBox60
            // 
            this.textBox60.BackColor = System.Drawing.SystemColors.Control;
            this.textBox60.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox60.Location = new System.Drawing.Point(0x3, 0xa);
            this.textBox60.Name = "textBox60";
            this.textBox60.ReadOnly = true;
            this.textBox60.Size = new System.Drawing.Size(0x56, 0xd);
            this.textBox60.TabIndex = 0x0;
            this.textBox60.TabStop = false;
            this.textBox60.Text = "Link Allowed";
            // 
            // StrProfLknSwTime_Frame
            // 
            this.StrProfLknSwTime_Frame.Location = new System.Drawing.Point(0x2, 0x2);
            this.StrProfLknSwTime_Frame.Name = "StrProfLknSwTime_Frame";
            this.StrProfLknSwTime_Frame.Size = new System.Drawing.Size(0x118, 0x5c);
            this.StrProfLknSwTime_Frame.TabIndex = 0x0;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.LinkA_Panel);
            this.Controls.Add(this.NormalLinkP_Panel);
            this.Controls.Add(this.StrProfLknSwTime_Frame);
            this.Name = "Link_Frame";
            this.Size = new System.Drawing.Size(0x11d, 0xbe);
            this.NormalLinkP_Panel.ResumeLayout(false);
            this.NormalLinkP_Panel.PerformLayout();
            this.LinkA_Panel.ResumeLayout(false);
            this.LinkA_Panel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
