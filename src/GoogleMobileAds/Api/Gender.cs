namespace GoogleMobileAds.Api
{
  /// <summary>
  /// Use this class to set and read gender.
  /// </summary>
  public enum Gender
  {
    Unknown = 0,
    Male = 1,
    Female = 2
  }
}
