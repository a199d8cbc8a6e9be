namespace SearchAssistant.Utils
{
    using System.Windows;
    using System.Windows.Interop;

    #region Enumerations

    /// <summary>
    /// Differnt edges of the screen
    /// </summary>
    public enum ABEdge
    {
        /// <summary>
        /// Left edge.
        /// </summary>
        Left = 0,

        /// <summary>
        /// Top edge.
        /// </summary>
        Top = 1,

        /// <summary>
        /// Right edge.
        /// </summary>
        Right = 2,

        /// <summary>
        /// Bottom edge.
        /// </summary>
        Bottom = 3,

        /// <summary>
        /// Nothing.
        /// </summary>
        None = 4,
    }

    #endregion
}
