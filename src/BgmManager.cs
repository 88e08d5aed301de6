/*
 * Controls background music playback and volume, and slides a settings panel in and out. The
 * play/stop choice is kept in shared flag 149, where true means stopped. Start reads that flag to
 * decide whether music begins. The slider is first seeded from the source volume and then drives
 * it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class BgmManager : SingletonMonoBehaviour<BgmManager> {

    public RectTransform BgmWindow;

    public AudioSource AudioSource_BGM;
    public Slider slider3;

    void Start()
    {
        // Seeding the slider from the inspector volume means the first click_slider call keeps the
        // current volume instead of jumping to the slider's default.
        slider3.value = AudioSource_BGM.volume;

        // Flag 149 is read here, so flags must already be loaded for the player's mute choice to
        // hold.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[149] == false)
        {
            SingletonMonoBehaviour<BgmManager>.Instance.BgmPlay();
        }
        else
        {
            SingletonMonoBehaviour<BgmManager>.Instance.BgmStop();
        }

    }

    public void BgmPlay()
    {
        AudioSource_BGM.Play();
        // Play and stop both write flag 149, so the choice persists only once some Save writes the
        // flags to PlayerPrefs.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[149] = false;
    }

    public void BgmStop()
    {
        AudioSource_BGM.Stop();
        SingletonMonoBehaviour<FlagManager>.Instance.flags[149] = true;
    }

    public void SetVolume(float vol)
    {
        AudioSource_BGM.volume = vol;

    }

    public void click_slider()
    {
        AudioSource_BGM.volume = slider3.value;
    }

    public void OpenBgmWindow()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        // Opening slides the panel to local origin over 0.8 s. Closing moves it back to x = -4500
        // over the same time.
        BgmWindow.DOLocalMove(new Vector3(0f, 0f, 0f), 0.8f);
    }

    public void CloseBgmWindow()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        BgmWindow.DOLocalMove(new Vector3(-4500f, 0f, 0f), 0.8f);
    }

}
