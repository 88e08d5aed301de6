/*
 * A four-dial combination puzzle whose dials take values 0 to 6. Each PushBotton plays sound 3,
 * advances one dial and shows boxPicture at its value. AnswerButton needs the digits 1, 2, 5, 3
 * and also needs flags[129] to have been set elsewhere. When both hold, it plays sound 4 and moves
 * PanelRooms to x = -247500; otherwise it plays sound 5.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class No65box3Answer : MonoBehaviour {
    public GameObject PanelRooms;  //背景に行きたいならpanelRoomsにいれるそれだけ

    public GameObject[] boxButton = new GameObject[4];
    /// <summary>
    /// Seven sprites, one for each value 0..6.
    /// </summary>
    public Sprite[] boxPicture = new Sprite[7];

    public const int NUMBER0 = 0;
    public const int NUMBER1 = 1;
    public const int NUMBER2 = 2;
    public const int NUMBER3 = 3;
    public const int NUMBER4 = 4;
    public const int NUMBER5 = 5;
    public const int NUMBER6 = 6;

    int[] buttonNumber = new int[4];

    void Start()
    {
        buttonNumber[0] = NUMBER0;
        buttonNumber[1] = NUMBER0;
        buttonNumber[2] = NUMBER0;
        buttonNumber[3] = NUMBER0;

    }

    void Update()
    {

    }

    public void PushBotton1()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumberL(0);
    }

    public void PushBotton2()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumberL(1);
    }

    public void PushBotton3()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumberL(2);
    }

    public void PushBotton4()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumberL(3);
    }

    void ChangeButtonNumberL(int buttonNo)
    {
        buttonNumber[buttonNo]++;

        // The wrap point is NUMBER6: a dial at 6 steps to 7, which resets to 0.
        if (buttonNumber[buttonNo] > NUMBER6)
        {
            buttonNumber[buttonNo] = NUMBER0;
        }

        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }


    public void AnswerButton()
    {
        // With flags[129] false, even the right digits count as wrong and play sound 5.
        if (buttonNumber[0] == NUMBER1 &&  //上から右
            buttonNumber[1] == NUMBER2 &&
            buttonNumber[2] == NUMBER5 &&
            buttonNumber[3] == NUMBER3 && SingletonMonoBehaviour<FlagManager>.Instance.flags[129])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE100();
            //連動するへや
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }

    //____________________________________________________________________________________________________________
    //せんたくボタンで移動するへや↑分＝へや指定0（０スタート０枚目左手で分）　↓分＝位置指定-30000（－５で２＊３）のスタイルです。
    void STAGE100()
    {
        // Only the x of the room panel changes, selecting the room in view.
        PanelRooms.transform.localPosition = new Vector3(-247500.0f, 0.0f, 0.0f);
    }
}
