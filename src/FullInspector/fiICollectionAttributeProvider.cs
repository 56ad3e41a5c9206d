using System.Collections.Generic;

namespace FullInspector {
    /// <summary>
    /// A collection attribute provider returns metadata that is connected to the
    /// collection definition and not any individual item.
    /// </summary>
    public interface fiICollectionAttributeProvider {
        /// <summary>
        /// Results apply to the whole collection, never to single items.
        /// </summary>
        IEnumerable<object> GetAttributes();
    }
}
