/*
 * A three-dial combination puzzle with digits 0 to 9. Each PushBotton plays sound 3, advances one
 * dial and shows the sprite for its digit. AnswerButton accepts 5, 4, 9 by playing sound 4 and
 * moving PanelRooms to x = -267500 through STAGE108; any other combination plays sound 5.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class No65box4Answer : MonoBehaviour
{
    public GameObject PanelRooms;  //背景に行きたいならpanelRoomsにいれるそれだけ

    /// <summary>
    /// There are three dials, so buttonNumber and the PushBotton methods cover indices 0..2 only.
    /// </summary>
    public GameObject[] boxButton = new GameObject[3];
    public Sprite[] boxPicture = new Sprite[10];

    public const int NUMBER0 = 0;
    public const int NUMBER1 = 1;
    public const int NUMBER2 = 2;
    public const int NUMBER3 = 3;
    public const int NUMBER4 = 4;
    public const int NUMBER5 = 5;
    public const int NUMBER6 = 6;
    public const int NUMBER7 = 7;
    public const int NUMBER8 = 8;
    public const int NUMBER9 = 9;

    int[] buttonNumber = new int[3];   // ボタン番号

    void Start()
    {
        buttonNumber[0] = NUMBER0;
        buttonNumber[1] = NUMBER0;
        buttonNumber[2] = NUMBER0;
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

    void ChangeButtonNumberL(int buttonNo)
    {
        buttonNumber[buttonNo]++;

        // A dial at 9 steps to 10, which is above NUMBER9, and wraps to 0.
        if (buttonNumber[buttonNo] > NUMBER9)
        {
            buttonNumber[buttonNo] = NUMBER0;
        }

        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }

    public void AnswerButton()
    {
        // No flag is involved, so a correct answer can be repeated.
        if (buttonNumber[0] == NUMBER5 &&  //上から右
            buttonNumber[1] == NUMBER4 &&
            buttonNumber[2] == NUMBER9)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE108();
            //連動するへや
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }

    //移動先へや
    void STAGE108()
    {
        // Only the panel's local x is changed.
        PanelRooms.transform.localPosition = new Vector3(-267500.0f, 0.0f, 0.0f);
    }
}
