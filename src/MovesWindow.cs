/*
 * Manages the in-game panels. Each open method plays sound 8 and slides a panel to local origin.
 * Each close slides the panel to its own offset, animated over 0.8 s or instantly when the
 * duration is 0. The how-to and story panels appear at start until closed once, which sets flags
 * 148 and 147. Update mirrors connectivity into flag 0. Save writes every flag to PlayerPrefs and
 * shows a confirmation object, which closing the menu or social panel hides again. The remaining
 * methods open external pages.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class MovesWindow : MonoBehaviour {

    //ウィンドウのヒエラルキー
    public RectTransform storywindow;
    /// <summary>
    /// Save confirmation object. It is hidden at start and when the menu or social panel closes,
    /// and shown after Save.
    /// </summary>
    public GameObject seikou;
    public RectTransform Howto;
    public RectTransform Menuwindow;
    public GameObject NetworkWindow;
    public RectTransform SNSwindow;
    public RectTransform HINTwindow;
    public RectTransform TITLEBACKWINDOW;

    //ゲーム開始時の初期位置

    void Start ()
	{
        NetworkWindow.SetActive(false);
        seikou.SetActive(false);

        // Flag 148 false means the how-to panel was never dismissed. A duration of 0 places it in
        // view at once, with no slide.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[148] == false)
        {
            Howto.DOLocalMove(new Vector3(0f, 0f, 0f), 0);
        }
        // Flag 147 works the same way for the story panel, which CloseStory sets.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[147] == false)
        {
            storywindow.DOLocalMove(new Vector3(0f, 0f, 0f), 0);
        }

    }
	void Update ()
    {
        // Checked every frame, with both branches writing flag 0, so the flag tracks connectivity
        // while this scene runs.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            NetworkWindow.SetActive(true);


            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
        }
        else
        {
            NetworkWindow.SetActive(false);


            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
        }
	}

    public void OpenHowtoplay()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8); 
        Howto.DOLocalMove(new Vector3(0f, 0f, 0f), 0.8f);
    }
    public void CloseHowtoplay()
    {
        // The flag is set on close, but it reaches PlayerPrefs only through Save. Without a save,
        // the panel reappears after flags are reloaded.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[148] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        Howto.DOLocalMove(new Vector3(-3000f, 0f, 0f), 0.8f);
    }

    public void CloseStory()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[147] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        // Unlike the other closes, the story panel leaves instantly (duration 0), to x = -7500.
        storywindow.DOLocalMove(new Vector3(-7500f, 0f, 0f), 0f);
    }

    public void MenuOpen()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        Menuwindow.DOLocalMove(new Vector3(0f, 0f, 0f), 0.8f);
    }
    public void MenuClose()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        seikou.SetActive(false);
        Menuwindow.DOLocalMove(new Vector3(3000f, 0f, 0f), 0.8f);
    }

    public void SNSOpen()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        SNSwindow.DOLocalMove(new Vector3(0f, 0f, 0f), 0.8f);
    }

    public void SNSClose()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        seikou.SetActive(false);
        SNSwindow.DOLocalMove(new Vector3(-6500f, 0f, 0f), 0.8f);
    }

    public void HintOpen()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        HINTwindow.DOLocalMove(new Vector3(0f, 0f, 0f), 0.8f);
    }

    public void HintClose()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        HINTwindow.DOLocalMove(new Vector3(-9000f, 0f, 0f), 0.8f);
    }

    public void TitleBackOpen()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        // The title-back confirmation moves instantly both ways: in to origin, and out to x =
        // 6500.
        TITLEBACKWINDOW.DOLocalMove(new Vector3(0f, 0f, 0f), 0);
    }

    public void TitleBackClose()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        TITLEBACKWINDOW.DOLocalMove(new Vector3(6500f, 0f, 0f), 0);
    }

    //セーブボタン
    public void Save()
    {

        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            // Writes 1 or 0 under keys such as "flag148", the format the splash and title loaders
            // read back.
            string key = string.Format("flag{0:D3}", i);
            PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);
        }

        // Sound 0 and the confirmation object signal success. The menu and social close methods
        // hide it again.
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(0);
        seikou.SetActive(true);
    }

    public void OnBBSgoto()
    {
        Application.OpenURL("https://game-bbs.net/bbs/forum/8726/");
    }

    public void FollowTwitter()
    {
        Application.OpenURL("https://mobile.twitter.com/ExampleStudio");
    }

    public void FollowFacebook()
    {
        Application.OpenURL("https://m.facebook.com/ExampleStudio/");
    }

    public void GamesApp()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
    }

    public void HintYoutube()
    {
        Application.OpenURL("https://youtu.be/VIDEO_ID");
    }
}
