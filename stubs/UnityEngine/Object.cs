// スタンドイン（stand-in）: Unity の Object / GameObject / Component / MonoBehaviour。
// 消したオブジェクトは Unity と同じく null と等しくなる
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        internal virtual bool Alive => !destroyed;

        internal virtual void Kill()
        {
            destroyed = true;
        }

        public static void Destroy(Object obj, float t = 0f)
        {
            Player.Destroy(obj, t);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((target as Component)?.gameObject ?? (GameObject)target).kept = true;
        }

        // 有効なオブジェクトから探す
        public static Object FindObjectOfType(Type type)
        {
            return Player.objects.Where(o => o.activeSelf).SelectMany(o => o.components)
                .FirstOrDefault(c => c.Alive && type.IsInstanceOfType(c));
        }

        public static bool operator ==(Object a, Object b)
        {
            return IsNull(a) ? IsNull(b) : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        static bool IsNull(Object o)
        {
            return o is null || !o.Alive;
        }

        public override bool Equals(object other)
        {
            return other is Object o && this == o;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;

        // UI だけのゲームなので、どれも RectTransform を持つ
        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<RectTransform>();
            Player.objects.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public GameObject gameObject => this;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>()
        {
            return components.Where(c => c.Alive).OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// Awake is not called here, and Player.Frame calls it on the next frame; Unity calls Awake
        /// during AddComponent on an active object.
        /// </summary>
        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Only an exact name matches here, while Unity's GameObject.Find also accepts a
        /// slash-separated hierarchy path.
        /// </summary>
        public static GameObject Find(string name)
        {
            return Player.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
        }

        internal override void Kill()
        {
            foreach (var c in components.Where(c => c.Alive).ToList())
            {
                c.Kill();
            }
            base.Kill();
            Player.objects.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        internal override bool Alive => !destroyed && gameObject.Alive;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    // Awake・Start・Update は Player がフレームごとに呼ぶ。OnDestroy は消える時に呼ぶ
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        internal override void Kill()
        {
            if (awoken && Alive)
            {
                Player.Call(this, "OnDestroy");
            }
            base.Kill();
        }

        public void Invoke(string methodName, float time)
        {
            Player.Invoke(this, methodName, time);
        }
    }
}
