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
        string adUnitId = Android_Banner;
        //前のシーンのバナーを消してから作り直す
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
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
