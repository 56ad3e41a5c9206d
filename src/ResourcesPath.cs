/// <summary>
/// Constant Resources paths for the advert ID and input settings assets.
/// </summary>
public static class ResourcesPath
{
  public const string AdvertSettings = "AdvertIDs";
  public const string InputSettings = "PossibleInputs";
}
