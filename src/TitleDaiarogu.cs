/*
 * Shows and hides a return-to-title panel instantly. Confirming starts a 2 s load of the title
 * scene and hides both banner views.
 */
using UnityEngine;
using DG.Tweening;

public class TitleDaiarogu : MonoBehaviour {

    //ウィンドウのヒエラルキー
    public RectTransform Title1;

    // Use this for initialization
    void Awake () {

    }

    public void TitleBotton()
    {
        Title1.DOLocalMove(new Vector3(0f, 0f, 0f), 0);
    }

    public void PushYesBot()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title", 2f);
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
    }

    public void PushNoBot()
    {
        // The panel moves to x = 6500 instantly, the same resting position MovesWindow uses for
        // its title-back window.
        Title1.DOLocalMove(new Vector3(6500f, 0f, 0f), 0);
    }


}
