/*
 * Blinks the on1 image, toggling its visibility every interval seconds while FlagManager's first
 * flag is true.
 */
using UnityEngine;
using UnityEngine.UI;

public class NowNetwork : MonoBehaviour {
	public GameObject den1;
	private float nextTime;

	public float interval = 1f;

	// Use this for initialization
	void Start () {
		nextTime = Time.time;

		den1 = gameObject;
	}

	// Update is called once per frame
	void Update () {
		if (Time.time > nextTime && SingletonMonoBehaviour<FlagManager>.Instance.flags[0] == true) {
			GameObject.Find ("on1").GetComponent<Image> ().enabled = !GameObject.Find ("on1").GetComponent<Image> ().enabled;
			// Counting from now, time spent with the flag off causes no catch-up toggles.
			nextTime = Time.time + interval;
		}
	}
}
