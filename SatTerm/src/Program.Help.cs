namespace SatTerm
{
    static partial class Program
    {
        /// <summary>
        /// The AT command help window, made by the first help command (ATHelpSend) and again after
        /// it was disposed. Null until then, which the main window checks before it touches it.
        /// </summary>
        public static ATHelp_Form ATHelpForm;

        /// <summary>
        /// The same window, reached to prepare it (Help_Form) and to open a command's page
        /// (ATCommand_Show).
        /// </summary>
        public static ATHelp_Form ATHelpSend
        {
            get
            {
                if (ATHelpForm == null || ATHelpForm.IsDisposed)
                {
                    ATHelpForm = new ATHelp_Form();
                }
                return ATHelpForm;
            }
        }
    }
}
