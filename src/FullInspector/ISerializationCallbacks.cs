/*
 * Hooks invoked before and after both serialization and deserialization.
 */
namespace FullInspector {
    public interface ISerializationCallbacks {
        void OnBeforeSerialize();

        void OnAfterSerialize();

        void OnBeforeDeserialize();

        void OnAfterDeserialize();
    }
}
