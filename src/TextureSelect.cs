/*
 * Lets the player cycle a material through skins and saves the choice in PlayerPrefs. Next and
 * Previous wrap the index, apply the texture and fire the locked or unlocked event; without unity
 * ad support, every skin reached is unlocked. UnlockTexture asks for a rewarded ad, and a
 * completed, unskipped ad unlocks the current skin. Disabling on a locked skin reverts to the
 * entry skin instead of saving.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using FullInspector;

public class TextureSelect : BaseBehavior
{
    [SerializeField]
    private Material _materialToChange;

    [SerializeField]
    private SkinData[] _skins;

    [SerializeField]
    private UnityEvent _selectedLockedTexture;

    [SerializeField]
    private UnityEvent _selectedUnlockedTexture;

    [NonSerialized]
    private int _index;

    [NonSerialized]
    private int _initialIndex;

    private void OnEnable()
    {
        AdvertManager.Instance.OnAdShown += HandleOnOnAdShown;
        AdvertManager.Instance.OnAdFailed += HandleOnOnAdFailed;
    }

    private void OnDisable()
    {
        if (AdvertManager.Instance != null)
        {
            AdvertManager.Instance.OnAdShown -= HandleOnOnAdShown;
            AdvertManager.Instance.OnAdFailed -= HandleOnOnAdFailed;
        }

        // Leaving while on a locked skin goes back to the skin shown on entry and leaves the saved
        // index unchanged.
        if (_skins[_index].Locked)
        {
            _index = _initialIndex;
            _materialToChange.mainTexture = _skins[_initialIndex].Texture2D;
            return;
        }

        PlayerPrefs.SetInt("skin-index", _index);
        PlayerPrefs.Save();
    }

    protected override void Awake()
    {
        base.Awake();

        // Without a saved key the first skin is used; _initialIndex keeps this value for the
        // rollback in OnDisable.
        _initialIndex = _index = PlayerPrefs.GetInt("skin-index", 0);
        _materialToChange.mainTexture = _skins[_initialIndex].Texture2D;
    }

    public void NextTexture()
    {
        // With three skins, index 2 becomes 3 here and Wrap returns 0.
        _index = Wrap(++_index, 0, _skins.Length - 1);

        if (AdvertManager.Instance.IsUnityAdSupported)
        {
            if (_skins[_index].Locked)
            {
                _selectedLockedTexture.Invoke();
            }
            else
            {
                _selectedUnlockedTexture.Invoke();
            }
        }
        else
        {
            // Setting Locked to false writes the PlayerPrefs unlock key, so this unlock persists.
            _skins[_index].Locked = false;
            _selectedUnlockedTexture.Invoke();
        }

        _materialToChange.mainTexture = _skins[_index].Texture2D;
    }

    public void PreviousTexture()
    {
        _index = Wrap(--_index, 0, _skins.Length - 1);

        if (AdvertManager.Instance.IsUnityAdSupported)
        {
            if (_skins[_index].Locked)
            {
                _selectedLockedTexture.Invoke();
            }
            else
            {
                _selectedUnlockedTexture.Invoke();
            }
        }
        else
        {
            _skins[_index].Locked = false;
            _selectedUnlockedTexture.Invoke();
        }

        _materialToChange.mainTexture = _skins[_index].Texture2D;
    }

    public void UnlockTexture()
    {
        // Passes this as the sender so that HandleOnOnAdShown can tell its own ad apart from other
        // requests.
        AdvertManager.Instance.ShowUnityAdvertisement(this, "rewardedVideoZone");
    }

    private void HandleOnOnAdShown(object sender, AdSuccessMessage adSuccessMessage)
    {
        // Unlocks the skin selected when the event arrives, which is not necessarily the one shown
        // when the ad was requested.
        if ((TextureSelect)sender != this || adSuccessMessage.WasAdSkipped)
        {
            return;
        }

        _skins[_index].Locked = false;
        _selectedUnlockedTexture.Invoke();
    }

    private void HandleOnOnAdFailed(object sender, AdErroMessage adErroMessage)
    {
        if ((TextureSelect)sender != this)
        {
            return;
        }
    }

    /// <summary>
    /// Cycles an out-of-range value back into [min, max]. With min 0 and max 2 (range 3): 3 gives
    /// maxDiff 1, then ((1-1)%3)+1 = 1, result 0; 5 gives maxDiff 3, result -1+3 = 2; -1 gives
    /// minDiff 1, result 3-1 = 2.
    /// </summary>
    private static int Wrap(int currentValue, int min, int max)
    {
        int range = (max - min) + 1;

        if (currentValue < min)
        {
            int minDiff = Math.Abs(currentValue) - Math.Abs(min);
            minDiff = ((minDiff - 1) % range) + 1;
            currentValue = (max + 1) - minDiff;
        }
        else if (currentValue > max)
        {
            int maxDiff = Math.Abs(Math.Abs(currentValue) - Math.Abs(max));
            maxDiff = ((maxDiff - 1) % range) + 1;
            currentValue = (min - 1) + maxDiff;
        }

        return currentValue;
    }
}
