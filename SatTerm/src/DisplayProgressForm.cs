/*
 * Shows a small centred window with a status message and a marquee progress bar, and closes it by
 * itself after a fixed time. Each timer tick raises the bar's value until it reaches a limit, then
 * closes the form unless the message is the data-retrieval text. Other threads can set the text,
 * start or stop the timer, and close the form; each of these calls is passed to the UI thread.
 * Closing stops the timer and resets the bar.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// This class captures the UI information for the display progress form
    /// </summary>
    public class DisplayProgressForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Delegate used to re-invoke ChangeText on the UI thread.
        /// </summary>
        public delegate void NewReadText(string s);

        /// <summary>
        /// Delegate used to re-invoke ChangeTimerState on the UI thread.
        /// </summary>
        public delegate void NewTimerState(bool s);

        // Required designer variable.
        private IContainer components;
        private System.Windows.Forms.TextBox Progress_TextBox;
        private System.Windows.Forms.ProgressBar ProgressBar_Diag;
        /// <summary>
        /// Does nothing until enabled, either through ChangeTimerState or directly, since it is
        /// public.
        /// </summary>
        public Timer Ready_Timer;

        public DisplayProgressForm()
        {
            InitializeComponent();
        }

        #region Event Processing

        /// <summary>
        /// event on ready timer tick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void Ready_Timer_Tick(object sender, System.EventArgs e)
        {
            // The value starts at 0 and rises by 15 every 300 ms, so it reaches 3000 after 200
            // ticks, about 60 seconds.
            if (ProgressBar_Diag.Value < 3000)
            {
                ProgressBar_Diag.Value += 15;
            }
            else if (Progress_TextBox.Text != "Retrieving data, please wait ....")
            {
                // While the data-retrieval message is shown, the form stays open and this check
                // repeats on every tick.
                CloseForm();
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Change the displayed text
        /// </summary>
        /// <param name="s">new text</param>
        public void ChangeText(string s)
        {
            // Invoke blocks the calling thread until the text has been set on the UI thread.
            if (InvokeRequired)
            {
                NewReadText d = new NewReadText(ChangeText);
                Invoke(d, new object[] { s });
            }
            else Progress_TextBox.Text = s;
        }

        /// <summary>
        /// Change the timer state
        /// </summary>
        /// <param name="state">new timer state</param>
        public void ChangeTimerState(bool state)
        {
            if (InvokeRequired)
            {
                NewTimerState d = new NewTimerState(ChangeTimerState);
                Invoke(d, new object[] { state });
            }
            else Ready_Timer.Enabled = state;
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            Ready_Timer.Enabled = false;
            // Resetting to 0 makes a later run of the timer count the full time again.
            ProgressBar_Diag.Value = 0;
        }

        /// <summary>
        /// close the form
        /// </summary>
        public void CloseForm()
        {
            if (InvokeRequired)
            {
                // Close must run on the thread that created the form.
                Invoke(new System.Action(CloseForm));
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Form load event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        private void Displayprogress_Load(object sender, System.EventArgs e)
        {
            // Gives focus to the progress bar instead of the read-only text box.
            ActiveControl = ProgressBar_Diag;
        }

        #endregion

        #region Base implementation

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The container owns the timer, so the timer is disposed here too.
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// initialize the component UI
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(DisplayProgressForm));
            this.ProgressBar_Diag = new System.Windows.Forms.ProgressBar();
            this.Progress_TextBox = new System.Windows.Forms.TextBox();
            this.Ready_Timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // ProgressBar_Diag
            // 
            this.ProgressBar_Diag.Location = new System.Drawing.Point(27, 80);
            this.ProgressBar_Diag.Maximum = 300000000;
            this.ProgressBar_Diag.Name = "ProgressBar_Diag";
            this.ProgressBar_Diag.Size = new System.Drawing.Size(236, 17);
            this.ProgressBar_Diag.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProgressBar_Diag.TabIndex = 1;
            // 
            // Progress_TextBox
            // 
            this.Progress_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Progress_TextBox.Location = new System.Drawing.Point(27, 32);
            this.Progress_TextBox.Multiline = true;
            this.Progress_TextBox.Name = "Progress_TextBox";
            this.Progress_TextBox.ReadOnly = true;
            this.Progress_TextBox.Size = new System.Drawing.Size(254, 31);
            this.Progress_TextBox.TabIndex = 0;
            this.Progress_TextBox.Text = "Change in connection in progress, please wait ....";
            // 
            // Ready_Timer
            // 
            this.Ready_Timer.Interval = 300;
            this.Ready_Timer.Tick += new System.EventHandler(this.Ready_Timer_Tick);
            // 
            // DisplayProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 109);
            this.ControlBox = false;
            this.Controls.Add(this.Progress_TextBox);
            this.Controls.Add(this.ProgressBar_Diag);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DisplayProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Processing";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.Displayprogress_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
