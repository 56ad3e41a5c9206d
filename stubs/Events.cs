// Stand-in for the engine's UnityEngine.Events: a UnityEvent calls its listeners in the order added.
namespace UnityEngine.Events
{
  public delegate void UnityAction();

  public class UnityEvent
  {
    private UnityAction _listeners;

    public void AddListener(UnityAction call)
    {
      _listeners += call;
    }

    public void Invoke()
    {
      _listeners?.Invoke();
    }
  }
}
