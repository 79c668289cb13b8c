/*
 * Destroys its GameObject once its particle effects should have finished, using either the
 * configured _time or the longest emitting child system's measured length.
 */
using UnityEngine;

public class EffectPlayEnd : MonoBehaviour
{
    [SerializeField]
    private float _time = 0;

	void Start ()
    {
        var length = ParticleSystemLength(transform);
        // A positive _time overrides the measured particle length; a looping effect (-1) is not
        // destroyed.
        if (_time > 0 || length >= 0) Destroy(gameObject, (_time > 0 ? _time : length));
    }

    /// <summary>
    /// Returns the longest delay-plus-length among emitting systems, or -1 as soon as any emitting
    /// system loops; with none emitting it returns 0, so Start destroys at once.
    /// </summary>
    private static float ParticleSystemLength(Transform transform)
    {
        var effects = transform.GetComponentsInChildren<ParticleSystem>();
        float length = 0;
        foreach (var effect in effects)
        {
            if (effect.enableEmission)
            {
                if (effect.loop)
                {
                    return -1;
                }
                float l = 0;
                // With no continuous emission only startLifetime counts; otherwise the longer of
                // duration and startLifetime, e.g. delay 0.5, duration 2, lifetime 1 gives 2.5.
                if (effect.emissionRate <= 0)
                {
                    l = effect.startDelay + effect.startLifetime;
                }
                else
                {
                    l = effect.startDelay + Mathf.Max(effect.duration, effect.startLifetime);
                }
                if (l > length)
                {
                    length = l;
                }
            }
        }
        return length;
    }
}
