/*
 * A user control that shows one "Message Information" group of five read-only text boxes: write
 * result, send status, receive status, received length and the read SBD message. The text boxes
 * are public, so other code writes their Text directly. ClearAll empties all five, leaving the
 * labels untouched.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    // This class handles the Iridium DIAG tab
    public class IridiumDiagFrame : UserControl
    {
        private IContainer components;
        private Label label5;
        private Label label6;
        private Label label7;
        public TextBox MOStatus_TextBox;
        public TextBox MTStatus_TextBox;
        public TextBox MTLength_TextBox;
        private Label label11;
        public TextBox SBDMessageWrite_TextBox;
        public TextBox SBDMessageRead_TextBox;
        private Label label12;
        public GroupBox MessInfo_GroupBox;
        private Label M_Label;

        public IridiumDiagFrame()
        {
            InitializeComponent();
        }

        // Clears the diagnosis display in the Iridium diagnosis tab.
        public void ClearAll()
        {
			SBDMessageWrite_TextBox.Text = "";
            MOStatus_TextBox.Text = "";
            MTStatus_TextBox.Text = "";
            MTLength_TextBox.Text = "";
            SBDMessageRead_TextBox.Text = "";
        }

		protected override void Dispose(bool disposing)
		{
			// The designer container is released only on an explicit Dispose, not from a
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.MOStatus_TextBox = new TextBox();
            this.MTStatus_TextBox = new TextBox();
            this.MTLength_TextBox = new TextBox();
            this.label11 = new Label();
            this.SBDMessageWrite_TextBox = new TextBox();
            this.SBDMessageRead_TextBox = new TextBox();
            this.label12 = new Label();
            this.MessInfo_GroupBox = new GroupBox();
            this.M_Label = new Label();
            this.MessInfo_GroupBox.SuspendLayout();
            this.SuspendLayout();
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new Point(6, 54);
            this.label5.Name = "label5";
            this.label5.Size = new Size(68, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Send Status:";
            // label6
            this.label6.Location = new Point(6, 80);
            this.label6.Name = "label6";
            this.label6.Size = new Size(93, 17);
            this.label6.TabIndex = 28;
            this.label6.Text = "Receive Status:";
            // label7
            this.label7.Location = new Point(6, 106);
            this.label7.Name = "label7";
            this.label7.Size = new Size(106, 17);
            this.label7.TabIndex = 29;
            this.label7.Text = "Received Length:";
            // MOStatus_TextBox
            this.MOStatus_TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.MOStatus_TextBox.BackColor = SystemColors.Control;
            this.MOStatus_TextBox.Location = new Point(116, 51);
            this.MOStatus_TextBox.Name = "MOStatus_TextBox";
            this.MOStatus_TextBox.ReadOnly = true;
            this.MOStatus_TextBox.Size = new Size(407, 20);
            this.MOStatus_TextBox.TabIndex = 31;
            // MTStatus_TextBox
            this.MTStatus_TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.MTStatus_TextBox.BackColor = SystemColors.Control;
            this.MTStatus_TextBox.Location = new Point(116, 77);
            this.MTStatus_TextBox.Name = "MTStatus_TextBox";
            this.MTStatus_TextBox.ReadOnly = true;
            this.MTStatus_TextBox.Size = new Size(407, 20);
            this.MTStatus_TextBox.TabIndex = 32;
            // MTLength_TextBox
            this.MTLength_TextBox.BackColor = SystemColors.Control;
            this.MTLength_TextBox.Location = new Point(115, 103);
            this.MTLength_TextBox.Name = "MTLength_TextBox";
            this.MTLength_TextBox.ReadOnly = true;
            this.MTLength_TextBox.Size = new Size(102, 20);
            this.MTLength_TextBox.TabIndex = 33;
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new Point(6, 28);
            this.label11.Name = "label11";
            this.label11.Size = new Size(68, 13);
            this.label11.TabIndex = 42;
            this.label11.Text = "Write Result:";
            // SBDMessageWrite_TextBox
            this.SBDMessageWrite_TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SBDMessageWrite_TextBox.BackColor = SystemColors.Control;
            this.SBDMessageWrite_TextBox.Location = new Point(116, 25);
            this.SBDMessageWrite_TextBox.Name = "SBDMessageWrite_TextBox";
            this.SBDMessageWrite_TextBox.ReadOnly = true;
            this.SBDMessageWrite_TextBox.Size = new Size(407, 20);
            this.SBDMessageWrite_TextBox.TabIndex = 43;
            // SBDMessageRead_TextBox
            this.SBDMessageRead_TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SBDMessageRead_TextBox.BackColor = SystemColors.Control;
            this.SBDMessageRead_TextBox.Location = new Point(115, 129);
            this.SBDMessageRead_TextBox.Name = "SBDMessageRead_TextBox";
            this.SBDMessageRead_TextBox.ReadOnly = true;
            this.SBDMessageRead_TextBox.Size = new Size(407, 20);
            this.SBDMessageRead_TextBox.TabIndex = 45;
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new Point(6, 132);
            this.label12.Name = "label12";
            this.label12.Size = new Size(107, 13);
            this.label12.TabIndex = 44;
            this.label12.Text = "SBD Read Message:";
            // MessInfo_GroupBox
            this.MessInfo_GroupBox.Controls.Add(this.M_Label);
            this.MessInfo_GroupBox.Controls.Add(this.SBDMessageWrite_TextBox);
            this.MessInfo_GroupBox.Controls.Add(this.label5);
            this.MessInfo_GroupBox.Controls.Add(this.label6);
            this.MessInfo_GroupBox.Controls.Add(this.SBDMessageRead_TextBox);
            this.MessInfo_GroupBox.Controls.Add(this.label7);
            this.MessInfo_GroupBox.Controls.Add(this.label12);
            this.MessInfo_GroupBox.Controls.Add(this.MOStatus_TextBox);
            this.MessInfo_GroupBox.Controls.Add(this.MTStatus_TextBox);
            this.MessInfo_GroupBox.Controls.Add(this.label11);
            this.MessInfo_GroupBox.Controls.Add(this.MTLength_TextBox);
            this.MessInfo_GroupBox.Dock = DockStyle.Fill;
            this.MessInfo_GroupBox.Location = new Point(0, 0);
            this.MessInfo_GroupBox.Name = "MessInfo_GroupBox";
            this.MessInfo_GroupBox.Size = new Size(534, 171);
            this.MessInfo_GroupBox.TabIndex = 88;
            this.MessInfo_GroupBox.TabStop = false;
            this.MessInfo_GroupBox.Text = "Message Information";
            // M_Label
            this.M_Label.AutoSize = true;
            this.M_Label.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.M_Label.Location = new Point(6, 0);
            this.M_Label.Name = "M_Label";
            this.M_Label.Size = new Size(124, 13);
            this.M_Label.TabIndex = 98;
            this.M_Label.Text = "Message Information";
            // IridiumDiagFrame
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.MessInfo_GroupBox);
            this.Name = "IridiumDiagFrame";
            this.Size = new Size(534, 171);
            this.MessInfo_GroupBox.ResumeLayout(false);
            this.MessInfo_GroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
