/*
 * Starts loading an interstitial ad before the play scene and marks the shared controller once it
 * has loaded.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdLoad : MonoBehaviour {

    void Start() {

        if ( Ctrl.Inst.nextScene == "_play" ) {
            Ctrl.Inst.ad = new InterstitialAd("YOUR_AD_UNIT_ID");
            AdRequest request = new AdRequest.Builder().AddTestDevice("SIMULATOR").AddTestDevice("YOUR_TEST_DEVICE_ID").Build();
            Ctrl.Inst.ad.LoadAd( request );
            // adLoaded stays false until this handler runs on the loaded event.
            Ctrl.Inst.ad.OnAdLoaded += Ad_OnAdLoaded;
        }
    }

    void Ad_OnAdLoaded(object sender, System.EventArgs e) {
        Ctrl.Inst.adLoaded = true;
    }

}
