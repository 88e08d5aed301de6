/*
 * A five-dial combination puzzle with digits 0 to 9. Each PushBotton plays sound 3 and advances
 * one dial, whose sprite becomes boxPicture at the dial's value. AnswerButton checks for 3, 1, 6,
 * 2, 9. The first correct answer sets flags[109] and plays sounds 11 and 13, later correct answers
 * do nothing, and a wrong answer plays sound 12. A correct answer here does not move PanelRooms.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class No65box1Answer : MonoBehaviour {
    public GameObject PanelRooms;  //背景に行きたいならpanelRoomsにいれるそれだけ

    public GameObject[] boxButton = new GameObject[5];
    /// <summary>
    /// Ten sprites, one per digit; the sprite at index 0 is shown for digit 0.
    /// </summary>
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

    int[] buttonNumber = new int[5];

    void Start()
    {
        buttonNumber[0] = NUMBER0;
        buttonNumber[1] = NUMBER0;
        buttonNumber[2] = NUMBER0;
        buttonNumber[3] = NUMBER0;
        buttonNumber[4] = NUMBER0;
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
    public void PushBotton5()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumberL(4);
    }

    void ChangeButtonNumberL(int buttonNo)
    {

        buttonNumber[buttonNo]++;

        // Digit 9 plus one gives 10, which is above NUMBER9, so the dial wraps back to 0.
        if (buttonNumber[buttonNo] > NUMBER9)
        {
            buttonNumber[buttonNo] = NUMBER0;
        }

        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }




    // 答え合わせ
    public void AnswerButton()
    {
        // Dials are read in boxButton order, index 0 first.
        if (buttonNumber[0] == NUMBER3 &&  //上から右
            buttonNumber[1] == NUMBER1 &&
            buttonNumber[2] == NUMBER6 &&
            buttonNumber[3] == NUMBER2 &&
            buttonNumber[4] == NUMBER9) {

            // 解いた後にもう一度正解しても失敗の音は鳴らさない
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[109] == false) {
                // flags[109] records the solve; once it is true, this branch plays nothing.
                SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = true;
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
            }
        }

        else
        {
            // Wrong combinations play 12 whether or not the puzzle was already solved.
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
    }

    //gあ板
    void STAGE013()
    {
        PanelRooms.transform.localPosition = new Vector3(-30000.0f, 0.0f, 0.0f);
    }
}
