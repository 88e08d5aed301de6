/*
 * On Android, Escape (the Back key) snaps End1 to the local origin; PushYes quits the app, while
 * PushNo moves End1 back out to x 4500.
 */
using DG.Tweening;
using UnityEngine;



public class Daiarogu : MonoBehaviour
{
    public RectTransform End1;

    private void Update()
    {
        if ((Application.platform == RuntimePlatform.Android)
            && (Input.GetKeyDown(KeyCode.Escape)))
        {
            End1.DOLocalMove(new Vector3(0, 0, 0), 0.0f);
        }
    }

    public void PushYes()
    {
        Application.Quit();
    }

    public void PushNo()
    {
        End1.DOLocalMove(new Vector3(4500, 0, 0), 0.0f);
    }
}
