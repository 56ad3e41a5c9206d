using System;

/// <summary>
/// Sent with OnAdShown. A skipped ad was shown but not watched to the end.
/// </summary>
public class AdSuccessMessage : EventArgs
{
  public AdSuccessMessage(bool wasAdSkipped)
  {
    WasAdSkipped = wasAdSkipped;
  }

  public bool WasAdSkipped { get; private set; }
}
