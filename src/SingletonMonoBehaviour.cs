/*
 * Subclasses get a lazily resolved static Instance. On first access, or once Unity's null check
 * reports the cached object destroyed, it searches loaded objects for a T and caches it. A failed
 * search logs an error and returns null.
 */
using UnityEngine;

// 継承するだけでシングルトン処理をしてくれる便利なスクリプト
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                // シーン内からクラスのインスタンスを探す
                instance = (T)FindObjectOfType(typeof(T));

                // 探したけどなかった場合
                if (instance == null)
                {
                    Debug.LogError(typeof(T) + "is nothing");
                }
            }

            return instance;
        }
    }
}
