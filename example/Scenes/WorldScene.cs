using Anima2D;
using BraroRel;
using BraroRel.Equip;
using BraroRel.TLPlot;
using BraroRel.view;
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using static Example.SceneBuilder;

namespace Example
{
    /// <summary>
    /// The town after the boot (the boot scene is built first, for the managers and Lua): an
    /// orthographic main camera, the A* object, a "SetOrder" building, the role "tom" that
    /// PlayerManager walks to (100,150) and the role "ben" standing at (200,-200), the interactive
    /// object "fountain" (a sprite), a block with one group and its tappable part, the river, a
    /// plot whose timeline plays a SoundPoint for the fountain, Outback and the intro video
    /// (VedioCamera on a MediaPlayer, intro_5.mp4).
    /// </summary>
    public static class WorldScene
    {
        public static GameObject Build()
        {
            // The town follows the boot: it is built once the boot has started Lua.
            Boot();
            GameObject town = Root("Town");

            GameObject cam = Child(town, "Main Camera", false);
            cam.tag = "MainCamera";
            cam.transform.position = new Vector3(0, 0, -1000);
            Camera camera = cam.AddComponent<Camera>();
            camera.orthographic = true;
            camera.orthographicSize = 400;

            Child(town, "A*", false).AddComponent<AstarPath>();

            GameObject house = Child(town, "SetOrder_house", false);
            house.tag = "SetOrder";
            house.transform.position = new Vector3(50, 100, 0);
            house.AddComponent<BoxCollider2D>().size = new Vector2(60, 40);

            GameObject roles = Child(town, "RoleManager", false);
            Player tom = Role(roles, "tom", Vector3.zero);
            tom.gameObject.AddComponent<PlayerManager>();
            Role(roles, "ben", new Vector3(200, -200, 0));

            GameObject fountain = Child(town, "fountain", false);
            fountain.transform.position = new Vector3(-100, 50, 0);
            fountain.AddComponent<RoleInteractiveData>().weights = 3;
            Sprite(fountain, "body");

            GameObject block = Child(town, "block", false);
            VBlock vblock = block.AddComponent<VBlock>();
            GameObject groupGo = Child(block, "group", false);
            VGroup group = groupGo.AddComponent<VGroup>();
            TouchInteraction touch = Sprite(groupGo, "bench").gameObject.AddComponent<TouchInteraction>();
            touch.InteractionId = 7;
            Set(group, "_itemID", 1001);
            Set(group, "_id", 12);
            Set(group, "_taskID", 300);
            Set(group, "allInteractiveTag", new[] { touch });
            Set(vblock, "_id", 5);
            Set(vblock, "_groupList", new[] { group });
            Set(vblock, "_modelList", new Renderer[] { Child(block, "model", false).AddComponent<MeshRenderer>() });
            Set(vblock, "_boneList", new[] { Child(block, "bone", false).AddComponent<SpriteMeshInstance>() });
            Set(groupGo.AddComponent<ClickGame>(), "_clicktag", 2);
            Element element = groupGo.AddComponent<Element>();
            Set(element, "_PreviewObj", Child(groupGo, "preview", false));

            GameObject riverGo = Child(town, "river", false);
            River river = riverGo.AddComponent<River>();
            river.river1 = Child(riverGo, "river1", false).AddComponent<MeshRenderer>();
            river.river2 = Child(riverGo, "river2", false).AddComponent<MeshRenderer>();
            river.heAn1 = Child(riverGo, "heAn1", false).AddComponent<MeshRenderer>();
            river.heAn2 = Child(riverGo, "heAn2", false).AddComponent<MeshRenderer>();
            river.pubu = Child(riverGo, "pubu", false);

            GameObject plot = Child(town, "plot_fountain", false);
            Plot(plot, "fountain", "fountain", false, 0.5, 1);

            Child(town, "Outback", false).AddComponent<Outback>();

            GameObject video = Child(town, "VedioCamera", false);
            MediaPlayer player = video.AddComponent<MediaPlayer>();
            player.m_VideoPath = "intro_5.mp4";
            player.m_AutoOpen = false;
            video.AddComponent<VedioCamera>().mediaPlayer = player;

            town.SetActive(true);
            return town;
        }

        /// <summary>A role: Player (speed 100) with PlayerRole named name, whose skin (an Animation)
        /// sits at (0, 58.35, -100), and a 20x20 trigger box.</summary>
        public static Player Role(GameObject parent, string name, Vector3 position)
        {
            GameObject go = Child(parent, name, false);
            go.transform.position = position;
            Player player = go.AddComponent<Player>();
            player.speed = 100;
            PlayerRole role = go.AddComponent<PlayerRole>();
            GameObject skin = Child(go, "skin", false);
            skin.transform.localPosition = new Vector3(0, 58.35f, -100);
            Set(role, "_path", name);
            Set(role, "_skin", skin.AddComponent<Animation>());
            BoxCollider2D box = go.AddComponent<BoxCollider2D>();
            box.size = new Vector2(20, 20);
            box.isTrigger = true;
            return player;
        }

        /// <summary>A director on go playing a timeline with one SoundPoint clip (start, length in
        /// seconds); the clip's director reference points at go.</summary>
        public static PlayableDirector Plot(GameObject go, string soundname, string goname, bool nvsound, double start, double length)
        {
            SoundPoint clip = ScriptableObject.CreateInstance<SoundPoint>();
            Set(clip, "soundname", soundname);
            Set(clip, "goname", goname);
            Set(clip, "nvsound", nvsound);
            Set(clip, "Value", 0.8f);
            clip._erPD = new ExposedReference<Object> { exposedName = "director" };
            TimelineAsset timeline = ScriptableObject.CreateInstance<TimelineAsset>();
            timeline.AddTrack("sound", DataStreamType.None).AddClip(clip, start, length);
            PlayableDirector director = go.AddComponent<PlayableDirector>();
            director.SetReferenceValue("director", go);
            director.playableAsset = timeline;
            return director;
        }

        static SpriteRenderer Sprite(GameObject parent, string name)
        {
            SpriteRenderer sr = Child(parent, name, false).AddComponent<SpriteRenderer>();
            sr.sprite = UnityEngine.Sprite.Create(new Texture2D(2, 2), new Rect(0, 0, 2, 2), new Vector2(0.5f, 0.5f));
            return sr;
        }
    }
}
