// Stand-in for DOTween's tween core (DG.Tweening, DG.Tweening.Core): tweens start by themselves,
// advance with the frame loop by Time.deltaTime (or the unscaled step after SetUpdate(true)),
// wait out their delay, take their start value when they begin, ease, and call onComplete once at
// the end. A tween whose target object is destroyed is killed silently, as DOTween's safe mode
// does. Engine.Reset clears every tween.
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate void TweenCallback<in T>(T value);

    /// <summary>The eases the game uses; tweens without SetEase use OutQuad, DOTween's default.</summary>
    public enum Ease
    {
        Linear = 1,
        InQuad = 5,
        OutQuad = 6,
        InBack = 26,
        OutBack = 27,
    }

    public abstract class ABSSequentiable
    {
        internal ABSSequentiable() { }
    }

    public abstract class Tween : ABSSequentiable
    {
        /// <summary>Called once when the tween reaches its end.</summary>
        public TweenCallback onComplete;

        internal readonly Object m_Target;
        internal readonly float m_Duration;
        internal float m_Delay;
        internal Ease m_Ease = Ease.OutQuad;
        internal bool m_IndependentUpdate;
        float m_Position;
        bool m_Started;
        readonly int m_CreatedFrame;

        internal Tween(Object target, float duration)
        {
            m_Target = target;
            m_Duration = Math.Max(0f, duration);
            m_CreatedFrame = Engine.frameCount;
            TweenRunner.Add(this);
        }

        internal bool Started { get { return m_Started; } }

        /// <summary>Takes the start value from the target.</summary>
        internal abstract void Startup();
        /// <summary>Sets the target to the value at the eased fraction (below 0 or above 1 for
        /// the back eases).</summary>
        internal abstract void Apply(float eased);

        /// <summary>One frame; false once the tween is over (completed or its target gone).</summary>
        internal bool Advance()
        {
            // A tween begins in the frame after the one that made it, so a tween of d seconds made
            // at time t ends at t + d, as WaitForSeconds(d) would.
            if (Engine.frameCount <= m_CreatedFrame) return true;
            if (!ReferenceEquals(m_Target, null) && !m_Target) return false;
            float dt = m_IndependentUpdate ? Time.unscaledDeltaTime : Time.deltaTime;
            if (m_Delay > 0f)
            {
                m_Delay -= dt;
                if (m_Delay > Eps) return true;
                dt = -m_Delay;
                m_Delay = 0f;
            }
            if (!m_Started)
            {
                m_Started = true;
                Startup();
            }
            m_Position += dt;
            bool done = m_Position >= m_Duration - Eps;
            if (done) m_Position = m_Duration;
            Apply(Easing.Evaluate(m_Ease, m_Duration > 0f ? m_Position / m_Duration : 1f));
            if (!done) return true;
            TweenCallback complete = onComplete;
            if (complete != null) Engine.Guard(() => complete());
            return false;
        }

        const float Eps = 1e-4f;
    }

    public abstract class Tweener : Tween
    {
        internal Tweener(Object target, float duration) : base(target, duration) { }
    }

    static class Easing
    {
        const float Overshoot = 1.70158f;

        internal static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.InQuad: return t * t;
                case Ease.OutQuad: return t * (2f - t);
                case Ease.InBack: return t * t * ((Overshoot + 1f) * t - Overshoot);
                case Ease.OutBack:
                    t -= 1f;
                    return t * t * ((Overshoot + 1f) * t + Overshoot) + 1f;
                default: return t;
            }
        }
    }

    /// <summary>Runs every live tween once a frame, in the order they were made.</summary>
    static class TweenRunner
    {
        static readonly List<Tween> s_Tweens = new List<Tween>();

        static TweenRunner()
        {
            Engine.Ticked += Tick;
            Engine.Resetting += s_Tweens.Clear;
        }

        internal static void Add(Tween t) { s_Tweens.Add(t); }

        static void Tick()
        {
            foreach (Tween t in s_Tweens.ToArray())
            {
                bool alive;
                try { alive = t.Advance(); }
                catch (Exception e) { Debug.LogException(e); alive = false; }
                if (!alive) s_Tweens.Remove(t);
            }
        }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    /// <summary>A tween of a T1 value read and written through a getter and setter, towards an
    /// end value of type T2 (the value itself, or a path).</summary>
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        readonly DOGetter<T1> m_Getter;
        readonly DOSetter<T1> m_Setter;
        readonly T2 m_EndValue;
        readonly Func<T1, T2, float, T1> m_Evaluate;
        T1 m_StartValue;

        /// <param name="evaluate">The value between start and end at an eased fraction.</param>
        internal TweenerCore(Object target, DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration, Func<T1, T2, float, T1> evaluate)
            : base(target, duration)
        {
            m_Getter = getter;
            m_Setter = setter;
            m_EndValue = endValue;
            m_Evaluate = evaluate;
        }

        internal override void Startup() { m_StartValue = m_Getter(); }
        internal override void Apply(float eased) { m_Setter(m_Evaluate(m_StartValue, m_EndValue, eased)); }
    }
}
