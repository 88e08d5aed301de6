using UnityEngine;

public class Puropera : MonoBehaviour {

    float rotateAngle = 0f;
    public int rotateSpeed;

    // Start is called before the first frame update
    void Start() {
        rotateAngle = 0;
        rotateSpeed = 1800;
    }

    // Update is called once per frame
    void Update() {
        rotateAngle += Time.deltaTime * rotateSpeed;
        // このスクリプトをアタッチしているオブジェクトの回転角度を設定　★
        this.transform.rotation = Quaternion.Euler(0, 0, rotateAngle);
    }
}
