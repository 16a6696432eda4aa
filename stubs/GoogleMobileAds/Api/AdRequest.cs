// Stands in for the ad plug-in's AdRequest and AdSize: the members the scripts call.
namespace GoogleMobileAds.Api {
  /// <summary>What an ad is asked for with; the scripts ask with no targeting.</summary>
  public class AdRequest {
    /// <summary>Builds an AdRequest.</summary>
    public class Builder {
      public AdRequest Build() {
        return new AdRequest();
      }
    }
  }

  /// <summary>A banner's size; SmartBanner spans the screen's width.</summary>
  public class AdSize {
    public static readonly AdSize SmartBanner = new AdSize();
  }
}
