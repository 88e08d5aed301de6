/*
 * Shows an interstitial ad behind a loading screen when the scene opens. If flags[152] says
 * AdmobEND already showed an ad, the loading object is just hidden. Otherwise an ad is requested
 * and, 7 s later, shown if it has loaded or skipped by hiding the loading object. Closing the ad
 * also hides the loading object.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class AdmobOP : MonoBehaviour {
	public GameObject nowload;

	public string Android_Interstitial;
	public string ios_Interstitial;

	InterstitialAd interstitial;
	AdRequest request;
    bool is_close_interstitial = false;

	void Awake()
	{
		if (SingletonMonoBehaviour <FlagManager>.Instance.flags [152]) {
			nowload.SetActive (false);
		} else {
			this.RequestInterstitial ();
			Invoke ("admobads", 7.0f);
		}
	}

	void admobads()
	{
		if (interstitial.IsLoaded()) {
			interstitial.Show ();
		} else {
			nowload.SetActive (false);
		}

	}
	public void RequestInterstitial ()
    {
        if (is_close_interstitial)
        {
            interstitial.Destroy();
        }

        interstitial = new InterstitialAd (Android_Interstitial);
		interstitial.LoadAd (new AdRequest.Builder().Build());

        interstitial.OnAdClosed += HandleAdClosed;
        is_close_interstitial = false;
    }
    void HandleAdClosed(System.Object sender,System.EventArgs e)
    {
        nowload.SetActive (false);
        is_close_interstitial = true;
    }
    //シーンが変わったら広告を消す
    void OnDestroy()
    {
        // interstitial stays null when the flags[152] branch in Awake skipped the request.
        if (interstitial != null)
        {
            interstitial.Destroy();
        }
    }
}
