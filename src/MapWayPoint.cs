/*
 * Waypoint data edited in the Inspector. Each point lists its next path points tagged with a scene
 * number, plus an interaction id and a weight that the Inspector limits to 0–100.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>   寻路演示脚本   /// </summary>
public class MapWayPoint : MonoBehaviour
{
    [System.Serializable]
    public class PathPointData
    {
        [Tooltip("下一个点GameObject")]
        public GameObject pointObject;//下一个点GameObject
        [Tooltip("所属哪个场景")]
        public int sceneNum = 1;//所属哪个场景

        public PathPointData()
        {
        }

        /// <param name="point">物品</param>
        public PathPointData(GameObject point, int num)
        {
            this.pointObject = point;
            this.sceneNum = num;
        }
    }

    [SerializeField]
    public List<MapWayPoint.PathPointData> pointList;//接下来路径

    public int InteractiveId;
    [Range(0, 100)]
    [Tooltip("交互权重")]
    public int InteractiveWeights; //交互权重
}
