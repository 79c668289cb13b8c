using UnityEngine;
public class BezierUtils
{
    /// <summary>
    /// 求解贝塞尔曲线上点
    /// </summary>
    /// <param name="t">曲线参数：取值为0 ~ 1</param>
    /// <param name="p0">起始点</param>
    /// <param name="p1">控制点</param>
    /// <param name="p2">结束点</param>
    private static Vector3 CalculateCubicBezierPoint(float t, Vector3 p0, Vector3 p1, Vector3 p2)
    {
        // Quadratic form with three points; the weights (1-t)^2, 2(1-t)t and t^2 always sum to 1,
        // e.g. 0.25, 0.5, 0.25 at t = 0.5.
        float a = 1 - t;
        float p = t * t;
        float q = (a * a);

        //B(t) = (1-t)^2 *P0 + 2*(1-t)*t*P1 + t^2 *P2  t∈[0,1]  
        Vector3 p3 = q * p0;
        p3 += (2 * a * t) * p1;
        p3 += p * p2;
        return p3;
    }

    /// <summary>
    /// 根据起点，终点，和中点画 Beizer 曲线
    /// </summary>
    /// <param name="startPoint">起点</param>
    /// <param name="controlPoint">控制点</param>
    /// <param name="endPoint">终点</param>
    /// <param name="segmentNum">曲线上段数</param>
    /// <remarks>
    /// 返回的点不包括起点，包括终点;
    /// </remarks>
    public static Vector3[] GetBeizerList(Vector3 startPoint, Vector3 controlPoint, Vector3 endPoint, int segmentNum)
    {
        // Point i uses t = i / segmentNum, so start is left out and end included; segmentNum 4
        // gives t = 0.25, 0.5, 0.75, 1. Zero gives an empty array.
        Vector3[] path = new Vector3[segmentNum];
        for (int i = 1; i <= segmentNum; i++)
        {
            float t = i / (float)segmentNum;
            Vector3 pixel = CalculateCubicBezierPoint(t, startPoint, controlPoint, endPoint);
            path[i - 1] = pixel;
            Debug.Log(path[i - 1]);
        }
        return path;
    }
}
