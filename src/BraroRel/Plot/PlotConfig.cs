/*
 * Roots a plot sequence. On Start it gathers the objects named in _objectPaths, found in the scene
 * or loaded through the Lua PlotLoader, and moves them under itself while remembering their old
 * parents. Every PlotEvent inside them is registered as a listener with this object as executor,
 * so a trigger from any of them comes up here and is broadcast to every listener. End undoes this
 * setup, and Edit turns object references into paths for a later Play, while setter and trigger
 * pairs pass dialogue, bubble, building, completion and end events to single callbacks.
 */
using LuaFramework;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BraroRel.Plot
{
    public class PlotConfig : PlotAnimation
    {
        public delegate GameObject LoaderDelegate(string name, Transform tran);

        [SerializeField]
        private string[] _objectPaths;

        [SerializeField]
        private GameObject[] _objects;

        private Transform[] _parents;

        private Animation _behaviour;

        private List<PlotEvent.PlayDeleagte> _playList = new List<PlotEvent.PlayDeleagte>();

        private PlotEvent.PlayDeleagte _storyDialogueBack;

        private PlotEvent.PlayDeleagte _bubbleBack;

        private Action _buildingFinishBack;

        private Action _compBack;

        private Action _endBack;

        private Action _initBack;

        private bool _open = false;

        // Use this for initialization
        private void Start()
        {
            _behaviour = GetComponent<Animation>();
            // Its own receive is registered first, so this object's Animation gets each broadcast
            // name before the gathered objects' listeners do.
            _playList.Add(receive);
            Play();
        }

        public static bool isEdit()
        {
            return false;
        }

        public override void trigger(string name)
        {
            for (int i = 0; i < _playList.Count; i++)
            {
                if (_playList[i] != null) _playList[i](name, false);
            }
        }

        public void setOpenState(bool isOpen)
        {
            this._open = isOpen;
        }

        public void stopAni()
        {
            _behaviour[gameObject.name].time = 8;
        }

        public void jumpTargetFrame(float frames)
        {
            // Frames are read at 30 per second: 45 frames sets the AnimationState named after this
            // object to 1.5 s, and playback resumes at normal speed.
            _behaviour[gameObject.name].time = frames / 30;
            _behaviour[gameObject.name].speed = 1;
        }

        public void pauseAni(string param)
        {
            // Pausing only takes effect after setOpenState(true).
            if (_open)
            {
                _behaviour[gameObject.name].speed = 0;
            }
        }

        public void resumeAni()
        {
            _behaviour[gameObject.name].speed = 1;
        }

        /// <summary>
        /// 延迟后添加prefab
        /// </summary>
        public void DelayAddPrefab(GameObject addPrefab)
        {
            _objects = newList(_objects, _objects.Length + 1);
            GameObject to = Instantiate(addPrefab, transform);
            _objects[_objects.Length - 1] = to;
            _parents = newList(_parents, _objects.Length);
            // The instance is recorded with this transform as its parent, so End destroys it
            // rather than re-parenting it.
            _parents[_parents.Length - 1] = transform;
        }

        public void toBack(PlayDeleagte fun)
        {
            _playList.Add(fun);
        }

        public void triggerStoryDialogue(string id)
        {
            if (_storyDialogueBack != null) _storyDialogueBack(id);
        }

        public void toStoryDialogueBack(PlayDeleagte fun)
        {
            _storyDialogueBack = fun;
        }

        public void triggerBubble(string id)
        {
            if (_bubbleBack != null) _bubbleBack(id);
        }

        public void toBubbleBack(PlayDeleagte fun)
        {
            _bubbleBack = fun;
        }

        public void triggerBuildingFinish()
        {
            if (_buildingFinishBack != null) _buildingFinishBack();
        }

        public void toBuildingFinishBack(Action fun)
        {
            _buildingFinishBack = fun;
        }

        public void triggerComplete()
        {
            if (_compBack != null) _compBack();
        }

        public void toCompleteBack(Action fun)
        {
            _compBack = fun;
        }

        public void triggerEnd()
        {
            if (_endBack != null) _endBack();
        }

        public void toEndBack(Action fun)
        {
            _endBack = fun;
        }

        public void toInitBack(Action fun)
        {
            _initBack = fun;
        }

        public void Play()
        {
            // _objects must be at least as long as _objectPaths, since both are indexed by the
            // same i, and slots that are already filled are left as they are.
            if (_objects == null || _objects.Length <= 0) return;
            _parents = newList(_parents, _objects.Length);
            GameObject to;
            object[] objs;
            for (int i = 0; i < _objectPaths.Length; i++)
            {
                if (_objects[i] != null) continue;
                // A scene object found by its path is borrowed; otherwise the Lua loader is given
                // the path and this transform, and the slot is skipped when it returns nothing.
                to = GameObject.Find(_objectPaths[i]);
                if (to == null)
                {
                    objs = Util.CallMethod("PlotLoader", "load", _objectPaths[i], transform);
                    if (objs != null && objs.Length > 0 && objs[0] != null) to = objs[0] as GameObject;

                    if (to == null) continue;
                }

                // The old parent is recorded only once; when the slot already has one, the object
                // is neither stored nor moved, though its PlotEvents are still registered.
                if (_parents[i] == null)
                {
                    _parents[i] = to.transform.parent;
                    _objects[i] = to;
                    to.transform.SetParent(transform);
                }
                PlotEvent[] evts = to.GetComponentsInChildren<PlotEvent>();
                if (evts != null)
                {
                    foreach (PlotEvent evt in evts)
                    {
                        evt.executor = this;
                        // Delegate equality compares target and method, so a component that is
                        // already registered is not added twice.
                        if (!_playList.Contains(evt.receive))
                            _playList.Add(evt.receive);
                    }
                }
            }
            if (_behaviour != null) _behaviour.enabled = true;
            if (_initBack != null) _initBack();
        }

        public void Edit()
        {
            if (_objects == null || _objects.Length <= 0) return;
            if (_behaviour != null) _behaviour.enabled = true;
            _objectPaths = newList(_objectPaths, _objects.Length);
            _parents = newList(_parents, _objects.Length);
            // Each path is rebuilt from the object's place in the hierarchy, and the reference is
            // then cleared so that the next Play looks the object up again by path.
            for (int i = 0; i < _objects.Length; i++)
            {
                if (_objects[i] == null) continue;
                _objectPaths[i] = CharacterRoot(_objects[i]);
                print("_objectPaths [index] >> " + _objectPaths[i]);
                if (_objectPaths[i] == null || _objectPaths[i].Length <= 0)
                    _objectPaths[i] = GetPath(_objects[i].transform) + _objects[i].name;
                _objects[i] = null;
            }
        }

        /// <summary>
        /// Copies into a new array of length leng, cutting off extra items when it is shorter and
        /// leaving default slots when it is longer: [a,b,c] to 5 gives [a,b,c,null,null], and a
        /// null source gives all defaults.
        /// </summary>
        public T[] newList<T>(T[] ts, int leng)
        {
            T[] lists = new T[leng];
            if (ts == null) return lists;
            for (int i = 0; i < ts.Length && i < lists.Length; i++)
                lists[i] = ts[i];
            return lists;
        }

        public void End()
        {
            if (_behaviour != null)
            {
                _behaviour.enabled = false;
                _behaviour.Stop();
            }
            // Only the broadcast list and the dialogue, bubble and building callbacks are cleared;
            // the completion, end and init callbacks stay set.
            _playList.Clear();
            _storyDialogueBack = _bubbleBack = null;
            _buildingFinishBack = null;
            if (_objects == null || _objects.Length <= 0) return;
            for (int i = 0; i < _objects.Length; i++)
            {
                if (_objects[i] == null) continue;
                foreach (PlotEvent evt in _objects[i].GetComponentsInChildren<PlotEvent>())
                    evt.executor = null;
                // An object whose recorded parent is this transform was created for the plot and
                // is destroyed, at once when isEdit is true; any other object goes back to its old
                // parent.
                if (_parents[i] == transform)
                {
                    if (isEdit())
                        DestroyImmediate(_objects[i]);
                    else
                        Destroy(_objects[i]);
                }
                else
                    _objects[i].transform.SetParent(_parents[i]);
                _objects[i] = null;
                _parents[i] = null;
            }
        }

        public void Destory()
        {
            Destroy(gameObject);
        }

        internal static string GetPath(Transform tran)
        {
            // Builds the chain of parents as a prefix ending in '/': for Root/A/B, GetPath(B) is
            // Root/A/, so Edit stores Root/A/B, a form GameObject.Find accepts, and a root object
            // gives an empty string.
            if (tran.parent == null) return string.Empty;
            return GetPath(tran.parent) + tran.parent.name + "/";
        }

        internal static string CharacterRoot(GameObject character)
        {
            return string.Empty;
        }
    }
}
