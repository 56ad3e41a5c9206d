/*
 * A generic per-type MonoBehaviour singleton. Instance finds or creates the component. The first
 * Awake claims the slot and keeps its root across scene loads, while later copies destroy their
 * own GameObject. Subclasses hook in through Initialise and CleanUp.
 */
using FullInspector;
using UnityEngine;

public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
  private static bool _isDisposed;

  private static T _instance;

  public static T Instance
  {
    get
    {
      if (_isDisposed)
      {
        return null;
      }

      if (_instance != null)
      {
        return _instance;
      }

      _instance = FindObjectOfType<T>();
      if (_instance == null)
      {
        _instance = new GameObject(typeof(T).ToString()).AddComponent<T>();
      }

      return _instance;
    }
  }

  private void Awake()
  {
    if (_instance != null && _instance != this)
    {
      Destroy(gameObject);
      return;
    }

    DontDestroyOnLoad(transform.root);
    _instance = GetComponent<T>();
    Initialise();
  }

  private void OnDestroy()
  {
    if (_instance != null && _instance != this)
    {
      return;
    }

    CleanUp();
    _instance = null;
    // The flag is static and never cleared here, so once the owner is destroyed, Instance returns
    // null rather than recreating it.
    _isDisposed = true;
  }

  protected virtual void Initialise()
  {
  }

  protected virtual void CleanUp()
  {
  }
}
