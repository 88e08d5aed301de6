/*
 * Starts and stops a separately assigned AudioSource on request. It is independent of flag 149 and
 * BgmManager.
 */
using UnityEngine;

public class SEmizu : MonoBehaviour {

    public AudioSource Taki_BGM;

    // Use this for initialization
    void Start () {

    }

    public void BgmPlay()
    {
        Taki_BGM.Play();
    }

    public void BgmStop()
    {
        Taki_BGM.Stop();
    }
}
