// スタンドイン（stand-in）: DOTween の DOLocalMove。フレームごとに少しずつ目的の位置へ動かす（0 秒ならすぐ）
using System;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        /// <summary>
        /// Returns nothing and moves linearly, while DOTween returns a Tweener and eases with
        /// OutQuad by default.
        /// </summary>
        public static void DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            if (duration <= 0f)
            {
                target.localPosition = endValue;
                return;
            }
            var tween = target.gameObject.AddComponent<LocalMoveTween>();
            tween.target = target;
            tween.from = target.localPosition;
            tween.to = endValue;
            tween.duration = duration;
        }
    }

    internal class LocalMoveTween : MonoBehaviour
    {
        internal Transform target;
        internal Vector3 from;
        internal Vector3 to;
        internal float duration;
        float elapsed;

        void Update()
        {
            elapsed += Time.deltaTime;
            float t = Math.Min(elapsed / duration, 1f);
            target.localPosition = new Vector3(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t);
            if (t >= 1f)
            {
                Destroy(this);
            }
        }
    }
}
