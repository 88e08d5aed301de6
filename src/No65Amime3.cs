/*
 * Plays a timed sequence over eleven objects. Amime1 sets flag 128, moves the room panel to the
 * STAGE087 offset and plays sound 7. It then hides the objects one at a time from 0.5 s to 10.5 s.
 * At 12 s, tr12 reactivates all eleven and moves the panel to the STAGE086 offset, leaving the
 * objects as they were before.
 */
using UnityEngine;
using DG.Tweening;

public class No65Amime3 : MonoBehaviour
{

    public GameObject PanelRooms;

    public GameObject TREE1;
    public GameObject TREE2;
    public GameObject TREE3;
    public GameObject TREE4;
    public GameObject TREE5;
    public GameObject TREE6;
    public GameObject TREE7;
    public GameObject TREE8;
    public GameObject TREE9;
    public GameObject TREE10;
    public GameObject TREE11;

    // Use this for initialization
    void Start()
    {

    }

    public void Amime1()
    {
            // There is no flag check here, so each call sets flag 128 again and schedules another
            // full round of Invokes.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[128] = true;

            STAGE087();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);



            // The gaps alternate 1.5 s and 0.5 s (0.5, 2, 2.5, 4, 4.5 and on to 10.5), so after
            // the first object the rest vanish in close pairs.
            Invoke("tr1", 0.5f);
            Invoke("tr2", 2f);
            Invoke("tr3", 2.5f);
            Invoke("tr4", 4f);
            Invoke("tr5", 4.5f);
            Invoke("tr6", 6f);
            Invoke("tr7", 6.5f);
            Invoke("tr8", 8f);
            Invoke("tr9", 8.5f);
            Invoke("tr10", 10f);
            Invoke("tr11", 10.5f);
            Invoke("tr12", 12f);
        
    }


    void tr1()
    {
        TREE1.SetActive(false);

    }
    void tr2()
    {
        TREE2.SetActive(false);
    }
    void tr3()
    {
        TREE3.SetActive(false);
    }
    void tr4()
    {
        TREE4.SetActive(false);
    }
    void tr5()
    {
        TREE5.SetActive(false);
    }
    void tr6()
    {
        TREE6.SetActive(false);
    }
    void tr7()
    {
        TREE7.SetActive(false);
    }
    void tr8()
    {
        TREE8.SetActive(false);
    }
    void tr9()
    {
        TREE9.SetActive(false);
    }
    void tr10()
    {
        TREE10.SetActive(false);
    }
    void tr11()
    {
        TREE11.SetActive(false);
    }

    void tr12()
    {
        // All eleven are restored before the panel moves, so a repeat run starts with every object
        // visible.
        TREE1.SetActive(true);
        TREE2.SetActive(true);
        TREE3.SetActive(true);
        TREE4.SetActive(true);
        TREE5.SetActive(true);
        TREE6.SetActive(true);
        TREE7.SetActive(true);
        TREE8.SetActive(true);
        TREE9.SetActive(true);
        TREE10.SetActive(true);
        TREE11.SetActive(true);




    STAGE086();
    }



    public void STAGE086()
    {
        // STAGE086 lies 2500 units to the right of STAGE087 (-212500 against -215000).
        PanelRooms.transform.localPosition = new Vector3(-212500f, 0f, 0f);
    }

    public void STAGE087()
    {
        PanelRooms.transform.localPosition = new Vector3(-215000f, 0f, 0f);
    }
}
