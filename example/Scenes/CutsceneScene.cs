using BraroRel.Equip;
using BraroRel.TLPlot;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using static Example.SceneBuilder;

namespace Example
{
    /// <summary>
    /// A story cutscene as its prefab would hold it: a root with a PlayableDirector (not playing on
    /// awake; Lua calls Play) and a PlotTimeline, role placeholders (PlotObject) as children, and the
    /// town's "RoleManager" holding the live roles the placeholders stand for. The timeline asset
    /// is built in code.
    /// </summary>
    public static class CutsceneScene
    {
        public static readonly string[] RoleNames = { "ben", "hank", "tom", "angela" };

        /// <summary>The start: the boot, the roles and cutscene "Plot_001": ben waves, dialogue d1,
        /// bubble b1 over tom, building finished with a star effect, end; and a prop placeholder
        /// "prop_p" (a delayed PlotObject) for the prop Lua names (createPlotObject).</summary>
        public static GameObject Build()
        {
            Boot();
            RoleManager();
            TimelineAsset asset = new TimelineAsset();
            asset.AddTrack("ben");
            asset.AddTrack("tom");
            TrackAsset events = asset.AddTrack("events", DataStreamType.None);
            PlotTimeline tl = Cutscene("Plot_001", asset, new[] { "ben", "tom" }, new[] { "Plot_001/ben_p", "Plot_001/tom_p" },
                new[] { "ben", "tom" }, new[] { new Vector3(2, 0, 0), new Vector3(-2, 0, 0) });
            Clip<PlayRoleAnim>(events, 0, 1, "_streamName", "ben", "_animName", "wave");
            Clip<DialoguePoint>(events, 1, 1, "_DialogueID", "d1");
            Clip<BubblePoint>(events, 2.5, 0.5, "_BubbleID", "b1", "_forceLeft", true);
            Clip<BuildingFinishPoint>(events, 3, 0.2);
            Clip<PushEffect>(events, 3, 0.2, "_effPath", "prefabs/BraroRel/Effects/star");
            Clip<EndPoint>(events, 3.5, 0.5);
            Set(tl, "_dialogueIDS", new[] { "d1" });
            Set(tl, "_dialogueTime", new double[] { 1 });
            Set(tl, "_dialogueEndTime", new double[] { 2 });
            Set(Child(tl.gameObject, "prop_p", false).AddComponent<PlotObject>(), "_isDelay", true);
            tl.gameObject.SetActive(true);
            return tl.gameObject;
        }

        /// <summary>"RoleManager" with a holder per role ("Hank_p", "ben_p", ...), each holding the
        /// role (PlayerRole, idle loop, hang points) whose skin "&lt;name&gt;_skin" carries the
        /// Animation, a MaterialReset and the hang points guadian_youshou / guadian_youshou_temp.</summary>
        public static GameObject RoleManager()
        {
            GameObject manager = Root("RoleManager");
            foreach (string name in RoleNames)
            {
                GameObject holder = Child(manager, name == "hank" ? "Hank_p" : name + "_p", false);
                GameObject role = Child(holder, name, false);
                GameObject skin = Child(role, name + "_skin", false);
                Transform hand = Child(skin, "guadian_youshou", false).transform;
                Transform handTemp = Child(skin, "guadian_youshou_temp", false).transform;
                PlayerRole pr = role.AddComponent<PlayerRole>();
                Set(pr, "_path", name);
                Set(pr, "_skin", skin.AddComponent<Animation>());
                skin.AddComponent<MaterialReset>();
                Set(role.AddComponent<RandomLoopPlay>(), "_defaultIdle", new[] { "youke_" + name + "_idle" });
                Set(role.AddComponent<PlotHangPoint>(), "_hangPoint", new[] { hand, handTemp });
            }
            manager.SetActive(true);
            return manager;
        }

        /// <summary>An inactive cutscene root: director and PlotTimeline with the track keys and
        /// scene paths, one role placeholder (PlotObject of "prefabs/BraroRel/Roles/&lt;role&gt;")
        /// per role, named after its holder, at the given spot. The clips' exposed reference
        /// "director" resolves to the root. The caller adds clips, then activates it.</summary>
        public static PlotTimeline Cutscene(string name, TimelineAsset asset, string[] keys, string[] paths, string[] roles, Vector3[] spots)
        {
            GameObject root = Root(name);
            PlayableDirector pd = root.AddComponent<PlayableDirector>();
            pd.playOnAwake = false;
            pd.playableAsset = asset;
            pd.SetReferenceValue("director", root);
            PlotTimeline tl = root.AddComponent<PlotTimeline>();
            GameObject[] childs = new GameObject[roles.Length];
            for (int i = 0; i < roles.Length; i++)
            {
                childs[i] = Child(root, roles[i] == "hank" ? "Hank_p" : roles[i] + "_p", false);
                childs[i].transform.localPosition = spots[i];
                Set(childs[i].AddComponent<PlotObject>(), "_path", "prefabs/BraroRel/Roles/" + roles[i]);
            }
            Set(tl, "_pbKeys", keys);
            Set(tl, "_objPaths", paths);
            Set(tl, "_childs", childs);
            Set(tl, "_ignoreStreamList", new string[0]);
            Set(tl, "_dialogueIDS", new string[0]);
            Set(tl, "_dialogueTime", new double[0]);
            Set(tl, "_dialogueEndTime", new double[0]);
            return tl;
        }

        /// <summary>Puts a clip behaviour of type T on the track, its fields set from name/value
        /// pairs and its director reference pointing at "director".</summary>
        public static T Clip<T>(TrackAsset track, double start, double duration, params object[] fields) where T : PTLBehaviourBase
        {
            T clip = ScriptableObject.CreateInstance<T>();
            clip._erPD = new ExposedReference<Object> { exposedName = "director" };
            for (int i = 0; i + 1 < fields.Length; i += 2) Set(clip, (string)fields[i], fields[i + 1]);
            track.AddClip(clip, start, duration);
            return clip;
        }
    }
}
