/*
 * A small window that shows serial line states (CTS, DSR, CD as True/False and a ring count) and
 * lets the user pick DTR and RTS high or low. The constructor and Change_line_level copy given
 * states into the controls and enable the DTR and RTS choices only when Handshake is exactly
 * "None". Changing either High button, or clicking Reset Ring, rebuilds dtr_flag, rts_flag and
 * RCount from the controls and raises OnSignalUpdated with them. Closing the window calls
 * Program.terminalScreenForm.CommonAfterClosingWindow.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace SatTerm
{
    // Line Level Window to implement transparent tx and rx and pin selection
    public class LineLevel : Form
    {
        /// <summary>
        /// Ring count parsed from RI_TextBox just before each OnSignalUpdated event; for example,
        /// after Reset Ring it is 0.
        /// </summary>
        private int RCount;
        public string Handshake;
        public event SignalUpdatedEventHandler OnSignalUpdated; 
        public delegate void SignalUpdatedEventHandler(object sender, SignalValueUpdatedEventArgs e);
        /// <summary>
        /// Levels sent with OnSignalUpdated; both are forced false whenever Handshake is not
        /// "None".
        /// </summary>
        private bool dtr_flag, rts_flag;

        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Button Reset_button;
        private Label label6;
        public RadioButton DTRlow_button;
        public RadioButton DTRhigh_button;
        public RadioButton RTSLow_button;
        public RadioButton RTSHigh_button;
        public TextBox CTS_TextBox;
        public TextBox DSR_TextBox;
        public TextBox RI_TextBox;
        public TextBox CD_TextBox;
        public GroupBox DTR_groupBox;
        public GroupBox RTS_groupBox;

		// Line Level form constructor
		public LineLevel(string hs, bool CTS_display, bool DSR_display, bool CD_display, bool DTR_display, bool RTS_display, int ring)
        {
            InitializeComponent();

            // whether flow control is set or not?
            Handshake = hs;

            // The radio-button changes below raise CheckedChanged, whose handlers parse
            // RI_TextBox.Text with Convert.ToInt32; "0" avoids a FormatException on an empty box.
            // No handler can be attached to OnSignalUpdated yet, so those events send nothing.
            RI_TextBox.Text = "0";

            // CTS
            // This option is not available for user to select in the interface
            // so it is informational only
            CTS_TextBox.Text = CTS_display.ToString();
            DSR_TextBox.Text = DSR_display.ToString();
            CD_TextBox.Text = CD_display.ToString();

            // DTR
            if (DTR_display == false)
            {
                DTRhigh_button.Checked = false;
                DTRlow_button.Checked = true;
            }
            else
            {
                DTRhigh_button.Checked = true;
                DTRlow_button.Checked = false;
            }

            // RTS
            if (RTS_display == false)
            {
                RTSHigh_button.Checked = false;
                RTSLow_button.Checked = true;
            }
            else
            {
                RTSHigh_button.Checked = true;
                RTSLow_button.Checked = false;
            }

            // Any Handshake other than "None", including null, locks both groups so the user
            // cannot change DTR or RTS.
            if (Handshake == "None")
            {
                DTR_groupBox.Enabled = true;
                RTS_groupBox.Enabled = true;
            }
            else
            {
                DTR_groupBox.Enabled = false;
                RTS_groupBox.Enabled = false;
            }
            // The real ring count replaces the placeholder only after the radio buttons are set.
            RI_TextBox.Text = ring.ToString();
        }

        // To send the user control value to main form
        private void To_Send()
        {
            SignalValueUpdatedEventArgs e = new SignalValueUpdatedEventArgs(dtr_flag, rts_flag, RCount);

            // With no subscriber, the computed values are simply dropped.
            if (OnSignalUpdated != null)
            {
                OnSignalUpdated(this, e);
            }
        }

        // Function for changing line level
        public void Change_line_level(string hs, bool CTS_display, bool DSR_display, bool CD_display, bool DTR_display, bool RTS_display)
        {
            // whether flow control is set or not?
            Handshake = hs;

            CTS_TextBox.Text = CTS_display.ToString();
            DSR_TextBox.Text = DSR_display.ToString();
            CD_TextBox.Text = CD_display.ToString();

            // DTR
            if (DTR_display == false)
            {
                // Handshake was assigned above first, so the DTRhigh_button CheckedChanged handler
                // fires only when its state actually flips and uses the new handshake.
                DTRhigh_button.Checked = false;
                DTRlow_button.Checked = true;
            }
            else
            {
                DTRhigh_button.Checked = true;
                DTRlow_button.Checked = false;
            }

            // RTS
            if (RTS_display == false)
            {
                RTSHigh_button.Checked = false;
                RTSLow_button.Checked = true;
            }
            else
            {
                RTSHigh_button.Checked = true;
                RTSLow_button.Checked = false;
            }

            // Unlike the constructor, the ring count is left as it is here.
            if (Handshake == "None")
            {
                DTR_groupBox.Enabled = true;
                RTS_groupBox.Enabled = true;
            }
            else
            {
                DTR_groupBox.Enabled = false;
                RTS_groupBox.Enabled = false;
            }
        }

        private void Reset_button_Click(object sender, EventArgs e)
        {
            // Resetting sets the display to "0", so RCount parses to 0 and the event reports a
            // zero ring count along with the current DTR and RTS levels.
            RI_TextBox.Text = "0";

            RCount = System.Convert.ToInt32(RI_TextBox.Text);

            if (Handshake == "None")
            {
                if (RTSHigh_button.Checked == true)
                {
                    rts_flag = true;
                }
                else
                {
                    rts_flag = false;
                }

                if (DTRhigh_button.Checked == true)
                {
                    dtr_flag = true;
                }
                else
                {
                    dtr_flag = false;
                }

            }
            else
            {
                // Under flow control, both lines are reported as low no matter which buttons are
                // checked.
                dtr_flag = false;
                rts_flag = false;
            }
            To_Send();
        }

        /// <summary>
        /// Only the High buttons have a handler: checking Low unchecks High in the same group,
        /// which still fires this, so one handler covers both directions.
        /// </summary>
        private void DTRhigh_button_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the displayed ring count so each event carries it; a non-numeric text here
            // would throw.
            RCount = System.Convert.ToInt32(RI_TextBox.Text);

            if (Handshake == "None")
            {
                if (RTSHigh_button.Checked == true)
                {
                    rts_flag = true;
                }
                else
                {
                    rts_flag = false;
                }

                if (DTRhigh_button.Checked == true)
                {
                    dtr_flag = true;
                }
                else
                {
                    dtr_flag = false;
                }
            }
            else
            {
                dtr_flag = false;
                rts_flag = false;
            }
            To_Send();
        }

        /// <summary>
        /// Same rebuild as the DTR handler, both flags are always sent together, so either change
        /// reports the full pair.
        /// </summary>
        private void RTSHigh_button_CheckedChanged(object sender, EventArgs e)
        {
            RCount = System.Convert.ToInt32(RI_TextBox.Text);

            if (Handshake == "None")
            {
                if (RTSHigh_button.Checked == true)
                {
                    rts_flag = true;
                }
                else
                {
                    rts_flag = false;
                }

                if (DTRhigh_button.Checked == true)
                {
                    dtr_flag = true;
                }
                else
                {
                    dtr_flag = false;
                }
            }
            else
            {
                dtr_flag = false;
                rts_flag = false;
            }
            To_Send();
        }

		private void LineLevel_FormClosing(object sender, FormClosingEventArgs e)
		{
			// FormClosing is raised for both a user close and a Close call, so the terminal screen
			// form is notified either way.
			Program.terminalScreenForm.CommonAfterClosingWindow();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LineLevel));
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.Reset_button = new Button();
            this.label6 = new Label();
            this.DTR_groupBox = new GroupBox();
            this.DTRlow_button = new RadioButton();
            this.DTRhigh_button = new RadioButton();
            this.RTS_groupBox = new GroupBox();
            this.RTSLow_button = new RadioButton();
            this.RTSHigh_button = new RadioButton();
            this.CTS_TextBox = new TextBox();
            this.DSR_TextBox = new TextBox();
            this.RI_TextBox = new TextBox();
            this.CD_TextBox = new TextBox();
            this.DTR_groupBox.SuspendLayout();
            this.RTS_groupBox.SuspendLayout();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Output";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(15, 31);
            this.label2.Name = "label2";
            this.label2.Size = new Size(31, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "CTS:";
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point(15, 50);
            this.label3.Name = "label3";
            this.label3.Size = new Size(33, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "DSR:";
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 70);
            this.label4.Name = "label4";
            this.label4.Size = new Size(52, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "RI Count:";
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new Point(15, 91);
            this.label5.Name = "label5";
            this.label5.Size = new Size(25, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "CD:";
            // Reset_button
            this.Reset_button.Location = new Point(113, 67);
            this.Reset_button.Name = "Reset_button";
            this.Reset_button.Size = new Size(75, 23);
            this.Reset_button.TabIndex = 5;
            this.Reset_button.Text = "Reset Ring";
            this.Reset_button.UseVisualStyleBackColor = true;
            this.Reset_button.Click += new EventHandler(this.Reset_button_Click);
            // label6
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(12, 113);
            this.label6.Name = "label6";
            this.label6.Size = new Size(39, 15);
            this.label6.TabIndex = 6;
            this.label6.Text = "Input";
            // DTR_groupBox
            this.DTR_groupBox.Controls.Add(this.DTRlow_button);
            this.DTR_groupBox.Controls.Add(this.DTRhigh_button);
            this.DTR_groupBox.Location = new Point(12, 136);
            this.DTR_groupBox.Name = "DTR_groupBox";
            this.DTR_groupBox.Size = new Size(170, 42);
            this.DTR_groupBox.TabIndex = 7;
            this.DTR_groupBox.TabStop = false;
            this.DTR_groupBox.Text = "DTR";
            // DTRlow_button
            this.DTRlow_button.AutoSize = true;
            this.DTRlow_button.Location = new Point(97, 20);
            this.DTRlow_button.Name = "DTRlow_button";
            this.DTRlow_button.Size = new Size(45, 17);
            this.DTRlow_button.TabIndex = 1;
            this.DTRlow_button.TabStop = true;
            this.DTRlow_button.Text = "Low";
            this.DTRlow_button.UseVisualStyleBackColor = true;
            // DTRhigh_button
            this.DTRhigh_button.AutoSize = true;
            this.DTRhigh_button.Location = new Point(7, 20);
            this.DTRhigh_button.Name = "DTRhigh_button";
            this.DTRhigh_button.Size = new Size(47, 17);
            this.DTRhigh_button.TabIndex = 0;
            this.DTRhigh_button.TabStop = true;
            this.DTRhigh_button.Text = "High";
            this.DTRhigh_button.UseVisualStyleBackColor = true;
            this.DTRhigh_button.CheckedChanged += new EventHandler(this.DTRhigh_button_CheckedChanged);
            // RTS_groupBox
            this.RTS_groupBox.Controls.Add(this.RTSLow_button);
            this.RTS_groupBox.Controls.Add(this.RTSHigh_button);
            this.RTS_groupBox.Location = new Point(13, 188);
            this.RTS_groupBox.Name = "RTS_groupBox";
            this.RTS_groupBox.Size = new Size(170, 42);
            this.RTS_groupBox.TabIndex = 8;
            this.RTS_groupBox.TabStop = false;
            this.RTS_groupBox.Text = "RTS";
            // RTSLow_button
            this.RTSLow_button.AutoSize = true;
            this.RTSLow_button.Location = new Point(97, 20);
            this.RTSLow_button.Name = "RTSLow_button";
            this.RTSLow_button.Size = new Size(45, 17);
            this.RTSLow_button.TabIndex = 1;
            this.RTSLow_button.TabStop = true;
            this.RTSLow_button.Text = "Low";
            this.RTSLow_button.UseVisualStyleBackColor = true;
            // RTSHigh_button
            this.RTSHigh_button.AutoSize = true;
            this.RTSHigh_button.Location = new Point(7, 20);
            this.RTSHigh_button.Name = "RTSHigh_button";
            this.RTSHigh_button.Size = new Size(47, 17);
            this.RTSHigh_button.TabIndex = 0;
            this.RTSHigh_button.TabStop = true;
            this.RTSHigh_button.Text = "High";
            this.RTSHigh_button.UseVisualStyleBackColor = true;
            this.RTSHigh_button.CheckedChanged += new EventHandler(this.RTSHigh_button_CheckedChanged);
            // CTS_TextBox
            this.CTS_TextBox.BackColor = SystemColors.Control;
            this.CTS_TextBox.BorderStyle = BorderStyle.None;
            this.CTS_TextBox.Location = new Point(52, 28);
            this.CTS_TextBox.Name = "CTS_TextBox";
            this.CTS_TextBox.ReadOnly = true;
            this.CTS_TextBox.Size = new Size(53, 13);
            this.CTS_TextBox.TabIndex = 9;
            // DSR_TextBox
            this.DSR_TextBox.BackColor = SystemColors.Control;
            this.DSR_TextBox.BorderStyle = BorderStyle.None;
            this.DSR_TextBox.Location = new Point(52, 50);
            this.DSR_TextBox.Name = "DSR_TextBox";
            this.DSR_TextBox.ReadOnly = true;
            this.DSR_TextBox.Size = new Size(53, 13);
            this.DSR_TextBox.TabIndex = 10;
            // RI_TextBox
            this.RI_TextBox.BackColor = SystemColors.Control;
            this.RI_TextBox.BorderStyle = BorderStyle.None;
            this.RI_TextBox.Location = new Point(72, 70);
            this.RI_TextBox.Name = "RI_TextBox";
            this.RI_TextBox.ReadOnly = true;
            this.RI_TextBox.Size = new Size(33, 13);
            this.RI_TextBox.TabIndex = 11;
            // CD_TextBox
            this.CD_TextBox.BackColor = SystemColors.Control;
            this.CD_TextBox.BorderStyle = BorderStyle.None;
            this.CD_TextBox.Location = new Point(52, 91);
            this.CD_TextBox.Name = "CD_TextBox";
            this.CD_TextBox.ReadOnly = true;
            this.CD_TextBox.Size = new Size(53, 13);
            this.CD_TextBox.TabIndex = 12;
            // LineLevel
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(200, 248);
            this.Controls.Add(this.CD_TextBox);
            this.Controls.Add(this.RI_TextBox);
            this.Controls.Add(this.DSR_TextBox);
            this.Controls.Add(this.CTS_TextBox);
            this.Controls.Add(this.RTS_groupBox);
            this.Controls.Add(this.DTR_groupBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Reset_button);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LineLevel";
            this.ShowInTaskbar = false;
            this.Text = "Line Level";
            this.FormClosing += new FormClosingEventHandler(this.LineLevel_FormClosing);
            this.DTR_groupBox.ResumeLayout(false);
            this.DTR_groupBox.PerformLayout();
            this.RTS_groupBox.ResumeLayout(false);
            this.RTS_groupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
