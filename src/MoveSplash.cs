/*
 * Runs the splash step. It loads every flag from PlayerPrefs, then either loads the title scene
 * after 2 s or shows a consent panel after 1 s. Japanese, Korean and Traditional Chinese systems
 * skip the panel, as do players who already agreed (flag 155). Agreeing sets flag 155, saves all
 * flags and loads the title. Declining shows a quit confirmation whose yes button quits the
 * application.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;            // UIイメージコンポーネントを扱うために必要
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
public class MoveSplash : MonoBehaviour {

    public GameObject DOUI;
    public GameObject APPEND;

    // Use this for initialization
    void Start () {

        // Load must run before the flag 155 check below, or an earlier agreement stored in
        // PlayerPrefs would not be seen.
        Load();

        if (Application.systemLanguage == SystemLanguage.Japanese|| Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.ChineseTraditional)
        {
            Invoke("Go1", 2f);
        }

        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[155] == true)
        {
            Invoke("Go1", 2f);
        }
        else
        {
            Invoke("Go2", 1f);
        }
        
    }

    void Update()
    {
       
    }

    void Go1 ()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title", 0);
    }

    void Go2()
    {
        DOUI.SetActive(true);
    }

    void Load()
    {
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            // Keys are zero-padded to three digits, so index 7 becomes "flag007". Save uses the
            // same format, so values round-trip.
            string key = string.Format("flag{0:D3}", i);
            // Any nonzero stored value reads as true. A key that was never saved returns 0 and so
            // reads as false.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[i] = PlayerPrefs.GetInt(key) == 0 ? false : true;
        }
    }

    public void Save()
    {
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            string key = string.Format("flag{0:D3}", i);
            PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);
        }
    }

    public void DouiYesButton()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[155] = true;
        DOUI.SetActive(false);
        // Saving before leaving makes the agreement persist, so the next launch skips the consent
        // panel.
        Save();
        Go1();
    }

    public void DouiNoButton()
    {
        // Declining does not close the consent panel. The quit confirmation appears over it, and
        // its no button returns the player here.
        APPEND.SetActive(true);
    }

    public void AppENDYesButton()
    {
        Application.Quit();
    }

    public void AppEndNoButton()
    {
        APPEND.SetActive(false);
    }

}
