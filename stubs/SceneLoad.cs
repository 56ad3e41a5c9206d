// Stand-in for the engine's scene loading: it sets a serialized field, private or not, as the
// engine does when it reads a scene, for the example and the tests that build a scene by hand.
using System.Reflection;

namespace UnityEngine
{
  public static class SceneLoad
  {
    public static void SetField(object target, string field, object value)
    {
      target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
    }
  }
}
