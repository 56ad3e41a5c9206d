using System;

/// <summary>
/// Sent with OnAdFailed, telling why no ad was shown.
/// </summary>
public class AdErroMessage : EventArgs
{
  public AdErroMessage(AdvertErrorType advertErrorType)
  {
    AdvertErrorType = advertErrorType;
  }

  public AdvertErrorType AdvertErrorType { get; private set; }
}
