using System;
using System.Reflection;
using System.Windows.Forms;

namespace SatTerm.Tests
{
    /// <summary>Mono's file dialogs, answered as the user would.</summary>
    internal static class FileDialogs
    {
        /// <summary>
        /// Once the dialog shows its Open or Save button, types the path as the file's name and
        /// clicks it. Stop the timer once the dialog's caller returns.
        /// </summary>
        public static Timer Answer(FileDialog dialog, string path)
        {
            Func<string, Control> part = name => (Control)typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (!part("openSaveButton").Visible)
                    return;
                timer.Stop();
                part("fileNameComboBox").Text = path;
                ((Button)part("openSaveButton")).PerformClick();
            };
            timer.Start();
            return timer;
        }
    }
}
