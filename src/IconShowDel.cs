/*
 * Keeps ten item icons in step with the shared flags. Every frame, each Item n is made active only
 * when flags[n] is true and flags[n + 20] is false, and is made inactive otherwise. For example,
 * Item3 appears once flags[3] is set and hides again once flags[23] is set.
 */
using UnityEngine;

public class IconShowDel : MonoBehaviour
{
    public GameObject Item1;
    public GameObject Item2;
    public GameObject Item3;
    public GameObject Item4;
    public GameObject Item5;
    public GameObject Item6;
    public GameObject Item7;
    public GameObject Item8;
    public GameObject Item9;
    public GameObject Item10;

    void Start ()
    {

	}

	/// <summary>
	/// Polling each frame lets flag changes made anywhere take effect on the next frame. All ten
	/// icons are rewritten on every call, so any active state set on them elsewhere is overwritten.
	/// </summary>
	void Update ()
	{
        Icon1SD();
        Icon2SD();
        Icon3SD();
        Icon4SD();
        Icon5SD();
        Icon6SD();
        Icon7SD();
        Icon8SD();
        Icon9SD();
        Icon10SD();
    }

    /// <summary>
    /// Pattern shared by all ten methods below: the first flag turns the icon on, and the second
    /// flag, 20 indices higher, turns it off again even while the first stays true.
    /// </summary>
    void Icon1SD()
    {
		if (SingletonMonoBehaviour <FlagManager>.Instance.flags[1] == true && SingletonMonoBehaviour <FlagManager>.Instance.flags[21] == false) 
		{
			Item1.SetActive (true);
		} else {
			Item1.SetActive (false);
		}
	}

	void Icon2SD()
	{
		if (SingletonMonoBehaviour <FlagManager>.Instance.flags[2] == true && SingletonMonoBehaviour <FlagManager>.Instance.flags[22] == false) 
		{
			Item2.SetActive (true);
		} else {
			Item2.SetActive (false);
		}
	}

	void Icon3SD()
	{
		if (SingletonMonoBehaviour <FlagManager>.Instance.flags[3] == true && SingletonMonoBehaviour <FlagManager>.Instance.flags[23] == false) 
		{
			Item3.SetActive (true);
		} else {
			Item3.SetActive (false);
		}
	}

	void Icon4SD()
	{
		if (SingletonMonoBehaviour <FlagManager>.Instance.flags[4] == true && SingletonMonoBehaviour <FlagManager>.Instance.flags[24] == false) 
		{
			Item4.SetActive (true);
		} else {
			Item4.SetActive (false);
		}
	}

	void Icon5SD()
	{
		if (SingletonMonoBehaviour <FlagManager>.Instance.flags[5] == true && SingletonMonoBehaviour <FlagManager>.Instance.flags[25] == false) 
		{
			Item5.SetActive (true);
		} else {
			Item5.SetActive (false);
		}
	}

	void Icon6SD()
	{
		if (SingletonMonoBehaviour <FlagManager>.Instance.flags[6] == true && SingletonMonoBehaviour <FlagManager>.Instance.flags[26] == false) 
		{
			Item6.SetActive (true);
		} else {
			Item6.SetActive (false);
		}
	}

	void Icon7SD()
	{
		if (SingletonMonoBehaviour <FlagManager>.Instance.flags[7] == true && SingletonMonoBehaviour <FlagManager>.Instance.flags[27] == false) 
		{
			Item7.SetActive (true);
		} else {
			Item7.SetActive (false);
		}
	}

	void Icon8SD()
	{
		if (SingletonMonoBehaviour <FlagManager>.Instance.flags[8] == true && SingletonMonoBehaviour <FlagManager>.Instance.flags[28] == false) 
		{
			Item8.SetActive (true);
		} else {
			Item8.SetActive (false);
		}
	}

	void Icon9SD()
	{
		if (SingletonMonoBehaviour <FlagManager>.Instance.flags[9] == true && SingletonMonoBehaviour <FlagManager>.Instance.flags[29] == false) 
		{
			Item9.SetActive (true);
		} else {
			Item9.SetActive (false);
		}

	}

	void Icon10SD()
	{
		// Item10 pairs flags[10] with flags[30], the highest indices read here.
		if (SingletonMonoBehaviour <FlagManager>.Instance.flags[10] == true && SingletonMonoBehaviour <FlagManager>.Instance.flags[30] == false) 
		{
			Item10.SetActive (true);
		} else {
			Item10.SetActive (false);
		}
	}
}
