  /// <summary>
  /// Categories of advert failure, from unknown to load or show errors.
  /// </summary>
  public enum AdvertErrorType
  {
    Unknown,
    NoInterntAccess,
    FailedToLoad,
    FailedToShow
  }
