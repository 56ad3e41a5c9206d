namespace FullInspector {
    /// <summary>
    /// Processes a settings object. This is used for the default settings.
    /// </summary>
    public interface fiSettingsProcessor {
        /// <summary>
        /// Applies its changes to the default settings object.
        /// </summary>
        void Process();
    }
}
