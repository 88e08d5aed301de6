/*
 * Runs a ten-slot item selection in which at most one slot is marked at a time. Slot n (1 to 10)
 * pairs the GameObject Wakun with the shared flag FlagManager.Instance.flags[10+n], which is true
 * while that slot is selected. Each public ITEMnnwaku handler acts only when flags[n] is true and
 * flags[20+n] is false; it then plays sound effect 8 and calls its private ON helper, or its OFF
 * helper if the slot is already selected. Start and ITEM_CLOSE clear all ten selection flags and
 * hide every Waku object, and ITEM_CLOSE also moves PanelItems to x -2500.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;



public class ItemWaku : MonoBehaviour
{
    /// <summary>
    /// Waku1 to Waku10 are shown only while the matching selection flag 11 to 20 is true; all ten
    /// must be assigned in the Inspector because every method here dereferences them.
    /// </summary>
    public GameObject Waku1;
    public GameObject Waku2;
    public GameObject Waku3;
    public GameObject Waku4;
    public GameObject Waku5;
    public GameObject Waku6;
    public GameObject Waku7;
    public GameObject Waku8;
    public GameObject Waku9;
    public GameObject Waku10;
    /// <summary>
    /// Only ITEM_CLOSE moves this panel, and only to x -2500; nothing in this class moves it back.
    /// </summary>
    public GameObject PanelItems;

    // Start is called before the first frame update
    void Start()
    {
        // Every Waku object starts hidden so the visible state agrees with the selection flags
        // cleared just below.
        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);

        //フラグの初期化
        FlagManager.Instance.flags[11] = false;
        // Together with flags[11] above, this clears the whole 11 to 20 selection block, so no
        // selection left in the shared FlagManager from earlier use carries into this component.
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;
    }

    // Update is called once per frame
    void Update()
    {
    }



    //枠移動処理

    public void ITEM01waku()
    {
        //アイテムのボタンが押されたときにオンになるフラグ
        if ((FlagManager.Instance.flags[11] == false) && (FlagManager.Instance.flags[1] == true)
            && (FlagManager.Instance.flags[21] == false))
        {
            // This branch runs when slot 1 is unselected, flags[1] is true and flags[21] is false.
            // The sound plays before the state changes, and when neither branch matches the press
            // does nothing, not even the sound.
            AudioManager.Instance.PlaySE(8);
            // Example: with slot 4 selected, this sets flags[11] true and flags[14] false, so
            // Waku1 replaces Waku4 as the one visible object.
            ITEM01wakuON();//アイテム枠をオンにする
        }
        else if ((FlagManager.Instance.flags[11] == true) && (FlagManager.Instance.flags[1] == true)
            && (FlagManager.Instance.flags[21] == false))
        {
            // A second press on the already selected slot 1 lands here, so repeated taps alternate
            // between selected and unselected while the gate flags stay the same.
            AudioManager.Instance.PlaySE(8);
            // Only flag 11 and Waku1 are cleared; the other slots need no change because the ON
            // helpers never leave more than one selected.
            ITEM01wakuOFF();//アイテム枠をオフにする
        }
    }

    /// <summary>
    /// Same pattern as ITEM01waku for slot 2: selection flag 12, required flag 2, blocking flag 22.
    /// </summary>
    public void ITEM02waku()
    {
        //アイテムのボタンが押されたときにオンになるフラグ
        if ((FlagManager.Instance.flags[12] == false) && (FlagManager.Instance.flags[2] == true)
            && (FlagManager.Instance.flags[22] == false))
        {
            // Example: flags[12] false, flags[2] true and flags[22] false take this branch and
            // select slot 2; if flags[22] were true instead, both branches fail and the press is
            // silently ignored.
            AudioManager.Instance.PlaySE(8);
            ITEM02wakuON();//アイテム枠をオンにする
        }
        else if ((FlagManager.Instance.flags[12] == true) && (FlagManager.Instance.flags[2] == true)
            && (FlagManager.Instance.flags[22] == false))
        {
            // With flags[12] already true and the gates still open, this press deselects slot 2
            // only.
            AudioManager.Instance.PlaySE(8);
            ITEM02wakuOFF();//アイテム枠をオフにする
        }
    }

    /// <summary>
    /// Slot 3 version: selection flag 13, which acts only when flags[3] is true and flags[23] is
    /// false.
    /// </summary>
    public void ITEM03waku()
    {
        //アイテムのボタンが押されたときにオンになるフラグ
        if ((FlagManager.Instance.flags[13] == false) && (FlagManager.Instance.flags[3] == true)
            && (FlagManager.Instance.flags[23] == false))
        {
            AudioManager.Instance.PlaySE(8);
            ITEM03wakuON();//アイテム枠をオンにする
        }
        else if ((FlagManager.Instance.flags[13] == true) && (FlagManager.Instance.flags[3] == true)
            && (FlagManager.Instance.flags[23] == false))
        {
            // Deselecting leaves every other slot as it is; since ITEM03wakuON cleared them, all
            // ten selection flags are now false.
            AudioManager.Instance.PlaySE(8);
            ITEM03wakuOFF();//アイテム枠をオフにする
        }
    }

    /// <summary>
    /// Slot 4 version: selection flag 14, gated by flags[4] true and flags[24] false.
    /// </summary>
    public void ITEM04waku()
    {
        //アイテムのボタンが押されたときにオンになるフラグ
        if ((FlagManager.Instance.flags[14] == false) && (FlagManager.Instance.flags[4] == true)
            && (FlagManager.Instance.flags[24] == false))
        {
            AudioManager.Instance.PlaySE(8);
            ITEM04wakuON();//アイテム枠をオンにする
        }
        else if ((FlagManager.Instance.flags[14] == true) && (FlagManager.Instance.flags[4] == true)
            && (FlagManager.Instance.flags[24] == false))
        {
            AudioManager.Instance.PlaySE(8);
            ITEM04wakuOFF();//アイテム枠をオフにする
        }
    }

    /// <summary>
    /// Slot 5 version: selection flag 15, gated by flags[5] true and flags[25] false.
    /// </summary>
    public void ITEM05waku()
    {
        //アイテムのボタンが押されたときにオンになるフラグ
        if ((FlagManager.Instance.flags[15] == false) && (FlagManager.Instance.flags[5] == true)
            && (FlagManager.Instance.flags[25] == false))
        {
            AudioManager.Instance.PlaySE(8);
            ITEM05wakuON();//アイテム枠をオンにする
        }
        else if ((FlagManager.Instance.flags[15] == true) && (FlagManager.Instance.flags[5] == true)
            && (FlagManager.Instance.flags[25] == false))
        {
            AudioManager.Instance.PlaySE(8);
            ITEM05wakuOFF();//アイテム枠をオフにする
        }
    }

    /// <summary>
    /// Slot 6 version: selection flag 16, gated by flags[6] true and flags[26] false.
    /// </summary>
    public void ITEM06waku()
    {
        //アイテムのボタンが押されたときにオンになるフラグ
        if ((FlagManager.Instance.flags[16] == false) && (FlagManager.Instance.flags[6] == true)
            && (FlagManager.Instance.flags[26] == false))
        {
            AudioManager.Instance.PlaySE(8);
            ITEM06wakuON();//アイテム枠をオンにする
        }
        else if ((FlagManager.Instance.flags[16] == true) && (FlagManager.Instance.flags[6] == true)
            && (FlagManager.Instance.flags[26] == false))
        {
            AudioManager.Instance.PlaySE(8);
            ITEM06wakuOFF();//アイテム枠をオフにする
        }
    }

    /// <summary>
    /// Slot 7 version: selection flag 17, gated by flags[7] true and flags[27] false.
    /// </summary>
    public void ITEM07waku()
    {
        //アイテムのボタンが押されたときにオンになるフラグ
        if ((FlagManager.Instance.flags[17] == false) && (FlagManager.Instance.flags[7] == true)
            && (FlagManager.Instance.flags[27] == false))
        {
            AudioManager.Instance.PlaySE(8);
            ITEM07wakuON();//アイテム枠をオンにする
        }
        else if ((FlagManager.Instance.flags[17] == true) && (FlagManager.Instance.flags[7] == true)
            && (FlagManager.Instance.flags[27] == false))
        {
            AudioManager.Instance.PlaySE(8);
            ITEM07wakuOFF();//アイテム枠をオフにする
        }
    }

    /// <summary>
    /// Slot 8 version: selection flag 18, gated by flags[8] true and flags[28] false.
    /// </summary>
    public void ITEM08waku()
    {
        //アイテムのボタンが押されたときにオンになるフラグ
        if ((FlagManager.Instance.flags[18] == false) && (FlagManager.Instance.flags[8] == true)
            && (FlagManager.Instance.flags[28] == false))
        {
            AudioManager.Instance.PlaySE(8);
            ITEM08wakuON();//アイテム枠をオンにする
        }
        else if ((FlagManager.Instance.flags[18] == true) && (FlagManager.Instance.flags[8] == true)
            && (FlagManager.Instance.flags[28] == false))
        {
            AudioManager.Instance.PlaySE(8);
            ITEM08wakuOFF();//アイテム枠をオフにする
        }
    }

    /// <summary>
    /// Slot 9 version: selection flag 19, gated by flags[9] true and flags[29] false.
    /// </summary>
    public void ITEM09waku()
    {
        //アイテムのボタンが押されたときにオンになるフラグ
        if ((FlagManager.Instance.flags[19] == false) && (FlagManager.Instance.flags[9] == true)
            && (FlagManager.Instance.flags[29] == false))
        {
            AudioManager.Instance.PlaySE(8);
            ITEM09wakuON();//アイテム枠をオンにする
        }
        else if ((FlagManager.Instance.flags[19] == true) && (FlagManager.Instance.flags[9] == true)
            && (FlagManager.Instance.flags[29] == false))
        {
            AudioManager.Instance.PlaySE(8);
            ITEM09wakuOFF();//アイテム枠をオフにする
        }
    }

    /// <summary>
    /// Last slot: for slot n the selection flag is 10+n and the blocking flag is 20+n, so slot 10
    /// uses flags 20 and 30 alongside the required flags[10].
    /// </summary>
    public void ITEM10waku()
    {
        //アイテムのボタンが押されたときにオンになるフラグ
        if ((FlagManager.Instance.flags[20] == false) && (FlagManager.Instance.flags[10] == true)
            && (FlagManager.Instance.flags[30] == false))
        {
            // Example: flags[20] false, flags[10] true and flags[30] false select slot 10 and hide
            // whichever Waku object was shown before.
            AudioManager.Instance.PlaySE(8);
            ITEM10wakuON();//アイテム枠をオンにする
        }
        else if ((FlagManager.Instance.flags[20] == true) && (FlagManager.Instance.flags[10] == true)
            && (FlagManager.Instance.flags[30] == false))
        {
            AudioManager.Instance.PlaySE(8);
            ITEM10wakuOFF();//アイテム枠をオフにする
        }
    }




    //アイテムの閉じるボタンが押された場合
    public void ITEM_CLOSE()
    {
        // Closing plays the same sound effect 8 as the slot buttons, then moves the panel and
        // drops any selection, whatever the gate flags hold.
        AudioManager.Instance.PlaySE(8);
        // The position is assigned directly rather than through DOTween, so the panel jumps to x
        // -2500 in a single frame.
        PanelItems.transform.localPosition = new Vector3(-2500, 0, 0);

        //全枠をオフにして黄色枠を薄くする
        FlagManager.Instance.flags[11] = false;
        // With flags[11] above, this clears every selection flag, so the next slot press takes its
        // ON branch, provided that slot's gate flags allow it.
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;

        // The Waku objects are hidden to match the cleared flags, leaving the same state that
        // Start sets up.
        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }


    ///////////////////////////////////////////////
    //フラグをオンにする関数
    private void ITEM01wakuON()
    {
        // All ten flags are written, not only the previously selected one, so exactly one of flags
        // 11 to 20 is true after this call whatever the state was before. Adding a slot means
        // extending every ON helper, Start and ITEM_CLOSE.
        FlagManager.Instance.flags[11] = true;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;

        // The objects mirror the flags one to one: Waku1 shown, Waku2 to Waku10 hidden.
        Waku1.SetActive(true);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    //フラグをオフにする関数
    private void ITEM01wakuOFF()
    {
        // Clears only this slot; the single-selection rule kept by the ON helpers means no other
        // selection flag can still be true.
        FlagManager.Instance.flags[11] = false;
        Waku1.SetActive(false);
    }

    //フラグをオンにする関数
    private void ITEM02wakuON()
    {
        // Same as ITEM01wakuON, except that flag 12 and Waku2 become the single selection.
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = true;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(true);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    //フラグをオフにする関数
    private void ITEM02wakuOFF()
    {
        // The slot 2 OFF helper touches only flag 12 and Waku2.
        FlagManager.Instance.flags[12] = false;
        Waku2.SetActive(false);
    }

    //フラグをオンにする関数
    private void ITEM03wakuON()
    {
        // Same as ITEM01wakuON, except that flag 13 and Waku3 become the single selection.
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = true;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(true);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    //フラグをオフにする関数
    private void ITEM03wakuOFF()
    {
        // The slot 3 OFF helper touches only flag 13 and Waku3.
        FlagManager.Instance.flags[13] = false;
        Waku3.SetActive(false);
    }

    //フラグをオンにする関数
    private void ITEM04wakuON()
    {
        // Same as ITEM01wakuON, except that flag 14 and Waku4 become the single selection.
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = true;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(true);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    //フラグをオフにする関数
    private void ITEM04wakuOFF()
    {
        // The slot 4 OFF helper touches only flag 14 and Waku4.
        FlagManager.Instance.flags[14] = false;
        Waku4.SetActive(false);
    }

    //フラグをオンにする関数
    private void ITEM05wakuON()
    {
        // Same as ITEM01wakuON, except that flag 15 and Waku5 become the single selection.
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = true;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(true);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    //フラグをオフにする関数
    private void ITEM05wakuOFF()
    {
        // The slot 5 OFF helper touches only flag 15 and Waku5.
        FlagManager.Instance.flags[15] = false;
        Waku5.SetActive(false);
    }

    //フラグをオンにする関数
    private void ITEM06wakuON()
    {
        // Same as ITEM01wakuON, except that flag 16 and Waku6 become the single selection.
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = true;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(true);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    //フラグをオフにする関数
    private void ITEM06wakuOFF()
    {
        // The slot 6 OFF helper touches only flag 16 and Waku6.
        FlagManager.Instance.flags[16] = false;
        Waku6.SetActive(false);
    }

    //フラグをオンにする関数
    private void ITEM07wakuON()
    {
        // Same as ITEM01wakuON, except that flag 17 and Waku7 become the single selection.
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = true;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(true);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    //フラグをオフにする関数
    private void ITEM07wakuOFF()
    {
        // The slot 7 OFF helper touches only flag 17 and Waku7.
        FlagManager.Instance.flags[17] = false;
        Waku7.SetActive(false);
    }

    //フラグをオンにする関数
    private void ITEM08wakuON()
    {
        // Same as ITEM01wakuON, except that flag 18 and Waku8 become the single selection.
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = true;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(true);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    //フラグをオフにする関数
    private void ITEM08wakuOFF()
    {
        // The slot 8 OFF helper touches only flag 18 and Waku8.
        FlagManager.Instance.flags[18] = false;
        Waku8.SetActive(false);
    }

    //フラグをオンにする関数
    private void ITEM09wakuON()
    {
        // Same as ITEM01wakuON, except that flag 19 and Waku9 become the single selection.
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = true;
        FlagManager.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(true);
        Waku10.SetActive(false);
    }

    //フラグをオフにする関数
    private void ITEM09wakuOFF()
    {
        // The slot 9 OFF helper touches only flag 19 and Waku9.
        FlagManager.Instance.flags[19] = false;
        Waku9.SetActive(false);
    }

    //フラグをオンにする関数
    private void ITEM10wakuON()
    {
        // Same as ITEM01wakuON, except that flag 20 and Waku10 become the single selection; the
        // flag and object writes must stay paired, or the visible object and the selection flag
        // disagree.
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = true;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(true);
    }

    //フラグをオフにする関数
    private void ITEM10wakuOFF()
    {
        // The slot 10 OFF helper touches only flag 20 and Waku10, returning the selection to none.
        FlagManager.Instance.flags[20] = false;
        Waku10.SetActive(false);
    }
}
