/*
 * Runs the game from the console. Start installs Scenes.Build as the scene builder, boots the
 * splash scene and plays one frame. Main then passes each input line to Do until quit or end of
 * input. Do runs frames for wait, changes input for key, touch and net before running one frame,
 * and treats any other word as a Type.Method button pressed during a frame. A failing command is
 * printed and the loop goes on.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// Unity プレイヤーの代わり：スプラッシュから始め、打ったコマンドをプレイヤーの操作として行う
public static class Game
{
    public static void Main()
    {
        Start();
        string line;
        while (!Player.HasQuit && (line = Console.ReadLine()) != null)
        {
            // Echoing piped input puts each command in the output ahead of what it caused.
            if (Console.IsInputRedirected)
            {
                Console.WriteLine("> " + line);
            }
            try
            {
                Do(line);
            }
            catch (Exception e)
            {
                Console.WriteLine("bad command: " + line + " (" + e.Message + ")");
            }
        }
        // Input that ends without a quit command still goes through Application.Quit.
        if (!Player.HasQuit)
        {
            Application.Quit();
        }
    }

    public static void Start()
    {
        Player.SceneBuilder = Scenes.Build;
        Player.Boot("splash");
        Player.Frame();
    }

    // コマンドを一つ行う
    public static void Do(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        var arg = words.Length > 1 ? words[1] : null;
        switch (words[0])
        {
            case "wait":
                // Runs round(seconds / FrameTime) frames and stops early on quit; at a frame time
                // of 0.02 s, wait 1 runs 50 frames.
                for (int i = 0; i < Math.Round(Number(arg) / Player.FrameTime) && !Player.HasQuit; i++)
                {
                    Player.Frame();
                }
                return;
            case "key":
                Player.PressKey(Enum.Parse<KeyCode>(arg));
                break;
            case "touch":
                // Needs two numbers; a missing second one throws and is reported as a bad command.
                Player.Touch(Number(arg), Number(words[2]));
                break;
            case "net":
                // Anything other than on, including no argument, turns the network off.
                Player.NetworkOn = arg == "on";
                break;
            case "slide":
                // The button mapped in Scenes.OnSlide runs next; a slider missing from that map
                // throws after its value has already changed.
                Find(arg).GetComponent<Slider>().value = Number(words[2]);
                Do(Scenes.OnSlide[arg]);
                return;
            case "show":
                Show(arg);
                return;
            case "flags":
                var flags = FlagManager.Instance.flags;
                Console.WriteLine("flags: " + string.Join(" ", Enumerable.Range(0, flags.Length).Where(i => flags[i])));
                return;
            case "quit":
                Application.Quit();
                return;
            default:
                // When no such button is found, Button returns null and a frame still runs.
                Player.Frame(Button(words[0], arg));
                return;
        }
        Player.Frame();
    }

    // 「型.メソッド」のボタンを探し、そのフレームで押す操作を返す
    static Action Button(string button, string arg)
    {
        var names = button.Split('.');
        // Needs exactly one dot; the type is looked up in the assembly that holds Moves.
        var type = names.Length == 2 ? typeof(Moves).Assembly.GetType(names[0]) : null;
        var component = type == null ? null : UnityEngine.Object.FindObjectOfType(type);
        var method = type?.GetMethod(names[1]);
        if (component == null || method == null)
        {
            Console.WriteLine("no such button: " + button);
            return null;
        }
        // Every parameter gets the same single argument, converted now, so an int parameter with
        // no argument throws here before any frame runs.
        var args = method.GetParameters().Select(p => Convert.ChangeType(arg, p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
        return () =>
        {
            // Errors thrown by the method itself are printed and swallowed, so the frame goes on.
            try
            {
                method.Invoke(component, args);
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                Console.WriteLine("[error] " + button + ": " + e.InnerException.GetType().Name + " " + e.InnerException.Message);
            }
        };
    }

    static void Show(string name)
    {
        Console.WriteLine("scene " + Player.SceneName + ", " + Time.time.ToString("F2", CultureInfo.InvariantCulture) + " s");
        foreach (var o in Player.Objects.Where(o => name == null || o.name == name))
        {
            var line = o.name + (o.activeSelf ? "" : " (hidden)") + " at " + o.transform.localPosition;
            if (!o.transform.rotation.Equals(Quaternion.Euler(0f, 0f, 0f))) line += " rotation " + o.transform.rotation;
            var image = o.GetComponent<Image>();
            if (image != null) line += " image " + (image.sprite == null ? "none" : image.sprite.name) + (image.enabled ? "" : " off") + " alpha " + image.color.a.ToString("F2", CultureInfo.InvariantCulture);
            var text = o.GetComponent<Text>();
            if (text != null) line += " text \"" + text.text + "\" size " + text.fontSize;
            var audio = o.GetComponent<AudioSource>();
            if (audio != null) line += (audio.isPlaying ? " playing" : " silent") + " volume " + audio.volume.ToString(CultureInfo.InvariantCulture);
            var slider = o.GetComponent<Slider>();
            if (slider != null) line += " slider " + slider.value.ToString(CultureInfo.InvariantCulture);
            Console.WriteLine(line);
        }
    }

    public static GameObject Find(string name)
    {
        return Player.Objects.FirstOrDefault(o => o.name == name);
    }

    static float Number(string text)
    {
        // Invariant culture, so 0.5 parses the same whatever the system locale.
        return float.Parse(text, CultureInfo.InvariantCulture);
    }
}
