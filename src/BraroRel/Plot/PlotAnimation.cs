/*
 * Plays a named clip on this object's legacy Animation when a plot name is broadcast to it, asking
 * the Lua PlotLoader for another clip name when no clip has that name.
 */
using System;
using UnityEngine;

namespace BraroRel.Plot
{
    /// <summary>
    /// 剧情Animation，支持加载LuaFramework.PlotLoader中预留的资源
    /// </summary>
    public class PlotAnimation : PlotEvent
    {
        protected Animation _anim;

        public Action<int> onPlayEnd { get; set; }

        public void playEnd(int ty = 0)
        {
            if (onPlayEnd != null)
                onPlayEnd(ty);
        }

        void Awake()
        {
            _anim = gameObject.GetComponent<Animation>();
        }

        public override void receive(string name, bool isTween = false)
        {
            if (_anim == null || name == null) return;
            // When no clip has that name, the first result of the Lua PlotLoader.path call becomes
            // the clip name, and an empty or null result drops the event.
            if (_anim.GetClip(name) == null)
            {
                object[] objs = LuaFramework.Util.CallMethod("PlotLoader", "path", _anim, name);
                if (objs == null || objs.Length == 0 || objs[0] == null)
                    return;
                name = objs[0].ToString();
            }

            if (isTween)
                _anim.CrossFade(name);
            else
            {
                // The non-tween path stops every clip first, so no clip is left blending out.
                _anim.Stop();
                _anim.CrossFade(name);
            }
        }

        string path(Animation anim, string str)
        {
            return null;
        }
    }
}
