/*
 * Three gender options; Unknown comes first, so it is the default.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Api {
  public enum Gender {
    Unknown,
    Male,
    Female
  };
}
