// Stand-in for the engine's assets, attributes and Application: only the members that the scripts,
// the example and the tests use. Nothing is drawn, so textures and materials hold no pixels.
using System;

namespace UnityEngine
{
  public class Texture : Object
  {
  }

  public class Texture2D : Texture
  {
  }

  public class Material : Object
  {
    public Texture mainTexture { get; set; }
  }

  public class GUIContent
  {
  }

  [AttributeUsage(AttributeTargets.Field)]
  public class SerializeField : Attribute
  {
  }

  [AttributeUsage(AttributeTargets.Class)]
  public class RequireComponent : Attribute
  {
    public RequireComponent(Type requiredComponent)
    {
    }
  }

  public enum NetworkReachability
  {
    NotReachable,
    ReachableViaCarrierDataNetwork,
    ReachableViaLocalAreaNetwork
  }

  public static class Application
  {
    /// <summary>
    /// Reachable, unless a test says otherwise.
    /// </summary>
    public static NetworkReachability internetReachability { get; internal set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
  }
}
