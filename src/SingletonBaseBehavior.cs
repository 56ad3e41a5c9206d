/*
 * The same lazy, scene-persistent singleton as Singleton, but for FullInspector BaseBehavior
 * types. Awake runs the base Awake first, then either destroys a duplicate's GameObject or claims
 * the instance and calls Initialise.
 */
using UnityEngine;
using FullInspector;

public class SingletonBaseBehavior<T> : BaseBehavior where T : BaseBehavior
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
        // AddComponent runs Awake immediately, which assigns _instance and calls Initialise before
        // this getter returns.
        _instance = new GameObject(typeof(T).ToString()).AddComponent<T>();
      }

      return _instance;
    }
  }

  private void OnDestroy()
  {
    if (_instance != null && _instance != this)
    {
      return;
    }

    CleanUp();
    _instance = null;
    _isDisposed = true;
  }

  protected override void Awake()
  {
    base.Awake();

    if (_instance != null && _instance != this)
    {
      Destroy(gameObject);
      return;
    }

    DontDestroyOnLoad(transform.root);
    _instance = GetComponent<T>();
    Initialise();
  }

  protected virtual void Initialise()
  {
  }

  protected virtual void CleanUp()
  {
  }
}
