/*
 * Decides which inspected properties and methods a filter wants included.
 */
namespace FullInspector {
    public interface IInspectedMemberFilter {
        bool IsInterested(InspectedProperty property);

        bool IsInterested(InspectedMethod method);
    }
}
