using UnityEngine;
using UnityEngine.UI;

public class Tenmetsu : MonoBehaviour {
    public GameObject BAT1;
    private float nextTime;

   // ON/OFF切り替えの時間感覚
   public float interval = 1f;
    // Start is called before the first frame update
    void Start () {
        nextTime = Time.time;

        BAT1 = gameObject;
       
    }

    // Update is called once per frame
    void Update () {
        if (Time.time > nextTime) {
            GameObject.Find ("BATT").GetComponent<Image> ().enabled = !GameObject.Find ("BATT").GetComponent<Image> ().enabled;
            // Advances from the scheduled time, not from now, so after a long frame the toggles
            // catch up one per frame.
            nextTime += interval;
        }
    }
}
