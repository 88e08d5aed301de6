/*
 * Runs one scene's room navigation and item puzzles by reading and writing the shared boolean
 * array FlagManager.Instance.flags and sliding two wide UI panels to fixed x positions. The public
 * handlers (LRbox, Idou, ItemNget, ItemNuse) test flag combinations, update flags, and play
 * numbered sound effects through AudioManager. Most of them then call one STAGE or ITEM method,
 * and each of those only sets PanelRooms or PanelItems to a hard-coded local x. Most pickup
 * handlers set a flag and move to the same room that a navigation handler later picks from that
 * flag, so returning to a room shows its changed state. Start seeds a few flags, Save copies every
 * flag into PlayerPrefs as 0 or 1, and the two ending methods hide ad banners and hand off to
 * FadeManager.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
/// Apart from panel, frame and audio references this component keeps no fields, so all lasting
/// state is in the FlagManager flags. Two handlers affect each other only through shared flag
/// indices.
/// </summary>
public class Moves : MonoBehaviour {
	/// <summary>
	/// Only the STAGE methods move this panel, and each writes its own fixed negative x.
	/// </summary>
	public GameObject PanelRooms;

	/// <summary>
	/// Only the ITEM methods move this panel, and each writes its own fixed positive x, growing in
	/// declaration order.
	/// </summary>
	public GameObject PanelItems;

	/// <summary>
	/// The four item-1 use handlers deactivate this in the same step that clears flag 11 and sets
	/// flag 21.
	/// </summary>
	public GameObject Waku1;

	public GameObject Waku2;

	public GameObject Waku3;

	/// <summary>
	/// Item4use1no65, Item4use2no65 and Item4use3no65 deactivate this when they clear flag 14 and
	/// set flag 24.
	/// </summary>
	public GameObject Waku4;

	/// <summary>
	/// Item5use1no65 and Item5use2no65 deactivate this when they clear flag 15 and set flag 25.
	/// </summary>
	public GameObject Waku5;

	public GameObject Waku6;

	public GameObject Waku7;

	public GameObject Waku8;

	public GameObject Waku9;

	public GameObject Waku10;

	/// <summary>
	/// Start never touches this source. It is played only by BgmPlay and stopped only by BgmStop.
	/// </summary>
	public AudioSource KAZE_BGM;

	// Use this for initialization
	void Start () {
		//セーブ回数リセット
		FlagManager.Instance.flags[152] = false;

		//初期　診療所待合室
		FlagManager.Instance.flags[2] = true;
		// Flags 2 and 81 are true after every Start, whatever they held before.
		FlagManager.Instance.flags[81] = true;
		
		//あまり内容ない
		if(FlagManager.Instance.flags[122]){
			// Flag 122 is the flag Idou24no65 sets. When it is true the room panel jumps to x =
			// -115000; otherwise PanelRooms keeps whatever position it already has.
			STAGE047();
		}
	}
	






	/// <summary>
	/// Calling Play again on a playing AudioSource restarts it from the beginning.
	/// </summary>
	public void BgmPlay(){
	KAZE_BGM.Play();
	}

	public void BgmStop(){
	KAZE_BGM.Stop();
	}

	//　セーブスプリクト
	public void Save(){
		// 変数に保存されたフラグ情報をそのままPlayerPrefsに書き込む
		for ( int i = 0; i < FlagManager.Instance.flags.Length; i++ ) {
			//PlayerPrefsに保存するための変数名。flagに0から始まる番号をなるべく三桁となるよう補完したもの。
			string key = string.Format( "flag{0:D3}", i );
			//true/false情報をPlayerPrefsのintの0/1に変換しセーブ
			PlayerPrefs.SetInt( key, FlagManager.Instance.flags[i] ? 1 : 0 );
		}
	}










	/// <summary>
	/// Flag 111 is set by Item4use1no65. With it set, sound 4 follows sound 7 and the room becomes
	/// STAGE115; without it only sound 7 plays and the room becomes STAGE109.
	/// </summary>
	public void LRbox1no63(){
	if (FlagManager.Instance.flags[111]){
	AudioManager.Instance.PlaySE (7);
	AudioManager.Instance.PlaySE (4);
	STAGE115();
	}
	else{
	AudioManager.Instance.PlaySE (7);
	STAGE109();
	}
	}

	// 事務長の部屋
	public void Idou01no65(){
	// Sound 9 plays on both branches. Only while flag 105 is clear does the handler also set flag
	// 106, which the item-9 use handlers require, and switch to ITEM9_2. Idou03no65 undoes the
	// flag 106 part.
	if (!FlagManager.Instance.flags[105]){
	FlagManager.Instance.flags[106] = true;
	ITEM9_2();
	AudioManager.Instance.PlaySE (9);
	}else{
	AudioManager.Instance.PlaySE (9);
	}
	}

	/// <summary>
	/// Both branches need flag 92, which Item10get1no65 sets. Flag 87, from Item5get1no65, then
	/// picks ITEM9_4 over ITEM9_3. With flag 92 clear the item panel stays where it is.
	/// </summary>
	public void Idou02no65(){
        if (FlagManager.Instance.flags[92] && FlagManager.Instance.flags[87]){
            ITEM9_4();}
        else if (FlagManager.Instance.flags[92] && !FlagManager.Instance.flags[87]){
            ITEM9_3();
            }
	}

	/// <summary>
	/// Clears flag 106 without any check and returns to ITEM9_1, so Item9use1no65 and Item9use2no65
	/// do nothing until Idou01no65 sets flag 106 again.
	/// </summary>
	public void Idou03no65(){
            FlagManager.Instance.flags[106] = false;
            ITEM9_1();
            AudioManager.Instance.PlaySE (9);}

	/// <summary>
	/// Shows ITEM10_2 only while flag 107 is clear. Once Item5use1no65 sets flag 107, this handler
	/// does nothing.
	/// </summary>
	public void Idou04no65(){
	if (!FlagManager.Instance.flags[107]){
	ITEM10_2();
	}
	}

	/// <summary>
	/// Reads the same flag 107 as Idou04no65. When it is set, the view becomes ITEM10_4 at x =
	/// 80000, which is also where mo1 ends up.
	/// </summary>
	public void Idou05no65(){
        if (FlagManager.Instance.flags[107]){
            ITEM10_4();}
        else{
            ITEM10_2();}
    }

	/// <summary>
	/// Flag 83 is set by Item3get1no65, and that handler itself moves to STAGE005, so choosing
	/// STAGE005 on the same flag returns to the room the pickup left showing. The same
	/// flag-to-destination pairing recurs in Idou10no65 (84, STAGE016), Idou13no65 (78, STAGE022),
	/// Idou15no65 (88, STAGE030), Idou29no65 (79, STAGE070), Idou30no65 (80, STAGE084), Idou32no65
	/// (85, STAGE101), Idou33no65 (82, STAGE109) and Idou34no65 (132, STAGE115).
	/// </summary>
	public void Idou06no65(){
        if (FlagManager.Instance.flags[83]){
            STAGE005();}
        else{
            STAGE004();}
    }

	/// <summary>
	/// Flag 109 picks STAGE008 over STAGE007. Idou08no65 also lands on STAGE008, but it marks flag
	/// 110, not flag 109.
	/// </summary>
	public void Idou07no65(){
        if (FlagManager.Instance.flags[109]){
            STAGE008();}
        else{
            STAGE007();}
        
    }

	/// <summary>
	/// Sets flag 110 before moving. From then on Idou09no65 goes to STAGE014 with sound 10 instead
	/// of STAGE009.
	/// </summary>
	public void Idou08no65(){
	FlagManager.Instance.flags[110] = true;
	STAGE008();
	AudioManager.Instance.PlaySE (4);
	}

	public void Idou09no65(){
        if (FlagManager.Instance.flags[110]){
            STAGE014();
            AudioManager.Instance.PlaySE (10);}
        else{
            STAGE009();}
    }

	public void Idou10no65(){
        if (FlagManager.Instance.flags[84]){
            STAGE016();
        }
        else{
            STAGE015();}
    }

	/// <summary>
	/// Sets flag 112, the second of the three flags Idou14no65 reads, and shows STAGE020.
	/// </summary>
	public void Idou11no65(){
	FlagManager.Instance.flags[112] = true;
	STAGE020();
	AudioManager.Instance.PlaySE (4);
	}

	/// <summary>
	/// Runs once only, because flag 113 is set on the first call and later calls skip the body. It
	/// clears flag 24 and shows ITEM4_1, the same view Item4get1no65 shows, while each Item4 use
	/// handler sets flag 24 again.
	/// </summary>
	public void Idou12no65(){
	if (!FlagManager.Instance.flags[113]){
	FlagManager.Instance.flags[113] = true;
	FlagManager.Instance.flags[24] = false;
	ITEM4_1();
	AudioManager.Instance.PlaySE (1);
	}
	}

	public void Idou13no65(){
        if (FlagManager.Instance.flags[78]){
            STAGE022();}
        else{
            STAGE021();}
    }

	/// <summary>
	/// Flags 111, 112 and 113 are read as an ordered progression, set by Item4use1no65, Idou11no65
	/// and Idou12no65. Example: 111 true with 112 and 113 false gives STAGE019 (x = -45000); 111
	/// and 112 true gives STAGE020 whatever 113 holds. Any combination outside the four listed
	/// matches no branch and leaves the room panel as it is.
	/// </summary>
	public void Idou14no65(){
        if (FlagManager.Instance.flags[111] && FlagManager.Instance.flags[112] && FlagManager.Instance.flags[113]){
            STAGE020();}
        else if (FlagManager.Instance.flags[111] && FlagManager.Instance.flags[112] && !FlagManager.Instance.flags[113]){ 
            STAGE020();}
        else if (FlagManager.Instance.flags[111] && !FlagManager.Instance.flags[112] && !FlagManager.Instance.flags[113]){
            STAGE019();}
        else if (!FlagManager.Instance.flags[111] && !FlagManager.Instance.flags[112] && !FlagManager.Instance.flags[113]){
            STAGE018();}        
    }

	/// <summary>
	/// Sound 16 plays on both branches; flag 88 only decides the room.
	/// </summary>
	public void Idou15no65(){
        if (FlagManager.Instance.flags[88]){
            STAGE030();
            AudioManager.Instance.PlaySE (16);}
        else{
            STAGE029();
            AudioManager.Instance.PlaySE (16);}
	}
	

	/// <summary>
	/// Moves to STAGE034 only when flag 114 is set. Item5get2no65 also ends on STAGE034.
	/// </summary>
	public void Idou16no65(){
	if (FlagManager.Instance.flags[114]){
	STAGE034();
	}
	}

	/// <summary>
	/// Works only until Item5get2no65 sets flag 86. After that pickup this handler plays nothing
	/// and keeps the current room.
	/// </summary>
	public void Idou17no65(){
	if (!FlagManager.Instance.flags[86]){
	STAGE036();
	AudioManager.Instance.PlaySE (19);
	}
	}

	/// <summary>
	/// Flag 115 is set by the consuming branch of Item5use2no65, so STAGE038 and sound 20 become
	/// reachable only after that branch has run.
	/// </summary>
	public void Idou18no65(){
        if (FlagManager.Instance.flags[115]){
            STAGE038();
            AudioManager.Instance.PlaySE (20);}
    }

	/// <summary>
	/// Flag 118 comes from Idou20no65. With it set, the handler plays sound 35 and shows STAGE067;
	/// otherwise it shows STAGE066 with no sound.
	/// </summary>
	public void Idou19no65(){
        if (FlagManager.Instance.flags[118]){
            STAGE067();
            AudioManager.Instance.PlaySE (35);}
        else{
            STAGE066();}
    }

	/// <summary>
	/// Sets flag 118, the second link of the chain Idou22no65 reads, and also changes what
	/// Idou19no65 shows.
	/// </summary>
	public void Idou20no65(){
	FlagManager.Instance.flags[118] = true;
	STAGE041();
	AudioManager.Instance.PlaySE (22);
	}

	/// <summary>
	/// Sets flag 119, the third link of that chain, and shows STAGE042. Idou22no65 returns to this
	/// same room when flags 117 to 119 are set and 120 is not.
	/// </summary>
	public void Idou21no65(){
	FlagManager.Instance.flags[119] = true;
	STAGE042();
	AudioManager.Instance.PlaySE (23);
	}

	/// <summary>
	/// Reads flags 117 to 120 as a chain filled in order by Item6use1no65, Idou20no65, Idou21no65
	/// and Item4use2no65, and returns to the room the latest link showed. Example: 117 and 118 set,
	/// 119 and 120 clear selects STAGE041, where Idou20no65 left off. With none set it shows
	/// STAGE039. Combinations that skip a link match no branch.
	/// </summary>
	public void Idou22no65(){
        if (FlagManager.Instance.flags[117] && FlagManager.Instance.flags[118] && FlagManager.Instance.flags[119] && FlagManager.Instance.flags[120]){
            STAGE043();}
        else if (FlagManager.Instance.flags[117] && FlagManager.Instance.flags[118] && FlagManager.Instance.flags[119] && !FlagManager.Instance.flags[120]){
            STAGE042();}
        else if (FlagManager.Instance.flags[117] && FlagManager.Instance.flags[118] && !FlagManager.Instance.flags[119] && !FlagManager.Instance.flags[120]){
            STAGE041();}
        else if (FlagManager.Instance.flags[117] && !FlagManager.Instance.flags[118] && !FlagManager.Instance.flags[119] && !FlagManager.Instance.flags[120]){
            STAGE040();}
        else if (!FlagManager.Instance.flags[117] && !FlagManager.Instance.flags[118] && !FlagManager.Instance.flags[119] && !FlagManager.Instance.flags[120]){
            STAGE039();}
    }

	public void Idou23no65(){
        if (FlagManager.Instance.flags[121]){
            STAGE046();}
        else{
            STAGE045();}
    }

	/// <summary>
	/// Sets flag 122 once, with sound 25, and moves no panel. Start reads this flag to open on
	/// STAGE047.
	/// </summary>
	public void Idou24no65(){
	if (!FlagManager.Instance.flags[122]){
	FlagManager.Instance.flags[122] = true;
	AudioManager.Instance.PlaySE (25);
	}
	}

	/// <summary>
	/// Moves to STAGE051 only while flag 123 is clear; Item6use2no65 sets flag 123.
	/// </summary>
	public void Idou25no65(){
	if (!FlagManager.Instance.flags[123]){
	STAGE051();
	}
	}

	/// <summary>
	/// Flag 123, from Item6use2no65, lets the player through with sound 26. Flag 89, from
	/// Item7get1no65, then picks STAGE053, where that pickup itself lands, over STAGE052. Without
	/// flag 123 only sound 27 plays and the room stays.
	/// </summary>
	public void Idou26no65(){
        if (FlagManager.Instance.flags[123] && FlagManager.Instance.flags[89]){
            STAGE053();
            AudioManager.Instance.PlaySE (26);}
        else if (FlagManager.Instance.flags[123] && !FlagManager.Instance.flags[89]){
            STAGE052();
            AudioManager.Instance.PlaySE (26);}
        else{
            AudioManager.Instance.PlaySE (27);
        }
    }

	/// <summary>
	/// Uses the same sound 26/27 split as Idou26no65, keyed on flag 91. Item9get1no65 sets flag 91
	/// while moving to STAGE060 itself.
	/// </summary>
	public void Idou27no65(){
        if (FlagManager.Instance.flags[91]){
            STAGE060();
            AudioManager.Instance.PlaySE (26);}
        else{
            AudioManager.Instance.PlaySE (27);
        }
    }

	/// <summary>
	/// Clears all three flags the Item7 handlers toggle before showing STAGE054, so every Item7
	/// setting branch can run again.
	/// </summary>
	public void Idou28no65(){
	FlagManager.Instance.flags[124] = false;
	FlagManager.Instance.flags[125] = false;
	FlagManager.Instance.flags[126] = false;
	STAGE054();
	AudioManager.Instance.PlaySE (7);
	}

	public void Idou29no65(){
        if (FlagManager.Instance.flags[79]){
            STAGE070();
            AudioManager.Instance.PlaySE (22);}
        else{
            STAGE069();
            AudioManager.Instance.PlaySE (22);
    }
	}

	/// <summary>
	/// The sound differs by branch: sound 4 goes with flag 80 and STAGE084, sound 33 with STAGE077.
	/// </summary>
	public void Idou30no65(){
        if (FlagManager.Instance.flags[80]){
            STAGE084();
            AudioManager.Instance.PlaySE (4);}
        else{
            STAGE077();
            AudioManager.Instance.PlaySE (33);
    }
	}

	/// <summary>
	/// STAGE077 is also the fallback room of Idou30no65. Here flag 128 decides whether STAGE083 and
	/// sound 4 are shown instead.
	/// </summary>
	public void Idou31no65(){
        if (FlagManager.Instance.flags[128]){
            STAGE083();
            AudioManager.Instance.PlaySE (4);}
        else{
            STAGE077();}
	}

	public void Idou32no65(){
        if (FlagManager.Instance.flags[85]){
            STAGE101();
            AudioManager.Instance.PlaySE (35);}
        else{
            STAGE099();}
    }

	public void Idou33no65(){
        if (FlagManager.Instance.flags[82]){
            STAGE109();
            AudioManager.Instance.PlaySE (35);}
        else{
            STAGE107();}
        
    }

	public void Idou34no65(){
        if (FlagManager.Instance.flags[132]){
            STAGE115();}
        else{
            STAGE114();}
        
    }

	/// <summary>
	/// Flags 130 and 131 are set by Item8use1no65 and Item8use2no65 and lead back to the rooms
	/// those handlers show, STAGE103 and STAGE104. With neither flag set it shows STAGE102. Flag
	/// 131 set without flag 130 matches no branch.
	/// </summary>
	public void Idou35no65(){
        if (FlagManager.Instance.flags[130] && FlagManager.Instance.flags[131]){
            STAGE104();}
        else if (FlagManager.Instance.flags[130] && !FlagManager.Instance.flags[131]){
            STAGE103();}
        else if (!FlagManager.Instance.flags[130] && !FlagManager.Instance.flags[131]){
            STAGE102();}
	}


	/// <summary>
	/// Once flag 116 is true, every call takes the first branch and only travels to STAGE032 with
	/// sound 17. The consuming branch needs flag 11 plus flag 78 from Item1get1no65; it clears flag
	/// 11, sets flag 21 and hides Waku1 without moving the room.
	/// </summary>
	public void Item1use1no65(){
	if (FlagManager.Instance.flags[116]){
	STAGE032();
	AudioManager.Instance.PlaySE (17);
	}

	else if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[78] && !FlagManager.Instance.flags[116]){
	FlagManager.Instance.flags[116] = true;
	AudioManager.Instance.PlaySE (4);
	FlagManager.Instance.flags[21] = true;
	FlagManager.Instance.flags[11] = false;

	Waku1.SetActive(false); //取りアイテム無し
	}
	}

	/// <summary>
	/// Has the same consume-then-revisit shape as Item1use1no65, using flags 127 and 79. Unlike
	/// that handler, a call that meets neither condition plays sound 32.
	/// </summary>
	public void Item1use2no65(){
        if (FlagManager.Instance.flags[127]){
            STAGE072();
            AudioManager.Instance.PlaySE (31);}
        else if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[79])
        {
            FlagManager.Instance.flags[127] = true;
            AudioManager.Instance.PlaySE (4);
            FlagManager.Instance.flags[21] = true;
            FlagManager.Instance.flags[11] = false;
            Waku1.SetActive(false); //取りアイテム無し
        }else{
            AudioManager.Instance.PlaySE (32);
        }
    }

	/// <summary>
	/// Once flag 133 is set, flag 90 picks STAGE120 over STAGE119; Item8get1no65 sets flag 90 and
	/// lands on STAGE120. The consuming branch needs flags 11 and 80.
	/// </summary>
	public void Item1use3no65(){
        if (FlagManager.Instance.flags[133] && FlagManager.Instance.flags[90]){
            STAGE120();
            AudioManager.Instance.PlaySE (30);}
        else if (FlagManager.Instance.flags[133] && !FlagManager.Instance.flags[90]){
            STAGE119();
            AudioManager.Instance.PlaySE (30);}
        else if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[80]){
            FlagManager.Instance.flags[133] = true;
            AudioManager.Instance.PlaySE (4);
            FlagManager.Instance.flags[21] = true;
            FlagManager.Instance.flags[11] = false;
            Waku1.SetActive(false); //取りアイテム無し
        }
    }

	/// <summary>
	/// Mirrors Item1use3no65 using flag 134, with flag 92 from Item10get1no65, which lands on
	/// STAGE123. Both handlers consume on flags 11 and 80, and each clears flag 11 when it does.
	/// </summary>
	public void Item1use4no65(){
        if (FlagManager.Instance.flags[134] && FlagManager.Instance.flags[92]){
            STAGE123();
            AudioManager.Instance.PlaySE (30);}
        else if (FlagManager.Instance.flags[134] && !FlagManager.Instance.flags[92]){
            STAGE122();
            AudioManager.Instance.PlaySE (30);}
        else if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[80]){
            FlagManager.Instance.flags[134] = true;
            AudioManager.Instance.PlaySE (4);
            FlagManager.Instance.flags[21] = true;
            FlagManager.Instance.flags[11] = false;
            Waku1.SetActive(false); //取りアイテム無し
        }
    }

    /// <summary>
    /// Sets flags 78 and 1 and lands on STAGE022, the room Idou13no65 picks when flag 78 is set.
    /// </summary>
    public void Item1get1no65(){
    FlagManager.Instance.flags[78] = true;
	FlagManager.Instance.flags[1] = true;
	AudioManager.Instance.PlaySE (1);
	ITEM1_1();
	STAGE022();}

    /// <summary>
    /// This pickup and Item1get3no65 clear flag 21, the flag the Item1 use handlers set when they
    /// consume, instead of setting flag 1 as Item1get1no65 does.
    /// </summary>
    public void Item1get2no65(){
    FlagManager.Instance.flags[79] = true;
	FlagManager.Instance.flags[21] = false;
	AudioManager.Instance.PlaySE (1);
	ITEM1_2();
	STAGE070();}

    public void Item1get3no65(){
    FlagManager.Instance.flags[80] = true;
	FlagManager.Instance.flags[21] = false;
	AudioManager.Instance.PlaySE (1);
	ITEM1_3();
	STAGE084();}

	/// <summary>
	/// Needs flag 12 and flag 82, which Item2get1no65 sets. Otherwise only sound 32 plays, the same
	/// failure sound Item1use2no65 uses.
	/// </summary>
	public void Item2use1no65(){ //トイレ
        if (FlagManager.Instance.flags[12] && FlagManager.Instance.flags[82]){
            STAGE112();
            AudioManager.Instance.PlaySE (4);}
        else{
            AudioManager.Instance.PlaySE (32);
    }
	}

    public void Item2get1no65(){
    FlagManager.Instance.flags[22] = false;
	FlagManager.Instance.flags[82] = true;
	AudioManager.Instance.PlaySE (1);
	ITEM2_3();
	STAGE109();}

    /// <summary>
    /// Sets flag 104 and shows ITEM2_2 every time flags 13 and 83 hold. Nothing is consumed, so
    /// repeated calls repeat the effect.
    /// </summary>
    public void Item3use1no65(){
	if (FlagManager.Instance.flags[13] && FlagManager.Instance.flags[83]){
	FlagManager.Instance.flags[104] = true;
	ITEM2_2();
	AudioManager.Instance.PlaySE (1);
	}}

	/// <summary>
	/// Flag 108 makes this run once, and Item10use1no65 later requires that flag. Invoke calls mo1
	/// by its name after 1.5 seconds of scaled game time, moving the item view from ITEM10_5 on to
	/// ITEM10_4. Renaming mo1 without updating the string leaves the callback unresolved.
	/// </summary>
	public void Item3use2no65(){
	if (FlagManager.Instance.flags[13] && FlagManager.Instance.flags[83] && !FlagManager.Instance.flags[108]){
	FlagManager.Instance.flags[108] = true;
	ITEM10_5();
	AudioManager.Instance.PlaySE (6);
	Invoke("mo1",1.5f);
	}}
	void mo1(){ //一回だけ押せる
	ITEM10_4();}

	public void Item3get1no65(){
    FlagManager.Instance.flags[83] = true;
	FlagManager.Instance.flags[3] = true;
	AudioManager.Instance.PlaySE (1);
	ITEM3_1();
	STAGE005();}


    /// <summary>
    /// The three Item4 use handlers share one consume step (clear flag 14, set flag 24, hide Waku4)
    /// and differ in the flag they record and the room they show: 111 with STAGE019, 120 with
    /// STAGE043, and 132 with STAGE115. Item4use3no65 needs flag 85 from Item4get2no65 instead of
    /// flag 84.
    /// </summary>
    public void Item4use1no65(){
    if (FlagManager.Instance.flags[14] && FlagManager.Instance.flags[84]){
	FlagManager.Instance.flags[111] = true;
	FlagManager.Instance.flags[24] = true;
	FlagManager.Instance.flags[14] = false;
	Waku4.SetActive(false); //取りアイテム無し
	STAGE019();
	AudioManager.Instance.PlaySE (1);
    }}

    public void Item4use2no65(){
	if (FlagManager.Instance.flags[14] && FlagManager.Instance.flags[84]){
	FlagManager.Instance.flags[120] = true;
	FlagManager.Instance.flags[24] = true;
	FlagManager.Instance.flags[14] = false;
	Waku4.SetActive(false); //取りアイテム無し
	STAGE043();
	AudioManager.Instance.PlaySE (24);
    }}

    public void Item4use3no65(){
	if (FlagManager.Instance.flags[14] && FlagManager.Instance.flags[85]){
	FlagManager.Instance.flags[132] = true;
	FlagManager.Instance.flags[24] = true;
	FlagManager.Instance.flags[14] = false;
	Waku4.SetActive(false); //取りアイテム無し
	STAGE115();
	AudioManager.Instance.PlaySE (13);
    }}

    public void Item4get1no65(){
    FlagManager.Instance.flags[4] = true;
	FlagManager.Instance.flags[84] = true;
	AudioManager.Instance.PlaySE (1);
	ITEM4_1();
	STAGE016();}

    /// <summary>
    /// Clears flag 24, which every Item4 use handler sets, and records flag 85 for Item4use3no65
    /// and Idou32no65.
    /// </summary>
    public void Item4get2no65(){
    FlagManager.Instance.flags[24] = false;
	FlagManager.Instance.flags[85] = true;
	AudioManager.Instance.PlaySE (1);
	ITEM4_2();
	STAGE101();}



	/// <summary>
	/// Consumes item 5 (clears flag 15, sets flag 25, hides Waku5) and sets flag 107. That flag
	/// turns Idou04no65 off and makes Idou05no65 show ITEM10_4. It needs flag 87, which comes from
	/// Item5get1no65.
	/// </summary>
	public void Item5use1no65(){
    if (FlagManager.Instance.flags[15] && FlagManager.Instance.flags[87]){
    FlagManager.Instance.flags[107] = true;
    FlagManager.Instance.flags[25] = true;
    FlagManager.Instance.flags[15] = false;
    Waku5.SetActive(false); //取りアイテム無し
    AudioManager.Instance.PlaySE (1);
    ITEM10_3();
    }}

    /// <summary>
    /// Its consuming body runs only while flag 115 is clear and moves no panel. Idou18no65 reads
    /// flag 115 to open STAGE038.
    /// </summary>
    public void Item5use2no65(){
    if (FlagManager.Instance.flags[15] && FlagManager.Instance.flags[86] && !FlagManager.Instance.flags[115]){
    FlagManager.Instance.flags[115] = true;
    FlagManager.Instance.flags[25] = true;
    FlagManager.Instance.flags[15] = false;
    Waku5.SetActive(false); //取りアイテム無し
    AudioManager.Instance.PlaySE (15);
    }}

    /// <summary>
    /// The only pickup handler here that leaves the room panel alone. It clears flag 25 and sets
    /// flag 87 for Item5use1no65 and Idou02no65.
    /// </summary>
    public void Item5get1no65(){
    FlagManager.Instance.flags[87] = true;
	FlagManager.Instance.flags[25] = false;
	AudioManager.Instance.PlaySE (1);
	ITEM5_2();}

    public void Item5get2no65(){
    FlagManager.Instance.flags[86] = true;
	FlagManager.Instance.flags[5] = true;
	AudioManager.Instance.PlaySE (1);
	ITEM5_1();
	STAGE034();}



	public void Item6get1no65(){
    FlagManager.Instance.flags[6] = true;
	FlagManager.Instance.flags[88] = true;
	AudioManager.Instance.PlaySE (1);
	STAGE030();
	ITEM6_1();}

	/// <summary>
	/// Neither item-6 use handler clears flag 16, and both play sound 21. This one sets flag 117,
	/// the first link of the Idou22no65 chain, and shows STAGE040.
	/// </summary>
	public void Item6use1no65(){
	if (FlagManager.Instance.flags[16] && FlagManager.Instance.flags[88]){
	FlagManager.Instance.flags[117] = true;
	AudioManager.Instance.PlaySE (21);
	STAGE040();
	}}

	/// <summary>
	/// Sets flag 123, which turns Idou25no65 off and lets Idou26no65 through.
	/// </summary>
	public void Item6use2no65(){
	if (FlagManager.Instance.flags[16] && FlagManager.Instance.flags[88]){
	FlagManager.Instance.flags[123] = true;
	AudioManager.Instance.PlaySE (21);
	STAGE050();
	}}



	public void Item7get1no65(){
    FlagManager.Instance.flags[7] = true;
	FlagManager.Instance.flags[89] = true;
	AudioManager.Instance.PlaySE (1);
	ITEM7_1();
	STAGE053();}

	/// <summary>
	/// The Item7 handlers toggle flags 124, 125 and 126, playing sound 28 when setting and sound 29
	/// when clearing; Idou28no65 clears all three. Setting needs flags 17 and 89, while clearing
	/// needs only the toggled flag. Neither branch here moves a panel.
	/// </summary>
	public void Item7use1no65(){
	if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[89] && !FlagManager.Instance.flags[124]){
    FlagManager.Instance.flags[124] = true;
	AudioManager.Instance.PlaySE (28);
	}else if (FlagManager.Instance.flags[124]){
	FlagManager.Instance.flags[124] = false;
	AudioManager.Instance.PlaySE (29);}}
	
	/// <summary>
	/// There are three outcomes. With all three toggles clear it sets flag 125 and moves to
	/// STAGE055; with 125 clear but 124 or 126 set it sets 125 and stays; with 125 already set it
	/// clears it. Example: 124 set, 125 and 126 clear takes the second branch.
	/// </summary>
	public void Item7use2no65(){
	if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[89] && !FlagManager.Instance.flags[124] && !FlagManager.Instance.flags[125] && !FlagManager.Instance.flags[126]){
    FlagManager.Instance.flags[125] = true;
	AudioManager.Instance.PlaySE (28);
	STAGE055();
	}else if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[89] && !FlagManager.Instance.flags[125]){
    FlagManager.Instance.flags[125] = true;
	AudioManager.Instance.PlaySE (28);
	}else if (FlagManager.Instance.flags[125]){
	FlagManager.Instance.flags[125] = false;
	AudioManager.Instance.PlaySE (29);}}

	public void Item7use3no65(){
	if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[89] && !FlagManager.Instance.flags[126]){
    FlagManager.Instance.flags[126] = true;
	AudioManager.Instance.PlaySE (28);
	}else if (FlagManager.Instance.flags[126]){
	FlagManager.Instance.flags[126] = false;
	AudioManager.Instance.PlaySE (29);}}

	/// <summary>
	/// Unlike Item7use1no65, this handler can only set flag 124, and it then moves to STAGE056.
	/// </summary>
	public void Item7use4no65(){
	if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[89] && !FlagManager.Instance.flags[124]){
    FlagManager.Instance.flags[124] = true;
	AudioManager.Instance.PlaySE (28);
	STAGE056();
	}}

	/// <summary>
	/// The clearing variants (use5, use7, use8, use10, use11, use12) check no item flags, only that
	/// their toggle is set. All of them return to STAGE054 except use10, which shows STAGE058.
	/// </summary>
	public void Item7use5no65(){
	if (FlagManager.Instance.flags[125]){
	FlagManager.Instance.flags[125] = false;
	AudioManager.Instance.PlaySE (29);
	STAGE054();}}

	/// <summary>
	/// Sets flag 126 and returns to STAGE054. Item7use9no65 sets the same flag but shows STAGE057.
	/// </summary>
	public void Item7use6no65(){
	if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[89] && !FlagManager.Instance.flags[126]){
    FlagManager.Instance.flags[126] = true;
	AudioManager.Instance.PlaySE (28);
	STAGE054();
	}}

	public void Item7use7no65(){
	if (FlagManager.Instance.flags[124]){
	FlagManager.Instance.flags[124] = false;
	AudioManager.Instance.PlaySE (29);
	STAGE054();
	}}

	public void Item7use8no65(){
	if (FlagManager.Instance.flags[125]){
	FlagManager.Instance.flags[125] = false;
	AudioManager.Instance.PlaySE (29);
	STAGE054();
	}}

	public void Item7use9no65(){
	if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[89] && !FlagManager.Instance.flags[126]){
    FlagManager.Instance.flags[126] = true;
	AudioManager.Instance.PlaySE (28);
	STAGE057();
	}}

	public void Item7use10no65(){
	if (FlagManager.Instance.flags[124]){
	FlagManager.Instance.flags[124] = false;
	AudioManager.Instance.PlaySE (29);
	STAGE058();
	}}

	public void Item7use11no65(){
	if (FlagManager.Instance.flags[125]){
	FlagManager.Instance.flags[125] = false;
	AudioManager.Instance.PlaySE (29);
	STAGE054();
	}}

	public void Item7use12no65(){
	if (FlagManager.Instance.flags[126]){
	FlagManager.Instance.flags[126] = false;
	AudioManager.Instance.PlaySE (29);
	STAGE054();
	}}

	/// <summary>
	/// Both branches set flag 124; flag 91, from Item9get1no65, decides the destination. Without
	/// flag 91 the handler adds sound 4 and shows STAGE059; with it, STAGE054. If flag 124 is
	/// already set, nothing happens.
	/// </summary>
	public void Item7use13no65(){
	if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[89] && !FlagManager.Instance.flags[124] && !FlagManager.Instance.flags[91]){
    FlagManager.Instance.flags[124] = true;
	AudioManager.Instance.PlaySE (28);
	AudioManager.Instance.PlaySE (4);
	STAGE059();
	}else if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[89] && !FlagManager.Instance.flags[124] && FlagManager.Instance.flags[91]){
    FlagManager.Instance.flags[124] = true;
	AudioManager.Instance.PlaySE (28);
	STAGE054();
	}}



	public void Item8get1no65(){
    FlagManager.Instance.flags[8] = true;
	FlagManager.Instance.flags[90] = true;
	AudioManager.Instance.PlaySE (1);
	ITEM8_1();
	STAGE120();}

	/// <summary>
	/// Neither item-8 use handler clears flag 18. Flags 130 and 131, set by these two handlers, are
	/// what Idou35no65 reads.
	/// </summary>
	public void Item8use1no65(){
	if (FlagManager.Instance.flags[18] && FlagManager.Instance.flags[90]){
	FlagManager.Instance.flags[130] = true;
	AudioManager.Instance.PlaySE (36);
	STAGE103();
	}}

	public void Item8use2no65(){
	if (FlagManager.Instance.flags[18] && FlagManager.Instance.flags[90]){
	FlagManager.Instance.flags[131] = true;
	AudioManager.Instance.PlaySE (36);
	STAGE104();
	}}



	public void Item9get1no65(){
    FlagManager.Instance.flags[91] = true;
	FlagManager.Instance.flags[9] = true;
	AudioManager.Instance.PlaySE (1);
	ITEM9_1();
	STAGE060();}

	/// <summary>
	/// Both item-9 use handlers also require flag 106, which Idou01no65 sets and Idou03no65 clears,
	/// so they work only between those two calls.
	/// </summary>
	public void Item9use1no65(){
	if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[91] && FlagManager.Instance.flags[106]){
	AudioManager.Instance.PlaySE (9);
	STAGE067();
	}}

	public void Item9use2no65(){
	if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[91] && FlagManager.Instance.flags[106]){
	AudioManager.Instance.PlaySE (9);
	STAGE106();
	}}



	/// <summary>
	/// Sets flag 92, which Idou02no65, Item1use4no65 and Item10use1no65 read, and lands on
	/// STAGE123.
	/// </summary>
	public void Item10get1no65(){
    FlagManager.Instance.flags[10] = true;
	FlagManager.Instance.flags[92] = true;
	AudioManager.Instance.PlaySE (1);
	ITEM10_1();
	STAGE123();}

	/// <summary>
	/// Works in two steps. The first call that passes the check on flags 20, 92 and 108 sets flag
	/// 129 with sound 6 and stays put; every later call takes the flag 129 branch to STAGE097
	/// without checking the item flags. Flag 108 comes from Item3use2no65.
	/// </summary>
	public void Item10use1no65(){
	if (FlagManager.Instance.flags[129]){
        STAGE097();}
        else if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[92] && FlagManager.Instance.flags[108]){
        FlagManager.Instance.flags[129] = true;
        AudioManager.Instance.PlaySE (6);
    }
	}

	/// <summary>
	/// Hides both banners and plays sound 10, then passes "ending1" and 2.0f to FadeManager.
	/// Destroy(this) removes only this Moves component, not its GameObject, and Unity defers it to
	/// the end of the frame, so the rest of this call still runs.
	/// </summary>
	public void GameEnding1(){
	AdmobHeader.bannerView.Hide();
	AdmobFooter.bannerView.Hide();
	AudioManager.Instance.PlaySE (10);
	FadeManager.Instance.LoadLevel("ending1",2.0f);
	Destroy(this);}

	/// <summary>
	/// Follows the same sequence as GameEnding1, but with sound 37 and the scene "ending2".
	/// </summary>
	public void GameEnding2(){
	AdmobHeader.bannerView.Hide();
	AdmobFooter.bannerView.Hide();
	AudioManager.Instance.PlaySE (37);
	FadeManager.Instance.LoadLevel("ending2",2.0f);
	Destroy(this);}











	/// <summary>
	/// Numbering the ITEM methods from 0 in declaration order, slot k sits at x = k * 2500.
	/// Example: ITEM4_1 is slot 9, and 9 * 2500 = 22500. Each value is a literal, so inserting a
	/// method in the middle does not shift the ones after it.
	/// </summary>
	public void ITEM1_1(){
		PanelItems.transform.localPosition = new Vector3(0, 0, 0 );
	}

	public void ITEM1_2(){
		PanelItems.transform.localPosition = new Vector3(2500, 0, 0 );
	}

	public void ITEM1_3(){
		PanelItems.transform.localPosition = new Vector3(5000, 0, 0 );
	}

	public void ITEM2_1(){
		PanelItems.transform.localPosition = new Vector3(7500, 0, 0 );
	}

	public void ITEM2_2(){
		PanelItems.transform.localPosition = new Vector3(10000, 0, 0 );
	}

	public void ITEM2_3(){
		PanelItems.transform.localPosition = new Vector3(12500, 0, 0 );
	}

	public void ITEM3_1(){
		PanelItems.transform.localPosition = new Vector3(15000, 0, 0 );
	}

	public void ITEM3_2(){
		PanelItems.transform.localPosition = new Vector3(17500, 0, 0 );
	}

	public void ITEM3_3(){
		PanelItems.transform.localPosition = new Vector3(20000, 0, 0 );
	}

	public void ITEM4_1(){
		PanelItems.transform.localPosition = new Vector3(22500, 0, 0 );
	}

	public void ITEM4_2(){
		PanelItems.transform.localPosition = new Vector3(25000, 0, 0 );
	}

	public void ITEM4_3(){
		PanelItems.transform.localPosition = new Vector3(27500, 0, 0 );
	}

	public void ITEM5_1(){
		PanelItems.transform.localPosition = new Vector3(30000, 0, 0 );
	}

	public void ITEM5_2(){
		PanelItems.transform.localPosition = new Vector3(32500, 0, 0 );
	}

	public void ITEM5_3(){
		PanelItems.transform.localPosition = new Vector3(35000, 0, 0 );
	}

	public void ITEM6_1(){
		PanelItems.transform.localPosition = new Vector3(37500, 0, 0 );
	}

	public void ITEM6_2(){
		PanelItems.transform.localPosition = new Vector3(40000, 0, 0 );
	}

	public void ITEM6_3(){
		PanelItems.transform.localPosition = new Vector3(42500, 0, 0 );
	}

	public void ITEM7_1(){
		PanelItems.transform.localPosition = new Vector3(45000, 0, 0 );
	}

	public void ITEM7_2(){
		PanelItems.transform.localPosition = new Vector3(47500, 0, 0 );
	}

	public void ITEM7_3(){
		PanelItems.transform.localPosition = new Vector3(50000, 0, 0 );
	}

	public void ITEM8_1(){
		PanelItems.transform.localPosition = new Vector3(52500, 0, 0 );
	}

	public void ITEM8_2(){
		PanelItems.transform.localPosition = new Vector3(55000, 0, 0 );
	}

	public void ITEM8_3(){
		PanelItems.transform.localPosition = new Vector3(57500, 0, 0 );
	}

	/// <summary>
	/// Item groups differ in size: items 1 to 7 have three views each, items 8 and 9 have four, and
	/// item 10 has twelve. So the item number alone does not give the offset; ITEM8_4 is slot 24,
	/// which is 60000.
	/// </summary>
	public void ITEM8_4(){
		PanelItems.transform.localPosition = new Vector3(60000, 0, 0 );
	}

	public void ITEM9_1(){
		PanelItems.transform.localPosition = new Vector3(62500, 0, 0 );
	}

	public void ITEM9_2(){
		PanelItems.transform.localPosition = new Vector3(65000, 0, 0 );
	}

	public void ITEM9_3(){
		PanelItems.transform.localPosition = new Vector3(67500, 0, 0 );
	}

	public void ITEM9_4(){
		PanelItems.transform.localPosition = new Vector3(70000, 0, 0 );
	}

	public void ITEM10_1(){
		PanelItems.transform.localPosition = new Vector3(72500, 0, 0 );
	}

	public void ITEM10_2(){
		PanelItems.transform.localPosition = new Vector3(75000, 0, 0 );
	}

	public void ITEM10_3(){
		PanelItems.transform.localPosition = new Vector3(77500, 0, 0 );
	}

	public void ITEM10_4(){
		PanelItems.transform.localPosition = new Vector3(80000, 0, 0 );
	}

	/// <summary>
	/// Item3use2no65 shows this view for 1.5 seconds before mo1 moves on to ITEM10_4 at 80000.
	/// </summary>
	public void ITEM10_5(){
		PanelItems.transform.localPosition = new Vector3(82500, 0, 0 );
	}

	public void ITEM10_6(){
		PanelItems.transform.localPosition = new Vector3(85000, 0, 0 );
	}

	public void ITEM10_7(){
		PanelItems.transform.localPosition = new Vector3(87500, 0, 0 );
	}

	public void ITEM10_8(){
		PanelItems.transform.localPosition = new Vector3(90000, 0, 0 );
	}

	public void ITEM10_9(){
		PanelItems.transform.localPosition = new Vector3(92500, 0, 0 );
	}

	public void ITEM10_10(){
		PanelItems.transform.localPosition = new Vector3(95000, 0, 0 );
	}

	public void ITEM10_11(){
		PanelItems.transform.localPosition = new Vector3(97500, 0, 0 );
	}

	/// <summary>
	/// Last item slot: 40 * 2500 = 100000.
	/// </summary>
	public void ITEM10_12(){
		PanelItems.transform.localPosition = new Vector3(100000, 0, 0 );
	}

	/// <summary>
	/// STAGE methods move PanelRooms left, with STAGEn at x = -(n - 1) * 2500. So STAGE001 sits at
	/// the origin, and STAGE047, which Start uses, sits at -46 * 2500 = -115000.
	/// </summary>
	public void STAGE001(){
		PanelRooms.transform.localPosition = new Vector3(0, 0, 0 );
	}

	public void STAGE002(){
		PanelRooms.transform.localPosition = new Vector3(-2500, 0, 0 );
	}

	public void STAGE003(){
		PanelRooms.transform.localPosition = new Vector3(-5000, 0, 0 );
	}

	public void STAGE004(){
		PanelRooms.transform.localPosition = new Vector3(-7500, 0, 0 );
	}

	public void STAGE005(){
		PanelRooms.transform.localPosition = new Vector3(-10000, 0, 0 );
	}

	public void STAGE006(){
		PanelRooms.transform.localPosition = new Vector3(-12500, 0, 0 );
	}

	public void STAGE007(){
		PanelRooms.transform.localPosition = new Vector3(-15000, 0, 0 );
	}

	public void STAGE008(){
		PanelRooms.transform.localPosition = new Vector3(-17500, 0, 0 );
	}

	public void STAGE009(){
		PanelRooms.transform.localPosition = new Vector3(-20000, 0, 0 );
	}

	public void STAGE010(){
		PanelRooms.transform.localPosition = new Vector3(-22500, 0, 0 );
	}

	public void STAGE011(){
		PanelRooms.transform.localPosition = new Vector3(-25000, 0, 0 );
	}

	public void STAGE012(){
		PanelRooms.transform.localPosition = new Vector3(-27500, 0, 0 );
	}

	public void STAGE013(){
		PanelRooms.transform.localPosition = new Vector3(-30000, 0, 0 );
	}

	public void STAGE014(){
		PanelRooms.transform.localPosition = new Vector3(-32500, 0, 0 );
	}

	public void STAGE015(){
		PanelRooms.transform.localPosition = new Vector3(-35000, 0, 0 );
	}

	public void STAGE016(){
		PanelRooms.transform.localPosition = new Vector3(-37500, 0, 0 );
	}

	public void STAGE017(){
		PanelRooms.transform.localPosition = new Vector3(-40000, 0, 0 );
	}

	public void STAGE018(){
		PanelRooms.transform.localPosition = new Vector3(-42500, 0, 0 );
	}

	public void STAGE019(){
		PanelRooms.transform.localPosition = new Vector3(-45000, 0, 0 );
	}

	public void STAGE020(){
		PanelRooms.transform.localPosition = new Vector3(-47500, 0, 0 );
	}

	public void STAGE021(){
		PanelRooms.transform.localPosition = new Vector3(-50000, 0, 0 );
	}

	public void STAGE022(){
		PanelRooms.transform.localPosition = new Vector3(-52500, 0, 0 );
	}

	public void STAGE023(){
		PanelRooms.transform.localPosition = new Vector3(-55000, 0, 0 );
	}

	public void STAGE024(){
		PanelRooms.transform.localPosition = new Vector3(-57500, 0, 0 );
	}

	public void STAGE025(){
		PanelRooms.transform.localPosition = new Vector3(-60000, 0, 0 );
	}

	public void STAGE026(){
		PanelRooms.transform.localPosition = new Vector3(-62500, 0, 0 );
	}

	public void STAGE027(){
		PanelRooms.transform.localPosition = new Vector3(-65000, 0, 0 );
	}

	public void STAGE028(){
		PanelRooms.transform.localPosition = new Vector3(-67500, 0, 0 );
	}

	public void STAGE029(){
		PanelRooms.transform.localPosition = new Vector3(-70000, 0, 0 );
	}

	public void STAGE030(){
		PanelRooms.transform.localPosition = new Vector3(-72500, 0, 0 );
	}

	public void STAGE031(){
		PanelRooms.transform.localPosition = new Vector3(-75000, 0, 0 );
	}

	public void STAGE032(){
		PanelRooms.transform.localPosition = new Vector3(-77500, 0, 0 );
	}

	public void STAGE033(){
		PanelRooms.transform.localPosition = new Vector3(-80000, 0, 0 );
	}

	public void STAGE034(){
		PanelRooms.transform.localPosition = new Vector3(-82500, 0, 0 );
	}

	public void STAGE035(){
		PanelRooms.transform.localPosition = new Vector3(-85000, 0, 0 );
	}

	public void STAGE036(){
		PanelRooms.transform.localPosition = new Vector3(-87500, 0, 0 );
	}

	public void STAGE037(){
		PanelRooms.transform.localPosition = new Vector3(-90000, 0, 0 );
	}

	public void STAGE038(){
		PanelRooms.transform.localPosition = new Vector3(-92500, 0, 0 );
	}

	public void STAGE039(){
		PanelRooms.transform.localPosition = new Vector3(-95000, 0, 0 );
	}

	public void STAGE040(){
		PanelRooms.transform.localPosition = new Vector3(-97500, 0, 0 );
	}

	public void STAGE041(){
		PanelRooms.transform.localPosition = new Vector3(-100000, 0, 0 );
	}

	public void STAGE042(){
		PanelRooms.transform.localPosition = new Vector3(-102500, 0, 0 );
	}

	public void STAGE043(){
		PanelRooms.transform.localPosition = new Vector3(-105000, 0, 0 );
	}

	public void STAGE044(){
		PanelRooms.transform.localPosition = new Vector3(-107500, 0, 0 );
	}

	public void STAGE045(){
		PanelRooms.transform.localPosition = new Vector3(-110000, 0, 0 );
	}

	public void STAGE046(){
		PanelRooms.transform.localPosition = new Vector3(-112500, 0, 0 );
	}

	public void STAGE047(){
		PanelRooms.transform.localPosition = new Vector3(-115000, 0, 0 );
	}

	public void STAGE048(){
		PanelRooms.transform.localPosition = new Vector3(-117500, 0, 0 );
	}

	public void STAGE049(){
		PanelRooms.transform.localPosition = new Vector3(-120000, 0, 0 );
	}

	public void STAGE050(){
		PanelRooms.transform.localPosition = new Vector3(-122500, 0, 0 );
	}

	public void STAGE051(){
		PanelRooms.transform.localPosition = new Vector3(-125000, 0, 0 );
	}

	public void STAGE052(){
		PanelRooms.transform.localPosition = new Vector3(-127500, 0, 0 );
	}

	public void STAGE053(){
		PanelRooms.transform.localPosition = new Vector3(-130000, 0, 0 );
	}

	/// <summary>
	/// Destination of Idou28no65 and of seven Item7 handlers, at -(54 - 1) * 2500 = -132500.
	/// </summary>
	public void STAGE054(){
		PanelRooms.transform.localPosition = new Vector3(-132500, 0, 0 );
	}

	public void STAGE055(){
		PanelRooms.transform.localPosition = new Vector3(-135000, 0, 0 );
	}

	public void STAGE056(){
		PanelRooms.transform.localPosition = new Vector3(-137500, 0, 0 );
	}

	public void STAGE057(){
		PanelRooms.transform.localPosition = new Vector3(-140000, 0, 0 );
	}

	public void STAGE058(){
		PanelRooms.transform.localPosition = new Vector3(-142500, 0, 0 );
	}

	public void STAGE059(){
		PanelRooms.transform.localPosition = new Vector3(-145000, 0, 0 );
	}

	public void STAGE060(){
		PanelRooms.transform.localPosition = new Vector3(-147500, 0, 0 );
	}

	public void STAGE061(){
		PanelRooms.transform.localPosition = new Vector3(-150000, 0, 0 );
	}

	public void STAGE062(){
		PanelRooms.transform.localPosition = new Vector3(-152500, 0, 0 );
	}

	public void STAGE063(){
		PanelRooms.transform.localPosition = new Vector3(-155000, 0, 0 );
	}

	public void STAGE064(){
		PanelRooms.transform.localPosition = new Vector3(-157500, 0, 0 );
	}

	public void STAGE065(){
		PanelRooms.transform.localPosition = new Vector3(-160000, 0, 0 );
	}

	public void STAGE066(){
		PanelRooms.transform.localPosition = new Vector3(-162500, 0, 0 );
	}

	public void STAGE067(){
		PanelRooms.transform.localPosition = new Vector3(-165000, 0, 0 );
	}

	public void STAGE068(){
		PanelRooms.transform.localPosition = new Vector3(-167500, 0, 0 );
	}

	public void STAGE069(){
		PanelRooms.transform.localPosition = new Vector3(-170000, 0, 0 );
	}

	public void STAGE070(){
		PanelRooms.transform.localPosition = new Vector3(-172500, 0, 0 );
	}

	public void STAGE071(){
		PanelRooms.transform.localPosition = new Vector3(-175000, 0, 0 );
	}

	public void STAGE072(){
		PanelRooms.transform.localPosition = new Vector3(-177500, 0, 0 );
	}

	public void STAGE073(){
		PanelRooms.transform.localPosition = new Vector3(-180000, 0, 0 );
	}

	public void STAGE074(){
		PanelRooms.transform.localPosition = new Vector3(-182500, 0, 0 );
	}

	public void STAGE075(){
		PanelRooms.transform.localPosition = new Vector3(-185000, 0, 0 );
	}

	public void STAGE076(){
		PanelRooms.transform.localPosition = new Vector3(-187500, 0, 0 );
	}

	public void STAGE077(){
		PanelRooms.transform.localPosition = new Vector3(-190000, 0, 0 );
	}

	public void STAGE078(){
		PanelRooms.transform.localPosition = new Vector3(-192500, 0, 0 );
	}

	public void STAGE079(){
		PanelRooms.transform.localPosition = new Vector3(-195000, 0, 0 );
	}

	public void STAGE080(){
		PanelRooms.transform.localPosition = new Vector3(-197500, 0, 0 );
	}

	public void STAGE081(){
		PanelRooms.transform.localPosition = new Vector3(-200000, 0, 0 );
	}

	public void STAGE082(){
		PanelRooms.transform.localPosition = new Vector3(-202500, 0, 0 );
	}

	public void STAGE083(){
		PanelRooms.transform.localPosition = new Vector3(-205000, 0, 0 );
	}

	public void STAGE084(){
		PanelRooms.transform.localPosition = new Vector3(-207500, 0, 0 );
	}

	public void STAGE085(){
		PanelRooms.transform.localPosition = new Vector3(-210000, 0, 0 );
	}

	public void STAGE086(){
		PanelRooms.transform.localPosition = new Vector3(-212500, 0, 0 );
	}

	public void STAGE087(){
		PanelRooms.transform.localPosition = new Vector3(-215000, 0, 0 );
	}

	public void STAGE088(){
		PanelRooms.transform.localPosition = new Vector3(-217500, 0, 0 );
	}

	public void STAGE089(){
		PanelRooms.transform.localPosition = new Vector3(-220000, 0, 0 );
	}

	public void STAGE090(){
		PanelRooms.transform.localPosition = new Vector3(-222500, 0, 0 );
	}

	public void STAGE091(){
		PanelRooms.transform.localPosition = new Vector3(-225000, 0, 0 );
	}

	public void STAGE092(){
		PanelRooms.transform.localPosition = new Vector3(-227500, 0, 0 );
	}

	public void STAGE093(){
		PanelRooms.transform.localPosition = new Vector3(-230000, 0, 0 );
	}

	public void STAGE094(){
		PanelRooms.transform.localPosition = new Vector3(-232500, 0, 0 );
	}

	public void STAGE095(){
		PanelRooms.transform.localPosition = new Vector3(-235000, 0, 0 );
	}

	public void STAGE096(){
		PanelRooms.transform.localPosition = new Vector3(-237500, 0, 0 );
	}

	public void STAGE097(){
		PanelRooms.transform.localPosition = new Vector3(-240000, 0, 0 );
	}

	public void STAGE098(){
		PanelRooms.transform.localPosition = new Vector3(-242500, 0, 0 );
	}

	public void STAGE099(){
		PanelRooms.transform.localPosition = new Vector3(-245000, 0, 0 );
	}

	public void STAGE100(){
		PanelRooms.transform.localPosition = new Vector3(-247500, 0, 0 );
	}

	public void STAGE101(){
		PanelRooms.transform.localPosition = new Vector3(-250000, 0, 0 );
	}

	public void STAGE102(){
		PanelRooms.transform.localPosition = new Vector3(-252500, 0, 0 );
	}

	public void STAGE103(){
		PanelRooms.transform.localPosition = new Vector3(-255000, 0, 0 );
	}

	public void STAGE104(){
		PanelRooms.transform.localPosition = new Vector3(-257500, 0, 0 );
	}

	public void STAGE105(){
		PanelRooms.transform.localPosition = new Vector3(-260000, 0, 0 );
	}

	public void STAGE106(){
		PanelRooms.transform.localPosition = new Vector3(-262500, 0, 0 );
	}

	public void STAGE107(){
		PanelRooms.transform.localPosition = new Vector3(-265000, 0, 0 );
	}

	public void STAGE108(){
		PanelRooms.transform.localPosition = new Vector3(-267500, 0, 0 );
	}

	/// <summary>
	/// Reached from LRbox1no63, Idou33no65 and Item2get1no65, at -(109 - 1) * 2500 = -270000.
	/// </summary>
	public void STAGE109(){
		PanelRooms.transform.localPosition = new Vector3(-270000, 0, 0 );
	}
	
	public void STAGE110(){
		PanelRooms.transform.localPosition = new Vector3(-272500, 0, 0 );
	}

	public void STAGE111(){
		PanelRooms.transform.localPosition = new Vector3(-275000, 0, 0 );
	}

	public void STAGE112(){
		PanelRooms.transform.localPosition = new Vector3(-277500, 0, 0 );
	}

	public void STAGE113(){
		PanelRooms.transform.localPosition = new Vector3(-280000, 0, 0 );
	}

	public void STAGE114(){
		PanelRooms.transform.localPosition = new Vector3(-282500, 0, 0 );
	}

	public void STAGE115(){
		PanelRooms.transform.localPosition = new Vector3(-285000, 0, 0 );
	}

	public void STAGE116(){
		PanelRooms.transform.localPosition = new Vector3(-287500, 0, 0 );
	}

	public void STAGE117(){
		PanelRooms.transform.localPosition = new Vector3(-290000, 0, 0 );
	}

	public void STAGE118(){
		PanelRooms.transform.localPosition = new Vector3(-292500, 0, 0 );
	}

	public void STAGE119(){
		PanelRooms.transform.localPosition = new Vector3(-295000, 0, 0 );
	}

	public void STAGE120(){
		PanelRooms.transform.localPosition = new Vector3(-297500, 0, 0 );
	}

	public void STAGE121(){
		PanelRooms.transform.localPosition = new Vector3(-300000, 0, 0 );
	}

	public void STAGE122(){
		PanelRooms.transform.localPosition = new Vector3(-302500, 0, 0 );
	}

	public void STAGE123(){
		PanelRooms.transform.localPosition = new Vector3(-305000, 0, 0 );
	}

	public void STAGE124(){
		PanelRooms.transform.localPosition = new Vector3(-307500, 0, 0 );
	}

	/// <summary>
	/// Last room slot, at -(125 - 1) * 2500 = -310000. Following the same step, a further STAGE
	/// method would sit at -312500.
	/// </summary>
	public void STAGE125(){
		PanelRooms.transform.localPosition = new Vector3(-310000, 0, 0 );
	}
}
