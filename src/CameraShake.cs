/*
 * Jitters a camera's viewport for two seconds whenever the static flag is set, then restores the
 * full rect and clears the flag itself. Update counts shakeTime down and, about twenty times a
 * second, shifts the rect origin by up to 0.005 on each axis.
 */
using UnityEngine;

public class CameraShake : MonoBehaviour
{
    /// <summary>
    /// Static and shared by all instances, so setting it true from anywhere starts a shake.
    /// </summary>
    public static bool isshakeCamera;
    public Camera cam;
    float shakeTime;
    float frameTime;

    float fps = 20f;
    float shakeDelta = 0.005f;
    void Start()
    {
        shakeTime = 2f;
        fps = 20f;
        frameTime = 0.03f;
        shakeDelta = 0.005f;
    }

    // Update is called once per frame
    void Update()
    {
        if (isshakeCamera)
        {
            if (shakeTime > 0)
            {
                shakeTime -= Time.deltaTime;
                if (shakeTime <= 0f)
                {
                    cam.rect = new Rect(0f, 0f, 1f, 1f);
                    isshakeCamera = false;
                    // Resetting the counters here makes the next shake last two seconds again.
                    shakeTime = 2f;
                    fps = 20f;
                    frameTime = 0.03f;
                    shakeDelta = 0.005f;
                }
                else
                {

                    frameTime += Time.deltaTime;

                    if (frameTime > 1.0 / fps)
                    {
                        frameTime = 0;
                        cam.rect = new Rect(shakeDelta * (-1.0f + 2.0f * UnityEngine.Random.value),
                           shakeDelta * (-1.0f + 2.0f * UnityEngine.Random.value), 1f, 1f);
                    }
                }
            }
        }

    }
}
