/*
 * Binds each output track of a PlayableDirector to a scene object and plays it. The binding uses
 * the parallel _pbKeys/_objPaths arrays, optional path substitution, equipment points and live
 * Role objects. Start or Play pause idle loop animations, reset role placement and bind the tracks
 * before the director runs. During playback, the internal trigger methods forward events to
 * delegates registered through the public to...Back setters. recordDialogueTime, trigger and
 * triggerFixedStoryDialogueEnd share _currentDialogueID and the _isFixed state to decide whether
 * the director pauses at a dialogue, seeks to its start or end time, or just resumes. End undoes
 * role and equipment changes, resets bound objects, drops the playable asset and destroys this
 * GameObject.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Playables;
using BraroRel.Equip;
using System;
using Pathfinding;
using System.IO;
using System.Collections.Generic;
using BraroRel.Tools;
using BraroRel.TLPlot;
using BraroRel;
using BraroRel.WorldMap;

namespace BraroRel.TLPlot
{
    /// <summary>
    /// Expects a PlayableDirector on the same GameObject and PlotObject components on its direct
    /// children, which resetObject, injectionObject and createPlotObject walk by child index.
    /// </summary>
    public class PlotTimeline : MonoBehaviour
    {
        /// <summary>
        /// Read through isEdit. When set, the ignore list has no effect, role swapping in
        /// resetObject is skipped, triggerFixedStoryDialogueEnd does nothing, and the director is
        /// left enabled by End and triggerPlayEnd.
        /// </summary>
        [SerializeField]
        public bool _isEdit = false;

        [TooltipAttribute("播放TimeLine中，如果角色会与场景内其他角色有碰(气球摊):不勾；无碰撞可能(旋转木马，滑梯):勾")]
        [SerializeField]
        private bool isCloseCollider2D = true;//播放时强制关闭碰撞


        /// <summary>
        /// Matched by index with _objPaths: getKeyIndex finds a track's stream name here, and the
        /// same index selects the object path to bind.
        /// </summary>
        [SerializeField]
        private string[] _pbKeys;//对象标签
        [SerializeField]
        private string[] _objPaths;//关联物体对象路径

        /// <summary>
        /// Parallel with _dialogueTime and _dialogueEndTime; trigger reads both times at the index
        /// where the ID matches.
        /// </summary>
        [SerializeField]
        private string[] _dialogueIDS;
        [SerializeField]
        private double[] _dialogueTime;//对白的开始
        [SerializeField]
        private double[] _dialogueEndTime;//对白的结束

        /// <summary>
        /// Searched by toParent and toParentReset for a PlotObject whose carried object has a given
        /// name; null entries are skipped.
        /// </summary>
        [SerializeField]
        private GameObject[] _childs;//所有脚本定义脱落物体
        /// <summary>
        /// Overwritten in Awake by GetComponent, so any value assigned in the inspector is
        /// replaced.
        /// </summary>
        [SerializeField]
        private PlayableDirector _pd;

        [SerializeField]
        public bool _isSaveTime = false; //静态时存储时间
        /// <summary>
        /// Streams listed here are left unbound by resetObject and have their binding cleared,
        /// unless in edit mode.
        /// </summary>
        [SerializeField]
        public string[] _ignoreStreamList;//流轨道,不需要绑定 由于该功能会影响解耦合

        /// <summary>
        /// Filled lazily on the first idleS_P call from the objects bound at that moment, then
        /// reused for every later call.
        /// </summary>
        private List<RandomLoopPlay> _rlps;//解决对话时动画停止
        public delegate void PlayDeleagte(string name);//表情故事
        private PlayDeleagte _storyDialogueBack;
        public delegate void PlayDeleagte3(string name, bool _forceLeft);//冒泡对白
        private PlayDeleagte3 _bubbleBack;
        private PlayDeleagte _playSoundBack;
        public delegate void PlayDeleagte2(bool isShow, int temporaryId);//临时显示
        private PlayDeleagte2 _temporaryShowBack;
        public delegate void ClearDelegate(UnityEngine.Object obj); //清楚物体
        private ClearDelegate _clearBack;
        private System.Action _buildingFinishBack;//建造完成
        private System.Action _compBack;//播放完成
        private System.Action _endBack;
        private System.Action _playEndBack;
        private System.Action _playAndNext;
        private System.Action _nextRecordBack;
        /// <summary>
        /// Becomes true after the first playerState call, so later start-side calls with state
        /// false no longer reset the skin position.
        /// </summary>
        private bool isResetPos = false;//重置坐标
        /// <summary>
        /// When true, playerState also calls roleResetZ on each bound Player.
        /// </summary>
        private bool isStoryTimeline=false; //是否是开场动画timeline

        private double _loopTime = 0;
        /// <summary>
        /// 0 means the recorded dialogue is not fixed, 1 means a fixed dialogue is recorded and
        /// unhandled, and 2 means the dialogue was already handled. recordDialogueTime writes 0 or
        /// 1; trigger and triggerFixedStoryDialogueEnd move it to 2.
        /// </summary>
        private int _isFixed = 0;
        private string _currentDialogueID;

        /// <summary>
        /// Integer Random.Range excludes the upper bound, so this is 0 to 4999.
        /// </summary>
        public int random;

        //动态装备
        [SerializeField]
        private string _equipStreamName;
        /// <summary>
        /// Set by injectionEquip. getEquipGD searches its points for the equipment stream, and End
        /// replays its Animation.
        /// </summary>
        internal EquipmentTimeLine _dynamicEquip;

        //动态路径
        private Dictionary<string, string> _selectedPath;
        /// <summary>
        /// Refilled by each resetObject from the children of the active "RoleManager" object,
        /// including inactive ones.
        /// </summary>
        private Role[] _roles;//座驾TimeLine实例


        /// <summary>
        /// Disabling the director here keeps it from running until Start or Play has prepared roles
        /// and bindings.
        /// </summary>
        void Awake()
        {
            _pd = GetComponent<PlayableDirector>();
            _pd.enabled = false;
            random = UnityEngine.Random.Range(0,5000);
        }

        /// <summary>
        /// Maps every Role transform under this object to the parent it had at Start; Update drops
        /// entries whose parent has changed, and End clears it.
        /// </summary>
        private Dictionary<Transform, Transform> tempList =new Dictionary<Transform, Transform>();
        void Start()
        {
            // Play may already have enabled the director; binding and role preparation happen here
            // only when it is still disabled.
            if (!_pd.enabled)
            {
                resetObject();
                playerState(false);
                idleS_P(false);
                _pd.enabled = true;
            }
            Role[] roles = this.GetComponentsInChildren<Role>(true);
            foreach (Role temp in roles)
            {
                tempList.Add(temp.transform,temp.transform.parent);
            }
        }

        /// <summary>
        /// Removes at most one reparented entry per frame; returning right after Remove stops the
        /// foreach from continuing over the changed dictionary.
        /// </summary>
        void Update() {
            foreach (Transform temp in tempList.Keys)
            {
                if (temp.parent != tempList[temp])
                {
                    tempList.Remove(temp);
                    return;
                }
            }
        }

        //播放动画 不要直接 执行_pd，这里会遗漏第一帧
        public void Play()
        {
            // A repeated Play while the director is running is ignored, so roles and bindings are
            // not prepared twice.
            if (_pd.state == PlayState.Playing) { return; }
            playerState(false);
            idleS_P(false);
            // waitPlay enables and starts the director after the current frame ends, then rebinds
            // the tracks through resetObject.
            StartCoroutine(waitPlay());
        }

        private IEnumerator waitPlay()
        {
            yield return new WaitForEndOfFrame();
            _pd.enabled = true;
            _pd.Play();
            resetObject();
        }
        //防止被锁定
        internal IEnumerator goPP()
        {
            _pd.Pause();
            yield return new WaitForEndOfFrame();
            _pd.Play();
        }

        /// <summary>
        /// For each output, finds the first Role under its binding, whether the binding is a
        /// Component or a GameObject. state true (used by End) re-enables the skin Animation; both
        /// states pass state to the Player's monitor-order flag and reset any PlotHangPoint.
        /// </summary>
        private void playerState(bool state)
        {
            foreach (PlayableBinding item in _pd.playableAsset.outputs)
            {
                UnityEngine.Object obj = _pd.GetGenericBinding(item.sourceObject);

                UnityEngine.Component temp = obj as UnityEngine.Component;
                GameObject temp2 = obj as GameObject;
                Role role = null;
                if (temp != null)
                {
                    role = temp.GetComponentInChildren<Role>();
                }
                else if (temp2 != null)
                {
                    role = temp2.GetComponentInChildren<Role>();
                }

                if (role != null)
                {
                    if (state)
                    {
                        if (role.skin)
                        {
                            Animation anim = role.skin.GetComponent<Animation>();
                            if (anim)
                            {
                                anim.enabled = true;
                            }
                        }
                    }

                    Player pr = role.GetComponent<Player>();
                    if (pr != null)
                    {
                        pr.SetIsMonitorOrder(state);
                    }

                    PlotHangPoint php = role.GetComponent<PlotHangPoint>();
                    if (php != null)
                    {
                        php.ResetState();
                    }

                    //开始播放时，将角色高重置
                    if (state || !isResetPos)
                    {
                        if (role.skin) role.skin.transform.localPosition = new Vector3(0f, 58.35f, -100f);
                        if (isStoryTimeline && pr != null)
                        {
                            pr.roleResetZ();
                        }
                    }
                    

                }
            }
            isResetPos = true;

        }


        /// <summary>
        /// Calls Reset on the first IReset found under each bound object, including inactive
        /// children; End uses it to restore bound objects.
        /// </summary>
        private void reset()
        {
            foreach (PlayableBinding item in _pd.playableAsset.outputs)
            {
                UnityEngine.Object obj = _pd.GetGenericBinding(item.sourceObject);

                UnityEngine.Component temp = obj as UnityEngine.Component;
                GameObject temp2 = obj as GameObject;
                IReset reset = null;
                if (temp != null)
                {
                    reset = temp.GetComponentInChildren<IReset>(true);
                }
                else if (temp2 != null)
                {
                    reset = temp2.GetComponentInChildren<IReset>(true);
                }

                if (reset != null)
                {
                    reset.Reset();
                }
            }
        }

        public void injectionEquip(EquipmentTimeLine etl)
        {
            _dynamicEquip = etl;
        }

        public void injectionPath(Dictionary<string, string> path)
        {
            _selectedPath = path;
        }

        /// <summary>
        /// Returns the first equipment point whose name equals name; null when no equipment or
        /// points were injected or none matches.
        /// </summary>
        internal GameObject getEquipGD(string name)
        {
            if (_dynamicEquip != null && _dynamicEquip.points != null)
            {
                foreach (Transform temp in _dynamicEquip.points)
                {
                    if (temp != null && name == temp.name)
                    {
                        return temp.gameObject;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 向PlotTimeline中注入Object，注意：只能注入同一个PlotTimeline用到的对象，而不是所有的Object
        /// </summary>
        /// <param name="objs"></param>
        public void injectionObject(GameObject[] objs)
        {
            if (objs == null || objs.Length == 0) return;
            int index = 0;
            //去除已经存在的Object
            for (int i = 0; i < transform.childCount && index < objs.Length;)
            {
                if (objs[index] == null || objs[index].GetComponentInParent<PlayableDirector>() != _pd)
                {
                    PlotObject plotGO = transform.GetChild(i).GetComponent<PlotObject>();
                    if (plotGO != null && plotGO.pushGO(objs[index]))
                    {
                        index++;
                    }
                    i++;
                }
                else
                {
                    index++;
                }
            }
        }

        /// <summary>
        /// Each Lua table entry is turned into a string and handed to the child PlotObjects in
        /// order. j advances only when createGo succeeds, and each child gets one attempt, so
        /// entries left after the last child are unused.
        /// </summary>
        public void createPlotObject(LuaInterface.LuaTable productTable)
        {
            if (productTable == null)
            {
                return;
            }
            object[] objs = productTable.ToArray();
            if (objs == null) return;
            for (int j = 0, i = 0; i < transform.childCount && j < objs.Length; i++)
            {
                PlotObject plotGO = transform.GetChild(i).GetComponent<PlotObject>();
                if (plotGO != null)
                {
                    if (plotGO.createGo(objs[j].ToString()))
                    {
                        j++;
                    }
                }

            }
        }

        /// <summary>
        /// Runs in three stages: initialise each non-delayed child PlotObject, refresh _roles, then
        /// bind every non-ignored output track. It reads _dynamicEquip and _selectedPath, so
        /// injections must come first.
        /// </summary>
        internal void resetObject()
        {
            int i = 0;
            for (; i < transform.childCount; i++)
            {
                PlotObject plotGO = transform.GetChild(i).GetComponent<PlotObject>();
                if (plotGO != null && !plotGO.isDelay)
                {
                    plotGO.initPlotObject(isEdit);
                }

            }
            i = 0;
            // GameObject.Find only finds active objects; when nothing is found, _roles keeps its
            // earlier value.
            GameObject realRoleCar = GameObject.Find("RoleManager");
            if (realRoleCar != null)
            {
                _roles = realRoleCar.GetComponentsInChildren<BraroRel.Equip.Role>(true);
            }
            foreach (PlayableBinding item in _pd.playableAsset.outputs)
            {
                if (!isInIgnore(item.streamName))//判断轨道是否忽略
                {
                    // _pbKeys and _objPaths are parallel arrays; a key without a path is skipped.
                    i = getKeyIndex(item.streamName);
                    // A missing key gives -1, which also passes this length check, hence the
                    // explicit -1 skip below.
                    if (i < _objPaths.Length)
                    {
                        GameObject obj = null;
                        if (i == -1) continue;
                        // The last path segment is the name the bound object must carry, and for
                        // the equipment stream the name of the equipment point.
                        string fileName = System.IO.Path.GetFileName(_objPaths[i]);

                        //获取装备
                        if (_equipStreamName == item.streamName)
                        {
                            // For the equipment stream, equipment points are tried first; the
                            // scene path is the fallback when no point matches.
                            obj = getEquipGD(fileName);
                        }
                        //获取场景物体
                        if (obj == null)
                        {                            
                            obj = PlotUtil.FindGameObject(GetSelectedPath(_objPaths[i]));
                        }
                        if (obj != null)//S皮肤替换
                        {
                            bool isRole = false;
                            if (!isEdit && _roles != null)
                            {
                                // Outside edit mode, a PlotObject standing in for a role is
                                // replaced by the matching live Role, its parent or its skin.
                                obj = GetRole(obj, _roles, _objPaths[i], out isRole);
                            }
                            // Example: path "Root/Stage/Hero" binds only if the object found is
                            // named "Hero", unless GetRole reported a role swap.
                            if (fileName != obj.name && !isRole) { continue; }
                            PlotUtil.SetGenericBinding(_pd, item, obj);
                        }
                    }
                }
                else if (!_isEdit)
                {
                    // An ignored stream is left with no binding, so its track drives nothing.
                    _pd.SetGenericBinding(item.sourceObject, null);
                }

            }
        }

        /// <summary>
        /// Applies only the first map key found inside the path, in dictionary enumeration order,
        /// and String.Replace swaps every occurrence of it. Example: {"Park":"Park2"} turns
        /// "Scene/Park/Tree" into "Scene/Park2/Tree". Empty or null inputs return the path
        /// unchanged.
        /// </summary>
        public string GetSelectedPath(string path)
        {
            if (_selectedPath == null || _selectedPath.Keys.Count == 0 || path == null || path.Length == 0) return path;
            foreach (var temp in _selectedPath)
            {
                if (temp.Key != null && temp.Key.Length > 0 && path.IndexOf(temp.Key) != -1)
                {
                    return path.Replace(temp.Key, temp.Value);
                }
            }
            return path;
        }


        /// <summary>
        /// isRole is set as soon as the PlotObject reports a role, even when no live Role with that
        /// name exists and go is returned. A found Role's parent is activated and moved to the
        /// PlotObject's position. The path's file name then selects what is returned: the role's
        /// parent, the role itself, or its skin.
        /// </summary>
        private GameObject GetRole(GameObject go, Role[] roles, string path, out bool isRole)
        {

            PlotObject plost = go.GetComponent<PlotObject>();
            string roleName;

            Role role = null;
            isRole = false;
            if(plost == null || !plost.isRole(out roleName)){
                return go;
            }
            isRole = true;
            string fileName = FileUtil.GetFileName(path);
            foreach (Role temp in roles)
            {
                if (temp.name == roleName)
                {
                    role = temp;
                    break;
                }
            }
            if (role == null)
            {
                return go;
            }

            role.transform.parent.gameObject.SetActive(true);
            role.transform.parent.position = plost.transform.position;
            if (fileName == plost.name)
            {
                return role.transform.parent.gameObject;
            }
            else if (role.name == fileName)
            {
                return role.gameObject;
            }
            else if (role.skin != null && role.skin.name == fileName)
            {
                return role.skin.gameObject;
            }
            return go;

        }

        /// <summary>
        /// Searches the Role list from the last resetObject; returns null before that list is
        /// filled.
        /// </summary>
        internal Role GetRoleByName(string name)
        {
            if (_roles == null) return null;
            foreach (Role role in _roles)
            {
                if (role.name == name)
                {
                    return role;
                }
            }
            return null;
        }

        /// <summary>
        /// Always false in edit mode, so every track is bound while editing.
        /// </summary>
        internal bool isInIgnore(string name)
        {
            if (_ignoreStreamList == null || _ignoreStreamList.Length == 0 || isEdit)
                return false;
            for (int i = 0; i < _ignoreStreamList.Length; i++)
            {
                if (_ignoreStreamList[i] == name)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Clears the binding of every output whose stream name equals key, not only the first.
        /// </summary>
        internal void clearGenericBinding(string key)
        {
            if (key == null || key.Length == 0) { return; }
            foreach (PlayableBinding item in _pd.playableAsset.outputs)
            {
                if (item.streamName == key)
                {
                    _pd.SetGenericBinding(item.sourceObject, null);
                }
            }
        }


        /// <summary>
        /// Uses the first output bound to a GameObject or Animator with this name. If the loop ends
        /// without a match, obj holds the last output's cast, which the name check after the loop
        /// rejects. It adds Animation and AnimationEvent components when missing, registers the
        /// clip under its own name once, then plays it.
        /// </summary>
        internal void loopAnimation(string name, AnimationClip ac)
        {
            if (name == null || name.Length == 0 || ac == null)
            {
                return;
            }
            UnityEngine.Object sobj;
            GameObject obj = null;
            Animator ani;
            int i = 0;
            foreach (PlayableBinding item in _pd.playableAsset.outputs)
            {

                sobj = _pd.GetGenericBinding(item.sourceObject);
                obj = sobj as GameObject;
                ani = sobj as Animator;

                if (obj != null && obj.name == name)
                {
                    break;
                }
                else if (ani != null && ani.name == name)
                {
                    obj = ani.gameObject;
                    break;
                }
            }

            if (obj == null || obj.name != name) { return; }
            Animation anim = obj.GetComponent<Animation>();
            AnimationEvent a = obj.GetComponent<AnimationEvent>();

            if (anim == null)
            {
                anim = obj.AddComponent<Animation>();
            }
            if (a == null)
            {
                obj.AddComponent<AnimationEvent>();
            }
            if (anim.GetClip(ac.name) == null)
            {
                anim.AddClip(ac, ac.name);
            }
            anim.Play(ac.name);
        }


        /// <summary>
        /// Finds the PlotHangPoint bound to an object named obj and asks it for the point name. An
        /// alternate animation name is passed only for a PlayerRole named "ben" or "hank" with name
        /// "guadian_youshou", when the director's name starts with an integer before '_'. Example:
        /// "12_intro" parses 12 and uses "guadian_youshou_temp"; "intro" has no '_' and uses the
        /// plain lookup.
        /// </summary>
        public Transform GetParent(string obj, string name)
        {

            if (_pd == null || _pd.playableAsset == null)
            {
                return null;
            }
            foreach (PlayableBinding item in _pd.playableAsset.outputs)
            {
                PlotHangPoint plot = PlotUtil.GetComponentInChildren<PlotHangPoint>(_pd.GetGenericBinding(item.sourceObject));
                if (plot != null)
                {
                    int index = 0;


                    PlayerRole pr = plot.GetComponent<PlayerRole>();
                    string anim=null;
                    if(pr!=null){
                        if(pr.GetName()=="ben"||pr.GetName()=="hank"){   //如果是战斗动画且不是置于自己的动画里 则种类死亡动画播放
                        if(_pd.name.IndexOf("_")>0 && int.TryParse(_pd.name.Substring(0,_pd.name.IndexOf("_")),out index) && name=="guadian_youshou")
                            anim="guadian_youshou_temp";
                        }
                    }

                    if (plot.name == obj)
                    {
                        if (anim == null)
                        {
                            return plot.GetParent(name);
                        }
                        else
                        {
                            return plot.GetParent(name, anim);
                        }

                    }
                }
            }
            return null;
        }

        /// <summary>
        /// name may be a dialogue ID, ID+"end" or ID+"skip". The loop does not break, so the last
        /// matching entry wins, and -1 marks no match.
        /// </summary>
        public void trigger(string name)
        {
            double seconds = -1;
            bool isSkip=false;
            for (int i = 0; i < _dialogueIDS.Length; i++)
            {
                if (_dialogueIDS[i] == name)
                {
                    seconds = _dialogueTime[i];
                }
                else if ((_dialogueIDS[i] + "end") == name)
                {
                    seconds = _dialogueEndTime[i];
                }
                else if ((_dialogueIDS[i] + "skip") == name)
                {
                    seconds = _dialogueEndTime[i];
                    isSkip = true;
                }
            }

            if (seconds == -1) { return; }
            // While a fixed dialogue is unhandled (state 1), a plain trigger only marks it
            // handled, without seeking or playing.
            if (_isFixed == 1 && !isSkip)
            {
                _isFixed = 2;
            }
            else
            {
                idleS_P(false, false);

                // Seeks only for a non-fixed dialogue or a skip; in state 2 playback resumes from
                // the current time.
                if (_isFixed == 0 || isSkip)
                {
                    _pd.time = seconds;
                }
                _isFixed = 2;
                _pd.Play();
            }
        }

        /// <summary>
        /// True only while a fixed dialogue is recorded and not yet handled.
        /// </summary>
        public bool isFixed
        {
            get
            {
                return _isFixed == 1;
            }
            set
            {

            }
        }
        internal bool isEdit
        {
            get
            {
                return _isEdit;
            }
        }
        

        #region MessageCenter
        /// <summary>
        /// 临时显示
        /// </summary>
        internal void TemporaryShowObj(bool isShow, int temporaryId)
        {
            if (_temporaryShowBack != null)
            {
                _temporaryShowBack(isShow, temporaryId);
            }
        }

        /// <summary>
        /// 表情故事
        /// </summary>
        internal void triggerStoryDialogue(string id)
        {
            if (_storyDialogueBack != null)
            {
                _storyDialogueBack(id);
            }
        }

        /// <summary>
        /// isShow is not forwarded; only id reaches the story dialogue callback.
        /// </summary>
        internal void triggerStoryDialogue(string id, bool isShow)
        {
            if (_storyDialogueBack != null)
            {
                _storyDialogueBack(id);
            }
        }

        /// <summary>
        /// The first call caches every RandomLoopPlay under the current bindings. Loops are enabled
        /// and played only for isP true with isend false; any other pair disables and pauses them,
        /// which is why End passes (true, true).
        /// </summary>
        private void idleS_P(bool isP, bool isend = false)
        {
            if (_rlps == null)
            {
                _rlps = new List<RandomLoopPlay>();
                GameObject temp;
                UnityEngine.Component temp2;
                UnityEngine.Object t;
                RandomLoopPlay rlp = null;
                foreach (PlayableBinding item in _pd.playableAsset.outputs)
                {
                    t = _pd.GetGenericBinding(item.sourceObject);
                    temp = t as GameObject;
                    temp2 = t as UnityEngine.Component;

                    if (temp)
                    {
                        rlp = temp.GetComponentInChildren<RandomLoopPlay>(true);
                    }
                    else if (temp2)
                    {
                        rlp = temp2.GetComponentInChildren<RandomLoopPlay>(true);
                    }
                    if (rlp && !_rlps.Contains(rlp))
                    {
                        _rlps.Add(rlp);
                    }
                }
            }

            if (_rlps != null)
            {
                foreach (RandomLoopPlay temp in _rlps)
                {
                    temp.enabled = isP && !isend;
                    if (isP && !isend)
                    {
                        temp.play();
                    }
                    else
                    {
                        temp.pause();
                    }
                }
            }
        }

        /// <summary>
        /// Ignored unless DialogueID is the one last recorded, and does nothing in edit mode.
        /// Trace: recorded fixed (1) pauses the director and sets 2, so a later trigger(id) plays
        /// without seeking. Recorded non-fixed (0) pauses and stays 0, so a later trigger(id) seeks
        /// to the start time. State 2 calls trigger(id+"end"), which resumes play without seeking.
        /// </summary>
        internal void triggerFixedStoryDialogueEnd(string DialogueID, bool isplayanim)
        {
            if (_currentDialogueID != DialogueID) { return; }

            if (_isFixed < 2 && !isEdit)
            {

                _pd.Pause();
                // Idle loop animations run during the pause only when isplayanim is false.
                idleS_P(!isplayanim);
                _isFixed = _isFixed == 1 ? 2 : 0;
            }
            else if (!_isEdit)
            {
                trigger(DialogueID + "end");
            }
        }

        /// <summary>
        /// 声音播放
        /// </summary>
        /// <param name="soundname"></param>
        internal void PlaySound(string soundname)
        {
            if (_playSoundBack != null)
            {
                _playSoundBack(soundname);
            }
        }
        public void ToPlaySound(PlayDeleagte fun)
        {
            _playSoundBack = fun;
        }
        /// <summary>
        /// Bindings named "Hank_p", "ben_p" or "angela_p" are replaced by their first child before
        /// the name is compared with player. The first RandomLoopPlay under each match plays anim.
        /// </summary>
        internal void PlayAniLoop(string[] anim, string player)
        {
            if (anim == null || player == null) { return; }
            GameObject temp;
            UnityEngine.Component temp2;
            UnityEngine.Object t;
            RandomLoopPlay rlp = null;
            foreach (PlayableBinding item in _pd.playableAsset.outputs)
            {
                t = _pd.GetGenericBinding(item.sourceObject);
                temp = t as GameObject;
                temp2 = t as UnityEngine.Component;
                if (temp)
                {
                    if (temp.gameObject.name == "Hank_p" || temp.gameObject.name == "ben_p" || temp.gameObject.name == "angela_p")
                    {
                        temp = temp.transform.GetChild(0).gameObject;
                    }
                }
                else if (temp2)
                {
                    if (temp2.gameObject.name == "Hank_p" || temp2.gameObject.name == "ben_p" || temp2.gameObject.name == "angela_p")
                    {
                        temp2 = temp2.gameObject.transform.GetChild(0);
                    }
                }
                if (temp && temp.gameObject.name == player)
                {
                    rlp = temp.GetComponentInChildren<RandomLoopPlay>(true);
                    rlp.play(anim);
                }
                else if (temp2 && temp2.gameObject.name == player)
                {
                    rlp = temp2.GetComponentInChildren<RandomLoopPlay>(true);
                    rlp.play(anim);
                }

            }

        }

        public void TemporaryShowBack(PlayDeleagte2 fun)
        {
            _temporaryShowBack = fun;
        }

        public void toStoryDialogueBack(PlayDeleagte fun)
        {
            _storyDialogueBack = fun;
        }

        internal void triggerBubble(string id, bool _forceLeft)
        {
            if (_bubbleBack != null)
            {
                _bubbleBack(id, _forceLeft);
            }
        }
        public void toBubbleBack(PlayDeleagte3 fun)
        {
            _bubbleBack = fun;
        }


        internal void triggerBuildingFinish()
        {
            if (_buildingFinishBack != null)
            {
                _buildingFinishBack();
            }
        }
        public void toBuildingFinishBack(Action fun)
        {
            _buildingFinishBack = fun;
        }



        /// <summary>
        /// Runs the completion callback first, then hands the director to PlotUtil.clearType for
        /// Camera.
        /// </summary>
        internal void triggerComplete()
        {
            if (_compBack != null)
            {
                _compBack();
            }
            PlotUtil.clearType<UnityEngine.Camera>(_pd);
        }
        public void toCompleteBack(Action fun)
        {
            _compBack = fun;
        }

        public void toRecordEndBack(Action fun)
        {
            _nextRecordBack = fun;
        }



        /// <summary>
        /// The director's enabled state is changed only when a play-end callback is registered; it
        /// is then enabled only in edit mode.
        /// </summary>
        internal void triggerPlayEnd()
        {

            if (_playEndBack != null)
            {
                _playEndBack();
                GetComponent<PlayableDirector>().enabled = isEdit;
            }

        }
        public void toPlayEndBack(Action fun)
        {
            _playEndBack = fun;
        }


        internal void triggerEnd()
        {
            if (_endBack != null)
            {
                _endBack();
            }
        }
        public void toEndBack(Action fun)
        {
            _endBack = fun;
        }

        internal void EndPlayNext()
        {
            if (_playAndNext != null)
            {
                _playAndNext();
            }
        }
        public void toendPlayNext(Action fun)
        {
            _playAndNext = fun;
        }

        /// <summary>
        /// Nothing happens without a clear callback. With one, the Player found in obj is passed to
        /// it and its parent PlotObject is ended. resetPointZ runs even when no Player is found.
        /// </summary>
        internal void ClearGB(UnityEngine.Object obj)
        {
            if (_clearBack != null)
            {
                Player player = PlotUtil.GetComponentInAll<Player>(obj);
                if (player)
                {
                    _clearBack(player.gameObject);
                    PlotObject plot = player.GetComponentInParent<PlotObject>();
                    if (plot != null)
                    {
                        plot.end();
                    }
                }
                PlotUtil.resetPointZ(obj);
            }
        }
        public void toClearBack(ClearDelegate fun)
        {
            _clearBack = fun;
        }

        /// <summary>
        /// Only a carried object still parented directly under its PlotObject can be moved. tar
        /// "null" as a string detaches it to the scene root; otherwise GetParent(tar, par) picks
        /// the new parent. With isLocal, pos and the Euler angles rota set its local pose, and its
        /// direct children are zeroed.
        /// </summary>
        internal void toParent(string obj, string tar, string par, bool isLocal, Vector3 pos, Vector3 rota)
        {
            Transform child = null;

            int i;
            for (i = 0; i < _childs.Length; i++)
            {
                if (_childs[i] == null)
                {
                    continue;
                }
                PlotObject plot = _childs[i].GetComponent<PlotObject>();
                if (plot != null && plot.go != null)
                    if (plot.go.transform.parent == plot.transform && plot.go.name == obj)
                    {
                        child = plot.go.transform;
                        break;
                    }
            }
            if (child == null) { return; }
            if (tar == "null")
            {
                child.SetParent(null);
                return;
            }
            Transform parent = GetParent(tar, par);
            if (parent == null) { return; }

            child.SetParent(parent);
            if (isLocal)
            {
                child.transform.localPosition = pos;
                child.transform.localRotation = Quaternion.Euler(rota);
                i = child.transform.childCount;
                for (int j = 0; j < i; j++)
                {
                    child.transform.GetChild(j).localPosition = Vector3.zero;
                    child.transform.GetChild(j).localRotation = Quaternion.identity;
                }
            }
        }

        internal void toParentReset(string obj)
        {
            // Outside edit mode, objects are returned only while the director is playing.
            if (!_isEdit && _pd.state != PlayState.Playing) { return; }
            // Every matching entry is reparented, not just the first.
            for (int i = 0; i < _childs.Length; i++)
            {
                if (_childs[i] == null)
                {
                    continue;
                }
                PlotObject plot = _childs[i].GetComponent<PlotObject>();
                if (plot != null && plot.go != null && plot.go.name == obj)
                {
                    plot.go.transform.SetParent(plot.transform);
                }
            }
        }
        #endregion

        /// <summary>
        /// The order matters: playerState, reset and idleS_P read the playable asset's outputs, so
        /// the asset is dropped only after them, just before the GameObject is destroyed.
        /// </summary>
        public void End()
        {
            resetEquipState();
            tempList.Clear();
            if (_pd)
            {
                _pd.Pause();
            }
            idleS_P(true, true);
            _pd.enabled = isEdit;
            playerState(true);
            reset();
            PlotObject[] plots= this.GetComponentsInChildren<PlotObject>(true);
            foreach (PlotObject temp in plots)
            {
                temp.end();
            }

            // Players returned by PlotUtil get a local z of 0, keeping their x and y.
            List<Player> palyerList = PlotUtil.clearAllTeamGetType<Player>(_pd);
            if (palyerList != null)
            {
                foreach (Player player in palyerList)
                {
                    Vector3 target = player.transform.localPosition;
                    target.z = 0;
                    player.transform.localPosition = target;
                }
            }
            _pd.playableAsset = null;
            Destroy(gameObject);


        }

        private void resetEquipState()
        {
            if (_dynamicEquip != null)
            {
                Animation anim = _dynamicEquip.GetComponent<Animation>();
                if (anim)
                {
                    anim.Play();
                }
            }
        }


        /// <summary>
        /// Stores the dialogue that trigger and triggerFixedStoryDialogueEnd later check, sets
        /// _isFixed to 1 or 0, then notifies the record callback.
        /// </summary>
        public void recordDialogueTime(string did, bool isFixed)
        {
            _currentDialogueID = did;
            _isFixed = isFixed ? 1 : 0;
            if (_nextRecordBack != null)
            {
                _nextRecordBack();
            }
        }


        public void save()
        {
        }

        /// <summary>
        /// 开关编辑状态
        /// </summary>
        public bool goEdit
        {
            get
            {
                return false;
            }
            set
            {

            }
        }
        public void edit()
        {
        }


        /// <summary>
        /// 获取相关绑定索引
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private int getKeyIndex(string key)
        {
            if (_pbKeys == null || _pbKeys.Length == 0)
            {
                return -1;
            }
            for (int i = 0; i < _pbKeys.Length; i++)
            {
                if (_pbKeys[i] == key)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the first unused slot, meaning a null or empty key, in _pbKeys, or -1 if there
        /// is none.
        /// </summary>
        private int getNullIndex()
        {
            if (_pbKeys == null || _pbKeys.Length == 0)
            {
                return -1;
            }
            for (int i = 0; i < _pbKeys.Length; i++)
            {
                if (_pbKeys[i] == null || _pbKeys[i] == String.Empty || _pbKeys[i].Length == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Only affects later playerState calls that reset role positions.
        /// </summary>
        public void setIsStoryTimeline(bool bo)
        {
            isStoryTimeline = bo;
        }

    }
}
