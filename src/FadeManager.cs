/*
 * Darkens the screen with a black overlay, loads a scene, then brightens the screen again. Only
 * the first instance lives, kept across scene loads. LoadLevel stores the target and start time
 * and begins darkening. Each Update then sets alpha from elapsed time over the interval, loads the
 * scene once fully dark, restarts the clock, and brightens over the same interval.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

// 画面を暗くしてからシーンを読み込み、また明るくする（スプラッシュで作られ、シーンをまたいで残る）
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    private Image fadeImage;     // 画面全体を覆う黒い画像
    private string nextScene;
    private float interval;      // 暗くなる（明るくなる）までの秒数
    private float fadeStart;     // 暗く（明るく）し始めた時刻
    private bool isFadeOut;
    private bool isFadeIn;

    void Awake()
    {
        // 二つ目は消して、最初の一つを使い続ける
        if (this != Instance)
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
        fadeImage = GetComponent<Image>();
        SetAlpha(0f);
    }

    public void LoadLevel(string scene, float interval)
    {
        //0秒ならすぐに読み込む
        if (interval <= 0f)
        {
            SceneManager.LoadScene(scene);
            return;
        }
        nextScene = scene;
        this.interval = interval;
        fadeStart = Time.time;
        isFadeOut = true;
        isFadeIn = false;
    }

    void Update()
    {
        float fadeTime = Time.time - fadeStart;
        if (isFadeOut)
        {
            // With an interval of 2 s, alpha is 0.5 after 1 s; any overshoot past the interval is
            // clamped to 1.
            SetAlpha(fadeTime / interval);

            //真っ暗になったら読み込んで、明るくしていく
            if (fadeTime >= interval)
            {
                isFadeOut = false;
                isFadeIn = true;
                fadeStart = Time.time;
                SceneManager.LoadScene(nextScene);
            }
        }
        else if (isFadeIn)
        {
            SetAlpha(1f - fadeTime / interval);

            if (fadeTime >= interval)
            {
                isFadeIn = false;
            }
        }
    }

    void SetAlpha(float alpha)
    {
        fadeImage.color = new Color(0f, 0f, 0f, System.Math.Clamp(alpha, 0f, 1f));
    }
}
