using System.ComponentModel;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// The shared small message window (Program.DisplayViewMessage): a caption, two lines of text,
    /// an OK button, a countdown label and a progress bar. The main window lays it out for each
    /// use (UpdateMessage, the encryption countdown, the serial port scan).
    /// </summary>
    public class DisplayMessage : System.Windows.Forms.Form
    {
        private IContainer components;
        public System.Windows.Forms.TextBox T1_Textbox;
        public System.Windows.Forms.TextBox T2_Textbox;
        public System.Windows.Forms.Label Time_Label;
        public System.Windows.Forms.Button OK_Button;
        public System.Windows.Forms.ProgressBar progressBar1;

        public DisplayMessage()
        {
            InitializeComponent();
        }

        #region Public methods

        /// <summary>
        /// Sets the window caption.
        /// </summary>
        public void SetCaption(string caption)
        {
            Text = caption;
        }

        /// <summary>
        /// Sets the two lines of text.
        /// </summary>
        public void SetLabels(string line1, string line2)
        {
            T1_Textbox.Text = line1;
            T2_Textbox.Text = line2;
        }

        /// <summary>
        /// Puts the window back to its plain layout (one line of text and OK) before it is laid
        /// out for another use.
        /// </summary>
        public void reset_form()
        {
            ClientSize = new System.Drawing.Size(227, 112);
            T1_Textbox.Location = new System.Drawing.Point(15, 29);
            T1_Textbox.Size = new System.Drawing.Size(197, 20);
            T1_Textbox.Visible = true;
            T2_Textbox.Location = new System.Drawing.Point(15, 50);
            T2_Textbox.Size = new System.Drawing.Size(197, 20);
            T2_Textbox.Visible = true;
            Time_Label.Visible = false;
            progressBar1.Visible = false;
            progressBar1.Style = ProgressBarStyle.Blocks;
            progressBar1.Value = 0;
            OK_Button.Location = new System.Drawing.Point(76, 81);
            OK_Button.Visible = true;
            SetCaption("");
            SetLabels("", "");
        }

        #endregion

        #region Event Processing

        private void OK_Button_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The main window shows this window only while its DisplayMessageOpen flag is clear; the
        /// flag is cleared here however the window is closed, so the next message is shown again.
        /// </summary>
        private void DisplayMessage_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.terminalScreenForm != null)
            {
                Program.terminalScreenForm.DisplayMessageOpen = false;
            }
        }

        #endregion

        #region Base implementation

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.T1_Textbox = new System.Windows.Forms.TextBox();
            this.T2_Textbox = new System.Windows.Forms.TextBox();
            this.Time_Label = new System.Windows.Forms.Label();
            this.OK_Button = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // T1_Textbox
            // 
            this.T1_Textbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.T1_Textbox.Location = new System.Drawing.Point(15, 29);
            this.T1_Textbox.Name = "T1_Textbox";
            this.T1_Textbox.ReadOnly = true;
            this.T1_Textbox.Size = new System.Drawing.Size(197, 20);
            this.T1_Textbox.TabStop = false;
            this.T1_Textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T2_Textbox
            // 
            this.T2_Textbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.T2_Textbox.Location = new System.Drawing.Point(15, 50);
            this.T2_Textbox.Name = "T2_Textbox";
            this.T2_Textbox.ReadOnly = true;
            this.T2_Textbox.Size = new System.Drawing.Size(197, 20);
            this.T2_Textbox.TabStop = false;
            this.T2_Textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Time_Label
            // 
            this.Time_Label.AutoSize = true;
            this.Time_Label.Location = new System.Drawing.Point(87, 50);
            this.Time_Label.Name = "Time_Label";
            this.Time_Label.Size = new System.Drawing.Size(19, 13);
            this.Time_Label.Text = "10";
            this.Time_Label.Visible = false;
            // 
            // OK_Button
            // 
            this.OK_Button.Location = new System.Drawing.Point(76, 81);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(75, 23);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 71);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(203, 17);
            this.progressBar1.Visible = false;
            // 
            // DisplayMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(227, 112);
            this.Controls.Add(this.Time_Label);
            this.Controls.Add(this.T1_Textbox);
            this.Controls.Add(this.T2_Textbox);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.OK_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DisplayMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Message";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DisplayMessage_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
