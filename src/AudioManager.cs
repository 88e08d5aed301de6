/*
 * Plays sound effects by index through the AudioSource on its own object; the first instance is
 * kept across scene loads and any later one destroys itself.
 */
using UnityEngine;

// 効果音を番号で鳴らす（スプラッシュで作られ、シーンをまたいで残る）
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    public AudioClip[] SE = new AudioClip[40];

    private AudioSource audioSource;

    void Awake()
    {
        // 二つ目は消して、最初の一つを使い続ける
        if (this != Instance)
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
        audioSource = GetComponent<AudioSource>();
    }

    public void PlaySE(int no)
    {
        audioSource.PlayOneShot(SE[no]);
    }
}
