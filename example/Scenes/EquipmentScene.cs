using BraroRel.Equip;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using static Example.SceneBuilder;

namespace Example
{
    /// <summary>
    /// A role on an equipment point: the "Carousel" (EquipmentTimeLine and its PlayableDirector)
    /// with seats seat1 (taken by a rider), seat2 and seat3, each bound to its track, and the
    /// visitors "boy" and "girl" (Roles with skins boy_skin, girl_skin) waiting in "Queue", each
    /// in a holder (boy_p, girl_p) that is hidden while its visitor rides. The timeline, built in
    /// code, sends events 0 (0-1 s) and 1 (1-2 s) and plays the visitor's "ride" clip on seat2.
    /// </summary>
    public static class EquipmentScene
    {
        /// <summary>The start: the boot and the scene; then a first ride: its callbacks, here
        /// printing, use(boy) and play(). Lua seats, plays and stops the later rides.</summary>
        public static GameObject Build()
        {
            Boot();
            EquipmentTimeLine etl = Carousel();
            etl.eventBack = (index, isEnd) => Debug.Log("eventBack " + index + " " + isEnd);
            etl.stopBack = () => Debug.Log("stopBack");
            etl.use(GameObject.Find("Queue/boy_p/boy"));
            etl.play();
            return etl.gameObject;
        }

        public static EquipmentTimeLine Carousel()
        {
            GameObject queue = Root("Queue");
            foreach (string name in new[] { "boy", "girl" })
            {
                GameObject visitor = Child(Child(queue, name + "_p", false), name, false);
                Role role = visitor.AddComponent<Role>();
                Set(role, "_path", name);
                Set(role, "_skin", Child(visitor, name + "_skin", false).AddComponent<Animation>());
            }
            queue.SetActive(true);

            GameObject root = Root("Carousel");
            TimelineAsset asset = new TimelineAsset();
            PlayableDirector pd = root.AddComponent<PlayableDirector>();
            pd.playOnAwake = false;
            pd.playableAsset = asset;
            pd.SetReferenceValue("director", root);
            Transform[] seats = new Transform[3];
            for (int i = 0; i < seats.Length; i++)
            {
                seats[i] = Child(root, "seat" + (i + 1), false).transform;
                pd.SetGenericBinding(asset.AddTrack(seats[i].name), seats[i].gameObject);
            }
            Child(seats[0].gameObject, "rider", false);
            TrackAsset events = asset.AddTrack("events", DataStreamType.None);
            CutsceneScene.Clip<TimeLineEvent>(events, 0, 1, "_index", 0);
            CutsceneScene.Clip<TimeLineEvent>(events, 1, 1, "_index", 1);
            CutsceneScene.Clip<PlayRoleAnim>(events, 0, 2, "_streamName", "seat2", "_animName", "ride");
            EquipmentTimeLine etl = root.AddComponent<EquipmentTimeLine>();
            Set(etl, "_points", seats);
            root.SetActive(true);
            return etl;
        }
    }
}
