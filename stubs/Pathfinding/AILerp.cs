// Stand-in for the project's modified copy of A*'s AILerp (global namespace): a mover that asks
// its Seeker for a path to targetPosition (or to target, when set), every repathRate seconds
// while canSearch, and moves along it at speed units per second each frame while canMove,
// turning to face the way it goes when enableRotation. On reaching the end of each path it calls
// OnTargetReached once.
using Pathfinding;
using UnityEngine;

[RequireComponent(typeof(Seeker))]
public class AILerp : VersionedMonoBehaviour
{
    /// <summary>Seconds between path requests while canSearch.</summary>
    public float repathRate = 0.5f;
    /// <summary>When set, the path goes to this object instead of targetPosition.</summary>
    public Transform target;
    public bool canSearch = true;
    public bool canMove = true;
    /// <summary>Units per second.</summary>
    public float speed = 3f;
    public bool enableRotation = true;
    /// <summary>Turn about Z with +Y forward (2D) instead of about Y with +Z forward.</summary>
    public bool rotationIn2D;
    public float rotationSpeed = 10f;
    public bool interpolatePathSwitches = true;
    public float switchPathInterpolationSpeed = 5f;
    /// <summary>Set by a reset move (Player.ResetMove) and cleared by a normal one. The
    /// stand-in's straight paths have no path-switch smoothing for it to skip.</summary>
    public bool isReset;
    public float moveNextDist;
    public float slowdownDistance;

    protected Transform tr;

    Seeker m_Seeker;
    Vector2 m_TargetPosition;
    bool m_HasTarget;
    Path m_Path;
    int m_Segment;
    float m_LastRepath = float.NegativeInfinity;
    bool m_TargetReached;
    bool m_Notified;

    /// <summary>The point the path goes to (z is the mover's own). Until it is first set
    /// (or target is), there is nowhere to go and no path is asked for.</summary>
    public Vector2 targetPosition
    {
        get { return m_TargetPosition; }
        set { m_TargetPosition = value; m_HasTarget = true; }
    }

    /// <summary>True once the mover stands at the end of its current path.</summary>
    public bool targetReached { get { return m_TargetReached; } }

    void Awake()
    {
        tr = transform;
        m_Seeker = GetComponent<Seeker>();
        if (m_Seeker == null) m_Seeker = gameObject.AddComponent<Seeker>();
    }

    protected virtual void Start()
    {
        if (canSearch) TrySearchPath();
    }

    public void OnDisable()
    {
        ReleasePath();
    }

    /// <summary>Asks for a path if canSearch and repathRate has passed; returns the seconds
    /// until the next request is due.</summary>
    public virtual float TrySearchPath()
    {
        if (canSearch && Time.time - m_LastRepath >= repathRate - 1e-4f)
        {
            SearchPath();
            return repathRate;
        }
        return Mathf.Max(0f, m_LastRepath + repathRate - Time.time);
    }

    /// <summary>Asks the Seeker for a path from the feet to the target; it arrives in
    /// OnPathComplete on the next frame.</summary>
    public virtual void SearchPath()
    {
        m_LastRepath = Time.time;
        if (target == null && !m_HasTarget) return;
        Vector3 start = GetFeetPosition();
        Vector3 end = target != null ? target.position : new Vector3(m_TargetPosition.x, m_TargetPosition.y, start.z);
        m_Seeker.StartPath(start, end, OnPathComplete);
    }

    public virtual void ForceSearchPath()
    {
        SearchPath();
    }

    /// <summary>Takes a new path and follows it from its start.</summary>
    public virtual void OnPathComplete(Path _p)
    {
        if (_p == null || _p.error || _p.vectorPath.Count == 0) return;
        m_Path = _p;
        m_Segment = 0;
        m_TargetReached = false;
        m_Notified = false;
    }

    public void ReleasePath()
    {
        m_Path = null;
        m_Segment = 0;
    }

    public virtual void OnTargetReached() { }

    public virtual Vector3 GetFeetPosition()
    {
        return tr.position;
    }

    void Update()
    {
        if (canSearch) TrySearchPath();
        if (canMove) MoveAlongPath(Time.deltaTime);
    }

    void MoveAlongPath(float dt)
    {
        if (m_Path == null) return;
        Vector3 pos = tr.position;
        float step = speed * dt;
        Vector3 dir = Vector3.zero;
        while (m_Segment + 1 < m_Path.vectorPath.Count)
        {
            Vector3 next = m_Path.vectorPath[m_Segment + 1];
            Vector3 d = next - pos;
            float left = d.magnitude;
            if (left > 1e-5f) dir = d / left;
            if (left > step)
            {
                pos += dir * step;
                step = 0f;
                break;
            }
            pos = next;
            step -= left;
            m_Segment++;
        }
        tr.position = pos;
        if (enableRotation && dir != Vector3.zero) Turn(dir, dt);
        if (m_Segment + 1 >= m_Path.vectorPath.Count)
        {
            m_TargetReached = true;
            if (!m_Notified)
            {
                m_Notified = true;
                OnTargetReached();
            }
        }
    }

    // Turns toward the direction of travel, rotationSpeed times the remaining angle per second.
    void Turn(Vector3 dir, float dt)
    {
        Vector3 e = tr.eulerAngles;
        float t = Mathf.Clamp01(rotationSpeed * dt);
        if (rotationIn2D)
        {
            float want = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg - 90f;
            tr.eulerAngles = new Vector3(e.x, e.y, e.z + DeltaAngle(e.z, want) * t);
        }
        else
        {
            float want = Mathf.Atan2(dir.x, dir.z) * Mathf.Rad2Deg;
            tr.eulerAngles = new Vector3(e.x, e.y + DeltaAngle(e.y, want) * t, e.z);
        }
    }

    static float DeltaAngle(float from, float to)
    {
        float d = (to - from) % 360f;
        if (d > 180f) d -= 360f;
        if (d < -180f) d += 360f;
        return d;
    }
}
