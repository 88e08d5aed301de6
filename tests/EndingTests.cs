/*
 * Drives the game from room1 into each ending with PlayTest's Do commands, then checks the printed
 * sound, ad and link lines, the scene name and the shared flags. Timed changes are checked by
 * bracketing: one wait stops just short of the change and a further short wait passes it.
 */
using UnityEngine;
using Xunit;

// エンディングと、シーンをまたぐ BGM の切り替え
public class EndingTests : PlayTest
{
    [Fact]
    public void EndingLinksCoverAndBackToTitleThroughTheAd()
    {
        ToRoom();
        var output = Do("Moves.GameEnding1", "wait 2.1");
        Assert.Contains("[sound] SE10", output);
        Assert.Contains("[sound] play EndSystem", output);
        Assert.Contains("[sound] play EndBGM", output);
        Assert.Equal("ending1", Player.SceneName);
        Assert.True(Obj("RAKUTEN").activeSelf);
        var links = Do("MoveEnd.OnFollow", "MoveEnd.OnReview", "MoveEnd.GamesApp", "MoveEnd.Rakuten");
        // Split gives one more piece than there are matches, so four printed links give five
        // pieces and a count of 4.
        Assert.Equal(4, links.Split("[url] https://").Length - 1);
        Assert.NotNull(Obj("Cover1"));
        Do("wait 6");
        Assert.Null(Obj("Cover1"));

        Assert.Contains("[ad] interstitial shown", Do("AdmobEND.AdTitle", "wait 0.4"));
        Assert.Equal("title", Player.SceneName);
        Assert.True(Flags[152]);
        Assert.False(Obj("nowload").activeSelf);
        // Eight seconds passes the seven-second mark at which a freshly reached title shows its
        // opening interstitial, yet no further interstitial is expected after the ending's ad.
        Assert.DoesNotContain("interstitial", Do("wait 8"));
    }

    [Fact]
    public void OfflineEndingInEnglishHidesTheShopAndSkipsTheAd()
    {
        ToRoom("en_US.UTF-8");
        Do("net off");
        var output = Do("Moves.GameEnding2", "wait 2.1");
        Assert.Contains("[sound] SE37", output);
        Assert.DoesNotContain("banner shown", output);
        Assert.Equal("ending2", Player.SceneName);
        Assert.False(Obj("RAKUTEN").activeSelf);
        Assert.True(Obj("NetworkWindow").activeSelf);

        // With the network off, no ad line prints and the scene waits about two seconds: it is
        // still ending2 after 1.9 s and is the title after 0.2 s more.
        Assert.DoesNotContain("[ad]", Do("AdmobEND.AdTitle", "wait 1.9"));
        Assert.False(Flags[152]);
        Assert.Equal("ending2", Player.SceneName);
        Do("wait 0.2");
        Assert.Equal("title", Player.SceneName);
    }

    [Fact]
    public void BgmSwitchIsRememberedAcrossScenes()
    {
        ToRoom();
        Assert.Contains("[sound] stop AudioSource_BGM", Do("BgmManager.BgmStop"));
        Assert.True(Flags[149]);

        // With the BGM switched off first, the ending stops its two tracks instead of playing them
        // as in the first test.
        var output = Do("Moves.GameEnding1", "wait 2.1");
        Assert.Contains("[sound] stop EndSystem", output);
        Assert.Contains("[sound] stop EndBGM", output);
        Do("MoveEnd.OnTitle", "wait 2.9");
        Assert.Equal("ending1", Player.SceneName);
        // Back at the title, the BGM is expected to stay silent while flag 149 is set, until
        // BgmPlay starts it and clears the flag.
        Assert.DoesNotContain("play AudioSource_BGM", Do("wait 0.2"));
        Assert.Equal("title", Player.SceneName);
        Assert.Contains("[sound] play AudioSource_BGM", Do("BgmManager.BgmPlay"));
        Assert.False(Flags[149]);
    }
}
