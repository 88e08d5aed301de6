/*
 * Checks that the persistent FlagManager, AudioManager and FadeManager survive a later scene as
 * single instances. Also checks that FadeManager.LoadLevel switches the scene only once its
 * fade-out has run.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// FlagManager・AudioManager・FadeManager の決まり
public class ManagerTests : PlayTest
{
    [Fact]
    public void ASecondManagerInALaterSceneGivesWayToTheFirst()
    {
        ToTitle();
        var flags = FlagManager.Instance;
        var audio = AudioManager.Instance;
        var fade = FadeManager.Instance;
        SceneManager.LoadScene("splash");
        // SceneManager.LoadScene only records the scene, so frames must run before Player loads it
        // at a frame's end.
        Do("wait 0.1");

        Assert.Same(flags, FlagManager.Instance);
        Assert.Same(audio, AudioManager.Instance);
        Assert.Same(fade, FadeManager.Instance);
        Assert.Single(Player.Objects, o => o.name == "FlagManager");
        Assert.Single(Player.Objects, o => o.name == "AudioManager");
        Assert.Single(Player.Objects, o => o.name == "FadeManager");
        // The kept AudioManager still plays SE2 once the splash has passed on to the title.
        Assert.Contains("[sound] SE2", Do("wait 2.1", "MovesTitle.NewScene"));
    }

    [Fact]
    public void LoadLevelLoadsTheSceneOnlyAfterItsFadeAndAtOnceForZero()
    {
        ToTitle();
        var screen = Obj("FadeManager").GetComponent<Image>();
        FadeManager.Instance.LoadLevel("ending1", 1f);
        Do("wait 0.5");
        Assert.Equal("title", Player.SceneName);
        // Halfway through a one-second fade, the screen alpha is 0.5 to two decimals and the scene
        // has not changed yet.
        Assert.Equal(0.5f, screen.color.a, 2);

        Do("wait 0.5");
        Assert.Equal("ending1", Player.SceneName);
        Assert.Equal(1f, screen.color.a, 2);
        Do("wait 1");
        // After loading, the screen fades back to alpha 0 over the same one second.
        Assert.Equal(0f, screen.color.a, 2);

        FadeManager.Instance.LoadLevel("title", 0f);
        Do("wait 0.03");
        Assert.Equal("title", Player.SceneName);
    }
}
