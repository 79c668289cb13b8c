/*
 * Both methods have empty bodies, so nothing is drawn.
 */
using UnityEngine;
/// <summary>   寻路演示脚本   /// </summary>
public class MapDraw : MonoBehaviour
{
    public void OnDrawGizmos()
    {
    }

    public void DrawLine(Transform t, Transform t2, float dis)
    {
    }
}
