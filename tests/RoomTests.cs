/*
 * Plays room1 after a new game and checks results through object activity, printed sound and ad
 * lines, flag values and the saved prefs file. PanelRooms' x position is read as the current view.
 * Each window sits at x 0 when open and at its own fixed offset when closed.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// room1 での遊び：アイテム、数字錠、アニメーション、ウィンドウ、音、広告、表示物
public class RoomTests : PlayTest
{
    [Fact]
    public void ItemsAreTakenSelectedLookedAtUsedAndShown()
    {
        ToRoom();
        Do("Moves.Idou06no65");
        Assert.Equal(-7500f, X("PanelRooms"));
        Do("Moves.Item3get1no65");
        Assert.Equal(-10000f, X("PanelRooms"));
        Assert.True(Obj("Item3").activeSelf);

        Assert.Contains("[sound] SE8", Do("ItemWaku.ITEM03waku"));
        Assert.True(Obj("Waku3").activeSelf);
        Do("MoveAboutItems.OpenItem3");
        // Opening item 2 puts PanelItems at 10000 and item 3 at 15000, so the offset follows the
        // item number.
        Assert.Equal(15000f, X("PanelItems"));
        Do("Moves.Item3use1no65");
        Assert.True(Flags[104]);
        Assert.False(Obj("Icon2_1").activeSelf);

        // Choosing item 2 clears item 3's frame, and choosing item 2 again clears its own, so
        // selection moves between items and toggles off on a repeat.
        Do("ItemWaku.ITEM02waku", "MoveAboutItems.OpenItem2");
        Assert.Equal(10000f, X("PanelItems"));
        Assert.False(Obj("Waku3").activeSelf);
        Do("ItemWaku.ITEM02waku");
        Assert.False(Obj("Waku2").activeSelf);
        Do("ItemWaku.ITEM_CLOSE");
        Assert.Equal(-2500f, X("PanelItems"));

        // Using item 4 is expected to swap which of Kesi5 and Kesi6 is active.
        Do("Moves.Idou06no65", "Moves.Item4get1no65", "ItemWaku.ITEM04waku", "Moves.Item4use1no65");
        Assert.Equal(-45000f, X("PanelRooms"));
        Assert.False(Obj("Item4").activeSelf);
        Assert.False(Obj("Kesi5").activeSelf);
        Assert.True(Obj("Kesi6").activeSelf);
    }

    /// <summary>
    /// Pushes dial i+1 presses[i] times, then answers, and returns only the answer's output. For
    /// example, Enter(box, 3, 1, 6, 2, 8) pushes dial 1 three times, dial 2 once, dial 3 six times,
    /// dial 4 twice and dial 5 eight times; with no presses it only answers.
    /// </summary>
    string Enter(string box, params int[] presses)
    {
        for (int i = 0; i < presses.Length; i++)
        {
            for (int n = 0; n < presses[i]; n++)
            {
                Do(box + ".PushBotton" + (i + 1));
            }
        }
        return Do(box + ".AnswerButton");
    }

    [Fact]
    public void NumberLocksOpenOnlyForTheRightCode()
    {
        ToRoom();
        // For this lock, SE12 marks a wrong code and SE13 an opened box.
        Assert.Contains("[sound] SE12", Enter("No65box1Answer", 3, 1, 6, 2, 8));
        Assert.Equal("boxPicture8", Obj("boxButton4").GetComponent<Image>().sprite.name);
        // The dials keep their values between attempts, so one more push of dial 5 on top of the
        // failed code is expected to open the box.
        Assert.Contains("[sound] SE13", Enter("No65box1Answer", 0, 0, 0, 0, 1));
        Assert.True(Flags[109]);
        Assert.False(Obj("Kesi3").activeSelf);

        Assert.Contains("[sound] SE12", Enter("No65box2Answer", 1, 2, 2, 3));
        // The second lock also answers a wrong code with SE12 but opens with SE38 and moves
        // PanelRooms to -90000.
        Assert.Contains("[sound] SE38", Enter("No65box2Answer", 0, 0, 0, 1));
        Assert.Equal(-90000f, X("PanelRooms"));

        // Box 3 refuses 8,2,5,3 alone; once flag 129 is set through the shared array, answering
        // with the same dials is expected to open it with SE4.
        Assert.Contains("[sound] SE5", Enter("No65box3Answer", 8, 2, 5, 3));
        Flags[129] = true;
        Assert.Contains("[sound] SE4", Enter("No65box3Answer"));
        Assert.Equal(-247500f, X("PanelRooms"));

        Assert.Contains("[sound] SE5", Enter("No65box4Answer", 5, 4, 8));
        Assert.Contains("[sound] SE4", Enter("No65box4Answer", 0, 0, 1));
        Assert.Equal(-267500f, X("PanelRooms"));

        // Locks after the first two answer a wrong code with SE5 and a right one with SE4.
        Assert.Contains("[sound] SE5", Enter("No63box5Answer", 1, 0, 2, 2));
        Assert.Contains("[sound] SE4", Enter("No63box5Answer", 4, 0, 0, 1));
        Assert.Equal(-295000f, X("PanelRooms"));
    }

    [Fact]
    public void TimedAnimationsRunTheirSequences()
    {
        ToRoom();
        // Each animation moves PanelRooms to its own view and, when done, leaves it 2500 further
        // right: -80000 ends at -77500, -107500 at -105000 and -215000 at -212500.
        Do("No65Amime1.Amime1");
        Assert.Equal(-80000f, X("PanelRooms"));
        Do("wait 2");
        Assert.False(Obj("Box1").activeSelf);
        Assert.True(Obj("Box2").activeSelf);
        Do("wait 9.5");
        Assert.Equal(-77500f, X("PanelRooms"));
        // A second start of the first animation is expected not to move the panel.
        Do("No65Amime1.Amime1");
        Assert.Equal(-77500f, X("PanelRooms"));

        Do("No65Amime2.Amime1");
        Assert.Equal(-107500f, X("PanelRooms"));
        Assert.Contains("[sound] SE39", Do("wait 8.5"));
        Assert.Equal(-105000f, X("PanelRooms"));
        Assert.True(Flags[121]);

        Do("No65Amime3.Amime1", "wait 10.5");
        Assert.Equal(-215000f, X("PanelRooms"));
        Assert.False(Obj("TREE11").activeSelf);
        // TREE11 is still hidden at 10.5 s and shows by 12 s, when the panel settles.
        Do("wait 1.5");
        Assert.True(Obj("TREE11").activeSelf);
        Assert.Equal(-212500f, X("PanelRooms"));
    }

    [Fact]
    public void WindowsOpenCloseSaveAndLink()
    {
        ToRoom();
        Assert.Equal(0f, X("storywindow"));
        Assert.Equal(0f, X("Howto"));
        // The story window closes within 0.4 s, while Howto is still between its ends at that
        // point and reaches -3000 only by 0.8 s.
        Do("MovesWindow.CloseStory", "MovesWindow.CloseHowtoplay", "wait 0.4");
        Assert.Equal(-7500f, X("storywindow"));
        Assert.InRange(X("Howto"), -2999f, -1f);
        Do("wait 0.4");
        Assert.Equal(-3000f, X("Howto"));

        // Each tuple gives the name used in the Open and Close commands, the window it moves, and
        // the x the window returns to when closed.
        var windows = new[] { ("Menu", "Menuwindow", 3000f), ("SNS", "SNSwindow", -6500f), ("Hint", "HINTwindow", -9000f), ("TitleBack", "TITLEBACKWINDOW", 6500f) };
        foreach (var (button, window, closed) in windows)
        {
            Do("MovesWindow." + button + "Open", "wait 0.8");
            Assert.Equal(0f, X(window));
            Do("MovesWindow." + button + "Close", "wait 0.8");
            Assert.Equal(closed, X(window));
        }
        Do("MovesWindow.OpenHowtoplay", "wait 0.8");
        Assert.Equal(0f, X("Howto"));

        Assert.Contains("[sound] SE0", Do("MovesWindow.Save"));
        Assert.True(Obj("seikou").activeSelf);
        // The save lands in the temporary file PlayTest named, so it can be read back directly.
        Assert.Contains("flag147=1", File.ReadAllText(prefs));
        var links = Do("MovesWindow.OnBBSgoto", "MovesWindow.FollowTwitter", "MovesWindow.FollowFacebook", "MovesWindow.GamesApp", "MovesWindow.HintYoutube");
        Assert.Equal(5, links.Split("[url] https://").Length - 1);

        // After going back to the title and continuing, both windows are expected to come back
        // closed, at the same x they had after closing.
        Do("TitleDaiarogu.PushYesBot", "wait 2.1", "MovesTitle.LoadScene", "wait 2.1");
        Assert.Equal(-7500f, X("storywindow"));
        Assert.Equal(-3000f, X("Howto"));
    }

    [Fact]
    public void BackToTitleDialogClosesOnNoAndLeavesOnYes()
    {
        ToRoom();
        Do("TitleDaiarogu.TitleBotton");
        Assert.Equal(0f, X("Title1"));
        Do("TitleDaiarogu.PushNoBot");
        Assert.Equal(6500f, X("Title1"));
        // Yes hides the top banner and leaves room1 about two seconds later: it is still in room1
        // after 1.9 s and at the title after 0.2 s more.
        Assert.Contains("[ad] Top banner hidden", Do("TitleDaiarogu.TitleBotton", "TitleDaiarogu.PushYesBot", "wait 1.9"));
        Assert.Equal("room1", Player.SceneName);
        Do("wait 0.2");
        Assert.Equal("title", Player.SceneName);
    }

    [Fact]
    public void SoundEffectsAndRoomSoundsPlay()
    {
        ToRoom();
        Assert.Contains("[sound] SE8", Do("Se_go.Sego"));
        Assert.Contains("[sound] SE4", Do("Se_go2.Sego2"));
        Assert.Contains("[sound] play Taki_BGM", Do("SEmizu.BgmPlay"));
        Assert.Contains("[sound] stop Taki_BGM", Do("SEmizu.BgmStop"));
        Assert.Contains("[sound] play KAZE_BGM", Do("Moves.BgmPlay"));
        Assert.Contains("[sound] stop KAZE_BGM", Do("Moves.BgmStop"));

        // Both the SetVolume command and the slider set the BGM source's volume directly.
        Do("BgmManager.SetVolume 0.4");
        Assert.Equal(0.4f, Obj("AudioSource_BGM").GetComponent<AudioSource>().volume);
        Do("slide slider3 0.25");
        Assert.Equal(0.25f, Obj("AudioSource_BGM").GetComponent<AudioSource>().volume);
        Do("BgmManager.OpenBgmWindow", "wait 0.8");
        Assert.Equal(0f, X("BgmWindow"));
        Do("BgmManager.CloseBgmWindow", "wait 0.8");
        Assert.Equal(-4500f, X("BgmWindow"));
    }

    [Fact]
    public void BannersShowAndHideAndTheRewardMovieSetsFlag150()
    {
        ToRoom();
        // The header banner prints as Top and the footer as Bottom.
        Assert.Contains("[ad] Top banner hidden", Do("AdmobHeader.HeaderHide"));
        Assert.Contains("[ad] Top banner shown", Do("AdmobHeader.HeaderShow"));
        Assert.Contains("[ad] Bottom banner hidden", Do("AdmobFooter.FooterDestroy"));
        Assert.Contains("[ad] Bottom banner shown", Do("AdmobFooter.FooterShow"));

        // With the network off, the reward movie prints nothing and flag 150 stays false; once the
        // network is back, the movie shows and sets it.
        Do("net off");
        Assert.DoesNotContain("[ad]", Do("AdMovie.MoviePlay"));
        Assert.False(Flags[150]);
        Do("net on");
        Assert.Contains("[ad] maio movie shown", Do("AdMovie.MoviePlay"));
        Assert.True(Flags[150]);
    }

    // 2 秒の間に見えた状態
    HashSet<bool> Blinks(Image image)
    {
        // Samples image.enabled after each of 64 waits of 0.03 s, about 1.92 s in all; a set of
        // two values means the image blinked, and one value means it held steady.
        var seen = new HashSet<bool>();
        for (int i = 0; i < 64; i++)
        {
            Do("wait 0.03");
            seen.Add(image.enabled);
        }
        return seen;
    }

    [Fact]
    public void IndicatorsBlinkAndTurn()
    {
        ToRoom();
        // BATT is expected to blink at all times, while on1 stays steady until the network goes
        // off.
        Assert.Equal(2, Blinks(Obj("BATT").GetComponent<Image>()).Count);
        Assert.Single(Blinks(Obj("on1").GetComponent<Image>()));
        Do("net off");
        Assert.Equal(2, Blinks(Obj("on1").GetComponent<Image>()).Count);

        // The propeller turns on its own within 0.1 s; the cube turns only after a one-frame touch
        // moving 10 along x.
        var propeller = Obj("Puropera").transform.rotation;
        var cube = Obj("Cube").transform.rotation;
        Do("wait 0.1");
        Assert.NotEqual(propeller, Obj("Puropera").transform.rotation);
        Assert.Equal(cube, Obj("Cube").transform.rotation);
        Do("touch 10 0");
        Assert.NotEqual(cube, Obj("Cube").transform.rotation);
    }
}
