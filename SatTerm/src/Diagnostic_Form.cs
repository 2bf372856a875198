using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixretec.Usb;

namespace SatTerm
{
    /// <summary>
    /// The diagnostics window (Program.Diagnostic). The Iridium tab sends a test SBD message and
    /// shows the results in an IridiumDiagFrame; "Cell Information" shows the cell the modem is on
    /// in a CellInfo_Form. The modem's output while the window is open is shown below them; the
    /// main window passes it in through Serial_Diag, and on USB the packets come straight to
    /// OnIxretecUsbPacketReadCompleted. Program.DC runs the queries. The window is kept for the
    /// whole run and hides when closed.
    /// </summary>
    public class Diagnostic_Form : Form
    {
        private delegate void AddTextCallback(string text);

        private System.ComponentModel.IContainer components;
        private TabControl Diag_TabControl;
        private TabPage Iridium_TabPage;
        internal IridiumDiagFrame Iridium;
        private Label Message_Label;
        private TextBox Message_TextBox;
        private Button SendTest_Button;
        private Button CellInfo_Button;
        private Label Output_Label;
        private TextBox Output_TextBox;
        private Label Status_Label;
        private Button Close_Button;
        /// <summary>Made when first asked for; it hides when closed.</summary>
        private CellInfo_Form cellInfo;

        /// <summary>The most modem output kept in the window.</summary>
        private const int MaxOutput = 20000;
        private const int MaxMessage = 120;

        public Diagnostic_Form()
        {
            InitializeComponent();
        }

        #region Public methods

        /// <summary>Modem output received on the serial port or over Bluetooth.</summary>
        public void Serial_Diag(byte[] data)
        {
            AddOutput(Encoding.GetEncoding(1252).GetString(data));
        }

        /// <summary>Packets from the Ixretec USB link, which may arrive on another thread.</summary>
        public void OnIxretecUsbPacketReadCompleted(object sender, PacketReadCompletedEventArgs e)
        {
            if (e.Type == PacketType.Data && Visible)
                AddOutput(Encoding.GetEncoding(1252).GetString(e.Data));
        }

        /// <summary>Sets the window up for the modem Program.DC found, with every result cleared.</summary>
        public void CalloutChange()
        {
            Text = "Diagnostics - " + Program.DC.ModemName;
            Iridium.ClearAll();
            Output_TextBox.Clear();
            Status_Label.Text = "";
            backtonormal();
        }

        /// <summary>Makes the buttons usable again once a query sequence ends.</summary>
        public void backtonormal()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(backtonormal));
                return;
            }
            SendTest_Button.Enabled = true;
            CellInfo_Button.Enabled = true;
        }

        #endregion

        #region Results

        internal void ShowStatus(string text)
        {
            Status_Label.Text = text;
        }

        internal void ShowCellOperator(string mcc, string mnc)
        {
            cellInfo.MCC_textBox.Text = mcc;
            cellInfo.MNC_textBox.Text = mnc;
        }

        internal void ShowCellRegistration(string lac, string cellId)
        {
            cellInfo.LAC_textBox.Text = lac;
            cellInfo.CellID_textBox.Text = cellId;
        }

        internal void ShowCellNumber(string number)
        {
            cellInfo.Mobile_textBox.Text = number;
        }

        /// <summary>The test message: 1 to 120 printable characters.</summary>
        internal string CheckMessage()
        {
            string text = Message_TextBox.Text;
            if (text.Length == 0 || text.Length > MaxMessage)
                return "Enter a test message of 1 to " + MaxMessage + " characters.";
            foreach (char c in text)
            {
                if (c < ' ' || c > '~')
                    return "The test message may hold only printable characters.";
            }
            return "";
        }

        private void AddOutput(string text)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new AddTextCallback(AddOutput), text);
                return;
            }
            Output_TextBox.AppendText(text);
            if (Output_TextBox.TextLength > MaxOutput)
                Output_TextBox.Text = Output_TextBox.Text.Substring(Output_TextBox.TextLength - MaxOutput / 2);
        }

        #endregion

        #region Form Events

        private void SendTest_Button_Click(object sender, EventArgs e)
        {
            string error = CheckMessage();
            if (error != "")
            {
                MessageBox.Show(error, "Error");
                return;
            }
            Iridium.ClearAll();
            SendTest_Button.Enabled = false;
            CellInfo_Button.Enabled = false;
            Status_Label.Text = "Writing message...";
            Program.DC.RunSbdTest(Message_TextBox.Text);
        }

        private void CellInfo_Button_Click(object sender, EventArgs e)
        {
            if (cellInfo == null)
                cellInfo = new CellInfo_Form();
            cellInfo.MCC_textBox.Text = "";
            cellInfo.MNC_textBox.Text = "";
            cellInfo.LAC_textBox.Text = "";
            cellInfo.CellID_textBox.Text = "";
            cellInfo.Mobile_textBox.Text = "";
            if (!cellInfo.Visible)
                cellInfo.Show(this);
            cellInfo.BringToFront();
            SendTest_Button.Enabled = false;
            CellInfo_Button.Enabled = false;
            Status_Label.Text = "";
            Program.DC.RunCellInfo();
        }

        private void Close_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Closing hides the window; the main window then puts the modem's modes back.</summary>
        private void Diagnostic_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.exitApplication || e.CloseReason == CloseReason.FormOwnerClosing)
                return;
            e.Cancel = true;
            Hide();
            if (cellInfo != null)
                cellInfo.Hide();
            Program.DC.Stop_Command();
            Program.terminalScreenForm.CloseDiagnostic();
            Program.terminalScreenForm.CloseDiagnostic_Close();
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
            this.Diag_TabControl = new TabControl();
            this.Iridium_TabPage = new TabPage();
            this.Iridium = new IridiumDiagFrame();
            this.Message_Label = new Label();
            this.Message_TextBox = new TextBox();
            this.SendTest_Button = new Button();
            this.CellInfo_Button = new Button();
            this.Output_Label = new Label();
            this.Output_TextBox = new TextBox();
            this.Status_Label = new Label();
            this.Close_Button = new Button();
            this.Diag_TabControl.SuspendLayout();
            this.Iridium_TabPage.SuspendLayout();
            this.SuspendLayout();
            // Iridium
            this.Iridium.Location = new Point(3, 3);
            this.Iridium.Name = "Iridium";
            this.Iridium.Size = new Size(534, 171);
            // Message_Label
            this.Message_Label.AutoSize = true;
            this.Message_Label.Location = new Point(6, 184);
            this.Message_Label.Name = "Message_Label";
            this.Message_Label.Text = "Test message:";
            // Message_TextBox
            this.Message_TextBox.Location = new Point(86, 181);
            this.Message_TextBox.MaxLength = MaxMessage;
            this.Message_TextBox.Name = "Message_TextBox";
            this.Message_TextBox.Size = new Size(320, 20);
            this.Message_TextBox.TabIndex = 0;
            this.Message_TextBox.Text = "SatTerm test";
            // SendTest_Button
            this.SendTest_Button.Location = new Point(412, 179);
            this.SendTest_Button.Name = "SendTest_Button";
            this.SendTest_Button.Size = new Size(122, 23);
            this.SendTest_Button.TabIndex = 1;
            this.SendTest_Button.Text = "Send Test Message";
            this.SendTest_Button.Click += new EventHandler(this.SendTest_Button_Click);
            // Iridium_TabPage
            this.Iridium_TabPage.Controls.Add(this.Iridium);
            this.Iridium_TabPage.Controls.Add(this.Message_Label);
            this.Iridium_TabPage.Controls.Add(this.Message_TextBox);
            this.Iridium_TabPage.Controls.Add(this.SendTest_Button);
            this.Iridium_TabPage.Name = "Iridium_TabPage";
            this.Iridium_TabPage.Text = "Iridium DIAG";
            // Diag_TabControl
            this.Diag_TabControl.Controls.Add(this.Iridium_TabPage);
            this.Diag_TabControl.Location = new Point(8, 8);
            this.Diag_TabControl.Name = "Diag_TabControl";
            this.Diag_TabControl.Size = new Size(550, 236);
            this.Diag_TabControl.TabIndex = 0;
            // CellInfo_Button
            this.CellInfo_Button.Location = new Point(8, 252);
            this.CellInfo_Button.Name = "CellInfo_Button";
            this.CellInfo_Button.Size = new Size(120, 23);
            this.CellInfo_Button.TabIndex = 1;
            this.CellInfo_Button.Text = "Cell Information...";
            this.CellInfo_Button.Click += new EventHandler(this.CellInfo_Button_Click);
            // Output_Label
            this.Output_Label.AutoSize = true;
            this.Output_Label.Location = new Point(8, 284);
            this.Output_Label.Name = "Output_Label";
            this.Output_Label.Text = "Modem output:";
            // Output_TextBox
            this.Output_TextBox.Location = new Point(8, 300);
            this.Output_TextBox.Multiline = true;
            this.Output_TextBox.Name = "Output_TextBox";
            this.Output_TextBox.ReadOnly = true;
            this.Output_TextBox.ScrollBars = ScrollBars.Vertical;
            this.Output_TextBox.Size = new Size(550, 120);
            this.Output_TextBox.TabIndex = 2;
            // Status_Label
            this.Status_Label.AutoSize = true;
            this.Status_Label.Location = new Point(8, 432);
            this.Status_Label.Name = "Status_Label";
            // Close_Button
            this.Close_Button.Location = new Point(483, 427);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new Size(75, 23);
            this.Close_Button.TabIndex = 3;
            this.Close_Button.Text = "Close";
            this.Close_Button.Click += new EventHandler(this.Close_Button_Click);
            // Diagnostic_Form
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(566, 458);
            this.Controls.Add(this.Diag_TabControl);
            this.Controls.Add(this.CellInfo_Button);
            this.Controls.Add(this.Output_Label);
            this.Controls.Add(this.Output_TextBox);
            this.Controls.Add(this.Status_Label);
            this.Controls.Add(this.Close_Button);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Diagnostic_Form";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Diagnostics";
            this.FormClosing += new FormClosingEventHandler(this.Diagnostic_Form_FormClosing);
            this.Iridium_TabPage.ResumeLayout(false);
            this.Iridium_TabPage.PerformLayout();
            this.Diag_TabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
