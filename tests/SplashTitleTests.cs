/*
 * Exercises the splash consent screen, the title's buttons and loading covers, and per-locale
 * title text, mostly by bracketing each timed change between two waits. Run reuses the test's
 * prefs file, so a second Run in one test starts with what the first one saved.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// スプラッシュ、タイトル、言語ごとの文字
public class SplashTitleTests : PlayTest
{
    [Fact]
    public void ConsentIsAskedOnceAndSavedForTheNextStart()
    {
        Run();
        Do("wait 1.1");
        // On a first start, the consent dialog is up by 1.1 s; refusing opens a quit confirmation,
        // and declining that goes back to consent.
        Assert.True(Obj("DOUI").activeSelf);
        Do("MoveSplash.DouiNoButton");
        Assert.True(Obj("APPEND").activeSelf);
        Do("MoveSplash.AppEndNoButton");
        Assert.False(Obj("APPEND").activeSelf);
        Do("MoveSplash.DouiYesButton");
        Assert.Equal("title", Player.SceneName);

        // The second start finds consent saved: no dialog at 1.9 s, the title by 2.1 s, and flag
        // 155 set.
        Run();
        Do("wait 1.9");
        Assert.False(Obj("DOUI").activeSelf);
        Do("wait 0.2");
        Assert.Equal("title", Player.SceneName);
        Assert.True(Flags[155]);
    }

    [Fact]
    public void RefusingConsentQuits()
    {
        Run();
        Assert.Contains("[quit]", Do("wait 1.1", "MoveSplash.DouiNoButton", "MoveSplash.AppENDYesButton"));
        Assert.True(Player.HasQuit);
    }

    [Fact]
    public void NewGameResetsFlagsAndContinueBringsBackTheSave()
    {
        ToRoom();
        // Item 3 is taken before saving, so flag 83 is true in the save and still true back at the
        // title.
        Do("Moves.Item3get1no65", "MovesWindow.Save", "TitleDaiarogu.PushYesBot", "wait 2.1");
        Assert.Equal("title", Player.SceneName);
        Assert.True(Flags[83]);

        // A new game clears flag 83 at once and plays SE2, but the scene changes only about two
        // seconds later.
        var output = Do("MovesTitle.NewScene");
        Assert.Contains("[sound] SE2", output);
        Assert.False(Flags[83]);
        Do("wait 1.9");
        Assert.Equal("title", Player.SceneName);
        Do("wait 0.2");
        Assert.Equal("room1", Player.SceneName);

        // Continuing brings flag 83 back from the save made above.
        Do("TitleDaiarogu.PushYesBot", "wait 2.1", "MovesTitle.LoadScene", "wait 2.1");
        Assert.Equal("room1", Player.SceneName);
        Assert.True(Flags[83]);
    }

    [Fact]
    public void PrivacyPolicyFollowsTheLanguage()
    {
        ToTitle();
        Assert.Contains("[url] https://studio.example/privacypolicy-jp", Do("MovesTitle.PrivacyPolicyPUSH"));
        // LANG changes without a restart, so the link is expected to follow the language at the
        // moment of the press.
        Environment.SetEnvironmentVariable("LANG", "en_US.UTF-8");
        Assert.Contains("[url] https://studio.example/privacypolicy-en", Do("MovesTitle.PrivacyPolicyPUSH"));
    }

    [Fact]
    public void OfflineWindowShowsWhileTheNetworkIsOff()
    {
        ToTitle();
        // Flag 0 is expected to follow the network window both ways.
        Do("net off");
        Assert.True(Obj("NetworkWindow").activeSelf);
        Assert.True(Flags[0]);
        Do("net on");
        Assert.False(Obj("NetworkWindow").activeSelf);
        Assert.False(Flags[0]);
    }

    [Fact]
    public void LoadingCoversGoAwayAndTheOpeningAdShowsAfterSevenSeconds()
    {
        ToTitle();
        var icon = Obj("load_icon").transform.rotation;
        Do("wait 2.9");
        // The load icon turns during the first 2.9 s, and the NowLoading cover goes between 2.9 s
        // and 3.1 s.
        Assert.NotEqual(icon, Obj("load_icon").transform.rotation);
        Assert.True(Obj("NowLoading").activeSelf);
        Do("wait 0.2");
        Assert.False(Obj("NowLoading").activeSelf);

        // Counting from the end of ToTitle's wait, 2.9 + 0.2 + 3.8 = 6.9 s shows no ad; 0.1 s more
        // reaches 7.0 s, where the interstitial shows and nowload goes, and NowLoding1 is gone 1.1
        // s later.
        Assert.DoesNotContain("interstitial", Do("wait 3.8"));
        Assert.True(Obj("nowload").activeSelf);
        Assert.Contains("[ad] interstitial shown", Do("wait 0.1"));
        Assert.False(Obj("nowload").activeSelf);
        Assert.NotNull(Obj("NowLoding1"));
        Do("wait 1.1");
        Assert.Null(Obj("NowLoding1"));
    }

    [Fact]
    public void WithNoOpeningAdLoadedTheCoverGoesAwayAfterSevenSeconds()
    {
        Run("ja_JP.UTF-8");
        // Offline, the title is expected after 2.1 s without any consent press.
        Do("net off", "wait 2.1");
        Assert.Equal("title", Player.SceneName);
        // Waits of 6.8 s and then 0.2 s bracket the same seven-second mark as the previous test;
        // with no ad loaded offline, the cover goes without one.
        Do("wait 6.8");
        Assert.True(Obj("nowload").activeSelf);
        Assert.DoesNotContain("interstitial", Do("wait 0.2"));
        Assert.False(Obj("nowload").activeSelf);
    }

    [Fact]
    public void BackKeyAsksBeforeQuitting()
    {
        ToTitle();
        // Escape brings the End1 dialog to x 0; No sends it back to 4500 without quitting, and Yes
        // quits.
        Do("key Escape");
        Assert.Equal(0f, X("End1"));
        Do("Daiarogu.PushNo");
        Assert.Equal(4500f, X("End1"));
        Assert.False(Player.HasQuit);
        Do("key Escape", "Daiarogu.PushYes");
        Assert.True(Player.HasQuit);
    }

    [Theory]
    [InlineData("ja_JP.UTF-8", "JapaneseText", 30)]
    [InlineData("ko_KR.UTF-8", "koreanText", 28)]
    [InlineData("zh_TW.UTF-8", "ChineseText", 26)]
    [InlineData("en_US.UTF-8", "EnglishText", 14)]
    public void TitleTextFollowsTheLanguage(string lang, string text, int size)
    {
        // Each row pairs a LANG value with the text and font size expected; for example,
        // ko_KR.UTF-8 gives koreanText at size 28.
        ToTitle(lang);
        var shown = Obj("TextLocalizer").GetComponent<UnityEngine.UI.Text>();
        Assert.Equal(text, shown.text);
        Assert.Equal(size, shown.fontSize);
    }
}
