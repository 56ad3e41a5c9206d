namespace FullInspector {
    /// <summary>
    /// A graph metadata item that knows how to persist its state.
    /// </summary>
    public interface IGraphMetadataItemPersistent {
        /// <summary>
        /// Returns true if the metadata is used in a way which requires
        /// serialization.
        /// </summary>
        bool ShouldSerialize();
    }
}
