/*
 * Hides item icons once their FlagManager flags are set, polling every frame from Update. Each
 * ITEM method reads one flag and toggles one icon. Six of them only ever deactivate, so their icon
 * stays hidden even if the flag is later cleared.
 */
using UnityEngine;

public class ItemIcon : MonoBehaviour {

    public GameObject Icon1_1;
    public GameObject Icon1_2;
    public GameObject Icon2_1;
    public GameObject Icon2_2;
    public GameObject Icon4_1;
    public GameObject Icon5_1;
    public GameObject Icon9_1;

    // Update is called once per frame
    void Update () {

        ITEM1_1();
        ITEM1_2();
        ITEM2_1();
        ITEM2_2();
        ITEM4_1();
        ITEM5_1();
        ITEM9_1();
    }

    public void ITEM1_1(){
		if(SingletonMonoBehaviour <FlagManager>.Instance.flags[79] == true) {
			Icon1_1.SetActive(false);
		}
	}
    public void ITEM1_2()
    {

        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == true)
        {
            Icon1_2.SetActive(false);
        }
    }

    public void ITEM2_1(){
		// This reads flag 104, not a number next to the 80 and 82 used by its neighbours, so flag
		// indices cannot be derived from the method names.
		if(SingletonMonoBehaviour <FlagManager>.Instance.flags[104] == true) {
			Icon2_1.SetActive(false);
		}
	}

    public void ITEM2_2()
    {

        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == true)
        {
            Icon2_2.SetActive(false);
        }
    }
    public void ITEM4_1(){

		if(SingletonMonoBehaviour <FlagManager>.Instance.flags[85] == true) {
			Icon4_1.SetActive(false);
		}
	}
    public void ITEM5_1()
    {

        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == true)
        {
            Icon5_1.SetActive(false);
        }
    }
    public void ITEM9_1()
    {

        // Unlike the other checks, this one follows its flag both ways and shows the icon again
        // whenever flag 106 is false.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[106] == true)
        {
            Icon9_1.SetActive(false);
        }
        else
        {
            Icon9_1.SetActive(true);
        }
    }

}
