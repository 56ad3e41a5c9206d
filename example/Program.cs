// Plays the engine's part for the skin screen: builds what the scene would hold, activates it, and
// turns each line of standard input into the press of one of the screen's buttons.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

// With no arguments it prints usage and exits before any object is created.
if (args.Length == 0)
{
  Console.WriteLine("usage: dotnet run --project example -- red green:locked gold:locked");
  Console.WriteLine("each argument is a skin, its texture named after it; :locked marks it locked");
  return;
}

const string Commands = "commands: next, previous, unlock, close, open";
Material material = new Material();
// Each argument becomes one skin: the text before the first colon names its texture, and a
// trailing ":locked" marks it locked. For example, "gold:locked" gives a locked "gold", while
// "red" gives an unlocked "red".
SkinData[] skins = args.Select(arg =>
{
  SkinData skin = new SkinData();
  SceneLoad.SetField(skin, "_texture2D", new Texture2D { name = arg.Split(':')[0] });
  SceneLoad.SetField(skin, "_locked", arg.EndsWith(":locked"));
  return skin;
}).ToArray();

GameObject screen = new GameObject("skin screen");
// The screen is made inactive before its component is added, so no Awake, OnEnable or Start runs
// until the fields below are set and the screen is activated.
screen.SetActive(false);
TextureSelect textureSelect = screen.AddComponent<TextureSelect>();
UnityEvent selectedLocked = new UnityEvent();
selectedLocked.AddListener(() => Console.WriteLine("selected a locked skin: the unlock button shows"));
UnityEvent selectedUnlocked = new UnityEvent();
selectedUnlocked.AddListener(() => Console.WriteLine("selected an unlocked skin: the unlock button hides"));
SceneLoad.SetField(textureSelect, "_materialToChange", material);
SceneLoad.SetField(textureSelect, "_skins", skins);
SceneLoad.SetField(textureSelect, "_selectedLockedTexture", selectedLocked);
SceneLoad.SetField(textureSelect, "_selectedUnlockedTexture", selectedUnlocked);

GameObject badge = new GameObject("lock badge");
// The badge likewise stays inactive until both of its components are on it; once it is activated,
// the next line prints the graphic's maskable flag.
badge.SetActive(false);
MaskableGraphic badgeGraphic = badge.AddComponent<MaskableGraphic>();
badge.AddComponent<UnmaskabeGraphic>();

screen.SetActive(true);
badge.SetActive(true);
Console.WriteLine("lock badge maskable: " + badgeGraphic.maskable);

AdvertManager advertManager = AdvertManager.Instance;
// These handlers print every ad outcome the manager reports, whichever sender asked for it.
advertManager.OnAdShown += (sender, message) => Console.WriteLine(message.WasAdSkipped ? "ad skipped" : "ad shown");
advertManager.OnAdFailed += (sender, message) => Console.WriteLine("ad failed: " + message.AdvertErrorType);

void PrintShown()
{
  // Texture objects are compared by reference. First throws if the material holds no skin's
  // texture.
  SkinData shown = skins.First(skin => skin.Texture2D == material.mainTexture);
  Console.WriteLine("showing " + shown.Texture2D.name + (shown.Locked ? " (locked)" : " (unlocked)"));
}

PrintShown();
string line;
// ReadLine returns null at the end of input, which ends the loop.
while ((line = Console.ReadLine()) != null)
{
  switch (line.Trim())
  {
    case "next": textureSelect.NextTexture(); break;
    case "previous": textureSelect.PreviousTexture(); break;
    case "unlock": textureSelect.UnlockTexture(); break;
    // Closing runs OnDisable on the screen's components; opening runs OnEnable again, but not
    // Awake or Start.
    case "close": screen.SetActive(false); break;
    case "open": screen.SetActive(true); break;
    // continue skips printing the shown skin, because nothing changed.
    default: Console.WriteLine(Commands); continue;
  }

  PrintShown();
}

// Destroy disables each component and then runs its OnDestroy.
UnityEngine.Object.Destroy(screen);
