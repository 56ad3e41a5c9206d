/*
 * Contract for objects that save state into parallel key and value string lists plus a Unity
 * object reference list, then restore it.
 */
using System.Collections.Generic;

namespace FullInspector {
    public interface ISerializedObject {
        void RestoreState();

        void SaveState();

        bool IsRestored { get; set; }

        List<UnityEngine.Object> SerializedObjectReferences { get; set; }

        List<string> SerializedStateKeys { get; set; }

        List<string> SerializedStateValues { get; set; }
    }
}
