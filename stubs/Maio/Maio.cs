// スタンドイン（stand-in）: maio 動画広告。Start の後、ネットにつながっている時だけ出せる
using UnityEngine;

public static class Maio
{
    static bool started;

    public static void Start(string mediaId)
    {
        started = true;
    }

    public static bool CanShow()
    {
        return started && Application.internetReachability != NetworkReachability.NotReachable;
    }

    /// <summary>
    /// Only prints a line; no ad plays.
    /// </summary>
    public static void Show()
    {
        Player.Print("[ad] maio movie shown");
    }
}
