using UnityEngine;

public class load_icon : MonoBehaviour
{
    float rotateAngle;
    int rotateSpeed;   // 回転スピード

    // Use this for initialization
    void Start()
    {
        rotateAngle = 0f;
        // Degrees per second, since Update multiplies it by Time.deltaTime; 80 gives one turn in
        // 4.5 seconds.
        rotateSpeed = 80;
    }

    // Update is called once per frame
    void Update()
    {
        // 回転スピードから計算
        this.rotateAngle += Time.deltaTime * rotateSpeed;
        transform.rotation = Quaternion.Euler(0.0f, 0.0f, rotateAngle);   // 回転させる
    }
}
