using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// The splash window shown while the main window loads. The main window runs it with
    /// ShowDialog on a thread of its own and closes it when its Load has finished. If the splash
    /// is closed any other way before that (the user closes it), it raises
    /// AbruptStopCompleteUpdated and the main window closes too.
    /// </summary>
    public class IntroScreen : System.Windows.Forms.Form
    {
        public delegate void AbruptStopEventCompletHandler(object sender, EventArgs e);

        /// <summary>Returns true once the main window has finished loading.</summary>
        public delegate bool FormCloseDelegate();

        /// <summary>Raised when the splash closes before the main window has finished loading.</summary>
        public event AbruptStopEventCompletHandler AbruptStopCompleteUpdated;

        /// <summary>The main window's answer to "may the splash close now".</summary>
        public event FormCloseDelegate TSCloseForm;

        private IContainer components;
        private System.Windows.Forms.Label Title_Label;
        private System.Windows.Forms.Label Version_Label;
        private System.Windows.Forms.Label Loading_Label;
        private System.Windows.Forms.Timer Close_Timer;

        public IntroScreen()
        {
            InitializeComponent();
        }

        #region Event Processing

        private void IntroScreen_Load(object sender, EventArgs e)
        {
            Version_Label.Text = Program.CommonSat.CurrentVer();
            // The timer belongs to the thread that shows the splash, so it is started here.
            Close_Timer.Enabled = true;
        }

        /// <summary>
        /// Closes the splash as soon as the main window reports that it has loaded, also when
        /// that happens before this window had a handle the main window could close.
        /// </summary>
        private void Close_Timer_Tick(object sender, EventArgs e)
        {
            if (MainFormLoaded())
            {
                Close_Timer.Enabled = false;
                Close();
            }
        }

        private void IntroScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            Close_Timer.Enabled = false;
            if (!MainFormLoaded() && AbruptStopCompleteUpdated != null)
            {
                AbruptStopCompleteUpdated(this, EventArgs.Empty);
            }
        }

        private bool MainFormLoaded()
        {
            return TSCloseForm != null && TSCloseForm();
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
            this.Title_Label = new System.Windows.Forms.Label();
            this.Version_Label = new System.Windows.Forms.Label();
            this.Loading_Label = new System.Windows.Forms.Label();
            this.Close_Timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Title_Label
            // 
            this.Title_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.Title_Label.ForeColor = System.Drawing.Color.White;
            this.Title_Label.Location = new System.Drawing.Point(12, 30);
            this.Title_Label.Name = "Title_Label";
            this.Title_Label.Size = new System.Drawing.Size(336, 40);
            this.Title_Label.Text = "SatTerm";
            this.Title_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Version_Label
            // 
            this.Version_Label.ForeColor = System.Drawing.Color.White;
            this.Version_Label.Location = new System.Drawing.Point(12, 78);
            this.Version_Label.Name = "Version_Label";
            this.Version_Label.Size = new System.Drawing.Size(336, 20);
            this.Version_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Loading_Label
            // 
            this.Loading_Label.ForeColor = System.Drawing.Color.White;
            this.Loading_Label.Location = new System.Drawing.Point(12, 130);
            this.Loading_Label.Name = "Loading_Label";
            this.Loading_Label.Size = new System.Drawing.Size(336, 20);
            this.Loading_Label.Text = "Loading, please wait ...";
            this.Loading_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Close_Timer
            // 
            this.Close_Timer.Interval = 100;
            this.Close_Timer.Tick += new System.EventHandler(this.Close_Timer_Tick);
            // 
            // IntroScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkBlue;
            this.ClientSize = new System.Drawing.Size(360, 170);
            this.Controls.Add(this.Title_Label);
            this.Controls.Add(this.Version_Label);
            this.Controls.Add(this.Loading_Label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "IntroScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SatTerm";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IntroScreen_FormClosing);
            this.Load += new System.EventHandler(this.IntroScreen_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
