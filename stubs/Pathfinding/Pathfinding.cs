// Stand-in for the A* Pathfinding Project's core (Pathfinding, AstarPath): paths, the Seeker that
// asks for them and the AstarPath scanner. The stand-in has no graphs to search: a path goes
// straight from its start to its end and is handed to the caller on the next frame, as a path
// computed by the pathfinder would be.
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
    /// <summary>Base of A*'s components.</summary>
    public abstract class VersionedMonoBehaviour : MonoBehaviour { }

    /// <summary>A graph that AstarPath can scan; the stand-in has no graph types.</summary>
    public abstract class NavGraph { }

    public delegate void OnPathDelegate(Path p);

    /// <summary>A path search and its result.</summary>
    public abstract class Path
    {
        /// <summary>The points to move through, start first.</summary>
        public List<Vector3> vectorPath = new List<Vector3>();
        public bool error;
        public string errorLog = "";
        public OnPathDelegate callback;
    }

    /// <summary>A path from one point to another.</summary>
    public class ABPath : Path
    {
        public Vector3 startPoint;
        public Vector3 endPoint;

        public static ABPath Construct(Vector3 start, Vector3 end, OnPathDelegate callback = null)
        {
            ABPath p = new ABPath { startPoint = start, endPoint = end, callback = callback };
            p.vectorPath.Add(start);
            p.vectorPath.Add(end);
            return p;
        }
    }

    /// <summary>Asks for paths for the object it is on; one request at a time.</summary>
    public class Seeker : VersionedMonoBehaviour
    {
        Path m_Pending;

        /// <summary>Starts a path; the callback gets it on the next frame. A request still
        /// pending is dropped.</summary>
        public Path StartPath(Vector3 start, Vector3 end, OnPathDelegate callback = null)
        {
            ABPath p = ABPath.Construct(start, end, callback);
            m_Pending = p;
            Engine.RunOnMainThread(() =>
            {
                if (m_Pending != p || this == null) return;
                m_Pending = null;
                p.callback?.Invoke(p);
            });
            return p;
        }

        public bool IsDone() { return m_Pending == null; }
    }
}

namespace Pathfinding.Ionic.Zip
{
    /// <summary>A* ships its own copy of DotNetZip here; src only imports the namespace.</summary>
    public class ZipFile { }
}

/// <summary>The pathfinding system of the scene: scans its graphs.</summary>
public class AstarPath : Pathfinding.VersionedMonoBehaviour
{
    public static AstarPath active;

    /// <summary>Seconds the last Scan took.</summary>
    public float lastScanTime;

    void Awake() { active = this; }

    void OnDestroy() { if (active == this) active = null; }

    /// <summary>Scans the graphs. Straight paths need no graph, so a scan builds nothing and
    /// takes no time.</summary>
    public void Scan(Pathfinding.NavGraph[] graphsToScan = null)
    {
        lastScanTime = 0f;
    }
}
