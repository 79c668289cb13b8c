/*
 * Shakes a camera by jittering its viewport rect while the static isshakeCamera flag is set. For
 * 1.5 seconds it offsets the rect by a random amount of up to shakeDelta in each direction, about
 * every 1/fps seconds. When the time runs out it restores the full-screen rect, clears the flag
 * and resets its timers.
 */
using UnityEngine;


public class CameraShakeEffect : MonoBehaviour
{
    public static bool isshakeCamera; //改成true就可以震动摄像机
    public Camera cam;
    private float shakeTime;
    private float frameTime;
    private float fps = 20;
    private float shakeDelta = 0.005f;

    void Start()
    {
        shakeTime = 1.5f;
        fps = 20;
        frameTime = 0.03f;
        shakeDelta = 0.005f;
    }

    void Update()
    {

        if (isshakeCamera)
        {
            if (shakeTime > 0)
            {
                shakeTime -= Time.deltaTime;

                if (shakeTime <= 0)
                {
                    cam.rect = new Rect(0f, 0f, 1f, 1f);
                    isshakeCamera = false;
                    shakeTime = 1.5f;
                    fps = 20;
                    frameTime = 0.03f;
                    shakeDelta = 0.005f;
                }
                else
                {
                    frameTime += Time.deltaTime;

                    // With fps 20 the rect moves at most once every 0.05 s, and because frameTime
                    // starts at 0.03 the first jump comes after about 0.02 s.
                    if (frameTime > 1.0 / fps)
                    {
                        frameTime = 0;
                        cam.rect = new Rect(shakeDelta * (-1 + 2f * UnityEngine.Random.value), shakeDelta * (-1 + 2f * UnityEngine.Random.value), 1f, 1f);
                    }
                }
            }
        }
    }
}
