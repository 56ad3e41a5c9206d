// Stand-in for the engine's Object, Component, Transform, MonoBehaviour and GameObject. There are
// no scenes or frames here: GameObject plays the engine's part of running each component's Awake,
// OnEnable, Start, OnDisable and OnDestroy, found by name as the engine finds them.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
  public class Object
  {
    public string name { get; set; }

    /// <summary>
    /// The first component of type T on an active, undestroyed GameObject, or null.
    /// </summary>
    public static T FindObjectOfType<T>() where T : Object
    {
      return GameObject.Live.Where(g => g.Active).SelectMany(g => g.Components).OfType<T>().FirstOrDefault();
    }

    public static void Destroy(Object obj)
    {
      (obj as GameObject)?.DestroyComponents();
    }

    /// <summary>
    /// No scene is ever unloaded here, so there is nothing to keep.
    /// </summary>
    public static void DontDestroyOnLoad(Object target)
    {
    }
  }

  public class Component : Object
  {
    internal bool Awoken, Enabled, Started;

    public GameObject gameObject { get; internal set; }

    public Transform transform
    {
      get { return gameObject.Transform; }
    }

    public T GetComponent<T>()
    {
      return gameObject.GetComponent<T>();
    }
  }

  /// <summary>
  /// There is no hierarchy here, so each transform is its own root.
  /// </summary>
  public class Transform : Component
  {
    public Transform root
    {
      get { return this; }
    }
  }

  public class MonoBehaviour : Component
  {
  }

  public class GameObject : Object
  {
    internal static readonly List<GameObject> Live = new List<GameObject>();
    internal readonly List<Component> Components = new List<Component>();
    internal readonly Transform Transform = new Transform();
    internal bool Active = true;

    public GameObject(string name)
    {
      this.name = name;
      Transform.gameObject = this;
      Live.Add(this);
    }

    public T AddComponent<T>() where T : Component
    {
      T component = System.Activator.CreateInstance<T>();
      component.gameObject = this;
      Components.Add(component);
      Enable(component);
      return component;
    }

    public T GetComponent<T>()
    {
      return Components.OfType<T>().FirstOrDefault();
    }

    public void SetActive(bool value)
    {
      if (Active == value)
      {
        return;
      }

      Active = value;
      foreach (Component component in Components.ToArray())
      {
        if (value)
        {
          Enable(component);
        }
        else
        {
          Disable(component);
        }
      }
    }

    internal void DestroyComponents()
    {
      Live.Remove(this);
      foreach (Component component in Components.ToArray())
      {
        Disable(component);
        Components.Remove(component);
        Run(component, "OnDestroy");
      }
    }

    private void Enable(Component component)
    {
      if (!Active || !Components.Contains(component))
      {
        return;
      }

      if (!component.Awoken)
      {
        component.Awoken = true;
        Run(component, "Awake");
        if (!Components.Contains(component))
        {
          return;
        }
      }

      component.Enabled = true;
      Run(component, "OnEnable");
      if (!component.Started)
      {
        component.Started = true;
        Run(component, "Start");
      }
    }

    private static void Disable(Component component)
    {
      if (component.Enabled)
      {
        component.Enabled = false;
        Run(component, "OnDisable");
      }
    }

    /// <summary>
    /// Calls the most derived method of that name, whatever its access, as the engine does.
    /// </summary>
    private static void Run(Component component, string message)
    {
      const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
      for (System.Type type = component.GetType(); type != null; type = type.BaseType)
      {
        MethodInfo method = type.GetMethod(message, flags, null, System.Type.EmptyTypes, null);
        if (method != null)
        {
          method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
          return;
        }
      }
    }
  }
}
