/*
 * Exercises the touch, sound, button, panel-animation, camera, effect, input-field and sprite view
 * helpers by building small scenes, advancing frames with Engine.Step and checking transforms,
 * flags, destroyed objects or the entries that Lua callbacks append to the global table Got. Tests
 * that need Lua first call Boot, which starts the loading scene so that the LuaManager exists.
 * Recorder and Got form a pair: Recorder's closures append to Got, and Got reads it back as an
 * array. Fields are wired through SceneBuilder before an object is activated, and only then are
 * frames stepped.
 */
using System.Collections.Generic;
using Example;
using F.events;
using HedgehogTeam.EasyTouch;
using JalvoLia.view;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>J14-J15: touch input and the small UI, animation and view helpers.</summary>
    public class HelperTests : Fresh
    {
        /// <summary>
        /// Builds the loading scene and runs one frame so that its startup creates the managers,
        /// then returns the Lua manager from the facade.
        /// </summary>
        LuaManager Boot()
        {
            LoadingScene.Build();
            Engine.Step(1);
            return AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua);
        }

        /// <summary>A Lua function that appends its arguments' names to the global list Got.</summary>
        static LuaFunction Recorder(LuaManager lua, string tag)
        {
            // The tag is pasted into the Lua source inside single quotes, so it must not contain a
            // quote. The chunk creates Got only if it is missing, so earlier entries survive.
            LuaFunction make = (LuaFunction)lua.CallFunction("load", "Got = Got or {} return function(a) Got[#Got + 1] = '" + tag + "' .. ':' .. tostring(a) end")[0];
            // Running the compiled chunk returns the closure. Each call adds an entry such as
            // "end:" followed by tostring of its argument.
            return make.Invoke<LuaFunction>();
        }

        static object[] Got(LuaManager lua)
        {
            // If no recorder has run yet, Got is nil and an empty table is returned instead.
            LuaTable got = (LuaTable)((LuaFunction)lua.CallFunction("load", "return Got or {}")[0]).Invoke<LuaTable>();
            return got.ToArray();
        }

        static AnimationClip Clip(string name, float length, params string[] events)
        {
            // Legacy is set so that the clip can be played by the Animation component.
            AnimationClip clip = new AnimationClip { name = name, length = length, legacy = true };
            // Every named event fires at the clip's last moment, so these functions mark the end
            // of the clip.
            foreach (string e in events) clip.AddEvent(new UnityEngine.AnimationEvent { time = length, functionName = e });
            return clip;
        }

        [Fact]
        public void GesturesReachTheLuaFunctionsRegisteredForThemGloballyOrForThePickedObject()
        {
            Boot();
            Engine.Step(1);
            GameObject button = GameObject.Find("Canvas/Background");
            RunLua(@"
Got = {}
Input = UnityEngine.GameObject.Find('GameManager'):GetComponent('InputManager')
Button = UnityEngine.GameObject.Find('Canvas/Background')
Input:AddEvent('TouchSimpleTap', nil, function(g) Got[#Got + 1] = 'all' end)
Input:AddEvent('TouchSimpleTap', Button, function(g) Got[#Got + 1] = 'button:' .. g:GetCurrentPickedObject().name end)
Input:AddEvent('TouchSwipe', nil, function(g) Got[#Got + 1] = 'swipe' end)");
            // No picked object is passed, so only the global handler answers and records "all".
            EasyTouch.RaiseGesture("SimpleTap", new Vector2(1, 1));
            // With the button picked, both the global handler and the button handler run, giving
            // "all" and "button:Background".
            EasyTouch.RaiseGesture("SimpleTap", new Vector2(1, 1), button);
            RunLua("Input:RemoveEvent('TouchSimpleTap', Button)");
            // After the removal, this tap reaches only the global handler, which is the third
            // "all".
            EasyTouch.RaiseGesture("SimpleTap", new Vector2(1, 1), button);
            EasyTouch.SetEnablePinch(false);
            // Cancelling a two-finger gesture must turn pinch back on, even though it was switched
            // off just before.
            EasyTouch.RaiseGesture("Cancel2Fingers", Vector2.zero);
            Assert.True(EasyTouch.GetEnablePinch());
            // ClearEvents drops every handler, so the swipe that follows adds nothing.
            RunLua("Input:ClearEvents()");
            EasyTouch.RaiseGesture("Swipe", Vector2.zero);
            List<string> got = new List<string>();
            foreach (object o in ((LuaTable)RunLua("return Got")[0]).ToArray()) got.Add((string)o);
            // The list is sorted so the check does not depend on the order in which handlers for
            // one gesture run.
            got.Sort();
            Assert.Equal(new[] { "all", "all", "all", "button:Background" }, got);
        }

        [Fact]
        public void BackgroundMusicLoopsFromLuaUntilLuaStopsIt()
        {
            Boot();
            RunLua("Sound = UnityEngine.GameObject.Find('GameManager'):GetComponent('SoundManager') Sound:PlayBacksound('fountain', true)");
            // The frames give the sound manager time to load and start the clip.
            Engine.Step(60);
            AudioSource music = GameObject.Find("GameManager").GetComponent<AudioSource>();
            Assert.Equal("fountain", music.clip.name);
            Assert.True(music.isPlaying && music.loop);
            // Passing false for the same clip stops the music straight away, with no frame in
            // between.
            RunLua("Sound:PlayBacksound('fountain', false)");
            Assert.False(music.isPlaying);
        }

        [Fact]
        public void AButtonShrinksWhilePressedAndCallsLuaAfterItsRelease()
        {
            LuaManager lua = Boot();
            GameObject go = SceneBuilder.Child(GameObject.Find("Canvas"), "play");
            go.AddComponent<Button>();
            Transform icon = SceneBuilder.Add<Image>(go, "icon").transform;
            buttonAnim anim = go.AddComponent<buttonAnim>();
            anim.SetOnplayend(Recorder(lua, "end"));
            Engine.Step(1);
            // A single frame after the click, the icon is partway through shrinking: below 1 but
            // above 0.82.
            Program.Click(go);
            Engine.Step(1);
            Assert.True(icon.localScale.x < 1f && icon.localScale.x > 0.82f);
            Engine.Step(3);
            // Three frames later the scale is back to 1 and the callback has already run with the
            // button's GameObject, whose tostring gives "play (UnityEngine.GameObject)".
            Assert.Equal(1f, icon.localScale.x, 3);
            Assert.Equal(new object[] { "end:play (UnityEngine.GameObject)" }, Got(lua));
        }

        /// <summary>UIAnimationManage with its show and hide animations and containers, and the
        /// panel "Shop" under "Panels".</summary>
        static GameObject Panels(out GameObject showContainer)
        {
            GameObject root = SceneBuilder.Root("UI");
            UIAnimationManage manage = root.AddComponent<UIAnimationManage>();
            // Each of the two animation objects gets a clip whose end event is playEnd, handled by
            // an AnimationEvent component.
            GameObject show = SceneBuilder.Child(root, "ShowGo"), hide = SceneBuilder.Child(root, "HideGo");
            show.AddComponent<Animation>().clip = Clip("show", 0.3f, "playEnd");
            hide.AddComponent<Animation>().clip = Clip("hide", 0.3f, "playEnd");
            show.AddComponent<AnimationEvent>();
            hide.AddComponent<AnimationEvent>();
            showContainer = SceneBuilder.Child(root, "ShowContainer");
            showContainer.AddComponent<CanvasGroup>();
            SceneBuilder.Set(manage, "ShowGo", show);
            SceneBuilder.Set(manage, "HideGo", hide);
            SceneBuilder.Set(manage, "ShowContainer", showContainer.transform);
            SceneBuilder.Set(manage, "HideContainer", SceneBuilder.Child(root, "HideContainer").transform);
            GameObject panel = SceneBuilder.Child(SceneBuilder.Child(root, "Panels"), "Shop");
            // Both animation objects start inactive and the root is activated last, so every
            // serialized field is already set when the manager starts.
            show.SetActive(false);
            hide.SetActive(false);
            root.SetActive(true);
            Engine.Step(1);
            return panel;
        }

        [Fact]
        public void PanelsShowAndHideThroughTheirAnimationsAndCallBackAtTheEnd()
        {
            GameObject panel = Panels(out _);
            List<string> calls = new List<string>();
            UIAnimationManage.ShowUIAnimation(panel, () => calls.Add("shown"));
            Assert.True(UIAnimationManage.IsPlayingShow());
            // While it is shown, the panel is moved under ShowContainer.
            Assert.Equal("ShowContainer", panel.transform.parent.name);
            Engine.Step(12);
            Assert.False(UIAnimationManage.IsPlayingShow());
            // Once its show ends within 12 frames, the panel is back under Panels.
            Assert.Equal("Panels", panel.transform.parent.name);

            UIAnimationManage.HideUIAnimation(panel, () => calls.Add("hidden"));
            Engine.Step(12);
            Assert.Equal(new[] { "shown", "hidden" }, calls);
            // The panel is compared with Unity's == because a hidden panel is destroyed, and a
            // destroyed object then compares equal to null.
            Assert.True(panel == null);
        }

        [Fact]
        public void AnObjectAlreadyInTheShowContainerStaysForItsShowAndTheShowEnds()
        {
            Panels(out GameObject showContainer);
            // Offer starts as a child of ShowContainer, not of Panels.
            GameObject offer = SceneBuilder.Child(showContainer, "Offer");
            bool shown = false;
            UIAnimationManage.ShowUIAnimation(offer, () => shown = true);
            Engine.Step(1);
            // Unlike a hidden panel, this object must not be destroyed when its show begins.
            Assert.False(offer == null);
            Engine.Step(12);
            Assert.True(shown);
            Assert.False(UIAnimationManage.IsPlayingShow());
        }

        [Fact]
        public void AnimEventReportsTheEndOfItsClipOnce()
        {
            GameObject go = new GameObject("anim");
            Animation animation = go.AddComponent<Animation>();
            animation.AddClip(Clip("wave", 0.2f), "wave");
            AnimEvent ev = go.AddComponent<AnimEvent>();
            List<string> ends = new List<string>();
            ev.Play("wave", ends.Add);
            Engine.Step(15);
            // "nothing" is not a clip on this Animation, so this Play must never report an end;
            // only "wave" appears.
            ev.Play("nothing", ends.Add);
            Engine.Step(5);
            Assert.Equal(new[] { "wave" }, ends);
        }

        [Fact]
        public void CameraShakeJittersTheViewportForItsTimeThenStops()
        {
            Camera cam = new GameObject("cam").AddComponent<Camera>();
            CameraShake shake = cam.gameObject.AddComponent<CameraShake>();
            shake.cam = cam;
            Engine.Step(1);
            // Shaking is switched on through a static flag, so it is shared by every CameraShake.
            CameraShake.isshakeCamera = true;
            HashSet<float> xs = new HashSet<float>();
            for (int i = 0; i < 30; i++)
            {
                Engine.Step(1);
                xs.Add(cam.rect.x);
                // Each frame the viewport x moves by at most 0.005 either way, and more than 5
                // distinct values must appear across 30 frames.
                Assert.True(System.Math.Abs(cam.rect.x) <= 0.005f);
            }
            Assert.True(xs.Count > 5);
            Engine.Step(40);
            // Within 40 more frames the shake clears its own flag and puts x back to exactly 0.
            Assert.False(CameraShake.isshakeCamera);
            Assert.Equal(0f, cam.rect.x);
        }

        [Fact]
        public void FollowKeepsItsOffsetToTheTarget()
        {
            GameObject target = new GameObject("target");
            GameObject follower = SceneBuilder.Root("follower");
            Follow follow = follower.AddComponent<Follow>();
            follow.target = target.transform;
            SceneBuilder.Set(follow, "offset", new Vector3(0, 2, 0));
            follower.SetActive(true);
            target.transform.position = new Vector3(5, 1, 0);
            Engine.Step(1);
            // Target (5, 1, 0) plus offset (0, 2, 0) gives (5, 3, 0) after a single frame.
            Assert.Equal(new Vector3(5, 3, 0), follower.transform.position);
        }

        [Fact]
        public void EffectsAreDestroyedAfterTheirTimeOrLengthAndLoopingOnesStay()
        {
            GameObject timed = SceneBuilder.Root("timed");
            // An explicit _time of 0.5 destroys the object within 20 frames, even though it has no
            // particle system.
            SceneBuilder.Set(timed.AddComponent<EffectPlayEnd>(), "_time", 0.5f);
            GameObject once = new GameObject("once");
            ParticleSystem ps = once.AddComponent<ParticleSystem>();
            ps.loop = false;
            ps.duration = 1f;
            // With no _time set and a non-looping system of duration 1 and lifetime 0.5, this
            // object outlives the timed one. It survives 20 frames and is gone by frame 32.
            ps.startLifetime = 0.5f;
            once.AddComponent<EffectPlayEnd>();
            GameObject looping = new GameObject("looping");
            // A looping system is never destroyed.
            looping.AddComponent<ParticleSystem>();
            looping.AddComponent<EffectPlayEnd>();
            timed.SetActive(true);
            Engine.Step(20);
            Assert.True(timed == null);
            Assert.False(once == null);
            Engine.Step(12);
            Assert.True(once == null);
            Assert.False(looping == null);
        }

        [Fact]
        public void TheInputFieldDropsEmojiAndSwitchesItsButtons()
        {
            GameObject root = SceneBuilder.Root("form");
            InputFiledController c = root.AddComponent<InputFiledController>();
            c._inputField = SceneBuilder.Add<InputField>(root, "input");
            c._greenButton = SceneBuilder.Child(root, "green");
            c._grayButton = SceneBuilder.Child(root, "gray");
            root.SetActive(true);
            Engine.Step(1);
            c._inputField.text = "hi\U0001F600\u2705!";
            // The two non-ASCII escaped characters are removed as soon as the text changes; "!"
            // stays.
            Assert.Equal("hi!", c._inputField.text);
            // Any text left shows the green button and hides the gray one.
            Assert.True(c._greenButton.activeSelf && !c._grayButton.activeSelf);
            c._inputField.text = "\U0001F600";
            Assert.Equal("", c._inputField.text);
            // Text that ends up empty switches the buttons the other way.
            Assert.True(!c._greenButton.activeSelf && c._grayButton.activeSelf);
        }

        [Fact]
        public void AnEffectPrefabIsLoadedUnderItsObject()
        {
            // Boot is needed so that the prefab path can be loaded.
            Boot();
            GameObject holder = SceneBuilder.Root("holder");
            holder.AddComponent<LoadEffectPrefab>().prefabPath = "prefabs/BraroRel/Effects/star";
            holder.SetActive(true);
            Engine.Step(1);
            // The prefab is instantiated as the holder's first child and keeps Unity's "(Clone)"
            // suffix.
            Assert.Equal("star(Clone)", holder.transform.GetChild(0).name);
        }

        [Fact]
        public void TheDeveloperScenesRunWithoutErrors()
        {
            // The platform is set before the scene is built so that the device check logs a
            // message starting with "IphoneX".
            Application.platform = RuntimePlatform.IPhonePlayer;
            DevScene.Build();
            Engine.Step(1);
            Transform scaled = GameObject.Find("Canvas/DoFadeTest/scaled").transform;
            Input.PressMouseButton();
            Engine.Step(5);
            // Holding the mouse button shrinks the scaled image within 5 frames.
            Assert.True(scaled.localScale.x < 1f);
            Program.Click(GameObject.Find("Canvas/UIMainPanel/level/bt_level"));
            Engine.Step(60);
            Assert.NotNull(GameObject.Find("LoadingCanvas/Image"));
            Engine.Step(150);
            Assert.Contains(Debug.Messages, m => m.StartsWith("IphoneX"));
            // "rror" matches both "Error" and "error".
            Assert.DoesNotContain(Debug.Messages, m => m.Contains("Exception") || m.Contains("rror"));
        }

        [Fact]
        public void TheLoadTestLeavesAnotherSceneLoadedAfterTheLoadingSceneAlone()
        {
            DevScene.Build();
            Engine.Step(1);
            Program.Click(GameObject.Find("Canvas/UIMainPanel/level/bt_level"));
            Engine.Step(60);
            // Game is registered only after the loading test has started, and loading it must
            // still bring its root in without exceptions.
            SceneManager.RegisterScene("Game", () => SceneBuilder.Root("Game").SetActive(true));
            SceneManager.LoadScene("Game");
            Engine.Step(1);
            Assert.NotNull(GameObject.Find("Game"));
            Assert.DoesNotContain(Debug.Messages, m => m.Contains("Exception"));
        }

        [Fact]
        public void LuaDrivesTheUiHelpersOfTheUiStart()
        {
            UiScene.Build();
            Engine.Step(1);
            LuaManager lua = AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua);
            // start records "showing true" at once. Then the button press, the 0.2 fade, frame 3
            // of wave, the end of the show and the end of wave arrive across the 20 frames. hide
            // records "showing false" and then "hidden".
            RunLua(@"
Got = {}
UiTest = {}
local function find(path) return UnityEngine.GameObject.Find(path) end
local function add(s) Got[#Got + 1] = s end
function UiTest.start()
    find('UiCanvas/Play'):GetComponent('buttonAnim'):SetOnplayend(function(go) add('pressed ' .. go.name) end)
    UIAnimationManage.ShowUIAnimation(find('UiCanvas/Panels/Shop'), function() add('shown') end)
    add('showing ' .. tostring(UIAnimationManage.IsPlayingShow()))
    CameraShake.isshakeCamera = true
    CameraShakeEffect.isshakeCamera = true
    local piece = find('Stage/piece')
    JalvoLia.view.SpriteGotoAlpha.GO(piece, 0.2, 0, 0, function() add('faded') end)
    JalvoLia.view.OriginalSortingOrder.AddComponent(piece).sortingOrder = 10
    local dancer = find('Stage/dancer'):GetComponent('AnimEvent')
    dancer.onPlayFrame = function(i) add('frame ' .. i) end
    dancer:Play('wave', function(name) add('end ' .. name) end)
    find('Stage/target').transform.position = {x = 5, y = 1, z = 0}
end
function UiTest.hide()
    add('showing ' .. tostring(UIAnimationManage.IsPlayingShow()))
    UIAnimationManage.HideUIAnimation(find('UiCanvas/Panels/Shop'), function() add('hidden') end)
end");
            Util.CallMethod("UiTest", "start");
            Assert.True(CameraShake.isshakeCamera && CameraShakeEffect.isshakeCamera);
            Program.Click(GameObject.Find("UiCanvas/Play"));
            Engine.Step(20);
            Util.CallMethod("UiTest", "hide");
            Engine.Step(50);
            Program.Click(GameObject.Find("UiCanvas/Test"));
            Assert.Equal(new object[] { "showing true", "pressed Play", "faded", "frame 3", "shown", "end wave", "showing false", "hidden" }, Got(lua));
            Assert.Null(GameObject.Find("UiCanvas/Panels/Shop"));
            Assert.False(CameraShake.isshakeCamera || CameraShakeEffect.isshakeCamera);
            // Once shaking stops, the shake camera's viewport is back to the full rect.
            Assert.Equal(new Rect(0, 0, 1, 1), GameObject.Find("UiCameras/ShakeCamera").GetComponent<Camera>().rect);
            SpriteRenderer body = GameObject.Find("Stage/piece/body").GetComponent<SpriteRenderer>();
            // The body is fully faded, and its order of 11 is its original order plus the 10 set
            // on the piece; the 3-to-13 case below works the same way.
            Assert.Equal(new[] { 0f, 11f }, new[] { body.color.a, body.sortingOrder });
            // The follower keeps its (0, 2, 0) offset from the target that Lua moved to (5, 1, 0).
            Assert.Equal(new Vector3(5, 3, 0), GameObject.Find("Stage/follower").transform.position);
            Assert.Contains("NetWorkCenter.send", Debug.Messages);
        }

        [Fact]
        public void MatchThreeViewHelpersFadeReorderPlayAndFindByName()
        {
            GameObject piece = new GameObject("piece");
            SpriteRenderer sr = SceneBuilder.Child(piece, "sprite", false).AddComponent<SpriteRenderer>();
            sr.sortingOrder = 3;
            bool faded = false;
            SpriteGotoAlpha.GO(piece, 0.2f, 0, 0f, () => faded = true);
            Engine.Step(8);
            Assert.True(faded);
            Assert.Equal(0f, sr.color.a);

            OriginalSortingOrder.AddComponent(piece).sortingOrder = 10;
            // Setting 10 on the parent adds it to the child's original order: 3 + 10 = 13.
            Assert.Equal(13, sr.sortingOrder);
            // Components are looked up by full type-name strings, which is how Lua code reaches
            // them.
            Assert.Same(sr, LuaGetComponent.GetComponentInChildren(piece, "UnityEngine.SpriteRenderer"));
            Assert.Same(piece.GetComponent<OriginalSortingOrder>(), LuaGetComponent.GetComponent(piece, "JalvoLia.view.OriginalSortingOrder"));

            GameObject actor = SceneBuilder.Root("actor");
            Animation anim = actor.AddComponent<Animation>();
            RrandomPlay random = actor.AddComponent<RrandomPlay>();
            SceneBuilder.Set(random, "_min", 1);
            SceneBuilder.Set(random, "_max", 2);
            // With _min 1 and _max 2 and two 5-second clips, the first clip, idle, plays on the
            // first frame.
            SceneBuilder.Set(random, "_clips", new[] { Clip("idle", 5f), Clip("blink", 5f) });
            actor.SetActive(true);
            Engine.Step(1);
            Assert.True(anim["idle"].enabled);
            HashSet<string> played = new HashSet<string>();
            for (int i = 0; i < 600; i++)
            {
                Engine.Step(1);
                foreach (AnimationState s in anim) if (s.enabled) played.Add(s.name);
            }
            // Over 600 frames both clips must be played at least once.
            Assert.Equal(new HashSet<string> { "idle", "blink" }, played);
        }
    }
}
