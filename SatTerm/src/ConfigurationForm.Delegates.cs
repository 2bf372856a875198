/*
 * Declares the delegate signatures ConfigurationForm uses for its close, value-update,
 * encryption-string and text-update callbacks, plus a string getter and a private retry-limit
 * enum.
 */
using System;
using System.Windows.Forms;


namespace SatTerm
{
    public partial class ConfigurationForm : Form
    {

        public delegate void ConfigToTerminalFormCloseEventHandler(object sender, ConfigFormCloseEventArgs e);
        public delegate void ConfigToTerminalValueUpdatedEventHandler(object sender, ConfigToTerminalValueUpdatedEventArgs e);
        public delegate void EncrypStringChangeEventHandler(object sender, EncrypStringChangeEventArgs e);
        public delegate void onTextNeedsUpdateHandler(Object parentForm, TransferText transferText);

        public delegate string Getinfo();

        #region private_enums
        private enum TERMINAL_FORM_CONSTANTS
        {
            /// <summary>
            /// An enum member, so code has to cast it to int before comparing it with a counter;
            /// its value is 5.
            /// </summary>
            MAX_TIMES_TO_SEND_CONFIGURATION = 5,
        }

        #endregion private_enums
    }
}
