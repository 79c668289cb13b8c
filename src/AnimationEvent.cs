/*
 * Relays animation callbacks: createEff spawns the optional _eff prefab under _parent, and playEnd
 * forwards its integer to any assigned onPlayEnd handler.
 */
using System;
using UnityEngine;

public class AnimationEvent : MonoBehaviour
{
    [SerializeField]
    private GameObject _eff;
    [SerializeField]
    private Transform _parent;
    
    public Action<int> onPlayEnd { get; set; }

    public void createEff()
    {
        if(_eff != null)
        {
            Instantiate(_eff, _parent);
        }
    }
    
    public void playEnd(int ty = 0)
    {
        if(onPlayEnd != null)
        {
            onPlayEnd(ty);
        }
    }
}
