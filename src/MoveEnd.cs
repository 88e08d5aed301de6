/*
 * Sets up the end scene. At start it hides RAKUTEN unless the system language is Japanese, plays
 * or stops the ending music according to flag 149, and removes Cover1 after six seconds. Every
 * frame it copies the device's network state into NetworkWindow and flag 0. The public handlers
 * open outside pages or return to the title scene.
 */
using UnityEngine;

public class MoveEnd : MonoBehaviour {
    public GameObject Cover1;
    public GameObject NetworkWindow;
    public AudioSource EndBGM;
    public GameObject RAKUTEN;
    // Start is called before the first frame update
    void Start () {
        if (Application.systemLanguage != SystemLanguage.Japanese) {
            RAKUTEN.SetActive (false);
        }
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[149]) {
            EndBGM.Stop ();
        } else {
            EndBGM.Play ();
        }
        // Destroy with a delay removes the cover six seconds after Start.
        Destroy (Cover1, 6f);
    }

    // Update is called once per frame
    void Update () {
            // Checks again every frame, so flag 0 is true exactly while no connection is reported
            // and the window shows and hides as the connection changes.
            if (Application.internetReachability == NetworkReachability.NotReachable) {
                NetworkWindow.SetActive (true);
                SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
            } else {
                NetworkWindow.SetActive (false);
                SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
            }
        }
        //Twitterのページに行く
    public void OnFollow () {
        Application.OpenURL ("https://social.example/escape_studio");
    }
    //レビューに行く
    public void OnReview () {
        Application.OpenURL ("https://store.example/apps/details?id=com.example.christmasparty");
    }
    //ストアページに行く
    public void GamesApp () {
        Application.OpenURL ("https://store.example/apps/dev?id=0000000000000000000");
    }
    //タイトルに戻る
    public void OnTitle () {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel ("title", 3f);
        // Both banners are hidden right after the title load is requested.
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
    }
    //楽天リンクを開く
    public void Rakuten () {
        Application.OpenURL ("https://shop.example/link");
    }
}
