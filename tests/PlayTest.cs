/*
 * Base for the play tests: captures everything the game prints through Console, starts the game
 * under a chosen LANG, and feeds it commands through Game.Do. Each test instance names its own
 * temporary prefs file through PLAYERPREFS, so saves carry over between Run calls within one test
 * but not between tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// ゲームは一つの世界を共有するので、テストは順に走らせる
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// 例のプログラムと同じシーンとコマンドで、プレイヤーのようにゲームを動かす
public abstract class PlayTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();
    /// <summary>
    /// GetTempFileName creates the file empty, and Dispose deletes it.
    /// </summary>
    protected readonly string prefs = Path.GetTempFileName();

    protected PlayTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS", prefs);
        Console.SetOut(output);
    }

    // 起動する（前の実行で保存したものは残る）
    protected void Run(string lang = "en_US.UTF-8")
    {
        Environment.SetEnvironmentVariable("LANG", lang);
        Game.Start();
    }

    protected void ToTitle(string lang = "ja_JP.UTF-8")
    {
        Run(lang);
        Do("wait 2.1");
        if (Player.SceneName == "splash")
        {
            Do("MoveSplash.DouiYesButton");
        }
    }

    protected void ToRoom(string lang = "ja_JP.UTF-8")
    {
        ToTitle(lang);
        Do("MovesTitle.NewScene", "wait 2.1");
    }

    // コマンドを打ち、その間に表示されたものを返す
    protected string Do(params string[] lines)
    {
        // Only text printed after this length is returned, so each call sees just the lines of its
        // own commands.
        var start = output.GetStringBuilder().Length;
        foreach (var line in lines)
        {
            Game.Do(line);
        }
        return output.ToString().Substring(start);
    }

    /// <summary>
    /// This is the live flag array, so a test that writes to it changes game state directly.
    /// </summary>
    protected static bool[] Flags => FlagManager.Instance.flags;

    protected static GameObject Obj(string name) => Game.Find(name);

    protected static float X(string name) => Obj(name).transform.localPosition.x;

    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(prefs);
    }
}
