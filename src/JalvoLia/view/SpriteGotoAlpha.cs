/*
 * Fades a GameObject toward a target alpha with DOTween after an optional delay. GO tweens each
 * active SpriteRenderer under it. GO_UGUI tweens a single CanvasGroup on it, adding one if it is
 * absent.
 */
using UnityEngine;
using DG.Tweening;

namespace JalvoLia.view
{
    /// <summary>
    ///- 逐步 变化 透明
    /// </summary>
    public class SpriteGotoAlpha
    {
        public static void GO(GameObject go, float time, int alpha, float wait = 0f, TweenCallback tcb = null)
        {
            if (go == null)
            {
                return;
            }

            SpriteRenderer[] list = go.GetComponentsInChildren<SpriteRenderer>();
            SpriteRenderer ss;

            Tween tw = null;
            for (int i = 0; i < list.Length; i++)
            {
                ss = list[i];
                tw = ss.DOFade(alpha, time).SetDelay(wait);
            }

            // Only the last renderer's tween gets the callback, and with equal times and delays
            // all tweens end together. With no renderers there is no tween, so the callback never
            // runs.
            if (tw != null)
            {
                tw.onComplete = tcb;
            }
        }

        public static void GO_UGUI(GameObject go, float time, int alpha, float wait = 0f, TweenCallback tcb = null)
        {
            if (go == null)
            {
                return;
            }

            // A CanvasGroup fades the whole UI subtree as one; a later fade reuses it.
            CanvasGroup cg = go.GetComponent<CanvasGroup>();
            if (cg == null) cg = go.AddComponent<CanvasGroup>();

            Tween tw = cg.DOFade(alpha, time).SetDelay(wait);
            tw.onComplete = tcb;
        }
    }
}
