/*
 * Shows a full-screen interstitial ad while returning to the title scene. Awake creates and loads
 * one ad. AdTitle then starts a fade to "title", hides both shared banners, and writes to
 * flags[152] whether the ad will be shown; AdmobOP reads that flag to skip its own ad. If the ad
 * has loaded, AdEND shows it 0.3 s later; otherwise the fade simply runs over 2 s.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using GoogleMobileAds.Api;

public class AdmobEND : MonoBehaviour
{
    public string Android_Interstitial;
    public string ios_Interstitial;
    InterstitialAd interstitial;
    AdRequest request;
    bool is_close_interstitial = false;

    void Awake ()
    {

        RequestInterstitial2();
    }

    public void AdTitle()
    {
        if (interstitial.IsLoaded())
        {
            SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title",0.3f);
            AdmobHeader.bannerView.Hide();
            AdmobFooter.bannerView.Hide();

            SingletonMonoBehaviour <FlagManager>.Instance.flags[152] = true;
            // Show is delayed by the same 0.3 s that is passed to LoadLevel for the fade.
            Invoke("AdEND",0.3f);
        }
        else
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[152] = false;
            SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title", 2f);
            AdmobHeader.bannerView.Hide();
            AdmobFooter.bannerView.Hide();
            
        }
    }

    void AdEND()
    {
            interstitial.Show();
    }
    //Android_InterstitialのHandleにIDを入れる
    public void RequestInterstitial2()
    {
        if (is_close_interstitial)
        {
            interstitial.Destroy();
        }
        interstitial = new InterstitialAd (Android_Interstitial);
        interstitial.LoadAd (new AdRequest.Builder().Build ());

        interstitial.OnAdClosed += HandleAdClosed;

        is_close_interstitial = false;
    }
    void HandleAdClosed(System.Object sender,System.EventArgs e)
    {
        is_close_interstitial = true;
    }
    //シーンが変わったら広告を消す
    void OnDestroy()
    {
        interstitial.Destroy();
    }
}
