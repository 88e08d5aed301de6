// スタンドイン（stand-in）: 音・画像の置き物（名前だけの空の素材）と AudioSource
using System;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        /// <summary>
        /// Unity's AudioClip has no public constructor; clips there come from assets or
        /// AudioClip.Create.
        /// </summary>
        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    public class Sprite : Object
    {
        public Sprite(string name)
        {
            this.name = name;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    // 鳴らしたり止めたりしたことを表示する
    public class AudioSource : Behaviour
    {
        float vol = 1f;

        public bool isPlaying { get; private set; }

        public float volume
        {
            get => vol;
            set
            {
                vol = value;
                Player.Print("[sound] volume " + name + " " + value);
            }
        }

        public void Play()
        {
            isPlaying = true;
            Player.Print("[sound] play " + name);
        }

        public void Stop()
        {
            isPlaying = false;
            Player.Print("[sound] stop " + name);
        }

        public void PlayOneShot(AudioClip clip)
        {
            Player.Print("[sound] " + clip.name);
        }
    }

    public class MultilineAttribute : Attribute
    {
        public MultilineAttribute(int lines)
        {
        }
    }
}
