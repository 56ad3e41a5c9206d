namespace FullInspector {
    /// <summary>
    /// Metadata stored on child objects.
    /// </summary>
    public struct fiGraphMetadataChild {
        /// <summary>
        /// The specified metadata.
        /// </summary>
        public fiGraphMetadata Metadata;
    }
}
