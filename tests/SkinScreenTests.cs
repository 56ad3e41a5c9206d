/*
 * Drives TextureSelect through hand-built scenes and checks four things: which skin texture the
 * material shows, which of the two selection events fires, what is stored under "skin-index", and
 * how ads unlock skins. The tests share static state: PlayerPrefs, the Advertisement settings and
 * network reachability. So the constructor resets that state before each test, and parallel runs
 * are turned off. Every screen a test builds adds to that test's own two counters.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Events;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SkinScreenTests
{
  private readonly Material _material = new Material();

  private int _lockedSelections;

  private int _unlockedSelections;

  public SkinScreenTests()
  {
    // xUnit makes a new instance for each test, so this reset runs before every test. DeleteAll
    // clears only the values held in memory.
    PlayerPrefs.DeleteAll();
    Advertisement.isSupported = true;
    Advertisement.Ready = true;
    Advertisement.Result = ShowResult.Skipped;
    Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
  }

  private static SkinData Skin(string name, bool locked)
  {
    SkinData skin = new SkinData();
    SceneLoad.SetField(skin, "_texture2D", new Texture2D { name = name });
    SceneLoad.SetField(skin, "_locked", locked);
    return skin;
  }

  /// <summary>
  /// Built as a scene load builds it: an inactive object, its serialized fields set, then activated.
  /// </summary>
  private TextureSelect Screen(Material material, params SkinData[] skins)
  {
    // The fields are set while the object is inactive, so they are already in place when
    // activation runs Awake, OnEnable and Start.
    GameObject gameObject = new GameObject("skin screen");
    gameObject.SetActive(false);
    TextureSelect textureSelect = gameObject.AddComponent<TextureSelect>();
    UnityEvent selectedLocked = new UnityEvent();
    selectedLocked.AddListener(() => _lockedSelections++);
    UnityEvent selectedUnlocked = new UnityEvent();
    selectedUnlocked.AddListener(() => _unlockedSelections++);
    SceneLoad.SetField(textureSelect, "_materialToChange", material);
    SceneLoad.SetField(textureSelect, "_skins", skins);
    SceneLoad.SetField(textureSelect, "_selectedLockedTexture", selectedLocked);
    SceneLoad.SetField(textureSelect, "_selectedUnlockedTexture", selectedUnlocked);
    gameObject.SetActive(true);
    return textureSelect;
  }

  [Fact]
  public void AwakeShowsTheSavedSkin()
  {
    // Index 1 is the second skin passed, green.
    PlayerPrefs.SetInt("skin-index", 1);
    SkinData green = Skin("green", false);

    Screen(_material, Skin("red", false), green);

    Assert.Same(green.Texture2D, _material.mainTexture);
  }

  [Fact]
  public void NextAndPreviousWrapBothWaysAndRaiseTheLockedOrUnlockedEvent()
  {
    SkinData red = Skin("red", false);
    SkinData green = Skin("green", true);
    SkinData gold = Skin("gold", false);
    TextureSelect textureSelect = Screen(_material, red, green, gold);

    // Starting on red at index 0, Previous wraps to 2 (gold) and Next wraps back to 0 (red). Those
    // two moves leave the counts at 0 locked and 2 unlocked; moving on to locked green adds one
    // locked selection.
    textureSelect.PreviousTexture();
    Assert.Same(gold.Texture2D, _material.mainTexture);
    textureSelect.NextTexture();
    Assert.Same(red.Texture2D, _material.mainTexture);
    Assert.Equal((0, 2), (_lockedSelections, _unlockedSelections));

    textureSelect.NextTexture();
    Assert.Same(green.Texture2D, _material.mainTexture);
    Assert.Equal((1, 2), (_lockedSelections, _unlockedSelections));

    // With a single skin both directions wrap to index 0, so red stays shown. This screen shares
    // _material and the counters with the first one.
    TextureSelect single = Screen(_material, red);
    single.NextTexture();
    single.PreviousTexture();
    Assert.Same(red.Texture2D, _material.mainTexture);
  }

  [Fact]
  public void WithoutAdSupportAVisitedSkinIsUnlockedForGood()
  {
    // While ad support is off, landing on locked green unlocks it. The trace is Next to green,
    // then support back on, then Next wrapping to red, then Next to green. That gives three
    // unlocked selections, none locked, and green stays unlocked.
    Advertisement.isSupported = false;
    SkinData green = Skin("green", true);
    TextureSelect textureSelect = Screen(_material, Skin("red", false), green);

    textureSelect.NextTexture();
    Advertisement.isSupported = true;
    textureSelect.NextTexture();
    textureSelect.NextTexture();

    Assert.False(green.Locked);
    Assert.Equal((0, 3), (_lockedSelections, _unlockedSelections));
  }

  [Fact]
  public void OnlyAFinishedAdOfThisSelectorUnlocksTheShownSkin()
  {
    SkinData green = Skin("green", true);
    SkinData gold = Skin("gold", true);
    // The two screens use separate materials, and each moves onto its locked skin.
    TextureSelect asking = Screen(_material, Skin("red", false), green);
    TextureSelect other = Screen(new Material(), Skin("blue", false), gold);
    asking.NextTexture();
    other.NextTexture();

    // The ad result is still Skipped here, so green stays locked.
    asking.UnlockTexture();
    Assert.True(green.Locked);

    Advertisement.Result = ShowResult.Finished;
    asking.UnlockTexture();
    Assert.False(green.Locked);
    // A new skin built with the same texture name also reads as unlocked, so the unlock outlives
    // the green object itself.
    Assert.False(Skin("green", true).Locked);
    // Gold stays locked, so the other screen does not act on an ad answered to asking.
    Assert.True(gold.Locked);
  }

  [Fact]
  public void LeavingSavesOnlyAnUnlockedSkin()
  {
    SkinData red = Skin("red", false);
    SkinData green = Skin("green", true);
    SkinData gold = Skin("gold", false);
    TextureSelect textureSelect = Screen(_material, red, green, gold);

    // Leaving while on locked green puts red back on the material and stores nothing. After
    // reopening, Next reaches green again, so the selection is back at red.
    textureSelect.NextTexture();
    textureSelect.gameObject.SetActive(false);
    Assert.Same(red.Texture2D, _material.mainTexture);
    Assert.False(PlayerPrefs.HasKey("skin-index"));

    textureSelect.gameObject.SetActive(true);
    textureSelect.NextTexture();
    Assert.Same(green.Texture2D, _material.mainTexture);
    textureSelect.NextTexture();
    // Leaving on unlocked gold keeps it shown and stores its index, 2.
    textureSelect.gameObject.SetActive(false);
    Assert.Same(gold.Texture2D, _material.mainTexture);
    Assert.Equal(2, PlayerPrefs.GetInt("skin-index", 0));
  }

  [Fact]
  public void ASavedUnlockOutlivesLockingAgain()
  {
    SkinData skin = Skin("red", true);
    Assert.True(skin.Locked);

    // Unlocking and then locking again still reads as unlocked.
    skin.Locked = false;
    skin.Locked = true;

    Assert.False(skin.Locked);
  }

  [Fact]
  public void AdvertManagerReportsEachErrorToTheSender()
  {
    TextureSelect sender = Screen(_material, Skin("red", false));
    List<(object, AdvertErrorType)> failures = new List<(object, AdvertErrorType)>();
    System.EventHandler<AdErroMessage> onAdFailed = (s, message) => failures.Add((s, message.AdvertErrorType));
    AdvertManager advertManager = AdvertManager.Instance;
    advertManager.OnAdFailed += onAdFailed;

    // These are the three failure paths in AdvertManager's order. Carrier data counts as
    // reachable, because only NotReachable fails the first check.
    Application.internetReachability = NetworkReachability.NotReachable;
    advertManager.ShowUnityAdvertisement(sender, "rewardedVideoZone");
    Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
    Advertisement.Ready = false;
    advertManager.ShowUnityAdvertisement(sender, "rewardedVideoZone");
    Advertisement.Ready = true;
    Advertisement.Result = ShowResult.Failed;
    advertManager.ShowUnityAdvertisement(sender, "rewardedVideoZone");
    // The handler is removed before asserting, so the singleton's event does not keep it for later
    // tests.
    advertManager.OnAdFailed -= onAdFailed;

    Assert.Equal(new (object, AdvertErrorType)[] { (sender, AdvertErrorType.NoInterntAccess), (sender, AdvertErrorType.FailedToLoad), (sender, AdvertErrorType.FailedToShow) }, failures);
  }
}
