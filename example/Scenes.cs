/*
 * Builds each scene's objects in code. Build resets the shared table and adds the scene's scripts,
 * and Add gives each script its own object, then fills its public fields. Null reference fields
 * get a placeholder from Make, and arrays of reference types get one named placeholder per slot.
 * Make reuses one object per shared name within a build and places new component objects at the
 * field's closed x position.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

// Unity のシーンファイルの代わり：シーンごとにオブジェクトを作り、公開フィールドを同じ名前のオブジェクトにつなぐ
public static class Scenes
{
    // 閉じている時のウィンドウの x 座標
    static readonly Dictionary<string, float> ClosedX = new Dictionary<string, float>
    {
        { "Howto", -3000f }, { "storywindow", -7500f }, { "Menuwindow", 3000f }, { "SNSwindow", -6500f },
        { "HINTwindow", -9000f }, { "TITLEBACKWINDOW", 6500f }, { "BgmWindow", -4500f }, { "End1", 4500f }, { "Title1", 6500f },
    };

    // スライダーを動かした時に呼ぶボタン
    public static readonly Dictionary<string, string> OnSlide = new Dictionary<string, string>
    {
        { "slider3", "BgmManager.click_slider" },
    };

    // room1 でスクリプトどうしが同じものを指す名前
    static readonly Regex SharedName = new Regex("^(PanelRooms|PanelItems|Waku([1-9]|10))$");
    /// <summary>
    /// Make needs this to be non-null, so Add works only once Build has started.
    /// </summary>
    static Dictionary<string, GameObject> shared;

    public static void Build(string scene)
    {
        shared = new Dictionary<string, GameObject>();
        switch (scene)
        {
            case "splash":
                Add<FlagManager>();
                // Add puts no components on the script's own object, so AudioSource, Image and
                // Text are added by hand here.
                Add<AudioManager>().gameObject.AddComponent<AudioSource>();
                Add<FadeManager>().gameObject.AddComponent<Image>();
                var splash = Add<MoveSplash>();
                splash.DOUI.SetActive(false);
                splash.APPEND.SetActive(false);
                break;
            case "title":
                Add<MovesTitle>();
                Add<AdmobOP>();
                Add<AdmobHeader>();
                Add<AdmobFooter>();
                Add<BgmManager>();
                Add<load_icon>();
                Add<nowload>("NowLoading").Del_time = 3f;
                Add<Daiarogu>();
                var localizer = Add<TextLocalizer>();
                localizer.gameObject.AddComponent<Text>().text = "EnglishText";
                localizer.JapaneseFontSize = 30;
                localizer.koreanFontSize = 28;
                localizer.ChineseFontSize = 26;
                break;
            case "room1":
                Add<Moves>();
                Add<ItemWaku>();
                Add<MoveAboutItems>();
                Add<ItemIcon>();
                Add<IconShowDel>();
                Add<ImageDel>();
                Add<MovesWindow>();
                Add<TitleDaiarogu>();
                Add<No65box1Answer>();
                Add<No65box2Answer>();
                Add<No65box3Answer>();
                Add<No65box4Answer>();
                Add<No63box5Answer>();
                Add<No65Amime1>();
                Add<No65Amime2>();
                Add<No65Amime3>();
                Add<BgmManager>();
                Add<SEmizu>();
                Add<Se_go>().noSE = 8;
                Add<Se_go2>().noSE = 4;
                Add<AdMovie>();
                Add<AdmobHeader>();
                Add<AdmobFooter>();
                Add<Tenmetsu>("BATT").gameObject.AddComponent<Image>();
                Add<NowNetwork>("on1").gameObject.AddComponent<Image>();
                Add<Puropera>();
                Add<CubeControl>();
                // PanelItems is in the shared table only because a room1 script has a PanelItems
                // field; without one, this lookup throws. It is then moved to x -2500.
                shared["PanelItems"].transform.localPosition = new Vector3(-2500f, 0f, 0f);
                break;
            case "ending1":
            case "ending2":
                Add<MoveEnd>();
                Add<EndSystem>().gameObject.AddComponent<AudioSource>();
                Add<AdmobEND>();
                Add<AdmobHeader>();
                Add<AdmobFooter>();
                break;
        }
    }

    static T Add<T>(string objectName = null) where T : MonoBehaviour
    {
        // The object is named after the type unless a name is given, as with NowLoading.
        var component = new GameObject(objectName ?? typeof(T).Name).AddComponent<T>();
        foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // Only an array that the field's initializer already created is filled: AudioManager's
            // 40-slot SE gets clips SE0 to SE39. Arrays of value types, such as FlagManager's
            // flags, are left alone.
            if (field.GetValue(component) is Array array && !field.FieldType.GetElementType().IsValueType)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    var element = Make(field.FieldType.GetElementType(), field.Name + i);
                    //数字ボタンは画像を持つ
                    (element as GameObject)?.AddComponent<Image>();
                    array.SetValue(element, i);
                }
            }
            else if (field.GetValue(component) == null)
            {
                // Only null fields are filled, so values set by initializers stay; types that Make
                // does not know leave the field null.
                field.SetValue(component, Make(field.FieldType, field.Name));
            }
        }
        return component;
    }

    // 型に合わせて、名前の付いた置き物を作る
    static object Make(Type type, string name)
    {
        if (type == typeof(string)) return name;
        if (type == typeof(Sprite)) return new Sprite(name);
        if (type == typeof(AudioClip)) return new AudioClip(name);
        if (type == typeof(GameObject))
        {
            // Names that match SharedName, such as PanelRooms, PanelItems and Waku1 to Waku10 (but
            // not Waku0 or Waku11), map to one object per build, so every script with that field
            // sees the same object.
            if (!SharedName.IsMatch(name)) return new GameObject(name);
            if (!shared.ContainsKey(name)) shared[name] = new GameObject(name);
            return shared[name];
        }
        if (typeof(Component).IsAssignableFrom(type))
        {
            var go = new GameObject(name);
            // Each component gets a fresh object placed at the field's x in ClosedX: 3000 for
            // Menuwindow, and 0 for names not listed.
            go.transform.localPosition = new Vector3(ClosedX.GetValueOrDefault(name), 0f, 0f);
            return type == typeof(RectTransform) ? go.transform : go.AddComponent(type);
        }
        return null;
    }
}
