/*
 * Drives the title screen. Every frame it shows a no-network panel and mirrors connectivity into
 * flag 0, and it destroys the loading object 8 s after start. Both new game and continue hide two
 * banner views, start a 2 s load of room1, reset the flags and play sound 2. Continue then reloads
 * every flag from PlayerPrefs. Afterwards the component destroys itself.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MovesTitle : MonoBehaviour 
{

    public GameObject NetworkWindow;
    public GameObject NowLoding1;

    // Use this for initialization
    void Start ()
	{
        NetworkWindow.SetActive(false);

        // The delayed Destroy removes the loading object after 8 s, whether or not loading has
        // finished.
        Destroy(NowLoding1,8f);
    }
	
	// Update is called once per frame
	void Update ()
	{
        // Both branches write flag 0 each frame, so it follows the current reachability until this
        // component is destroyed.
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

    public void NewScene()
    {

        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2.0f);
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);
        // Destroying only this component stops its Update from writing flag 0 during the scene
        // transition.
        Destroy(this);

    }

    public void LoadScene()
    {

        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2.0f);
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);

        // Load runs after ResetFlags, so the saved values overwrite the reset ones. Swapping the
        // two calls would discard the save.
        Load();

        Destroy(this);
    }

    void Load()
    {
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            string key = string.Format("flag{0:D3}", i);
            // Uses the same "flag000"-style keys as the savers. A missing key reads as false.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[i] = PlayerPrefs.GetInt(key) == 0 ? false : true;
        }
    }

    public void PrivacyPolicyPUSH()
    {
        // Only Japanese systems get the Japanese policy page. Every other language gets the
        // English one.
        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            Application.OpenURL("https://studio.example/privacypolicy-jp");
        }
        else
        {
            Application.OpenURL("https://studio.example/privacypolicy-en");
        }
    }
}
