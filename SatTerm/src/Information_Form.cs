using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Help → About SatTerm: the program's name, version and copyright. The main window shows one
    /// at a time (InfoFormVisible); closing it clears that flag.
    /// </summary>
    public class Information_Form : Form
    {
        private System.ComponentModel.IContainer components;
        private Label Product_Label;
        private Label Version_Label;
        private Label Copyright_Label;
        private Button OK_Button;

        public Information_Form()
        {
            InitializeComponent();
            Assembly assembly = typeof(Information_Form).Assembly;
            Version_Label.Text = "Version " + assembly.GetName().Version;
            object[] copyright = assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            Copyright_Label.Text = copyright.Length > 0 ? ((AssemblyCopyrightAttribute)copyright[0]).Copyright : "";
        }

        #region Form Events

        private void OK_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Information_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            TerminalScreen_Form main = Owner as TerminalScreen_Form;
            if (main != null)
                main.InfoFormVisible = false;
        }

        #endregion

        #region Base implementation

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Product_Label = new Label();
            this.Version_Label = new Label();
            this.Copyright_Label = new Label();
            this.OK_Button = new Button();
            this.SuspendLayout();
            // Product_Label
            this.Product_Label.AutoSize = true;
            this.Product_Label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.Product_Label.Location = new Point(12, 12);
            this.Product_Label.Name = "Product_Label";
            this.Product_Label.Text = "SatTerm";
            // Version_Label
            this.Version_Label.AutoSize = true;
            this.Version_Label.Location = new Point(14, 42);
            this.Version_Label.Name = "Version_Label";
            // Copyright_Label
            this.Copyright_Label.AutoSize = true;
            this.Copyright_Label.Location = new Point(14, 62);
            this.Copyright_Label.Name = "Copyright_Label";
            // OK_Button
            this.OK_Button.Location = new Point(177, 90);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new Size(75, 23);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
            // Information_Form
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(264, 125);
            this.Controls.Add(this.Product_Label);
            this.Controls.Add(this.Version_Label);
            this.Controls.Add(this.Copyright_Label);
            this.Controls.Add(this.OK_Button);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Information_Form";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About SatTerm";
            this.FormClosed += new FormClosedEventHandler(this.Information_Form_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
