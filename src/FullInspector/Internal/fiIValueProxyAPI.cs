namespace FullInspector.Internal {
    /// <summary>
    /// Defines how proxy state is saved and loaded. An IValueProxy provides this semi-private
    /// API so that ValueProxy can still be user created.
    /// </summary>
    public interface fiIValueProxyAPI {
        /// <summary>
        /// The current value. Edit this to edit what the IValueProxy represents.
        ///
        /// This property will be marked as dirty and change notifications will be sent
        /// automatically.
        /// </summary>
        object Value {
            // Value holds the working copy. SaveState stores it, and LoadState overwrites it from
            // stored state, discarding edits that were never saved.
            get;
            set;
        }

        /// <summary>
        /// Saves all state internally to this ValueProxy.
        /// </summary>
        void SaveState();

        /// <summary>
        /// Loads all state from this ValueProxy and places it in Value.
        /// </summary>
        void LoadState();
    }
}
