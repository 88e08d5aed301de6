/*
 * Plays the inspector-chosen sound index through the shared AudioManager when Sego2 is invoked.
 */
using UnityEngine;

public class Se_go2 : MonoBehaviour {

    public int noSE;

    public void Sego2()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);
    }
}
