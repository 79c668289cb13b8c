/*
 * Reports whether the object was rendered since the previous Update. OnWillRenderObject stamps the
 * time whenever a camera draws it, and Update compares that stamp with the last one seen.
 */
using UnityEngine;

public class SoundIsinCamera : MonoBehaviour
{

    private float lastTime;
    private float CurtTime;
    private bool isRender;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // With no render since the last Update, CurtTime is unchanged and isRender turns false.
        isRender = (CurtTime == lastTime ? false : true);
        lastTime = CurtTime;
        if (isRender)
        {
           
        }
    }
    void OnWillRenderObject()
    {
       
        CurtTime = Time.time;
    }

    public bool getIsin()
    {
        return isRender;
    }
}
