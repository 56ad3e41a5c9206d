namespace FullSerializer {
    /// <summary>
    /// Controls the serialization attributes used by field processors when
    /// determining whether or not fields should be serialized.
    /// </summary>
    public enum fsMemberSerialization {
        /// <summary>
        /// The members are opt-in; you need to specify which fields to serialize
        /// with [SerializeField], [fsProperty], or one of the other types
        /// processed by fsFieldProcessor.<para />
        ///
        /// This is the default option.
        /// </summary>
        OptIn,

        /// <summary>
        /// The members are opt-out; we will only serialize those that you mark with
        /// [NotSerialized], [fsIgnore], or one of the other types that are ignored
        /// by fsFieldProcessor.
        /// </summary>
        OptOut,

        /// <summary>
        /// Use the default option.
        /// </summary>
        Default
    }
}
