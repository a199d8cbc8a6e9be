namespace Melraria.WebBar.UI.Search
{
    using System;
    using System.IO;

    /// <summary>
    /// State that the program and the bar share.
    /// </summary>
    public static class DeskBandUtils
    {
        /// <summary>
        /// The log file, under the user's local application data.
        /// </summary>
        public static readonly string deskbandLogPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Melraria", "SearchCompanion", "SearchCompanion.log");

        /// <summary>
        /// Set by the "max" argument and when the window is maximized.
        /// </summary>
        public static bool StartMaximized { get; set; }
    }
}
