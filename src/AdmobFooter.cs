/*
 * Creates a bottom banner ad when the object starts and keeps it in a static field. Other scripts
 * such as AdmobEND can hide it through that field, and a later instance destroys the previous
 * banner before making its own.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class AdmobFooter : MonoBehaviour
{
    public string Android_Banner;
    public string ios_Banner;
    public static BannerView bannerView;
    AdRequest request;
	
	void Start()
	{
        this.RequestBanner2();
	}

    void RequestBanner2()
    {
        //前のシーンのバナーを消してから作り直す
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
        bannerView = new BannerView (Android_Banner, AdSize.Banner, AdPosition.Bottom);
        bannerView.LoadAd (new AdRequest.Builder().Build ());
    }
    public void FooterShow()
    {
        bannerView.Show();
    } 
    public void FooterHide()
    {
        bannerView.Hide();
    }
    public void FooterDestroy()
    {
        bannerView.Hide();
    }
}
