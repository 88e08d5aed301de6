using UnityEngine;

public class nowload: MonoBehaviour {
  private GameObject loadingImg;
  public float Del_time;
  private float time = 0;

  // Use this for initialization
  void Start () {
    this.loadingImg = GameObject.Find ("NowLoading");
  }

  // Update is called once per frame
  void Update () {
    time += Time.deltaTime;

    if (time > Del_time) {
      this.loadingImg.gameObject.SetActive (false);
    }
  }
}
