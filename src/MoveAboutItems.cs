/*
 * Slides one panel sideways to bring a chosen page of items into place, by writing the panel's
 * local x position. Each OpenItemN method reads a pair of flags from the FlagManager singleton. If
 * both are set, it picks one of that item's pages from zero, one or two further flags and calls
 * the matching ITEMn_k method. Each ITEMn_k method only overwrites x with a fixed offset, so the
 * most recent call decides where the panel sits, and nothing else is kept between calls.
 */
using UnityEngine;

public class MoveAboutItems : MonoBehaviour {
    /// <summary>
    /// Every ITEMn_k method writes this panel's local position without checking it first, so it
    /// must be assigned before any of them run.
    /// </summary>
    public GameObject PanelItems;
    //アイテムの座標を移動する
    public void OpenItem1 () {
        // Flags 11 and 78 must both be set for any move. Then flags 79 and 80 pick the page:
        // neither set gives ITEM1_1, only 79 gives ITEM1_2, and both give ITEM1_3. With 80 set but
        // 79 clear, no branch matches and the panel stays where it was.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] &&
            !SingletonMonoBehaviour<FlagManager>.Instance.flags[79] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[80]) {
            ITEM1_1 ();
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] &&
            SingletonMonoBehaviour<FlagManager>.Instance.flags[79] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[80]) {
            ITEM1_2 ();
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] &&
            SingletonMonoBehaviour<FlagManager>.Instance.flags[79] && SingletonMonoBehaviour<FlagManager>.Instance.flags[80]) {
            ITEM1_3 ();
        }
    }
    public void OpenItem2 () {
        // This follows the same pattern as OpenItem1, keyed on flags 12 and 81, with flag 104
        // acting as the first page flag and 82 as the second. For example, 104 set and 82 clear
        // lands on ITEM2_2 at x 10000.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] &&
            !SingletonMonoBehaviour<FlagManager>.Instance.flags[104] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82]) {
            ITEM2_1 ();
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] &&
            SingletonMonoBehaviour<FlagManager>.Instance.flags[104] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82]) {
            ITEM2_2 ();
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] &&
            SingletonMonoBehaviour<FlagManager>.Instance.flags[104] && SingletonMonoBehaviour<FlagManager>.Instance.flags[82]) {
            ITEM2_3 ();
        }
    }
    public void OpenItem3 () {
        // Only one page is reached here: when flags 13 and 83 are both set, the panel goes to
        // ITEM3_1, and otherwise nothing moves.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] && SingletonMonoBehaviour<FlagManager>.Instance.flags[83]) {
            ITEM3_1 ();
        }
    }
    public void OpenItem4 () {
        // With flags 14 and 84 set, flag 85 chooses the page: clear shows ITEM4_1 and set shows
        // ITEM4_2.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] &&
            !SingletonMonoBehaviour<FlagManager>.Instance.flags[85]) {
            ITEM4_1 ();
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] &&
            SingletonMonoBehaviour<FlagManager>.Instance.flags[85]) {
            ITEM4_2 ();
        }
    }
    public void OpenItem5 () {
        // Once flags 15 and 86 are both set, flag 87 chooses between ITEM5_1 and ITEM5_2.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] && SingletonMonoBehaviour<FlagManager>.Instance.flags[86] &&
            !SingletonMonoBehaviour<FlagManager>.Instance.flags[87]) {
            ITEM5_1 ();
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] && SingletonMonoBehaviour<FlagManager>.Instance.flags[86] &&
            SingletonMonoBehaviour<FlagManager>.Instance.flags[87]) {
            ITEM5_2 ();
        }
    }
    public void OpenItem6 () {
        // Items 6 to 8 each need just their own two flags and always open on their first page.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88]) {
            ITEM6_1 ();
        }
    }
    public void OpenItem7 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] && SingletonMonoBehaviour<FlagManager>.Instance.flags[89]) {
            ITEM7_1 ();
        }
    }
    public void OpenItem8 () {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] && SingletonMonoBehaviour<FlagManager>.Instance.flags[90]) {
            ITEM8_1 ();
        }
    }
    public void OpenItem9 () {
        // Flag 106 picks ITEM9_2 over ITEM9_1. It is the highest index read in this class, so the
        // flags array needs at least 107 entries or this read throws IndexOutOfRangeException.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] && SingletonMonoBehaviour<FlagManager>.Instance.flags[91] &&
            !SingletonMonoBehaviour<FlagManager>.Instance.flags[106]) {
            ITEM9_1 ();
        } else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] && SingletonMonoBehaviour<FlagManager>.Instance.flags[91] &&
            SingletonMonoBehaviour<FlagManager>.Instance.flags[106]) {
            ITEM9_2 ();
        }
    }
    public void OpenItem10 () {
        // Item 10 opens on its first page at x 72500 whenever flags 20 and 92 are both set.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] && SingletonMonoBehaviour<FlagManager>.Instance.flags[92]) {
            ITEM10_1 ();
        }
    }
    /// <summary>
    /// Page positions step by 2500 along x, starting at 0. The slot counted from zero as k sits at
    /// k times 2500, so ITEM1_3, being slot 2, sits at 5000.
    /// </summary>
    public void ITEM1_1 () {
        //１ページ目の処理
        PanelItems.transform.localPosition = new Vector3 (0f, 0f, 0f);
    }
    public void ITEM1_2 () {
        //２ページ目の処理
        PanelItems.transform.localPosition = new Vector3 (2500f, 0f, 0f);
    }
    public void ITEM1_3 () {
        //３ページ目の処理
        PanelItems.transform.localPosition = new Vector3 (5000f, 0f, 0f);
    }
    /// <summary>
    /// Item 2's pages continue the same sequence from 7500, which is slot 3, right after item 1's
    /// three pages.
    /// </summary>
    public void ITEM2_1 () {
        PanelItems.transform.localPosition = new Vector3 (7500f, 0f, 0f);
    }
    public void ITEM2_2 () {
        PanelItems.transform.localPosition = new Vector3 (10000f, 0f, 0f);
    }
    public void ITEM2_3 () {
        PanelItems.transform.localPosition = new Vector3 (12500f, 0f, 0f);
    }
    /// <summary>
    /// Item 3 holds three slots, from 15000 to 20000, but OpenItem3 leads only to this first one.
    /// </summary>
    public void ITEM3_1 () {
        PanelItems.transform.localPosition = new Vector3 (15000f, 0f, 0f);
    }
    public void ITEM3_2 () {
        PanelItems.transform.localPosition = new Vector3 (17500f, 0f, 0f);
    }
    public void ITEM3_3 () {
        PanelItems.transform.localPosition = new Vector3 (20000f, 0f, 0f);
    }
    /// <summary>
    /// Items 4 to 7 also hold three slots each, so item 4 begins at 22500 and item 7 ends at 50000.
    /// </summary>
    public void ITEM4_1 () {
        PanelItems.transform.localPosition = new Vector3 (22500f, 0f, 0f);
    }
    public void ITEM4_2 () {
        PanelItems.transform.localPosition = new Vector3 (25000f, 0f, 0f);
    }
    public void ITEM4_3 () {
        PanelItems.transform.localPosition = new Vector3 (27500f, 0f, 0f);
    }
    public void ITEM5_1 () {
        PanelItems.transform.localPosition = new Vector3 (30000f, 0f, 0f);
    }
    public void ITEM5_2 () {
        PanelItems.transform.localPosition = new Vector3 (32500f, 0f, 0f);
    }
    public void ITEM5_3 () {
        PanelItems.transform.localPosition = new Vector3 (35000f, 0f, 0f);
    }
    public void ITEM6_1 () {
        PanelItems.transform.localPosition = new Vector3 (37500f, 0f, 0f);
    }
    public void ITEM6_2 () {
        PanelItems.transform.localPosition = new Vector3 (40000f, 0f, 0f);
    }
    public void ITEM6_3 () {
        PanelItems.transform.localPosition = new Vector3 (42500f, 0f, 0f);
    }
    public void ITEM7_1 () {
        PanelItems.transform.localPosition = new Vector3 (45000f, 0f, 0f);
    }
    public void ITEM7_2 () {
        PanelItems.transform.localPosition = new Vector3 (47500f, 0f, 0f);
    }
    public void ITEM7_3 () {
        PanelItems.transform.localPosition = new Vector3 (50000f, 0f, 0f);
    }
    /// <summary>
    /// Item 8 holds four slots, 52500 through 60000, so every slot after it sits one step further
    /// right than three slots would give.
    /// </summary>
    public void ITEM8_1 () {
        PanelItems.transform.localPosition = new Vector3 (52500f, 0f, 0f);
    }
    public void ITEM8_2 () {
        PanelItems.transform.localPosition = new Vector3 (55000f, 0f, 0f);
    }
    public void ITEM8_3 () {
        PanelItems.transform.localPosition = new Vector3 (57500f, 0f, 0f);
    }
    public void ITEM8_4 () {
        PanelItems.transform.localPosition = new Vector3 (60000f, 0f, 0f);
    }
    /// <summary>
    /// Item 9 also holds four slots, starting at 62500 and ending at 70000.
    /// </summary>
    public void ITEM9_1 () {
        PanelItems.transform.localPosition = new Vector3 (62500f, 0f, 0f);
    }
    public void ITEM9_2 () {
        PanelItems.transform.localPosition = new Vector3 (65000f, 0f, 0f);
    }
    public void ITEM9_3 () {
        PanelItems.transform.localPosition = new Vector3 (67500f, 0f, 0f);
    }
    public void ITEM9_4 () {
        PanelItems.transform.localPosition = new Vector3 (70000f, 0f, 0f);
    }
    /// <summary>
    /// Item 10 holds twelve slots from 72500. Its last page sits at 72500 plus 11 times 2500, which
    /// is 100000.
    /// </summary>
    public void ITEM10_1 () {
        PanelItems.transform.localPosition = new Vector3 (72500f, 0f, 0f);
    }
    public void ITEM10_2 () {
        PanelItems.transform.localPosition = new Vector3 (75000f, 0f, 0f);
    }
    public void ITEM10_3 () {
        PanelItems.transform.localPosition = new Vector3 (77500f, 0f, 0f);
    }
    public void ITEM10_4 () {
        PanelItems.transform.localPosition = new Vector3 (80000f, 0f, 0f);
    }
    public void ITEM10_5 () {
        PanelItems.transform.localPosition = new Vector3 (82500f, 0f, 0f);
    }
    public void ITEM10_6 () {
        PanelItems.transform.localPosition = new Vector3 (85000f, 0f, 0f);
    }
    public void ITEM10_7 () {
        PanelItems.transform.localPosition = new Vector3 (87500f, 0f, 0f);
    }
    public void ITEM10_8 () {
        PanelItems.transform.localPosition = new Vector3 (90000f, 0f, 0f);
    }
    public void ITEM10_9 () {
        PanelItems.transform.localPosition = new Vector3 (92500f, 0f, 0f);
    }
    public void ITEM10_10 () {
        PanelItems.transform.localPosition = new Vector3 (95000f, 0f, 0f);
    }
    public void ITEM10_11 () {
        PanelItems.transform.localPosition = new Vector3 (97500f, 0f, 0f);
    }
    public void ITEM10_12 () {
        PanelItems.transform.localPosition = new Vector3 (100000f, 0f, 0f);
    }
}
