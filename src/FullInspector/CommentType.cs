namespace FullInspector {
    /// <summary>
    /// The icon placed before the comment. This just allows you to give an
    /// idea about the type of comment it is.
    /// </summary>
    public enum CommentType {
        /// <summary>
        /// No icon will be included.
        /// </summary>
        None,

        /// <summary>
        /// Shows an info icon before the comment.
        /// </summary>
        Info,

        /// <summary>
        /// Shows a warning icon before the comment.
        /// </summary>
        Warning,

        /// <summary>
        /// Shows an error icon before the comment.
        /// </summary>
        Error
    }
}
