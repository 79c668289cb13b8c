// Stand-in for UnityEngine.Playables (the Unity 2017.1-era API): PlayableDirector plays its
// asset's clips in step with the frame loop and calls each clip's behaviour when Unity would;
// track bindings keyed by the track object, exposed references resolved through the director,
// and the Playable / PlayableGraph handles the behaviours are given.
using System.Collections.Generic;

namespace UnityEngine.Playables
{
    // Values as in Unity 2017.1 (Audio = 1 and Texture = 2 are not used here).
    public enum DataStreamType { Animation = 0, None = 3 }

    public enum PlayState { Paused = 0, Playing = 1 }

    /// <summary>What a behaviour callback is told about the frame.</summary>
    public struct FrameData
    {
        public float deltaTime { get; internal set; }
    }

    /// <summary>Resolves exposed references by id; the PlayableDirector is one.</summary>
    public interface IExposedPropertyTable
    {
        void SetReferenceValue(string id, Object value);
        Object GetReferenceValue(string id, out bool idValid);
    }

    /// <summary>A reference to a scene object that an asset cannot hold itself: the id is looked
    /// up in the resolver (the director), else defaultValue is used.</summary>
    public struct ExposedReference<T> where T : Object
    {
        public string exposedName;
        public Object defaultValue;

        public T Resolve(IExposedPropertyTable resolver)
        {
            if (resolver != null && exposedName != null)
            {
                Object value = resolver.GetReferenceValue(exposedName, out bool valid);
                if (valid) return value as T;
            }
            return defaultValue as T;
        }
    }

    public interface IPlayableAsset
    {
        Playable CreatePlayable(PlayableGraph graph, GameObject owner);
    }

    public interface IPlayableBehaviour
    {
        void OnGraphStart(Playable playable);
        void OnGraphStop(Playable playable);
        void OnPlayableDestroy(Playable playable);
        void OnBehaviourPlay(Playable playable, FrameData info);
        void OnBehaviourPause(Playable playable, FrameData info);
        void ProcessFrame(Playable playable, FrameData info, object playerData);
    }

    /// <summary>A node of a graph, carrying the behaviour that gets its callbacks.</summary>
    public struct Playable
    {
        internal readonly Graph m_Graph;
        internal readonly IPlayableBehaviour m_Behaviour;

        Playable(Graph graph, IPlayableBehaviour behaviour)
        {
            m_Graph = graph;
            m_Behaviour = behaviour;
        }

        /// <summary>Makes a playable in the graph; one with a behaviour joins the graph's
        /// OnGraphStart/OnGraphStop/OnPlayableDestroy calls.</summary>
        internal static Playable Create(PlayableGraph graph, IPlayableBehaviour behaviour)
        {
            Playable p = new Playable(graph.m_Graph, behaviour);
            if (behaviour != null && graph.m_Graph != null) graph.m_Graph.playables.Add(p);
            return p;
        }

        public PlayableGraph GetGraph() { return new PlayableGraph(m_Graph); }
    }

    public struct PlayableGraph
    {
        internal readonly Graph m_Graph;

        internal PlayableGraph(Graph graph) { m_Graph = graph; }

        /// <summary>The table exposed references resolve through: the director that built the
        /// graph.</summary>
        public IExposedPropertyTable GetResolver() { return m_Graph?.resolver; }
    }

    /// <summary>What a director builds from its asset: every playable made for it, and the clips
    /// among them with their times and tracks.</summary>
    internal sealed class Graph
    {
        internal readonly IExposedPropertyTable resolver;
        internal readonly List<Playable> playables = new List<Playable>();
        internal readonly List<ClipSlot> clips = new List<ClipSlot>();

        internal Graph(IExposedPropertyTable resolver) { this.resolver = resolver; }

        internal void Schedule(Playable playable, double start, double end, Object track)
        {
            if (playable.m_Behaviour != null) clips.Add(new ClipSlot(playable, start, end, track));
        }
    }

    internal sealed class ClipSlot
    {
        internal readonly Playable playable;
        internal readonly double start, end;
        internal readonly Object track;

        internal ClipSlot(Playable playable, double start, double end, Object track)
        {
            this.playable = playable;
            this.start = start;
            this.end = end;
            this.track = track;
        }

        internal IPlayableBehaviour behaviour { get { return playable.m_Behaviour; } }
        internal bool Contains(double t) { return t >= start && t < end; }
    }

    public struct PlayableBinding
    {
        public string streamName { get; set; }
        /// <summary>The key of the binding on the director (in Timeline, the track).</summary>
        public Object sourceObject { get; set; }
        public DataStreamType streamType { get; set; }
    }

    public abstract class PlayableAsset : ScriptableObject, IPlayableAsset
    {
        public abstract Playable CreatePlayable(PlayableGraph graph, GameObject owner);
        public virtual double duration { get { return double.PositiveInfinity; } }
        public virtual IEnumerable<PlayableBinding> outputs { get { return new PlayableBinding[0]; } }
    }

    /// <summary>
    /// Plays playableAsset with the frame loop: while playing, time advances by Time.deltaTime
    /// each Update and is applied to the clips (OnBehaviourPlay on entering a clip, ProcessFrame
    /// inside it, OnBehaviourPause on leaving it). As in Unity, the graph stops on Pause as well as
    /// on Stop: clips under the playhead get OnBehaviourPause and every behaviour OnGraphStop;
    /// OnGraphStart comes with the first evaluation after Play or Resume. Stop (also at the end of
    /// the asset, and on disable or destroy) then destroys the graph (OnPlayableDestroy) and puts
    /// time back to 0. playOnAwake plays when the component is enabled.
    /// </summary>
    public class PlayableDirector : Behaviour, IExposedPropertyTable
    {
        PlayableAsset m_Asset;
        double m_Time;
        // Kept as parallel lists so that Instantiate points bound objects inside the cloned tree at
        // their clones, as Unity does.
        List<Object> m_BindingKeys = new List<Object>();
        List<Object> m_BindingValues = new List<Object>();
        List<string> m_RefNames = new List<string>();
        List<Object> m_RefValues = new List<Object>();

        Graph m_Graph;          // null while stopped
        bool m_Playing;         // the graph runs; false while paused
        bool m_Started;         // OnGraphStart sent and OnGraphStop not yet
        bool m_Fresh;           // just played: the next Update applies time without advancing it
        int m_Epoch;            // changes whenever the graph stops or is rebuilt
        List<ClipSlot> m_Active = new List<ClipSlot>();

        public bool playOnAwake { get; set; } = true;

        public PlayableAsset playableAsset
        {
            get { return m_Asset; }
            set
            {
                if (ReferenceEquals(value, m_Asset)) return;
                Stop();
                m_Asset = value;
            }
        }

        public PlayState state { get { return m_Graph != null && m_Playing ? PlayState.Playing : PlayState.Paused; } }

        public double time
        {
            get { return m_Time; }
            set { m_Time = value; }
        }

        /// <summary>Starts from the current time, or resumes when paused.</summary>
        public void Play()
        {
            if (m_Asset == null) return;
            if (m_Graph == null) Build();
            if (m_Playing) return;
            m_Playing = true;
            m_Fresh = true;
        }

        public void Resume()
        {
            if (m_Graph != null) Play();
        }

        public void Pause()
        {
            if (m_Graph == null || !m_Playing) return;
            m_Playing = false;
            Halt(m_Graph);
        }

        public void Stop()
        {
            m_Time = 0;
            Graph g = m_Graph;
            if (g == null) return;
            m_Graph = null;
            m_Playing = false;
            Halt(g);
            foreach (Playable p in g.playables) Engine.Guard(() => p.m_Behaviour.OnPlayableDestroy(p));
        }

        /// <summary>Applies the current time once, playing or not.</summary>
        public void Evaluate()
        {
            if (m_Asset == null) return;
            if (m_Graph == null) Build();
            Apply(0f);
        }

        public Object GetGenericBinding(Object key)
        {
            int i = IndexOf(m_BindingKeys, key);
            return i < 0 ? null : m_BindingValues[i];
        }

        public void SetGenericBinding(Object key, Object value)
        {
            if (ReferenceEquals(key, null)) return;
            int i = IndexOf(m_BindingKeys, key);
            if (i < 0)
            {
                m_BindingKeys.Add(key);
                m_BindingValues.Add(value);
            }
            else m_BindingValues[i] = value;
        }

        public void SetReferenceValue(string id, Object value)
        {
            int i = m_RefNames.IndexOf(id);
            if (i < 0)
            {
                m_RefNames.Add(id);
                m_RefValues.Add(value);
            }
            else m_RefValues[i] = value;
        }

        public Object GetReferenceValue(string id, out bool idValid)
        {
            int i = m_RefNames.IndexOf(id);
            idValid = i >= 0;
            return idValid ? m_RefValues[i] : null;
        }

        static int IndexOf(List<Object> list, Object key)
        {
            for (int i = 0; i < list.Count; i++) if (ReferenceEquals(list[i], key)) return i;
            return -1;
        }

        // ---- playing ----
        void OnEnable()
        {
            if (playOnAwake) Play();
        }

        void OnDisable() { Stop(); }

        void OnDestroy() { Stop(); }

        void Update()
        {
            if (m_Graph == null || !m_Playing) return;
            float dt = 0f;
            if (m_Fresh) m_Fresh = false;
            else
            {
                dt = Time.deltaTime;
                m_Time += dt;
            }
            // Wrap mode None: the end of the asset stops the director.
            if (m_Time >= m_Asset.duration)
            {
                Stop();
                return;
            }
            Apply(dt);
        }

        void Build()
        {
            m_Graph = new Graph(this);
            m_Epoch++;
            m_Asset.CreatePlayable(new PlayableGraph(m_Graph), gameObject);
        }

        // Calls may pause, play, stop or re-time the director; once the graph has stopped or
        // changed, the rest of this evaluation is dropped.
        void Apply(float dt)
        {
            Graph g = m_Graph;
            int epoch = m_Epoch;
            FrameData info = new FrameData { deltaTime = dt };
            if (!m_Started)
            {
                m_Started = true;
                foreach (Playable p in g.playables)
                {
                    Engine.Guard(() => p.m_Behaviour.OnGraphStart(p));
                    if (epoch != m_Epoch) return;
                }
            }
            double t = m_Time;
            foreach (ClipSlot c in m_Active.ToArray())
            {
                if (c.Contains(t)) continue;
                m_Active.Remove(c);
                Engine.Guard(() => c.behaviour.OnBehaviourPause(c.playable, info));
                if (epoch != m_Epoch) return;
            }
            foreach (ClipSlot c in g.clips)
            {
                if (!c.Contains(t) || m_Active.Contains(c)) continue;
                m_Active.Add(c);
                Engine.Guard(() => c.behaviour.OnBehaviourPlay(c.playable, info));
                if (epoch != m_Epoch) return;
            }
            foreach (ClipSlot c in m_Active.ToArray())
            {
                Engine.Guard(() => c.behaviour.ProcessFrame(c.playable, info, GetGenericBinding(c.track)));
                if (epoch != m_Epoch) return;
            }
        }

        // The graph stops (Pause and Stop): clips under the playhead get OnBehaviourPause, every
        // behaviour OnGraphStop. The state changes first, since the calls may act on the director.
        void Halt(Graph g)
        {
            bool started = m_Started;
            List<ClipSlot> active = m_Active;
            m_Active = new List<ClipSlot>();
            m_Started = false;
            m_Epoch++;
            if (!started) return;
            FrameData info = new FrameData();
            foreach (ClipSlot c in active) Engine.Guard(() => c.behaviour.OnBehaviourPause(c.playable, info));
            foreach (Playable p in g.playables) Engine.Guard(() => p.m_Behaviour.OnGraphStop(p));
        }

        // An Instantiate'd copy starts stopped, with its own bindings and references.
        internal override void ResetEngineState()
        {
            base.ResetEngineState();
            m_BindingKeys = new List<Object>(m_BindingKeys);
            m_BindingValues = new List<Object>(m_BindingValues);
            m_RefNames = new List<string>(m_RefNames);
            m_RefValues = new List<Object>(m_RefValues);
            m_Graph = null;
            m_Playing = m_Started = m_Fresh = false;
            m_Active = new List<ClipSlot>();
            m_Time = 0;
        }
    }
}
