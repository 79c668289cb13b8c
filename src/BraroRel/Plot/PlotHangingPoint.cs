/*
 * Attaches, moves and removes plot objects on named mount points by parsing broadcast names that
 * look like hierarchy paths. Objects it loads are tracked in _gos, and their PlotEvents are given
 * this object's executor and added to a local listener list. Later broadcasts reach them through
 * this object, and their own triggers go straight to that executor.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BraroRel.Plot
{
    public class PlotHangingPoint : PlotEvent
    {
        [SerializeField]
        private Transform[] _parents;

        private List<PlayDeleagte> _playList = new List<PlayDeleagte>();

        private List<GameObject> _gos = new List<GameObject>();

        public override void receive(string name, bool isTween = false)
        {
            // Every name is passed on to the tracked objects' listeners first, whatever it means
            // here.
            for (int i = 0; i < _playList.Count; i++)
            {
                if (_playList[i] != null) _playList[i](name, isTween);
            }

            if (_parents == null || _parents.Length == 0) return;

            // The name is only acted on when it contains this object's name followed by '/', and
            // it must not be null at this point.
            int lastIndex = name.IndexOf(this.gameObject.name + "/", System.StringComparison.Ordinal);
            if (lastIndex == -1) return;
            Transform parent = null;
            foreach (Transform item in _parents)
            {
                // A mount point's name must appear between two slashes, so it can be neither the
                // first nor the last segment, and when several match, the last one in _parents
                // wins.
                if (item != null && name.IndexOf("/" + item.name + "/") >= 0)
                    parent = item;
            }
            if (parent == null) return;
            // Only the last segment is used. With this object named Hang and a mount named Hand,
            // Root/Hang/Hand/Sword loads Sword under Hand, Sword@rem destroys it, Sword@to moves
            // it under this object and Sword@go moves it back under Hand.
            name = name.Substring(name.LastIndexOf("/") + 1);
            int nameLast = name.LastIndexOf("@rem");
            if (nameLast >= 0)
            {
                parent = null;
                name = name.Substring(0, nameLast);
                // Tracked objects are found by exact name, and when names repeat the last one in
                // _gos is used.
                foreach (GameObject item in _gos)
                {
                    if (item != null && item.name == name)
                        parent = item.transform;
                }
                if (parent != null)
                {
                    _gos.Remove(parent.gameObject);
                    // Its listeners are removed before it is destroyed so that later broadcasts
                    // skip it.
                    removePlotEvent(parent.gameObject);
                    Destroy(parent.gameObject);
                }
                return;
            }
            nameLast = name.LastIndexOf("@to");
            if (nameLast >= 0)
            {
                parent = null;
                name = name.Substring(0, nameLast);
                foreach (GameObject item in _gos)
                {
                    if (item != null && item.name == name)
                        parent = item.transform;
                }
                if (parent != null)
                {
                    parent.SetParent(this.transform);
                    parent.transform.localPosition = Vector3.zero;
                    parent.transform.localRotation = Quaternion.identity;
                }
                return;
            }
            nameLast = name.LastIndexOf("@go");
            if (nameLast >= 0)
            {
                name = name.Substring(0, nameLast);
                Transform call = null;
                foreach (GameObject item in _gos)
                {
                    if (item != null && item.name == name)
                        call = item.transform;
                }
                if (call != null)
                {
                    call.SetParent(parent);
                    call.transform.localPosition = Vector3.zero;
                    call.transform.localRotation = Quaternion.identity;
                }
                return;
            }

            object[] objs = LuaFramework.Util.CallMethod("PlotLoader", "loadObject", name, parent);
            if (objs != null && objs.Length > 0 && objs[0] != null)
                pushPlotEvent(objs[0] as GameObject);
        }

        private void pushPlotEvent(GameObject go)
        {
            if (go == null) return;
            _gos.Add(go);
            PlotEvent[] evts = go.GetComponentsInChildren<PlotEvent>();
            if (evts != null)
            {
                foreach (PlotEvent evt in evts)
                {
                    evt.executor = this.executor;
                    if (!_playList.Contains(evt.receive))
                        _playList.Add(evt.receive);
                }
            }
        }

        private void removePlotEvent(GameObject go)
        {
            if (go == null) return;
            PlotEvent[] evts = go.GetComponentsInChildren<PlotEvent>();
            if (evts != null)
            {
                foreach (PlotEvent evt in evts)
                {
                    evt.executor = null;
                    if (_playList.Contains(evt.receive))
                        _playList.Remove(evt.receive);
                }
            }
        }
    }
}
