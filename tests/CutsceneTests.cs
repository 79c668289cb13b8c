/*
 * Drives story cutscenes (PlotTimeline and its clip behaviours) through the frame driver and
 * checks what they do to roles, props, bindings and the director. Most tests go through Scene,
 * which boots and builds a timeline asset in code with ben, tom and an events track of clips.
 * Scene then wires every cutscene callback to append a label to Got and lets an optional fields
 * callback set private state before activation. Play starts the director and steps frames until
 * its time reaches a given point. Tests then step further or answer dialogues by id, and assert on
 * director state and time, bindings, animation states and parents. Two tests instead build the
 * scene with CutsceneScene.Build and drive it from Lua chunks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BraroRel.Equip;
using BraroRel.TLPlot;
using Example;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using Xunit;
using static Example.CutsceneScene;
using static Example.SceneBuilder;
using Object = UnityEngine.Object;

namespace Tests
{
    /// <summary>J19: story cutscenes on the timeline (PlotTimeline and its clips), stepped by the
    /// frame driver.</summary>
    public class CutsceneTests : Fresh
    {
        /// <summary>
        /// Labels appended by the cutscene callbacks, in call order. xUnit makes a new test class
        /// instance per test, so each test starts with an empty list.
        /// </summary>
        readonly List<string> Got = new List<string>();

        /// <summary>
        /// Takes the output whose stream name matches and uses its sourceObject (the track itself)
        /// as the key for GetGenericBinding; First throws when no track has that name. A key that
        /// is no UnityEngine.Object gives null. For example, Bound(pd, "tom") gives whatever the
        /// tom track is bound to, which is the role's Animator once the cutscene has started.
        /// </summary>
        static Object Bound(PlayableDirector pd, string stream)
        {
            return pd.playableAsset.outputs.First(b => b.streamName == stream).sourceObject is Object key ? pd.GetGenericBinding(key) : null;
        }

        /// <summary>
        /// Skins are found by a global name built from the role: "ben" gives "ben_skin".
        /// </summary>
        static GameObject Skin(string role) { return GameObject.Find(role + "_skin"); }

        /// <summary>
        /// The ?. turns a missing animation state into null, which == true maps to false. A missing
        /// skin or Animation component throws instead.
        /// </summary>
        static bool Playing(string role, string clip) { return Skin(role).GetComponent<Animation>()[clip]?.enabled == true; }

        /// <summary>Boot, roles, and cutscene "name" with tracks ben and tom (placeholders at
        /// (2,0,0) and (-2,0,0)) and an "events" track given to clips; Start has run.</summary>
        PlotTimeline Scene(string name, Action<TrackAsset> clips, Action<PlotTimeline> fields = null)
        {
            Boot();
            RoleManager();
            TimelineAsset asset = new TimelineAsset();
            asset.AddTrack("ben");
            asset.AddTrack("tom");
            // The clips callback fills the events track while the asset is still being built,
            // before Cutscene receives it. DataStreamType.None gives the track no animation
            // stream.
            clips(asset.AddTrack("events", DataStreamType.None));
            // The arrays pair by index: key ben goes with name + "/ben_p", the second "ben" entry
            // and (2,0,0), and tom likewise with (-2,0,0).
            PlotTimeline tl = Cutscene(name, asset, new[] { "ben", "tom" }, new[] { name + "/ben_p", name + "/tom_p" },
                new[] { "ben", "tom" }, new[] { new Vector3(2, 0, 0), new Vector3(-2, 0, 0) });
            // Each callback only records a label, so a test can assert both which callbacks ran
            // and their order, e.g. { "dialogue d1", "record" }.
            tl.toStoryDialogueBack(id => Got.Add("dialogue " + id));
            tl.toRecordEndBack(() => Got.Add("record"));
            tl.toendPlayNext(() => Got.Add("next"));
            tl.toPlayEndBack(() => Got.Add("playEnd"));
            tl.TemporaryShowBack((show, id) => Got.Add("temporary " + show + " " + id));
            // This runs before SetActive, so fields set here, and tracks added here, are in place
            // when the component first runs.
            fields?.Invoke(tl);
            tl.gameObject.SetActive(true);
            // One frame lets Start run before the test touches the cutscene.
            Engine.Step(1);
            return tl;
        }

        /// <summary>An object under the cutscene bound to a new track of that name, the last one.</summary>
        static GameObject Track(PlotTimeline tl, string name)
        {
            // The new track is appended to the asset the director already holds, so it comes after
            // ben, tom and events. The tests call this from the fields callback, before the
            // cutscene is activated.
            GameObject go = Child(tl.gameObject, name, false);
            PlayableDirector director = tl.GetComponent<PlayableDirector>();
            director.SetGenericBinding(((TimelineAsset)director.playableAsset).AddTrack(name, DataStreamType.None), go);
            return go;
        }

        static PlayableDirector Play(PlotTimeline tl, double until)
        {
            PlayableDirector pd = tl.GetComponent<PlayableDirector>();
            // Two frames are stepped after Play before waiting on the director's time. Time
            // advances a frame at a time, so pd.time may be a little past until when this returns.
            tl.Play();
            Engine.Step(2);
            Engine.RunUntil(() => pd.time >= until, 600);
            return pd;
        }

        [Fact]
        public void LuaPlaysTheCutsceneOnTheLiveRolesAndEndPutsThemBack()
        {
            // Build gives the ready scene, and one frame runs Start before Lua drives it.
            PlotTimeline tl = CutsceneScene.Build().GetComponent<PlotTimeline>();
            PlayableDirector pd = tl.GetComponent<PlayableDirector>();
            Engine.Step(1);
            // The chunk keeps tl in Chunk.tl for the later chunks and records each callback into
            // the Lua table Got. The end callback also calls End, which the last asserts rely on.
            Lua(@"
Got = {}
function Chunk.run(tl)
    Chunk.tl = tl
    tl:toStoryDialogueBack(function(id) Got[#Got + 1] = 'dialogue ' .. id end)
    tl:toBubbleBack(function(id, left) Got[#Got + 1] = 'bubble ' .. id .. ' ' .. tostring(left) end)
    tl:toBuildingFinishBack(function() Got[#Got + 1] = 'building' end)
    tl:toCompleteBack(function() Got[#Got + 1] = 'complete' end)
    tl:toEndBack(function() Got[#Got + 1] = 'end'; tl:End() end)
    tl:createPlotObject({ 'prefabs/BraroRel/Props/kite' })
    tl:Play()
end", tl);
            // The kite is already under prop_p when the chunk returns, before any frame has run.
            Assert.NotNull(tl.transform.Find("prop_p/kite"));
            Engine.Step(3);
            GameObject ben = GameObject.Find("RoleManager/ben_p");
            // The ben track is bound to the live role's Animator under RoleManager, which has been
            // moved to the placeholder's (2,0,0).
            Assert.Same(ben.GetComponent<Animator>(), Bound(pd, "ben"));
            Assert.Equal(new Vector3(2, 0, 0), ben.transform.position);
            Assert.Equal(new Vector3(0, 58.35f, -100), Skin("ben").transform.localPosition);
            Assert.True(Playing("ben", "youke_ben_wave"));
            // A marker material: the final assert expects End to have put the skin's own material
            // back.
            Skin("ben").GetComponent<Renderer>().materials = new[] { new Material { name = "glow" } };

            // The free dialogue d1 (1-2 s) waits at its end, the roles idling, until Lua answers.
            Engine.Step(60);
            Assert.Equal(PlayState.Paused, pd.state);
            Assert.True(Playing("ben", "youke_ben_idle") && Playing("tom", "youke_tom_idle"));
            // A dialogue is answered with its id plus "end".
            Lua("function Chunk.run() Chunk.tl:trigger('d1end') end");
            Engine.RunUntil(() => GameObject.Find("star") != null, 60);
            Assert.True(GameObject.Find("star").activeSelf);
            Engine.Step(40);
            // Lua returns a result list whose first item is the Got table the callbacks filled.
            LuaTable got = (LuaTable)Lua("function Chunk.run() return Got end")[0];
            Assert.Equal(new object[] { "dialogue d1", "bubble b1 true", "building", "complete", "end" }, got.ToArray());
            // UnityEngine.Object's == counts a destroyed object as null. So this checks that End
            // destroyed the cutscene, though tl itself is still a reference.
            Assert.True(tl == null);
            Assert.False(Skin("ben").transform.parent.GetComponent<RandomLoopPlay>().enabled);
            Assert.NotEqual("glow", Skin("ben").GetComponent<Renderer>().material.name);
        }

        [Fact]
        public void AFixedDialogueWaitsForLuaUnlessAnsweredEarlyAndASkipJumpsToItsEnd()
        {
            PlotTimeline tl = Scene("Plot_001", ev =>
            {
                // By the fields below, d1 ends at 1, while d2's end time is 4, which is the point
                // a skip jumps to.
                Clip<DialoguePoint>(ev, 0.5, 0.5, "_DialogueID", "d1", "_isFixed", true);
                Clip<RecordPoint>(ev, 1.5, 0.5, "_DialogueID", "d2", "_isFixed", true, "_noIdleAni", true);
                Clip<LoopPoint>(ev, 0, 5);
            }, t =>
            {
                Set(t, "_dialogueIDS", new[] { "d1", "d2" });
                Set(t, "_dialogueTime", new double[] { 0.5, 1.5 });
                Set(t, "_dialogueEndTime", new double[] { 1, 4 });
            });
            // Played to 1 s, d1's end, then ten more frames: the director has paused there with
            // the roles idling.
            PlayableDirector pd = Play(tl, 1);
            Engine.Step(10);
            Assert.Equal(PlayState.Paused, pd.state);
            Assert.True(Playing("ben", "youke_ben_idle"));
            Assert.Equal(new[] { "dialogue d1", "record" }, Got);

            // Answered after its end: the timeline goes on from where it waited.
            double at = pd.time;
            tl.trigger("d1end");
            Engine.Step(1);
            Assert.Equal(PlayState.Playing, pd.state);
            // The bound leaves room for the single frame stepped after the answer; a jump would
            // land outside it.
            Assert.InRange(pd.time, at, at + 0.1);
            Assert.False(Playing("ben", "youke_ben_idle"));

            // d2 answered while it runs does not wait; a record point only records.
            Engine.RunUntil(() => pd.time >= 1.6, 60);
            // The bare id, without "end", answers d2 while time is inside its clip (1.5 to 2.0),
            // so its end passes without a pause.
            tl.trigger("d2");
            Engine.RunUntil(() => pd.time >= 2.2, 60);
            Assert.Equal(PlayState.Playing, pd.state);
            Assert.Equal(new[] { "dialogue d1", "record", "record" }, Got);

            // A skip jumps to the dialogue's _dialogueEndTime, 4 for d2, hence the 4 to 4.1 range
            // after one frame.
            tl.trigger("d2skip");
            Engine.Step(1);
            Assert.InRange(pd.time, 4, 4.1);
        }

        [Fact]
        public void FlowClipsLoopBackPauseOnALoopAnimationAndEndTheCutscene()
        {
            AnimationClip swing = new AnimationClip { name = "swing", length = 1, legacy = true };
            GameObject prop = null;
            PlotTimeline tl = Scene("Plot_001", ev =>
            {
                // PlayNextPoint gives "next". GotoTime at 1.0 sends time back to 0.5. The swing
                // loop animation at 1.5 and the two end clips at 2 come after it.
                Clip<PlayNextPoint>(ev, 0, 0.5);
                Clip<GotoTime>(ev, 1, 0.2, "_gotoTime", 0.5f);
                Clip<LoopAnimation>(ev, 1.5, 0.5, "_player", "prop", "_clip", swing);
                Clip<TimelineEndCallFun>(ev, 2, 0.5);
                Clip<DestroyPlayEnd>(ev, 2, 1);
            }, t =>
            {
                prop = Child(t.gameObject, "prop", false);
                prop.AddComponent<Animation>();
                PlayableDirector director = t.GetComponent<PlayableDirector>();
                // The prop is bound to a new prop track the same way Track does it, so the object
                // named by _player has a binding.
                director.SetGenericBinding(((TimelineAsset)director.playableAsset).AddTrack("prop", DataStreamType.None), prop);
                Set(t, "_dialogueIDS", new[] { "loop", "swing" });
                Set(t, "_dialogueTime", new double[] { 0.5, 1.5 });
                Set(t, "_dialogueEndTime", new double[] { 1.5, 2 });
            });
            PlayableDirector pd = Play(tl, 0.6);
            Assert.Equal(new[] { "next" }, Got);
            // After 90 frames time is still between 0.5 and 1.2: while loop is unanswered,
            // GotoTime at 1.0 keeps sending it back to 0.5.
            Engine.Step(90);
            Assert.Equal(PlayState.Playing, pd.state);
            Assert.InRange(pd.time, 0.5, 1.2);

            // Answering loop stops the jump back, and the director then pauses on the swing loop
            // animation.
            tl.trigger("loopend");
            Engine.Step(3);
            Assert.Equal(PlayState.Paused, pd.state);
            // The state is keyed swing(Clone), not swing, so the prop plays a copy of the clip.
            Assert.True(prop.GetComponent<Animation>()["swing(Clone)"].enabled);

            // Skipping swing moves on to 2, swing's end time. There TimelineEndCallFun gives
            // "playEnd" and DestroyPlayEnd removes the cutscene.
            tl.trigger("swingskip");
            Engine.Step(20);
            Assert.Equal(new[] { "next", "playEnd" }, Got);
            Assert.True(tl == null);
        }

        [Fact]
        public void StateClipsShowAndHideObjectsAndPutThemBackAtTheEnd()
        {
            GameObject town = Root("Town");
            GameObject house = Child(Child(town, "street", false), "house", false);
            GameObject door = Child(house, "door", false);
            GameObject shed = Child(town, "shed", false);
            GameObject tool = Child(shed, "tool", false);
            GameObject bench = Child(town, "bench", false);
            // Everything under Town but bench starts inactive, so each assert below shows what a
            // clip switched on.
            house.SetActive(false);
            shed.SetActive(false);
            door.SetActive(false);
            tool.SetActive(false);
            town.SetActive(true);
            PlotTimeline tl = Scene("Plot_001", ev =>
            {
                // ResetState turns on the whole path, house included, because door only counts as
                // active in the hierarchy with it. SelfResetState turns on tool alone and leaves
                // shed off. EndResetState acts only when the cutscene ends.
                Clip<ResetState>(ev, 0, 0.5, "_path", "Town/street/house/door", "_state", true);
                Clip<SelfResetState>(ev, 0, 0.5, "_path", "Town/shed/tool", "_state", true);
                Clip<EndResetState>(ev, 0, 0.5, "_paramList", Beans<EndResetState>(true,
                    new object[] { "_path", "Town/bench", "_active", false, "_point", new Vector3(0, 3, 0), "_scale", Vector3.one, "_rotation", Quaternion.identity }));
                Clip<TemporaryShowPoint>(ev, 0.5, 0.5, "_isShow", true, "_temporaryId", 7);
            });
            PlayableDirector pd = Play(tl, 0.2);
            Assert.True(door.activeInHierarchy && house.activeSelf);
            Assert.True(tool.activeSelf);
            Assert.False(shed.activeSelf);
            Assert.True(bench.activeSelf);
            Engine.RunUntil(() => pd.time >= 0.6, 60);
            Assert.Equal(new[] { "temporary True 7" }, Got);
            // End applies EndResetState's entry at once: bench is turned off and moved to its
            // _point.
            tl.End();
            Assert.False(bench.activeSelf);
            Assert.Equal(new Vector3(0, 3, 0), bench.transform.localPosition);
        }

        [Fact]
        public void AParentPointHangsAPropOnARoleUntilItsEndTimeAndAPushEffectShowsAtItsClip()
        {
            GameObject balloon = null, kite = null;
            PlotTimeline tl = Scene("12_plot", ev =>
            {
                // balloon hangs on ben until its _endtime 0.5 and kite on tom until 2.0, though
                // kite's clip ends at 1. The star effect appears from 0.5.
                Clip<ParentPoint>(ev, 0, 0.5, "_object", "balloon", "_target", "ben", "_parent", "guadian_youshou", "_localPosition", new Vector3(0, 1, 0), "_endtime", 0.5);
                Clip<ParentPoint>(ev, 0, 1, "_object", "kite", "_target", "tom", "_parent", "guadian_youshou", "_endtime", 2.0);
                Clip<PushEffect>(ev, 0.5, 0.5, "_effPath", "prefabs/BraroRel/Effects/star");
            }, t =>
            {
                GameObject[] props = new GameObject[2];
                foreach (string n in new[] { "balloon", "kite" })
                {
                    GameObject holder = Child(t.gameObject, n + "_p", false);
                    GameObject prop = Child(holder, n, false);
                    // Each holder's PlotObject points at its prop, and _childs lists the holders
                    // with balloon first and kite second.
                    Set(holder.AddComponent<PlotObject>(), "_go", prop);
                    props[n == "balloon" ? 0 : 1] = holder;
                    if (n == "balloon") balloon = prop; else kite = prop;
                }
                Set(t, "_childs", props);
            });
            PlayableDirector pd = Play(tl, 0.2);
            // In a numbered cutscene ben's guadian_youshou is taken from guadian_youshou_temp.
            Assert.Equal("guadian_youshou_temp", balloon.transform.parent.name);
            Assert.Equal(new Vector3(0, 1, 0), balloon.transform.localPosition);
            Assert.Equal("guadian_youshou", kite.transform.parent.name);
            // A star that doesn't exist counts as not shown.
            Assert.False(GameObject.Find("star")?.activeSelf ?? false);
            Engine.RunUntil(() => pd.time >= 0.6, 60);
            // Past balloon's end time, it is back under its holder balloon_p.
            Assert.Equal("balloon_p", balloon.transform.parent.name);
            Assert.True(GameObject.Find("star").activeSelf);
            Engine.RunUntil(() => pd.time >= 1.1, 60);
            // At 1.1 kite's clip is over but its end time 2.0 is not, so it still hangs on tom.
            Assert.Equal("guadian_youshou", kite.transform.parent.name);
        }

        [Fact]
        public void SelectionClipsBindTheFirstActiveCandidateMapPathsAndUnbindForAWhile()
        {
            GameObject park = Root("Park");
            // slideA starts inactive, so of the two candidates only slideB can be chosen. slideB
            // carries a seat point for the path mapping.
            GameObject slideA = Child(park, "slideA", false);
            GameObject slideB = Child(park, "slideB", false);
            Set(slideB.AddComponent<EquipmentTimeLine>(), "_points", new[] { Child(slideB, "seatB", false).transform });
            slideA.SetActive(false);
            park.SetActive(true);
            PlotTimeline tl = Scene("Plot_001", ev =>
            {
                // MultipleSelection binds the slide stream. PathMultipleSelection maps the edit
                // path Park/slide to the chosen candidate. ClearGenericBinding unbinds tom from
                // 0.5 to 1.0.
                Clip<MultipleSelection>(ev, 0, 0.5, "_streamName", "slide", "_equipPaths", new[] { "Park/slideA", "Park/slideB" });
                Clip<PathMultipleSelection>(ev, 0, 0.5, "_beanList", Beans<PathMultipleSelection>(false,
                    new object[] { "_editPath", "Park/slide", "_equipPaths", new List<string> { "Park/slideA", "Park/slideB" } }));
                Clip<ClearGenericBinding>(ev, 0.5, 0.5, "_key", new[] { "tom" });
            }, t => ((TimelineAsset)t.GetComponent<PlayableDirector>().playableAsset).AddTrack("slide", DataStreamType.None));
            PlayableDirector pd = Play(tl, 0.2);
            Assert.Same(slideB, Bound(pd, "slide"));
            // The chosen candidate replaces the edit path's prefix: Park/slide/seatB becomes
            // Park/slideB/seatB.
            Assert.Equal("Park/slideB/seatB", tl.GetSelectedPath("Park/slide/seatB"));
            // Captured while still bound, so the rebinding after the clip can be compared by
            // identity.
            Animator tom = GameObject.Find("RoleManager/tom_p").GetComponent<Animator>();
            Engine.RunUntil(() => pd.time >= 0.6, 60);
            Assert.Null(Bound(pd, "tom"));
            Engine.RunUntil(() => pd.time >= 1.1, 60);
            Assert.Same(tom, Bound(pd, "tom"));
        }

        [Fact]
        public void EquipmentClipsSeatARoleForTheClipAndRotationTurnsItsSkin()
        {
            GameObject slide = Root("Slide");
            Transform seatA = Child(slide, "seatA", false).transform;
            Transform seatB = Child(slide, "seatB", false).transform;
            Set(slide.AddComponent<EquipmentTimeLine>(), "_points", new[] { seatA, seatB });
            slide.SetActive(true);
            PlotTimeline tl = Scene("Plot_001", ev =>
            {
                // ben goes to seatA with its angle reset and 90 as its end angle. tom goes to
                // seatB with scale 2. RoleRotation turns tom's skin to 135 at 1.0.
                Clip<PlayEquipmentTL>(ev, 0, 0.5, "_object", "RoleManager/ben_p/ben", "_target", "seatA", "_isResetAngle", true, "_endAngle", 90);
                Clip<PlayEquipmentTL2>(ev, 0, 0.5, "_object", "RoleManager/tom", "_target", "seatB", "_pos", new Vector3(0, 2, 0), "_rota", new Vector3(0, 45, 0), "_scale", new Vector3(2, 2, 2));
                Clip<RoleRotation>(ev, 1, 0.2, "_streamName", "tom", "_angle", 135);
            });
            PlayableDirector pd = Play(tl, 0.2);
            Assert.Same(seatA, Skin("ben").transform.parent);
            Assert.False(GameObject.Find("RoleManager/ben_p").transform.GetChild(0).gameObject.activeSelf);
            Assert.Same(seatB, Skin("tom").transform.parent);
            Assert.Equal(new Vector3(2, 2, 2), Skin("tom").transform.localScale);
            Engine.RunUntil(() => pd.time >= 0.6, 60);
            // After the clips end at 0.5, each skin is back under its role object, and ben's is
            // turned to the 90 end angle.
            Assert.Equal("ben", Skin("ben").transform.parent.name);
            // The last argument compares to 3 decimal places.
            Assert.Equal(90f, Skin("ben").transform.localEulerAngles.y, 3);
            Assert.Equal("tom", Skin("tom").transform.parent.name);
            Engine.RunUntil(() => pd.time >= 1.1, 60);
            Assert.Equal(135f, Skin("tom").transform.localEulerAngles.y, 3);
        }

        [Fact]
        public void AnimationClipsPlayOnTheBoundRolesAndHolders()
        {
            AnimationClip cheer = new AnimationClip { name = "cheer", length = 1, legacy = true };
            GameObject cart = null;
            PlotTimeline tl = Scene("Plot_001", ev =>
            {
                // The random list has the single entry idle, so the pick is fixed and tom plays
                // youke_tom_idle.
                Clip<PlayRoleAnim>(ev, 0, 0.5, "_streamName", "tom", "_IsRandom", true, "_RandomAnim", new[] { "idle" });
                Clip<PlayAnimLoop>(ev, 0, 0.5, "anim", new[] { "youke_ben_idle" }, "player", "ben");
                Clip<PlayAnimation>(ev, 0.5, 0.5, "_name", "ben_p", "_loopClip", cheer);
                Clip<PlayAnimation>(ev, 0.5, 0.5, "_name", "kite", "_loopClip", cheer);
            }, t => cart = Track(t, "cart"));
            PlayableDirector pd = Play(tl, 0.2);
            Assert.True(Playing("tom", "youke_tom_idle"));
            // PlayAnimLoop's idle is not playing during its 0 to 0.5 clip, but it is once the clip
            // has ended, checked at 0.6.
            Assert.False(Playing("ben", "youke_ben_idle"));
            Engine.RunUntil(() => pd.time >= 0.6, 60);
            Assert.True(Playing("ben", "youke_ben_idle"));
            GameObject holder = GameObject.Find("RoleManager/ben_p");
            // PlayAnimation adds the cheer state to the holder named ben_p, and the next assert
            // expects an AnimationEvent component there too. global:: picks the global-namespace
            // type over UnityEngine's.
            Assert.True(holder.GetComponent<Animation>()["cheer"].enabled);
            Assert.NotNull(holder.GetComponent<global::AnimationEvent>());
            // The cart object, bound to its own track, gets no Animation from these clips.
            Assert.Null(cart.GetComponent<Animation>());
        }

        [Fact]
        public void ARoleWithoutASkinOnATrackPlaysWithTheOthers()
        {
            PlotTimeline tl = Scene("Plot_001", ev => Clip<PlayRoleAnim>(ev, 0, 0.5, "_streamName", "ben", "_animName", "wave"),
                t => Track(t, "cart").AddComponent<Role>());
            PlayableDirector pd = Play(tl, 0.2);
            Assert.Equal(PlayState.Playing, pd.state);
            Assert.True(Playing("ben", "youke_ben_wave"));
        }

        [Fact]
        public void AMonitorOrderClipPausedByDialoguesPutsTheOrderBackAtItsEnd()
        {
            Player ben = null;
            PlotTimeline tl = Scene("Plot_001", ev =>
            {
                // Monitor order holds from 0 to 1.5 and is reset at its end, with both dialogues
                // pausing inside it. The asset's duration is the latest clip end, 2.5 from the
                // clip at 2, so the timeline runs past 1.5.
                Clip<RoleSetMonitorOrder>(ev, 0, 1.5, "_isMonitorOrder", true, "_endReset", true, "_streams", new List<string> { "ben" });
                Clip<DialoguePoint>(ev, 0.2, 0.2, "_DialogueID", "d1");
                Clip<DialoguePoint>(ev, 0.6, 0.2, "_DialogueID", "d2");
                Clip<PTLBehaviourBase>(ev, 2, 0.5);
            }, t =>
            {
                // Added before activation, so the clip finds ben's Player.
                ben = GameObject.Find("RoleManager/ben_p/ben").AddComponent<Player>();
                Set(t, "_dialogueIDS", new[] { "d1", "d2" });
                Set(t, "_dialogueTime", new double[] { 0.2, 0.6 });
                Set(t, "_dialogueEndTime", new double[] { 0.4, 0.8 });
            });
            PlayableDirector pd = Play(tl, 0.1);
            Assert.True(ben.GetIsMonitorOrder());
            foreach (string id in new[] { "d1", "d2" })
            {
                // Each dialogue pauses at its end; answering it and resuming must not clear the
                // order.
                Engine.RunUntil(() => pd.state == PlayState.Paused, 60);
                tl.trigger(id + "end");
                Engine.Step(1);
                Assert.True(ben.GetIsMonitorOrder());
            }
            Engine.RunUntil(() => pd.time >= 1.6, 60);
            Assert.False(ben.GetIsMonitorOrder());
        }

        [Fact]
        public void ADelayedPropLoadsFromResourcesWhenLuaHasNoneAndAMissingOneLeavesItsPlace()
        {
            PlotTimeline tl = CutsceneScene.Build().GetComponent<PlotTimeline>();
            Engine.Step(1);
            // ViewFactory.load is replaced to return nil, so both props load from Resources, and
            // the missing none must not stop kite.
            Lua(@"
require 'ViewFactory'
function Chunk.run(tl)
    function ViewFactory.load(path, parent) return nil end
    tl:createPlotObject({ 'prefabs/BraroRel/Props/none' })
    tl:createPlotObject({ 'prefabs/BraroRel/Props/kite' })
end", tl);
            Assert.NotNull(tl.transform.Find("prop_p/kite"));
        }

        [Fact]
        public void TracksBindByKeyToTheirPathsSkippingKeysWithoutAPath()
        {
            // There are two roots named Stage, and only the second has swing, so Stage/swing must
            // resolve through it.
            GameObject first = Root("Stage");
            first.SetActive(true);
            GameObject second = Root("Stage");
            GameObject swing = Child(second, "swing", false);
            second.SetActive(true);
            PlayableDirector pd = null;
            Scene("Plot_001", ev => { }, t =>
            {
                pd = t.GetComponent<PlayableDirector>();
                TimelineAsset asset = (TimelineAsset)pd.playableAsset;
                foreach (string n in new[] { "extra", "skin", "swing", "muted" }) asset.AddTrack(n, DataStreamType.None);
                // Keys pair with paths by index: swing goes to Stage/swing, skin to ben_skin and
                // muted to tom_p. extra, the sixth key, has no path.
                Set(t, "_pbKeys", new[] { "ben", "tom", "swing", "skin", "muted", "extra" });
                Set(t, "_objPaths", new[] { "Plot_001/ben_p", "Plot_001/tom_p", "Stage/swing", "Plot_001/ben_p/ben_skin", "Plot_001/tom_p" });
                Set(t, "_ignoreStreamList", new[] { "muted" });
                // muted is bound up front, so the Null assert shows that the ignore list clears
                // the binding rather than leaving it.
                pd.SetGenericBinding(asset.outputs.First(b => b.streamName == "muted").sourceObject, first);
            });
            // The Plot_001/tom_p path ends up bound to the live role's Animator under RoleManager.
            Assert.Same(GameObject.Find("RoleManager/tom_p").GetComponent<Animator>(), Bound(pd, "tom"));
            Assert.Same(Skin("ben"), Bound(pd, "skin"));
            Assert.Same(swing, Bound(pd, "swing"));
            Assert.Null(Bound(pd, "muted"));
            Assert.Null(Bound(pd, "extra"));
        }

        /// <summary>The clip's private ParameterBean entries from field/value lists, as a List or
        /// an array.</summary>
        static object Beans<T>(bool list, params object[][] beans)
        {
            // T must declare a nonpublic nested ParameterBean. Otherwise GetNestedType returns
            // null and CreateInstance throws.
            Type bean = typeof(T).GetNestedType("ParameterBean", System.Reflection.BindingFlags.NonPublic);
            Array items = Array.CreateInstance(bean, beans.Length);
            for (int i = 0; i < beans.Length; i++)
            {
                object b = Activator.CreateInstance(bean);
                // Entries alternate field name and value, and an odd last entry is skipped by the
                // j + 1 bound. The bench entry above sets five fields.
                for (int j = 0; j + 1 < beans[i].Length; j += 2) Set(b, (string)beans[i][j], beans[i][j + 1]);
                items.SetValue(b, i);
            }
            // list picks the field's shape: an array of ParameterBean, or a List of them built
            // through the non-generic IList, since the type is known only at run time.
            if (!list) return items;
            System.Collections.IList l = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(bean));
            foreach (object b in items) l.Add(b);
            return l;
        }
    }
}
