// スタンドイン（stand-in）: 端末まわり（時間、入力、アプリ、保存、ログ）。
// 言語は環境変数 LANG、保存先は環境変数 PLAYERPREFS（なければ PlayerPrefs.txt）
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float time => (float)Player.time;

        /// <summary>
        /// Always the fixed FrameTime, unlike Unity, where deltaTime is the measured length of the
        /// last frame.
        /// </summary>
        public static float deltaTime => Player.FrameTime;
    }

    public static class Input
    {
        public static Touch[] touches => Player.touches;

        public static bool GetKeyDown(KeyCode key)
        {
            return Player.key == key;
        }
    }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 deltaPosition;
    }

    public enum TouchPhase
    {
        Moved,
        Ended,
        Canceled
    }

    public enum KeyCode
    {
        Escape
    }

    public enum RuntimePlatform
    {
        Android
    }

    public enum SystemLanguage
    {
        English,
        Japanese,
        Korean,
        ChineseTraditional
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaLocalAreaNetwork
    }

    public static class Application
    {
        /// <summary>
        /// Always Android here, while Unity reports the platform actually running.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.Android;

        public static SystemLanguage systemLanguage
        {
            get
            {
                var lang = Environment.GetEnvironmentVariable("LANG") ?? "";
                if (lang.StartsWith("ja")) return SystemLanguage.Japanese;
                if (lang.StartsWith("ko")) return SystemLanguage.Korean;
                if (lang.StartsWith("zh_TW")) return SystemLanguage.ChineseTraditional;
                return SystemLanguage.English;
            }
        }

        public static NetworkReachability internetReachability =>
            Player.NetworkOn ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;

        public static void OpenURL(string url)
        {
            Player.Print("[url] " + url);
        }

        public static void Quit()
        {
            Player.HasQuit = true;
            Player.Print("[quit]");
        }
    }

    // 一行に「キー=値」で保存する
    public static class PlayerPrefs
    {
        static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "PlayerPrefs.txt";

        public static int GetInt(string key)
        {
            return Read().TryGetValue(key, out var value) ? value : 0;
        }

        /// <summary>
        /// Writes the file at once, while Unity writes preferences to disk on quit or on
        /// PlayerPrefs.Save.
        /// </summary>
        public static void SetInt(string key, int value)
        {
            var prefs = Read();
            prefs[key] = value;
            File.WriteAllLines(FilePath, prefs.Select(p => p.Key + "=" + p.Value));
        }

        static Dictionary<string, int> Read()
        {
            if (!File.Exists(FilePath))
            {
                return new Dictionary<string, int>();
            }
            return File.ReadAllLines(FilePath).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]));
        }
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            Player.Print("[error] " + message);
        }
    }
}
