/*
 * Each frame, reads flags from the shared FlagManager singleton and switches the Kesi objects on
 * or off to match. Update calls seventeen methods in a fixed order, and each reads one or two
 * flags. The methods drive separate objects, so their order does not change the result. Most of
 * them only hide their objects once a flag is set and never show them again. Del1No65 and
 * Del14No65 to Del16No65 set both states, and Del2No65 only shows its object. The component keeps
 * no state of its own beyond these object references.
 */
using UnityEngine;

public class ImageDel : MonoBehaviour {
    /// <summary>
    /// These are changed only through SetActive in the methods below. One flag can drive several
    /// objects: flag 114 hides Kesi4, Kesi9 and Kesi12 together.
    /// </summary>
    public GameObject Kesi1;
    public GameObject Kesi2;
    public GameObject Kesi3;
    public GameObject Kesi4;
    public GameObject Kesi5;
    public GameObject Kesi6;
    public GameObject Kesi7;
    public GameObject Kesi8;
    public GameObject Kesi9;
    public GameObject Kesi10;
    public GameObject Kesi11;
    public GameObject Kesi12;
    public GameObject Kesi13;
    public GameObject Kesi14;
    public GameObject Kesi15;
    public GameObject Kesi16;
    public GameObject Kesi17;
    public GameObject Kesi18;
    public GameObject Kesi19;
    public GameObject Kesi20;
    public GameObject Kesi21;
    public GameObject Kesi22;
    public GameObject Kesi23;
    public GameObject Kesi24;
    public GameObject Kesi25;
    public GameObject Kesi26;
    public GameObject Kesi27;
    // Start is called before the first frame update
    void Start () {

    }

    // Update is called once per frame
    void Update () {
        // Runs every frame, so a flag changed elsewhere shows up on screen by the next frame at
        // the latest.
        Del1No65 ();
        Del2No65 ();
        Del3No65 ();
        Del4No65 ();
        Del5No65 ();
        Del6No65 ();
        Del7No65 ();
        Del8No65 ();
        Del9No65 ();
        Del10No65 ();
        Del11No65 ();
        Del12No65 ();
        Del13No65 ();
        Del14No65 ();
        Del15No65 ();
        Del16No65 ();
        Del17No65 ();
    }
    //コンピューター室ー部屋３の通常状態　消えていた印を消す
    public void Del1No65 () {
        // The three branches cover 107+108 (hide), 107 alone (show) and neither (hide). If flag
        // 108 is set without 107, no branch matches and Kesi1 keeps whatever state it already had.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[107] && SingletonMonoBehaviour<FlagManager>.Instance.flags[108]) {
            Kesi1.SetActive (false);
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[107] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[108]) {
            Kesi1.SetActive (true);
        } else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[107] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[108]) {
            Kesi1.SetActive (false);
        }
    }
    //コンピューター室ー部屋３の通常状態　通常状態の印を付ける
    public void Del2No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[107] && SingletonMonoBehaviour<FlagManager>.Instance.flags[108]) {
            // Only activates the object. When the flags are cleared, this method leaves Kesi2 as
            // it is.
            Kesi2.SetActive (true);
        }

    }
    //コンピューター室ー部屋３の通常状態　ディスクの印を消す
    public void Del3No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[109]) {
            // The hide-only methods from here on never reactivate their objects, even if the flag
            // is cleared later.
            Kesi3.SetActive (false);
        }
    }
    //コンピューター室ー部屋３の通常状態　クリスマスケーキの印を消す
    public void Del4No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[114]) {
            Kesi4.SetActive (false);
            Kesi9.SetActive (false);
            Kesi12.SetActive (false);
        }
    }
    //コンピューター室ー部屋３の通常状態　共通の印を消す
    public void Del5No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[111]) {
            Kesi5.SetActive (false);
        }
    }
    //コンピューター室ー部屋３の通常状態　列車の印を消す
    public void Del6No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[112]) {
            Kesi6.SetActive (false);
        }
    }
    //コンピューター室ー部屋３の通常状態　記号の印を消す
    public void Del7No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[113]) {
            Kesi7.SetActive (false);
            Kesi8.SetActive (false);
        }
    }
    //コンピューター室ー部屋３の通常状態　入浴の印を消す
    public void Del8No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115]) {
            Kesi10.SetActive (false);
            Kesi11.SetActive (false);
        }
    }
    //コンピューター室ー部屋の通常状態　降雪の印を消す
    public void Del9No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[119]) {
            Kesi13.SetActive (false);
        }
    }
    //コンピューター室ー部屋３の通常状態　テーブルの印を消す
    public void Del10No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[120]) {
            Kesi14.SetActive (false);
        }
    }
    //コンピューター室ー部屋３の通常状態　椅子の印を消す
    public void Del11No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[121]) {
            Kesi15.SetActive (false);
        }
    }
    //コンピューター室ー部屋３の通常状態　コンロの印を消す
    public void Del12No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[122]) {
            Kesi16.SetActive (false);
        }
    }
    //コンピューター室ー部屋３の通常状態　石の印を消す
    public void Del13No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[123]) {
            Kesi17.SetActive (false);
        }
    }
    //コンピューター室ー部屋３の通常状態　札束の印を消す
    public void Del14No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[124]) {
            // This one mirrors flag 124 every frame: set shows Kesi18 and Kesi19, cleared hides
            // them again. Del15No65 and Del16No65 follow the same pattern for their own flags.
            Kesi18.SetActive (true);
            Kesi19.SetActive (true);
        } else {
            Kesi18.SetActive (false);
            Kesi19.SetActive (false);
        }
    }
    //コンピューター室ー部屋３の通常状態　扉の印を消す
    public void Del15No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[125]) {
            Kesi20.SetActive (true);
            Kesi21.SetActive (true);
        } else {
            Kesi20.SetActive (false);
            Kesi21.SetActive (false);
        }
    }
    //コンピューター室ー部屋３の通常状態　降雪の印を消す
    public void Del16No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[126]) {
            Kesi22.SetActive (true);
            Kesi23.SetActive (true);
        } else {
            Kesi22.SetActive (false);
            Kesi23.SetActive (false);
        }
    }
    //コンピューター室ー部屋３の通常状態　特殊能力の印を消す
    public void Del17No65 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[129]) {
            // The four objects are hidden together and never reshown here.
            Kesi24.SetActive (false);
            Kesi25.SetActive (false);
            Kesi26.SetActive (false);
            Kesi27.SetActive (false);
        }
    }

}
