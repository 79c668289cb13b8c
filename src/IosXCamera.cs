/*
 * At start, logs the device model string, but only on an iPhone player; other platforms do
 * nothing.
 */
using UnityEngine;

public class IosXCamera : MonoBehaviour {
    // Use this for initialization
    void Start () {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string code = SystemInfo.deviceModel;
            print("IphoneX :>>>>>>>>>  "+code);
        }
    }

}
