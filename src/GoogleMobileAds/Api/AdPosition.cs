/*
 * Screen edges where a banner can be placed: top or bottom.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Api {
  public enum AdPosition {
    Top,
    Bottom
  };
}
