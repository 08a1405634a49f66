// Stand-in for the Google Mobile Ads service: shows nothing, reports each ad loaded after LoadAd returns.
using System;
using System.Threading.Tasks;

namespace GoogleMobileAds.Api {
    public class AdRequest {
        public class Builder {
            public Builder AddTestDevice(string deviceId) {
                return this;
            }

            public AdRequest Build() {
                return new AdRequest();
            }
        }
    }

    public class InterstitialAd {
        public event EventHandler OnAdLoaded;

        public InterstitialAd(string adUnitId) {}

        public void LoadAd(AdRequest request) {
            Task.Delay(100).ContinueWith(t => OnAdLoaded?.Invoke(this, EventArgs.Empty));
        }
    }
}
