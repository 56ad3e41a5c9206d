namespace FullInspector.LayoutToolkit {
    /// <summary>
    /// A layout control can either expand to fit avaliable space or be automatically
    /// computed.
    /// </summary>
    public enum fiExpandMode {
        /// <summary>
        /// Expand to fit avaliable space.
        /// </summary>
        Expand,

        /// <summary>
        /// Automatically compute what this should be during the layout phase.
        /// </summary>
        Fixed,
    }
}
