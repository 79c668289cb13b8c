// Stand-in for DOTween's shortcut and settings extensions (DG.Tweening ShortcutExtensions,
// ShortcutExtensions43, ShortcutExtensions46, TweenSettingsExtensions): the tweens the game makes
// on transforms, sprites, UI images and canvas groups, and the settings it chains onto them.
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;

namespace DG.Tweening
{
    /// <summary>Options type of the plain value tweens, which have none.</summary>
    internal struct NoOptions
    {
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return new TweenerCore<Vector3, Vector3, NoOptions>(target, () => target.localScale, v => target.localScale = v,
                endValue, duration, Values.Lerp);
        }

        /// <summary>Moves the local position from where it is when the tween starts through the
        /// waypoints (local space). Only the linear path exists here; resolution and gizmoColor
        /// matter for curved paths and the editor only.</summary>
        public static TweenerCore<Vector3, Path, PathOptions> DOLocalPath(this Transform target, Vector3[] path, float duration,
            PathType pathType = PathType.Linear, PathMode pathMode = PathMode.Full3D, int resolution = 10, Color? gizmoColor = null)
        {
            return new TweenerCore<Vector3, Path, PathOptions>(target, () => target.localPosition, v => target.localPosition = v,
                new Path(path), duration, (start, p, t) => p.PointAt(start, t));
        }
    }

    public static class ShortcutExtensions43
    {
        public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration)
        {
            return new TweenerCore<float, float, NoOptions>(target, () => target.color.a,
                a => { Color c = target.color; c.a = a; target.color = c; }, endValue, duration, Values.Lerp);
        }
    }

    public static class ShortcutExtensions46
    {
        public static Tweener DOFade(this Image target, float endValue, float duration)
        {
            return new TweenerCore<float, float, NoOptions>(target, () => target.color.a,
                a => { Color c = target.color; c.a = a; target.color = c; }, endValue, duration, Values.Lerp);
        }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return new TweenerCore<float, float, NoOptions>(target, () => target.alpha, a => target.alpha = a,
                endValue, duration, Values.Lerp);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.m_Ease = ease;
            return t;
        }

        /// <summary>Waits delay seconds before starting; no effect once the tween has started.</summary>
        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            if (!t.Started) t.m_Delay = delay;
            return t;
        }

        /// <summary>true runs the tween on unscaled time, false on Time.timeScale'd time.</summary>
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
        {
            t.m_IndependentUpdate = isIndependentUpdate;
            return t;
        }
    }

    /// <summary>Unclamped interpolation, so the back eases overshoot.</summary>
    static class Values
    {
        internal static float Lerp(float a, float b, float t) { return a + (b - a) * t; }
        internal static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return a + (b - a) * t; }
    }
}
