using UnityEngine;

namespace FullInspector {
    /// <summary>
    /// This interface is a protocol a GUIControl must follow to specify the context
    /// label it should be paired with.
    /// </summary>
    public interface tkContextLabelRequest {
        /// <summary>
        /// Settable, so the paired label can be assigned from outside.
        /// </summary>
        GUIContent Label {
            get;
            set;
        }
    }
}
