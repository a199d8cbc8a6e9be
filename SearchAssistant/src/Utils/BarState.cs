namespace SearchAssistant.Utils
{
    /// <summary>
    /// toolbar states
    /// </summary>
    public enum BarState
    {
        /// <summary>
        /// Mini bar Unpinned
        /// </summary>
        MiniUnpinned = 0,

        /// <summary>
        /// Mini bar Pinned 
        /// </summary>
        MiniPinned = 1,

        /// <summary>
        /// Full bar pinned
        /// </summary>
        FullPinned = 2,

        /// <summary>
        /// Full bar unpinned
        /// </summary>
        FullUnpinned = 3,

        /// <summary>
        /// Start State
        /// </summary>
        Start = 4,

        /// <summary>
        /// None
        /// </summary>
        None = 5
    }
}
