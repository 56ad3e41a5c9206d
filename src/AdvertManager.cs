/*
 * Asks the ad service to show an ad for a zone and reports the outcome, passing the requesting
 * sender through unchanged so each listener can tell whose request it was. The checks run in
 * order: no network, then an ad that is not ready, each reported through OnAdFailed without
 * calling Show. Otherwise the result callback turns Failed into FailedToShow and any other result
 * into OnAdShown, with WasAdSkipped true only for Skipped. Either event is raised only when it has
 * subscribers.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Shows ads from the engine's ad service. Every request is answered to the sender that made it,
/// through exactly one of OnAdShown or OnAdFailed.
/// </summary>
public class AdvertManager : SingletonBaseBehavior<AdvertManager>
{
  public event EventHandler<AdSuccessMessage> OnAdShown;

  public event EventHandler<AdErroMessage> OnAdFailed;

  public bool IsUnityAdSupported
  {
    get
    {
      return Advertisement.isSupported;
    }
  }

  public void ShowUnityAdvertisement(object sender, string zoneId)
  {
    if (Application.internetReachability == NetworkReachability.NotReachable)
    {
      RaiseAdFailed(sender, AdvertErrorType.NoInterntAccess);
      return;
    }

    if (!Advertisement.IsReady(zoneId))
    {
      RaiseAdFailed(sender, AdvertErrorType.FailedToLoad);
      return;
    }

    ShowOptions showOptions = new ShowOptions();
    // The lambda captures the sender, so the answer goes to the caller of this request.
    showOptions.resultCallback = result =>
    {
      if (result == ShowResult.Failed)
      {
        RaiseAdFailed(sender, AdvertErrorType.FailedToShow);
        return;
      }

      if (OnAdShown != null)
      {
        OnAdShown(sender, new AdSuccessMessage(result == ShowResult.Skipped));
      }
    };
    Advertisement.Show(zoneId, showOptions);
  }

  private void RaiseAdFailed(object sender, AdvertErrorType advertErrorType)
  {
    if (OnAdFailed != null)
    {
      OnAdFailed(sender, new AdErroMessage(advertErrorType));
    }
  }
}
