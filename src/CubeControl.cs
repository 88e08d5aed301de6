/*
 * Rotates Cube in world space from single-finger drags, reading touches each frame in Update;
 * Speed scales drag pixels into degrees.
 */
using System.Linq;
using UnityEngine;
using DG.Tweening;

public class CubeControl : MonoBehaviour
{
    public GameObject Cube;
    public float Speed = 0.01f;

    private void Update()
    {
        // タッチされている数で分岐
        var touchCount = Input.touches.Count(t => t.phase != TouchPhase.Canceled && t.phase != TouchPhase.Ended);
        
        // 1タッチ：回転
        if (touchCount == 1)
        {
            // 単一タッチから
            var touch = Input.touches.First();
            // Only Moved frames rotate; other phases leave the cube unchanged.
            switch (touch.phase)
            {

                // Move：移動したら
                case TouchPhase.Moved:

                    // 移動量
                    var rotateX = touch.deltaPosition.y * Speed * 10;
                    // Vertical drag turns about world X, horizontal drag about world Y (negated);
                    // with Speed 0.01, a 10-pixel drag gives 1 degree.
                    var rotateY = -touch.deltaPosition.x * Speed * 10;
                    var rotateZ = 0f;

                    // 回転させる
                    Cube.transform.Rotate(rotateX, rotateY, rotateZ, Space.World);

                    break;

            }
        }

    }
}
