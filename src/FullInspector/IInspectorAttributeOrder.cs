/*
 * Exposes a numeric Order used to sort inspector attributes.
 */
namespace FullInspector {
    public interface IInspectorAttributeOrder {
        double Order { get; }
    }
}
