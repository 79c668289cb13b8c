/*
 * Timeline behaviour that prepares an effect at graph start and reveals it when the clip plays. At
 * graph start, only in play mode, it first requires the object at _selecteOneOnThere (if set) to
 * be found and active. It then loads the prefab at _effPath through the Lua ViewFactory.load call,
 * falling back to ResourcesUtil, instantiates it and hides it. OnBehaviourPlay activates that
 * copy.
 */
using BraroRel.TLPlot;
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
    public class PushEffect : PTLBehaviourBase
    {

        GameObject _go = null;

        [SerializeField]
        string _effPath = string.Empty;
        [SerializeField]
        string _selecteOneOnThere=string.Empty;
        

        public override void OnGraphStart(Playable playable)
        {
            base.OnGraphStart(playable);
            // A non-null _go means the effect already exists, so a restarted graph does not create
            // a second copy.
            if (_playDir == null || (Application.isPlaying == false) || _go != null)
                return;
            if (_selecteOneOnThere != string.Empty)
            {
                GameObject selecteOne = PlotUtil.FindGameObject(_selecteOneOnThere);
                if (selecteOne == null || selecteOne.activeInHierarchy == false)
                    return;
            }

            GameObject eff = null;
            var objs = LuaFramework.Util.CallMethod("ViewFactory", "load", new object[] { _effPath, null });
            if (objs != null && objs.Length > 0)
                eff = objs[0] as GameObject;
            if (eff == null)
                eff = ResourcesUtil.Load<GameObject>(_effPath);
            if (eff)
            {
                _go = GameObject.Instantiate<GameObject>(eff);
                // Instantiate would add a "(Clone)" suffix, so the prefab's name is restored.
                _go.name = eff.name;
                _go.SetActive(false);
            }
        }
        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            if (_go == null)
            {
                return;
            }

            _go.SetActive(true);
        }
    }
}
