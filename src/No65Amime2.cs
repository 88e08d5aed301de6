/*
 * Plays a one-time sequence guarded by flag 121. It moves the room panel to the STAGE044 offset,
 * hides six boxes on a timed schedule with sounds, and moves the panel to the STAGE043 offset at
 * 8.5 s.
 */
using UnityEngine;
using DG.Tweening;

public class No65Amime2 : MonoBehaviour
{

    public GameObject PanelRooms;

    public GameObject Box1;
    public GameObject Box2;
    public GameObject Box3;
    public GameObject Box4;
    public GameObject Box5;
    public GameObject Box6;

    // Use this for initialization
    void Start()
    {

    }

    public void Amime1()
    {
        // Once flag 121 is set, further calls do nothing, so the boxes stay hidden and no timers
        // are queued twice.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[121] == false)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[121] = true;


            STAGE044();

            // Sound 21 plays here and again for each of the first three boxes, so it is heard four
            // times in the first 1.5 s.
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);

            // Each delay counts from this call. Boxes 1 to 3 go at 0.5 s steps, box 4 at 2 s, box
            // 5 at 4.5 s with sound 39, and box 6 at 7 s.
            Invoke("mo1", 0.5f);
            Invoke("mo2", 1f);
            Invoke("mo3", 1.5f);
            Invoke("mo4", 2f);
            Invoke("mo5", 4.5f);
            Invoke("mo6", 7f);
            // The return at 8.5 s comes 1.5 s after the last box hides.
            Invoke("mo7", 8.5f);
        }
    }

    void mo1()
    {
        Box1.SetActive(false);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
    }

    void mo2()
    {
        Box2.SetActive(false);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
    }

    void mo3()
    {
        Box3.SetActive(false);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
    }

    void mo4()
    {
        Box4.SetActive(false);
    }

    void mo5()
    {
        Box5.SetActive(false);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(39);
    }

    void mo6()
    {
        Box6.SetActive(false);
    }

    void mo7()
    {
        STAGE043();
    }



    public void STAGE043()
    {
        // -105000 and -107500 differ by 2500, the same spacing as the other stage offsets.
        PanelRooms.transform.localPosition = new Vector3(-105000f, 0f, 0f);
    }

    public void STAGE044()
    {
        PanelRooms.transform.localPosition = new Vector3(-107500f, 0f, 0f);
    }
}
