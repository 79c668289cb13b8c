/*
 * Drives the plot and equipment components through built scenes and Lua chunks, then checks
 * parenting, enabled animation states and the Debug.Messages log. Equipment tests follow a visitor
 * from its queue holder onto a seat of the EquipmentTimeLine and back. Plot tests follow
 * PlotConfig as it borrows objects from the town and loads others through PlotLoader, ViewFactory
 * or Resources. They also check how it passes triggers to PlotAnimation receivers and returns or
 * destroys everything on End. Lua chunks define Chunk functions that receive the test's objects
 * and are later called by name through Util.CallMethod; several chunks replace loader functions to
 * hand back prepared objects.
 */
using System.Linq;
using BraroRel.Equip;
using BraroRel.Plot;
using Example;
using LuaFramework;
using UnityEngine;
using Xunit;
using static Example.SceneBuilder;

namespace Tests
{
    /// <summary>J20/J21: roles and their clips, roles on equipment points, and the story scenes
    /// driven by animation events.</summary>
    public class StoryTests : Fresh
    {

        /// <summary>
        /// Returns the logged lines starting with prefix, in logging order.
        /// </summary>
        static string[] Logged(string prefix) { return Debug.Messages.Where(m => m.StartsWith(prefix)).ToArray(); }

        /// <summary>
        /// Builds an object with a legacy Animation holding a one-second clip per name, each keyed
        /// by that name, plus a PlotAnimation, parented without keeping its world position.
        /// </summary>
        static GameObject Prop(string name, Transform parent, params string[] clips)
        {
            GameObject go = new GameObject(name);
            Animation anim = go.AddComponent<Animation>();
            foreach (string c in clips) anim.AddClip(new AnimationClip { name = c, length = 1, legacy = true }, c);
            go.AddComponent<PlotAnimation>();
            go.transform.SetParent(parent, false);
            return go;
        }

        [Fact]
        public void ARoleRidesTheFirstEmptySeatHearsTheEventsAndGoesBackToTheQueue()
        {
            // Building the scene seats the boy on seat2 at once, and his Queue holder boy_p is not
            // found while he rides; seat3 stays active.
            GameObject carousel = EquipmentScene.Build();
            GameObject boy = GameObject.Find("boy");
            Transform seat2 = carousel.transform.Find("seat2"), seat3 = carousel.transform.Find("seat3");
            Assert.Same(seat2, boy.transform.parent);
            Assert.Null(GameObject.Find("Queue/boy_p"));
            Assert.True(seat3.gameObject.activeSelf);
            // Two frames start the ride clip on the boy's skin.
            Engine.Step(2);
            Assert.True(boy.transform.Find("boy_skin").GetComponent<Animation>()["youke_boy_ride"].enabled);

            // After 70 frames eventBack is logged for indices 0 and 1, each first False then True,
            // stopBack is logged, and the boy is back under Queue/boy_p with seat2 active and
            // empty.
            Engine.Step(70);
            Assert.Equal(new[] { "eventBack 0 False", "eventBack 0 True", "eventBack 1 False", "eventBack 1 True" }, Logged("eventBack"));
            Assert.NotEmpty(Logged("stopBack"));
            Assert.Same(GameObject.Find("Queue/boy_p").transform, boy.transform.parent);
            Assert.True(seat2.gameObject.activeSelf);
            Assert.Equal(0, seat2.childCount);
        }

        [Fact]
        public void LuaStopsTheRideSeatsTwoVisitorsAndStopsThemBackToTheirHolders()
        {
            GameObject carousel = EquipmentScene.Build();
            Engine.Step(2);
            GameObject boy = GameObject.Find("boy"), girl = GameObject.Find("Queue/girl_p/girl");
            Transform seat2 = carousel.transform.Find("seat2"), seat3 = carousel.transform.Find("seat3");
            // The chunk stops the running ride, seats both visitors and plays again; its stopBack
            // counts calls in the Lua global Stops.
            Lua(@"
Stops = 0
function Chunk.run(etl, boy, girl)
    Chunk.etl = etl
    etl.stopBack = function() Stops = Stops + 1 end
    etl:stop()
    etl:use(boy)
    etl:use(girl)
    etl:play()
end
function Chunk.stop() Chunk.etl:stop() return Stops end", carousel.GetComponent<EquipmentTimeLine>(), boy, girl);
            // The boy takes seat2 and the girl seat3, and her holder girl_p is no longer found.
            Assert.Same(seat2, boy.transform.parent);
            Assert.Same(seat3, girl.transform.parent);
            Assert.Null(GameObject.Find("Queue/girl_p"));
            Engine.Step(2);
            Assert.True(boy.transform.Find("boy_skin").GetComponent<Animation>()["youke_boy_ride"].enabled);

            // Stopping returns the stopBack count, 2, as a Lua double, and each visitor goes back
            // under its own holder with both seats emptied.
            Assert.Equal(2.0, Util.CallMethod("Chunk", "stop")[0]);
            Assert.Same(GameObject.Find("Queue/boy_p").transform, boy.transform.parent);
            Assert.Same(GameObject.Find("Queue/girl_p").transform, girl.transform.parent);
            Assert.Equal(0, seat2.childCount + seat3.childCount);
        }

        [Fact]
        public void LuaJumpsPausesAndResumesThePlotSceneWhoseLoaderLoadsHangsAndMapsFromResources()
        {
            // The scene starts on its first frame; the chunk then jumps the timeline to frame 57.
            PlotConfig config = PlotScene.Build().GetComponent<PlotConfig>();
            Engine.Step(1);
            Transform tree = config.transform.Find("tree");
            Animation dog = config.transform.Find("dog").GetComponent<Animation>();
            GameObject balloon = config.transform.Find("balloon").gameObject;
            Lua(@"
function Chunk.run(config) Chunk.config = config config:jumpTargetFrame(57) end
function Chunk.pause()
    Chunk.config:trigger('Plot_Story/tree/branch/apple@to')
    Chunk.config:trigger('wave')
    Chunk.config:setOpenState(true)
    Chunk.config:pauseAni('')
end
function Chunk.resume() Chunk.config:resumeAni() end", config);
            // The jump passes the dialogue; the hang event at 2 s hangs an apple on the branch.
            Engine.Step(5);
            Assert.Empty(Logged("dialogue"));
            Transform apple = tree.Find("branch/apple");
            Assert.NotNull(apple);

            // While paused, the @to trigger moves the apple onto the tree and the wave trigger
            // still starts the dog's clip a frame later.
            Util.CallMethod("Chunk", "pause");
            Assert.Same(tree, apple.parent);
            Engine.Step(1);
            Assert.True(dog["wave"].enabled);
            // Sixty paused frames log no building message; only after resumeAni do building,
            // complete and end arrive, lines starting with '>>' ignored, and the balloon is
            // destroyed.
            Engine.Step(60);
            Assert.Empty(Logged("building"));
            Util.CallMethod("Chunk", "resume");
            Engine.Step(60);
            Assert.Equal(new[] { "building finished", "complete", "end" }, Debug.Messages.Where(m => !m.StartsWith(">>")).ToArray());
            Assert.True(balloon == null);
        }

        [Fact]
        public void ThePlotSceneBorrowsItsObjectsFansItsEventsOutAndGivesThemBack()
        {
            PlotConfig config = PlotScene.Build().GetComponent<PlotConfig>();
            Engine.Step(1);
            GameObject dog = config.transform.Find("dog").gameObject;
            // After the first frame the dog has this config as executor and the cat has been moved
            // under the scene.
            Assert.Same(config, dog.GetComponent<PlotAnimation>().executor);
            Assert.NotNull(config.transform.Find("cat"));
            // By frame 18 the dog's jump clip has started; 30 frames later the cat's Animator is
            // waving.
            Engine.Step(18);
            Assert.True(dog.GetComponent<Animation>()["jump"].enabled);
            Engine.Step(30);
            Assert.Equal("waving", config.transform.Find("cat").GetComponent<Animator>().currentState);

            // Running on logs the dialogue, bubble and building steps, the dog and cat go back to
            // ben_home and Town, and the config keeps no children.
            Engine.Step(80);
            Assert.Equal(new[] { "dialogue s1", "bubble b1", "building finished", "complete", "end" },
                Debug.Messages.Where(m => !m.StartsWith(">>")).ToArray());
            Assert.Equal("ben_home", dog.transform.parent.name);
            Assert.Equal("Town", GameObject.Find("cat").transform.parent.name);
            Assert.Equal(0, config.transform.childCount);
        }

        [Fact]
        public void APlotScenePlayedAgainAfterItsEndBorrowsAndLoadsItsObjectsAgain()
        {
            Boot();
            PlotConfig config = PlotScene.Story();
            Engine.Step(1);
            GameObject dog = config.transform.Find("dog").gameObject;
            // Ending returns the dog to ben_home after one frame.
            config.End();
            Engine.Step(1);
            Assert.Equal("ben_home", dog.transform.parent.name);

            // Play borrows the dog again without a frame passing and loads a new balloon, which
            // the next End destroys.
            config.Play();
            Assert.Same(config.transform, dog.transform.parent);
            GameObject balloon = config.transform.Find("balloon").gameObject;
            config.End();
            Engine.Step(1);
            Assert.Equal("ben_home", dog.transform.parent.name);
            Assert.True(balloon == null);
        }

        [Fact]
        public void APrefabAddedToASceneWithoutObjectsGoesAtItsEnd()
        {
            Boot();
            // A config with an empty _objects array still takes a delayed prefab, which becomes
            // child 0 and is destroyed on End.
            PlotConfig config = Root("Plot_Empty").AddComponent<PlotConfig>();
            Set(config, "_objects", new GameObject[0]);
            config.gameObject.SetActive(true);
            Engine.Step(1);
            config.DelayAddPrefab(Resources.Load<GameObject>("prefabs/plot/balloon"));
            GameObject balloon = config.transform.GetChild(0).gameObject;
            config.End();
            Engine.Step(1);
            Assert.True(balloon == null);
        }

        [Fact]
        public void ARoleLoadsClipsByShortOrFullNameFromLuaElseFromResources()
        {
            Boot();
            GameObject visitor = Root("visitor");
            Role role = visitor.AddComponent<Role>();
            Set(role, "_path", "boy");
            Animation skin = Child(visitor, "boy_skin", false).AddComponent<Animation>();
            Set(role, "_skin", skin);
            visitor.SetActive(true);
            // The holder carries the clip through ClipBehaviour and is returned by the chunk's
            // ViewFactory.load override.
            GameObject holder = new GameObject("youke_boy_jump");
            AnimationClip jump = new AnimationClip { name = "jump", length = 0.5f, legacy = true };
            holder.AddComponent<F.Anim.ClipBehaviour>().clip = jump;

            // load takes the short name ride, found afterwards as youke_boy_ride with Loop wrap;
            // loadAnim uses the holder's clip for youke_boy_jump, while youke_boy_swim, for which
            // the override returns nothing, adds no clip.
            object[] r = Lua(@"
require 'ViewFactory'
function Chunk.run(role, holder)
    function ViewFactory.load(path, parent) if path == 'youke_boy_jump' then return holder end end
    role:load('ride')
    role:loadAnim('youke_boy_jump')
    role:loadAnim('youke_boy_swim')
    role:play('ride')
    return role.AnimTime
end", role, holder);
            // AnimTime after playing ride reads 2, returned to C# as a double.
            Assert.Equal(2.0, r[0]);
            Assert.Same(jump, skin.GetClip("youke_boy_jump"));
            Assert.Null(skin.GetClip("youke_boy_swim"));
            Assert.Equal(WrapMode.Loop, skin.GetClip("youke_boy_ride").wrapMode);
            Assert.True(skin["youke_boy_ride"].enabled);

            // puase stops the ride clip and playAnim starts jump; AnimTime still reads 2.
            Lua("function Chunk.run(role) role:puase() role:playAnim('youke_boy_jump', true) end", role);
            Assert.False(skin["youke_boy_ride"].enabled);
            Assert.True(skin["youke_boy_jump"].enabled);
            Assert.Equal(2f, role.AnimTime);
        }

        [Fact]
        public void EventsReachEveryReceiverAndPlotLoaderMapsClipsAndLoadsWhatTheSceneLacks()
        {
            Boot();
            PlotConfig config = PlotScene.Story();
            // The prepared balloon is placed under the scene, and the chunk's PlotLoader.load
            // returns it for prefabs/plot/balloon; after one frame it has this config as executor.
            GameObject balloon = Prop("balloon", config.transform);
            // PlotLoader.path maps hop to jump only for the dog's Animation, read from Town before
            // the scene borrows the dog.
            Lua(@"
require 'PlotLoader'
function Chunk.run(balloon, dogAnim)
    function PlotLoader.load(path, parent) if path == 'prefabs/plot/balloon' then return balloon end end
    function PlotLoader.path(anim, name) if name == 'hop' and anim == dogAnim then return 'jump' end end
end
function Chunk.play(config, dog)
    dog.onPlayEnd = function(ty) Chunk.ended = ty end
    config:trigger('hop')
    dog:trigger('wave')
end", balloon, GameObject.Find("Town/ben_home/dog").GetComponent<Animation>());
            Engine.Step(1);
            PlotAnimation dog = config.transform.Find("dog").GetComponent<PlotAnimation>();
            Assert.Same(config, balloon.GetComponent<PlotAnimation>().executor);

            // The config's hop trigger plays jump on the dog and the scene's own Plot_Story clip;
            // the dog's wave trigger reaches the cat's Animator.
            Util.CallMethod("Chunk", "play", config, dog);
            Engine.Step(1);
            Assert.True(dog.GetComponent<Animation>()["jump"].enabled);
            Assert.True(config.GetComponent<Animation>()["Plot_Story"].enabled);
            Assert.Equal("waving", GameObject.Find("cat").GetComponent<Animator>().currentState);
            // After 50 frames onPlayEnd has been called with 1, read back from Chunk.ended as a
            // double.
            Engine.Step(50);
            Assert.Equal(1.0, Lua("function Chunk.run() return Chunk.ended end")[0]);

            // End destroys the balloon and returns the dog to ben_home.
            config.End();
            Engine.Step(1);
            Assert.True(balloon == null);
            Assert.Equal("ben_home", dog.transform.parent.name);
        }

        [Fact]
        public void HangPointEventsLoadMoveAndRemoveObjectsThatThenHearTheEvents()
        {
            Boot();
            PlotConfig config = PlotScene.Story();
            Engine.Step(1);
            Transform tree = config.transform.Find("tree"), branch = tree.Find("branch");
            GameObject apple = Prop("apple", branch, "jump");
            // The loadObject override returns the prepared apple for the name apple.
            Lua("require 'PlotLoader' function Chunk.run(apple) function PlotLoader.loadObject(name, parent) if name == 'apple' then return apple end end end", apple);

            // A trigger naming the full hang path loads the object and makes this config its
            // executor, so the jump trigger then reaches its clip.
            config.trigger("Plot_Story/tree/branch/apple");
            Assert.Same(config, apple.GetComponent<PlotAnimation>().executor);
            config.trigger("jump");
            Engine.Step(1);
            Assert.True(apple.GetComponent<Animation>()["jump"].enabled);

            // @to moves the apple onto the tree and resets its local position from (1,1,1) to
            // zero; @go puts it back on the branch.
            apple.transform.localPosition = new Vector3(1, 1, 1);
            config.trigger("Plot_Story/tree/branch/apple@to");
            Assert.Same(tree, apple.transform.parent);
            Assert.Equal(Vector3.zero, apple.transform.localPosition);
            config.trigger("Plot_Story/tree/branch/apple@go");
            Assert.Same(branch, apple.transform.parent);
            // @rem with a path through cat leaves the apple attached; only the matching tree path
            // clears its executor, and the apple is destroyed the next frame.
            config.trigger("Plot_Story/cat/branch/apple@rem");
            Assert.NotNull(apple.GetComponent<PlotAnimation>().executor);
            config.trigger("Plot_Story/tree/branch/apple@rem");
            Assert.Null(apple.GetComponent<PlotAnimation>().executor);
            Engine.Step(1);
            Assert.True(apple == null);
        }

        [Fact]
        public void AnEffectFallsBackToResourcesAndASequencePlaysEachClipThenWaits()
        {
            Boot();
            // ViewFactory.load returns nil for every path, so the effects come from Resources.
            Lua("require 'ViewFactory' function Chunk.run() function ViewFactory.load(path, parent) return nil end end");
            GameObject stage = Root("stage");
            PlotEffect effect = stage.AddComponent<PlotEffect>();
            Set(effect, "_path", "prefabs/BraroRel/Effects/star");
            // The fixed effect gets no star child of its own.
            PlotEffect fixedEffect = Child(stage, "fixed", false).AddComponent<PlotEffect>();
            Set(fixedEffect, "_path", "prefabs/BraroRel/Effects/star");
            Set(fixedEffect, "_isFixed", true);
            Animation anim = stage.AddComponent<Animation>();
            AnimationClip a = new AnimationClip { name = "a", length = 1, legacy = true }, b = new AnimationClip { name = "b", length = 1, legacy = true };
            anim.AddClip(a, "a");
            anim.AddClip(b, "b");
            // PlotPlay plays a then b, with _wait set to 0.5.
            Set(stage.AddComponent<PlotPlay>(), "_clips", new[] { a, b });
            Set(stage.GetComponent<PlotPlay>(), "_wait", 0.5f);
            stage.SetActive(true);
            Engine.Step(1);
            // After one frame the unfixed effect's star is active under stage and clip a is
            // playing.
            Assert.True(stage.transform.Find("star").gameObject.activeSelf);
            Assert.Null(stage.transform.Find("fixed").Find("star"));
            Assert.True(anim["a"].enabled);
            // b has not started after 40 frames but has after 6 more.
            Engine.Step(40);
            Assert.False(anim["b"].enabled);
            Engine.Step(6);
            Assert.True(anim["b"].enabled);

            // Ending both effects removes the star under stage, while an object named star can
            // still be found in the scene.
            effect.end();
            fixedEffect.end();
            Engine.Step(1);
            Assert.Null(stage.transform.Find("star"));
            Assert.NotNull(GameObject.Find("star"));
        }
    }
}
