// Stand-in for Unity's legacy Animation system (Animation, AnimationState, AnimationClip,
// AnimationEvent, WrapMode) and for the Animator's triggers. Nothing is sampled: clips are a length
// and a list of events. Playing states advance with the frame loop by Time.deltaTime * speed; a
// Once state stops and rewinds at its end, a Loop state wraps; CrossFade blends over 0.3 s and then
// stops the others. An event calls its named method on the object's scripts when the state's time
// passes it, with the int, float, string or event argument the method takes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public enum WrapMode
    {
        /// <summary>Use the clip's wrap mode; a clip with Default plays Once.</summary>
        Default = 0,
        Once = 1,
        Loop = 2,
    }

    public sealed class AnimationEvent
    {
        public string functionName { get; set; } = "";
        public float time { get; set; }
        public int intParameter { get; set; }
        public float floatParameter { get; set; }
        public string stringParameter { get; set; } = "";
    }

    public class Motion : Object
    {
    }

    public sealed class AnimationClip : Motion
    {
        AnimationEvent[] m_Events = new AnimationEvent[0];

        /// <summary>Seconds. Unity measures it from the curves; here a host or the placeholder
        /// file sets it.</summary>
        public float length { get; set; }
        public float frameRate { get; set; } = 60f;
        /// <summary>Only legacy clips play on an Animation component.</summary>
        public bool legacy { get; set; }
        public WrapMode wrapMode { get; set; }
        public AnimationEvent[] events { get { return (AnimationEvent[])m_Events.Clone(); } }

        /// <summary>Adds an event, kept in time order. The array is replaced, so copies made by
        /// Instantiate keep their own events.</summary>
        public void AddEvent(AnimationEvent evt)
        {
            List<AnimationEvent> list = new List<AnimationEvent>(m_Events);
            int i = list.FindLastIndex(e => e.time <= evt.time);
            list.Insert(i + 1, evt);
            m_Events = list.ToArray();
        }

        /// <summary>The .anim placeholder: "length 1.5", optional "frameRate 30", "wrapMode Loop"
        /// and "event time function [arg]" lines; '#' starts a comment. Placeholder clips are
        /// legacy.</summary>
        internal static AnimationClip Parse(string[] lines)
        {
            AnimationClip clip = new AnimationClip { legacy = true };
            foreach (string raw in lines)
            {
                string[] w = raw.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length < 2 || w[0].StartsWith("#")) continue;
                switch (w[0])
                {
                    case "length": clip.length = Num(w[1]); break;
                    case "frameRate": clip.frameRate = Num(w[1]); break;
                    case "wrapMode": clip.wrapMode = (WrapMode)Enum.Parse(typeof(WrapMode), w[1]); break;
                    case "event":
                        if (w.Length < 3) break;
                        AnimationEvent e = new AnimationEvent { time = Num(w[1]), functionName = w[2] };
                        if (w.Length > 3)
                        {
                            e.stringParameter = w[3];
                            if (int.TryParse(w[3], NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) e.intParameter = i;
                            if (float.TryParse(w[3], NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) e.floatParameter = f;
                        }
                        clip.AddEvent(e);
                        break;
                }
            }
            return clip;
        }

        static float Num(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }
    }

    public sealed class AnimationState : TrackedReference
    {
        const float Eps = 1e-4f;
        const float NoFade = float.PositiveInfinity;

        readonly Animation m_Owner;
        readonly string m_Name;
        internal AnimationClip m_Clip;
        bool m_Enabled;
        float m_Time;
        bool m_FromStart;       // events at exactly m_Time are still due
        int m_BeganFrame;       // the state first advances in the frame after this one
        int m_Version;          // bumped when play is restarted, stopped or moved
        float m_Weight;
        float m_TargetWeight;
        float m_FadeRate = NoFade;

        internal AnimationState(Animation owner, string name, AnimationClip clip)
        {
            m_Owner = owner;
            m_Name = name;
            m_Clip = clip;
        }

        public string name { get { return m_Name; } }
        public float length { get { return m_Clip.length; } }
        public float speed { get; set; } = 1f;
        /// <summary>Default takes the clip's wrap mode.</summary>
        public WrapMode wrapMode { get; set; }

        /// <summary>true plays the state from its current time; false pauses it.</summary>
        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (value == m_Enabled) return;
                if (value) Begin(1f, NoFade);
                else m_Enabled = false;
            }
        }

        /// <summary>Setting it jumps without firing the events in between.</summary>
        public float time
        {
            get { return m_Time; }
            set { m_Time = value; m_FromStart = true; m_Version++; }
        }

        public float normalizedTime
        {
            get { return length > 0f ? m_Time / length : 0f; }
            set { time = value * length; }
        }

        WrapMode Mode { get { return wrapMode != WrapMode.Default ? wrapMode : m_Clip.wrapMode == WrapMode.Loop ? WrapMode.Loop : WrapMode.Once; } }

        internal void Begin(float weight, float fadeLength)
        {
            if (!m_Enabled)
            {
                m_Enabled = true;
                m_FromStart = true;
                m_BeganFrame = Engine.frameCount;
                m_Version++;
                m_Weight = fadeLength == NoFade ? weight : 0f;
            }
            FadeTo(weight, fadeLength);
            m_Owner.Schedule();
        }

        internal void FadeTo(float weight, float fadeLength)
        {
            m_TargetWeight = weight;
            m_FadeRate = fadeLength == NoFade || fadeLength <= 0f ? NoFade : 1f / fadeLength;
            if (m_FadeRate == NoFade) m_Weight = weight;
        }

        internal void Stop()
        {
            m_Enabled = false;
            m_Time = 0f;
            m_Weight = 0f;
            m_FadeRate = NoFade;
            m_Version++;
        }

        internal void Advance(float dt)
        {
            if (!m_Enabled || Engine.frameCount <= m_BeganFrame) return;
            if (m_FadeRate != NoFade)
            {
                float step = m_FadeRate * dt;
                m_Weight = m_Weight < m_TargetWeight ? Math.Min(m_TargetWeight, m_Weight + step) : Math.Max(m_TargetWeight, m_Weight - step);
                if (Math.Abs(m_Weight - m_TargetWeight) < Eps)
                {
                    m_FadeRate = NoFade;
                    if (m_TargetWeight <= 0f) { Stop(); return; }
                }
            }

            float len = Math.Max(0f, length);
            float from = m_Time, to = m_Time + dt * speed;
            bool inclusive = m_FromStart;
            m_FromStart = false;
            int version = m_Version;
            if (to < from)
            {
                // Played backwards (negative speed): no events, a Once state stops at the start.
                if (to > 0f) m_Time = to;
                else if (Mode == WrapMode.Loop && len > Eps) m_Time = len + to % len;
                else Stop();
                return;
            }
            if (Mode == WrapMode.Loop && len <= Eps)
            {
                m_Time = 0f;
            }
            else if (Mode == WrapMode.Loop)
            {
                while (to >= len - Eps)
                {
                    m_Time = len;
                    if (!Fire(from, len, inclusive, version)) return;
                    to = Math.Max(0f, to - len);
                    from = 0f;
                    inclusive = true;
                }
                m_Time = to;
                Fire(from, to, inclusive, version);
            }
            else if (to >= len - Eps)
            {
                m_Time = len;
                if (Fire(from, len, inclusive, version)) Stop();
            }
            else
            {
                m_Time = to;
                Fire(from, to, inclusive, version);
            }
        }

        /// <summary>Sends the events between from and to; false when a handler stopped, restarted
        /// or moved this state.</summary>
        bool Fire(float from, float to, bool inclusive, int version)
        {
            foreach (AnimationEvent e in m_Clip.events)
            {
                bool after = inclusive ? e.time >= from - Eps : e.time > from + Eps;
                if (!after || e.time > to + Eps) continue;
                m_Owner.Send(e, m_Clip);
                if (m_Version != version || !m_Enabled) return false;
            }
            return true;
        }
    }

    public sealed class Animation : Behaviour, IEnumerable
    {
        const float FadeLength = 0.3f;

        static readonly List<Animation> s_Playing = new List<Animation>();

        static Animation()
        {
            Engine.Ticked += Tick;
            Engine.Resetting += s_Playing.Clear;
        }

        List<AnimationState> m_States = new List<AnimationState>();
        AnimationClip m_Clip;

        /// <summary>The default clip, played by Play() and, with playAutomatically, when the
        /// object starts or is activated. Setting it also adds it under its name.</summary>
        public AnimationClip clip
        {
            get { return m_Clip; }
            set
            {
                m_Clip = value;
                if (value != null && this[value.name] == null) AddClip(value, value.name);
            }
        }
        public bool playAutomatically { get; set; } = true;
        public bool isPlaying { get { return m_States.Exists(s => s.enabled); } }

        public AnimationState this[string name] { get { return m_States.Find(s => s.name == name); } }
        public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }

        public AnimationClip GetClip(string name) { return this[name]?.m_Clip; }

        /// <summary>Adds the clip as a state named newName; an existing state of that name is
        /// stopped and takes the new clip.</summary>
        public void AddClip(AnimationClip clip, string newName)
        {
            if (clip == null) { Debug.LogError("AddClip: the clip is null."); return; }
            AnimationState s = this[newName];
            if (s != null) { s.Stop(); s.m_Clip = clip; return; }
            m_States.Add(new AnimationState(this, newName, clip));
        }

        /// <summary>Adds frames firstFrame..lastFrame of clip (at its frame rate) as a new clip
        /// named newName, with the events that fall in that range.</summary>
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame)
        {
            if (clip == null) { Debug.LogError("AddClip: the clip is null."); return; }
            float rate = clip.frameRate > 0f ? clip.frameRate : 60f;
            float start = firstFrame / rate, end = Math.Max(firstFrame, lastFrame) / rate;
            AnimationClip part = new AnimationClip { name = newName, frameRate = clip.frameRate, legacy = clip.legacy, wrapMode = clip.wrapMode, length = end - start };
            foreach (AnimationEvent e in clip.events)
            {
                if (e.time < start - 1e-4f || e.time > end + 1e-4f) continue;
                part.AddEvent(new AnimationEvent { functionName = e.functionName, time = e.time - start, intParameter = e.intParameter, floatParameter = e.floatParameter, stringParameter = e.stringParameter });
            }
            AddClip(part, newName);
        }

        /// <summary>Plays the default clip.</summary>
        public bool Play()
        {
            if (m_Clip == null) return false;
            if (this[m_Clip.name] == null) AddClip(m_Clip, m_Clip.name);
            return Play(m_Clip.name);
        }

        /// <summary>Plays the state at once and stops the others; a state already playing goes on
        /// without rewinding. False when there is no such state or the object is inactive.</summary>
        public bool Play(string animation)
        {
            AnimationState s = Playable(animation);
            if (s == null) return false;
            foreach (AnimationState other in m_States) if (other != s && other.enabled) other.Stop();
            s.Begin(1f, float.PositiveInfinity);
            return true;
        }

        /// <summary>Fades the state in over 0.3 s and the others out, stopping them once faded.</summary>
        public void CrossFade(string animation)
        {
            AnimationState s = Playable(animation);
            if (s == null) return;
            foreach (AnimationState other in m_States) if (other != s && other.enabled) other.FadeTo(0f, FadeLength);
            s.Begin(1f, FadeLength);
        }

        /// <summary>Stops and rewinds every state.</summary>
        public void Stop()
        {
            foreach (AnimationState s in m_States) s.Stop();
        }

        AnimationState Playable(string animation)
        {
            AnimationState s = this[animation];
            if (s == null)
            {
                Debug.LogWarning("The animation state " + animation + " could not be played because it couldn't be found!");
                return null;
            }
            if (!s.m_Clip.legacy)
            {
                Debug.LogError("The AnimationClip '" + s.m_Clip.name + "' used by the Animation component '" + name + "' must be marked as Legacy.");
                return null;
            }
            return m_GameObject.activeInHierarchy ? s : null;
        }

        internal void Schedule() { if (!s_Playing.Contains(this)) s_Playing.Add(this); }

        static void Tick()
        {
            foreach (Animation a in s_Playing.ToArray())
            {
                if (a.m_Destroyed) { s_Playing.Remove(a); continue; }
                if (!a.isActiveAndEnabled) continue;
                foreach (AnimationState s in a.m_States.ToArray()) s.Advance(Time.deltaTime);
                if (!a.isPlaying) s_Playing.Remove(a);
            }
        }

        /// <summary>Calls the event's function on each script of the object that has it.</summary>
        internal void Send(AnimationEvent e, AnimationClip from)
        {
            bool received = false;
            foreach (MonoBehaviour mb in m_GameObject.GetComponents<MonoBehaviour>())
            {
                MethodInfo m = Engine.FindMessage(mb.GetType(), e.functionName);
                if (m == null) continue;
                received = true;
                ParameterInfo[] ps = m.GetParameters();
                Type pt = ps.Length == 0 ? null : ps[0].ParameterType;
                object arg = pt == typeof(int) ? e.intParameter : pt == typeof(float) ? e.floatParameter
                    : pt == typeof(string) ? e.stringParameter : pt == typeof(AnimationEvent) ? e : (object)null;
                Engine.Message(mb, e.functionName, arg, true);
            }
            if (!received)
                Debug.LogError("'" + name + "' AnimationEvent '" + e.functionName + "' on animation '" + from.name + "' has no receiver! Are you missing a component?");
        }

        void Start() { AutoPlay(); }
        void OnEnable() { AutoPlay(); }

        void AutoPlay()
        {
            if (playAutomatically && m_Clip != null && !isPlaying) Play();
        }

        // Deactivating the object stops and rewinds the states; disabling only the component
        // pauses them.
        void OnDisable()
        {
            if (enabled) Stop();
        }

        internal override void ResetEngineState()
        {
            base.ResetEngineState();
            List<AnimationState> states = new List<AnimationState>();
            foreach (AnimationState s in m_States) states.Add(new AnimationState(this, s.name, s.m_Clip));
            m_States = states;
        }
    }

    public sealed class AnimatorControllerParameter
    {
        public string name { get; set; }
    }

    /// <summary>Triggers and states only: a host declares each trigger with the state it leads
    /// to; a set trigger moves the Animator there in its next update and is used up.</summary>
    public class Animator : Behaviour
    {
        Dictionary<string, string> m_Transitions = new Dictionary<string, string>();
        List<string> m_Set = new List<string>();

        /// <summary>Host side: the state the Animator is in.</summary>
        public string currentState { get; set; }

        /// <summary>Host side: declares a trigger parameter leading to toState.</summary>
        public void AddTrigger(string trigger, string toState) { m_Transitions[trigger] = toState; }

        public AnimatorControllerParameter[] parameters
        {
            get
            {
                List<AnimatorControllerParameter> list = new List<AnimatorControllerParameter>();
                foreach (string n in m_Transitions.Keys) list.Add(new AnimatorControllerParameter { name = n });
                return list.ToArray();
            }
        }

        public void SetTrigger(string name)
        {
            if (!m_Transitions.ContainsKey(name)) { Debug.LogWarning("Parameter '" + name + "' does not exist."); return; }
            if (!m_Set.Contains(name)) m_Set.Add(name);
        }

        // One transition a frame, the earliest set trigger first; a disabled Animator keeps its
        // triggers until it runs again.
        void Update()
        {
            if (m_Set.Count == 0) return;
            string trigger = m_Set[0];
            m_Set.RemoveAt(0);
            currentState = m_Transitions[trigger];
        }

        internal override void ResetEngineState()
        {
            base.ResetEngineState();
            m_Transitions = new Dictionary<string, string>(m_Transitions);
            m_Set = new List<string>();
        }
    }
}
