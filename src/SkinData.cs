/*
 * A skin texture whose lock state combines a serialized flag with a PlayerPrefs unlock key named
 * after the texture, so skins sharing a texture name share that state.
 */
using FullInspector;
using FullSerializer;
using UnityEngine;

[System.Serializable]
public class SkinData : BaseObject
{
  [SerializeField]
  private bool _locked;

  [SerializeField]
  private Texture2D _texture2D;

  [fsIgnore]
  public bool Locked
  {
    get
    {
      return _locked && !PlayerPrefs.HasKey("unlocked-" + _texture2D.name);
    }
    set
    {
      _locked = value;
      // Relocking only sets the field; an unlock key that is already saved still makes Locked read
      // false.
      if(_locked)
      {
        return;
      }

      PlayerPrefs.SetInt("unlocked-" + _texture2D.name, 1);
      PlayerPrefs.Save();
    }
  }

  [fsIgnore]
  public Texture2D Texture2D
  {
    get
    {
      return _texture2D;
    }
  }
}
