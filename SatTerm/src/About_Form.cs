using System;
using System.Windows.Forms;

namespace SatTerm
{
    /// <summary>
    /// Command Help → About: how the AT command help is used. The main window opens it once at a
    /// time (AboutForm_Flag); closing it clears that flag again.
    /// </summary>
    public partial class About_Form : Form
    {
        public About_Form()
        {
            InitializeComponent();
            FormClosed += (s, e) =>
            {
                if (Owner is TerminalScreen_Form main)
                {
                    main.AboutForm_Flag = false;
                }
            };
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
