/*
 * Plays a one-time sequence. The first Amime1 call sets flag 114, jumps the room panel to the
 * STAGE033 offset and plays sounds 7 and 18. It then hides three boxes at 2, 6 and 10 s and moves
 * the panel to the STAGE032 offset at 11.5 s.
 */
using UnityEngine;
using DG.Tweening;

public class No65Amime1 : MonoBehaviour {

    public GameObject PanelRooms;
    public GameObject Box1;
    public GameObject Box2;
    public GameObject Box3;

    // Use this for initialization
    void Start () {

    }

    public void Amime1()
    {
        // Flag 114 guards the sequence, so later calls schedule no duplicate Invokes.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[114] == false)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[114] = true;

            STAGE033();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);

            // Delays count from this call, not from the previous step. Box 3 disappears at 10 s,
            // and the panel returns 1.5 s later.
            Invoke("mo1", 2f);
            Invoke("mo2", 6f);
            Invoke("mo3", 10f);
            Invoke("mo4", 11.5f);
            
        }
    }

    void mo1()
    {
        Box1.SetActive(false);
    }

    void mo2()
    {
        Box2.SetActive(false);
    }

    void mo3()
    {
        Box3.SetActive(false);
    }

    void mo4()
    {
        STAGE032();
    }



    public void STAGE032()
    {
        // The two offsets differ by 2500 units: -77500 here, against -80000 for STAGE033.
        PanelRooms.transform.localPosition = new Vector3(-77500f, 0f, 0f);
    }

    public void STAGE033()
    {
        PanelRooms.transform.localPosition = new Vector3(-80000f, 0f, 0f);
    }









}
