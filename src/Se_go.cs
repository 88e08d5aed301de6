/*
 * Plays the inspector-chosen sound index through the shared AudioManager when Sego is invoked.
 */
using UnityEngine;

public class Se_go : MonoBehaviour {

    public int noSE;

    public void Sego()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);
    }
}
