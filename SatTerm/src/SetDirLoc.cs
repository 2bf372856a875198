using System;
using System.IO;

namespace SatTerm
{
    /// <summary>
    /// Locates the folder that holds SatTerm's own files: the Session folder with the default
    /// session (Session\default.ssf), the Configure folder with saved configuration files, and
    /// the text logs. It is the folder of the program itself.
    /// </summary>
    public class SetDirLoc
    {
        /// <summary>
        /// The folder of SatTerm.exe, without a trailing separator.
        /// </summary>
        public string GetBaseDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }
    }
}
