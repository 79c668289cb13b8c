// Stand-in for DOTween's path types (DG.Tweening PathType/PathMode,
// DG.Tweening.Plugins.Core.PathCore.Path, DG.Tweening.Plugins.Options.PathOptions): a linear path
// from the start position through the waypoints, travelled at constant speed.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public enum PathType
    {
        Linear = 0,
    }

    public enum PathMode
    {
        Full3D = 1,
    }
}

namespace DG.Tweening.Plugins.Core.PathCore
{
    public class Path
    {
        readonly Vector3[] m_Waypoints;

        internal Path(Vector3[] waypoints)
        {
            m_Waypoints = waypoints == null ? new Vector3[0] : (Vector3[])waypoints.Clone();
        }

        /// <summary>The point at fraction t (0..1) of the way from start through the waypoints,
        /// measured along the length of the whole path.</summary>
        internal Vector3 PointAt(Vector3 start, float t)
        {
            t = Math.Max(0f, Math.Min(1f, t));
            float total = 0f;
            Vector3 prev = start;
            foreach (Vector3 p in m_Waypoints)
            {
                total += (p - prev).magnitude;
                prev = p;
            }
            if (total <= 0f) return m_Waypoints.Length > 0 ? m_Waypoints[m_Waypoints.Length - 1] : start;
            float left = t * total;
            prev = start;
            foreach (Vector3 p in m_Waypoints)
            {
                float seg = (p - prev).magnitude;
                if (seg > 0f && left <= seg) return prev + (p - prev) * (left / seg);
                left -= seg;
                prev = p;
            }
            return prev;
        }
    }
}

namespace DG.Tweening.Plugins.Options
{
    /// <summary>Options of a path tween; the linear Full3D path needs none.</summary>
    public struct PathOptions
    {
    }
}
