using System;

namespace FullInspector.Internal {
    /// <summary>
    /// Provides the serializer read from loaded metadata.
    /// </summary>
    public interface fiILoadedSerializers {
        /// <summary>
        /// What the default serializer provider should be.
        /// </summary>
        Type DefaultSerializerProvider { get; }

        /// <summary>
        /// All of the loaded serializer providers.
        /// </summary>
        Type[] AllLoadedSerializerProviders { get; }
    }
}
