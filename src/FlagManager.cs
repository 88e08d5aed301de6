/*
 * Holds 156 game-wide flags on a single instance kept across scene loads; later copies destroy
 * themselves in Awake, and ResetFlags clears every flag.
 */
using UnityEngine;

// ゲーム全体のフラグを持つ（スプラッシュで作られ、シーンをまたいで残る）
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    public bool[] flags = new bool[156];

    void Awake()
    {
        // 二つ目は消して、最初の一つを使い続ける
        if (this != Instance)
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
    }

    // フラグをすべて false にする
    public void ResetFlags()
    {
        for (int i = 0; i < flags.Length; i++)
        {
            flags[i] = false;
        }
    }
}
