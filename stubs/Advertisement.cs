// Stand-in for the engine's ad service. Like a billing stand-in it grants nothing by itself: it
// shows no video, so every ad ends Skipped. Only a test's own call may change what it answers.
using System;

namespace UnityEngine.Advertisements
{
  public enum ShowResult
  {
    Failed,
    Skipped,
    Finished
  }

  public class ShowOptions
  {
    public Action<ShowResult> resultCallback { get; set; }
  }

  public static class Advertisement
  {
    public static bool isSupported { get; internal set; } = true;

    internal static bool Ready = true;

    internal static ShowResult Result = ShowResult.Skipped;

    public static bool IsReady(string placementId)
    {
      return Ready;
    }

    public static void Show(string placementId, ShowOptions showOptions)
    {
      showOptions.resultCallback?.Invoke(Result);
    }
  }
}
