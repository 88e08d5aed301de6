// スタンドイン（stand-in）: Unity のプレイヤー本体。フレームを回し、シーンの読み込みを例のプログラムに任せる。
// 端末が見せたり鳴らしたりすることは一行ずつ表示する
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Player
    {
        /// <summary>
        /// Each Frame advances time by this fixed 1/32 s, whereas Unity's frame times vary.
        /// </summary>
        public const float FrameTime = 1f / 32f;

        // シーン名からオブジェクトを作る（Unity のシーンファイルの代わり）
        public static Action<string> SceneBuilder;
        public static bool NetworkOn = true;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(MonoBehaviour target, string method, double time)> invokes = new List<(MonoBehaviour, string, double)>();
        static readonly List<(Object target, double time)> destroys = new List<(Object, double)>();
        static string nextScene;
        internal static double time;
        internal static KeyCode? key;
        internal static Touch[] touches = new Touch[0];

        public static string SceneName { get; private set; }

        public static bool HasQuit { get; internal set; }

        public static IEnumerable<GameObject> Objects => objects;

        // 新しく起動する：前に動いていたものはすべて消える
        public static void Boot(string scene)
        {
            foreach (var o in objects.ToList())
            {
                o.Kill();
            }
            invokes.Clear();
            destroys.Clear();
            nextScene = null;
            time = 0;
            HasQuit = false;
            NetworkOn = true;
            Load(scene);
        }

        public static void PressKey(KeyCode pressed)
        {
            key = pressed;
        }

        // 指一本で dx, dy だけなぞる
        public static void Touch(float dx, float dy)
        {
            touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(dx, dy) } };
        }

        // input: このフレームで押されたボタン（Unity と同じく Start の後、Update の時に届く）
        public static void Frame(Action input = null)
        {
            time += FrameTime;
            // Awake waits for the next Frame here; Unity calls it as soon as an active object is
            // loaded or its component is added.
            foreach (var c in Behaviours().Where(c => !c.awoken))
            {
                if (Running(c))
                {
                    c.awoken = true;
                    Call(c, "Awake");
                }
            }
            foreach (var c in Behaviours().Where(c => !c.started))
            {
                if (Running(c) && c.awoken && c.enabled)
                {
                    c.started = true;
                    Call(c, "Start");
                }
            }
            input?.Invoke();
            // Only Awake, Start, Update, invoked methods and OnDestroy are called here; Unity also
            // sends OnEnable, LateUpdate and other messages.
            foreach (var c in Behaviours().Where(c => c.started))
            {
                if (Running(c) && c.enabled)
                {
                    Call(c, "Update");
                }
            }
            foreach (var i in invokes.Where(i => i.time <= time).ToList())
            {
                invokes.Remove(i);
                if (i.target.Alive)
                {
                    Call(i.target, i.method);
                }
            }
            key = null;
            touches = new Touch[0];
            foreach (var d in destroys.Where(d => d.time <= time).ToList())
            {
                destroys.Remove(d);
                d.target.Kill();
            }
            if (nextScene != null)
            {
                var scene = nextScene;
                nextScene = null;
                Load(scene);
            }
        }

        internal static void LoadScene(string scene)
        {
            nextScene = scene;
        }

        internal static void Invoke(MonoBehaviour target, string method, float delay)
        {
            invokes.Add((target, method, time + delay));
        }

        internal static void Destroy(Object target, float delay)
        {
            destroys.Add((target, time + delay));
        }

        internal static void Print(string line)
        {
            Console.WriteLine(line);
        }

        // フレームの終わりに残すもの以外を消して次のシーンを作る
        static void Load(string scene)
        {
            foreach (var o in objects.Where(o => !o.kept).ToList())
            {
                o.Kill();
            }
            SceneName = scene;
            Print("[scene] " + scene);
            SceneBuilder(scene);
        }

        static List<MonoBehaviour> Behaviours()
        {
            return objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
        }

        static bool Running(MonoBehaviour c)
        {
            return c.Alive && c.gameObject.activeSelf;
        }

        // スクリプトの例外は Unity と同じくログに出して続ける
        internal static void Call(MonoBehaviour target, string method)
        {
            try
            {
                target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
                    ?.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                Print("[error] " + target.GetType().Name + "." + method + ": " + e.InnerException.GetType().Name + " " + e.InnerException.Message);
            }
        }
    }
}
