/*
 * Top-of-screen counterpart of the footer banner. Start destroys any banner an earlier instance
 * left in the shared static field, then creates and loads a new one, which AdmobEND hides when
 * leaving for the title.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class AdmobHeader : MonoBehaviour
{

    public string Android_Banner;
    public string ios_Banner;
    public static BannerView bannerView;
    AdRequest request;

    void Start()
    {
        this.RequestBanner1();
    }

    void RequestBanner1()
    {
        //前のシーンのバナーを消してから作り直す
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
        bannerView = new BannerView(Android_Banner, AdSize.Banner, AdPosition.Top);
        bannerView.LoadAd(new AdRequest.Builder().Build());
    }
    //Bennerボタンがタップされたら
    public void HeaderShow()
    {
        bannerView.Show();
    }
    public void HeaderHide()
    {
        bannerView.Hide();
    }
    public void HeaderDestroy()
    {
        bannerView.Hide();
    }
}
