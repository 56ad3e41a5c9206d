using UnityEngine;

namespace FullInspector.Internal {
    /// <summary>
    /// Defines a connection between a fiGraphMetadata item and a target object;
    /// this acts as a metadata storage location.
    ///
    /// Allows the metadata associated with a target object to be loaded at
    /// runtime -- see GraphMetadataStorageAttribute for more information.
    /// </summary>
    public interface fiIGraphMetadataStorage {
        /// <summary>
        /// Provides the data across the graph for the parent, storing the data in
        /// the graph metadata item (fiGraphMetadata) this is constructed with.
        /// </summary>
        void RestoreData(Object target);
    }
}
