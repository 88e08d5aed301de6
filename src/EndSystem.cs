/*
 * Plays this object's own AudioSource when the scene starts, unless flag 149 (the music-off
 * setting that BgmManager writes) is set.
 */
using UnityEngine;

public class EndSystem : MonoBehaviour {

    //音を流すエリア
    void Start ()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[149] == true)
        {
            GetComponent<AudioSource>().Stop();
        }
        else
        {
            GetComponent<AudioSource>().Play();
        }
	}
}
