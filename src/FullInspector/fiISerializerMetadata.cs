using System;

namespace FullInspector {
    /// <summary>
    /// This is a tag-like interface that describes serializer metadata.
    /// </summary>
    public interface fiISerializerMetadata {
        /// <summary>
        /// The GUID used to reference the serializer.
        /// </summary>
        Guid SerializerGuid { get; }

        /// <summary>
        /// The Type of the provider.
        /// </summary>
        Type SerializerType { get; }
        
        /// <summary>
        /// These annotations must be added to fields for them to be included. If any
        /// annotation is found all are searched to see if any of them match.
        /// </summary>
        Type[] SerializationOptInAnnotationTypes { get; }
        
        /// <summary>
        /// These annotations must not be added to fields for them to be included. If
        /// any annotation is found all are searched to see if any of them match.
        /// </summary>
        Type[] SerializationOptOutAnnotationTypes { get; }
    }
}
