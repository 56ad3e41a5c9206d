namespace FullInspector {
    /// <summary>
    /// Instructs the layout toolkit to use the given layout when this behavior is
    /// serialized.
    /// </summary>
    public interface tkCustomEditor {
        /// <summary>
        /// Returns the layout editor used to draw this behaviour.
        /// </summary>
        tkControlEditor GetEditor();
    }
}
