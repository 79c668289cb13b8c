/*
 * Tests the town that WorldScene.Build sets up, advancing it frame by frame with Engine.Step or
 * Engine.RunUntil and driving its components either directly or through Lua chunks. Each chunk
 * defines Chunk.run and receives the C# arguments passed to Lua, and Lua numbers come back as
 * doubles. Lua globals such as Arrived and Chunk fields persist between Lua calls within one test,
 * so a later chunk can read what an earlier one recorded. Tests that read scene data through Lua
 * step one frame after Build first. Tests that change the clock zone rely on the TZ value saved at
 * construction and restored in Dispose.
 */
using System;
using System.IO;
using BraroRel.Equip;
using BraroRel.view;
using Example;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>J22/J23 and the intro video: the town as the World start builds it, driven as Lua
    /// drives it.</summary>
    public class WorldTests : Fresh
    {
        /// <summary>
        /// Read once per test instance so that Dispose can put back whatever zone the tests
        /// switched to; null when TZ was unset, and passing null back removes the variable again.
        /// </summary>
        readonly string tz = Environment.GetEnvironmentVariable("TZ");

        public override void Dispose()
        {
            // Restores the device zone before the base class tears down, so a zone set by a clock
            // test cannot leak into the next test.
            SetZone(tz);
            base.Dispose();
        }

        /// <summary>
        /// GameObject.Find returns null for a missing or inactive object, so a wrong path throws
        /// here instead of handing back null.
        /// </summary>
        static T Get<T>(string path) where T : Component { return GameObject.Find(path).GetComponent<T>(); }

        /// <summary>The device's clock zone: DateTime.Now follows it.</summary>
        static void SetZone(string zone)
        {
            Environment.SetEnvironmentVariable("TZ", zone);
            // TimeZoneInfo caches the local zone, so without clearing it DateTime.Now would keep
            // the previous offset after TZ changes.
            TimeZoneInfo.ClearCachedData();
        }

        /// <summary>A zone whose local time is UTC plus whole hours.</summary>
        static string Hours(int h) { return h == 0 ? "Etc/UTC" : "Etc/GMT" + (h > 0 ? "-" : "+") + Math.Abs(h); }

        /// <summary>
        /// The Etc zones invert the sign: Hours(5) gives "Etc/GMT-5", which is UTC+5, and Hours(-3)
        /// gives "Etc/GMT+3", which is UTC-3.
        /// </summary>
        [Fact]
        public void LuaReadsTheSceneDataOfTheTown()
        {
            WorldScene.Build();
            Engine.Step(1);
            object[] r = Lua(@"
function Chunk.run(block, click, fountain)
    local group = block.GropuList[0]
    return block.Id, block.GropuList.Length, block.ModelList.Length, block.BonelList.Length, group.ItemID, group.Id,
        group.TaskID, group.AllInteractiveTag.Length, click.clicktag, fountain.Weights, fountain.MaxSlot, fountain.ObjType
end", Get<VBlock>("Town/block"), Get<ClickGame>("Town/block/group"), Get<RoleInteractiveData>("Town/fountain"));
            // Every Lua number arrives as a double, so the block id 5, the group's item 1001 and
            // the task 300 are compared as 5.0, 1001.0 and 300.0.
            Assert.Equal(new object[] { 5.0, 1.0, 1.0, 1.0, 1001.0, 12.0, 300.0, 1.0, 2.0, 3.0, 1.0, 2.0 }, r);
        }

        [Fact]
        public void LuaTintsTheRiverAndAGreyRiverHidesTheWaterfall()
        {
            WorldScene.Build();
            Engine.Step(1);
            River river = Get<River>("Town/river");
            // The colour passed to SetRiver2Color reaches river1 and heAn1, and the colour passed
            // to SetRiver3Color reaches river2 and heAn2, as the asserts below show.
            const string chunk = @"
function Chunk.run(river, r, g, b)
    river:SetRiver2Color({ r = 1, g = 0, b = 0, a = 1 })
    river:SetRiver3Color({ r = r, g = g, b = b, a = 1 })
end";
            // A grey of 0.5, 0.5, 0.5 hides the waterfall object pubu, and the bluish 0.2, 0.5, 1
            // in the second call shows it again.
            Lua(chunk, river, 0.5, 0.5, 0.5);
            Assert.Equal(Color.red, river.river1.material.color);
            Assert.Equal(Color.red, river.heAn1.material.color);
            Assert.Equal(Color.gray, river.river2.material.color);
            Assert.Equal(Color.gray, river.heAn2.material.color);
            Assert.False(river.pubu.activeSelf);
            Lua(chunk, river, 0.2, 0.5, 1);
            Assert.True(river.pubu.activeSelf);
        }

        [Fact]
        public void ATappablePartPulsesItsAlphaWhileFlashing()
        {
            WorldScene.Build();
            TouchInteraction touch = Get<TouchInteraction>("Town/block/group/bench");
            Material material = touch.GetComponent<SpriteRenderer>().material;
            touch.IsFlash = true;
            float max = 0, last = 0;
            bool fell = false;
            // Over 80 frames the loop records the peak alpha and whether it ever dropped, which
            // separates a pulse from a one-way fade. The peak must be about 1.5, and five frames
            // after flashing stops the alpha rests at 1 again.
            for (int i = 0; i < 80; i++)
            {
                Engine.Step(1);
                fell |= material.color.a < last;
                last = material.color.a;
                max = Math.Max(max, last);
            }
            Assert.InRange(max, 1.49f, 1.51f);
            Assert.True(fell);
            touch.IsFlash = false;
            Engine.Step(5);
            Assert.Equal(1f, material.color.a);
        }

        [Fact]
        public void LuaMovesTwoRolesFlashesATappablePartAndHidesAPreview()
        {
            WorldScene.Build();
            Engine.Step(1);
            Lua(@"
Arrived = {}
function Chunk.run(tom, ben, bench, element)
    tom:setTargetReachedAction(function() Arrived[#Arrived + 1] = 'tom' end)
    ben:setTargetReachedAction(function() Arrived[#Arrived + 1] = 'ben' end)
    tom:Move({ x = -100, y = -100 })
    ben:Move({ x = 200, y = 0 })
    bench.IsFlash = true
    element:SetPreviewObjActive(false)
end", Get<Player>("Town/RoleManager/tom"), Get<Player>("Town/RoleManager/ben"), Get<TouchInteraction>("Town/block/group/bench"), Get<Element>("Town/block/group"));
            // Ninety frames is enough for both roles to reach their targets. Tom's callback runs
            // before Ben's, and the bench alpha above 1.1 shows it is still mid-pulse.
            Engine.Step(90);
            Assert.Equal(new Vector2(-100, -100), (Vector2)GameObject.Find("Town/RoleManager/tom").transform.position);
            Assert.Equal(new Vector2(200, 0), (Vector2)GameObject.Find("Town/RoleManager/ben").transform.position);
            // A second chunk reads the Arrived table the first one filled, so the global has
            // survived between the two Lua calls.
            Assert.Equal(new object[] { "tom", "ben" }, ((LuaTable)Lua("function Chunk.run() return Arrived end")[0]).ToArray());
            Assert.True(Get<SpriteRenderer>("Town/block/group/bench").material.color.a > 1.1f);
            // Find cannot see an inactive object, so a null here means the preview has been
            // hidden.
            Assert.Null(GameObject.Find("Town/block/group/preview"));
        }

        [Fact]
        public void TheRoleWalksToItsTargetFacesAndRunsTheArrivalActionOnce()
        {
            WorldScene.Build();
            Player tom = Get<Player>("Town/RoleManager/tom");
            // Waits for Tom's opening walk to end at (100, 150) before he is given a new path.
            Assert.True(Engine.RunUntil(() => (Vector2)tom.transform.position == new Vector2(100, 150), 60));
            int arrived = 0;
            tom.setTargetReachedAction(() => arrived++);
            // Going from y 150 to 50, Tom is between 60 and 80 after 25 frames and arrives within
            // 35, firing the action once. The skin then has a yaw of 270.
            tom.Move(new Vector2(100, 50), new Vector2(200, 50));
            Engine.Step(25);
            Assert.Equal(0, arrived);
            Assert.InRange(tom.transform.position.y, 60f, 80f);
            Engine.Step(10);
            Assert.Equal(new Vector2(100, 50), (Vector2)tom.transform.position);
            Assert.Equal(1, arrived);
            Assert.Equal(270f, tom.GetComponent<PlayerRole>().skin.transform.localEulerAngles.y, 3);
            tom.setTargetReachedAction(() => arrived++);
            // A move to the spot Tom already stands on still fires a freshly set action within two
            // frames.
            tom.Move(new Vector2(100, 50));
            Engine.Step(2);
            Assert.Equal(2, arrived);
            // No action is set before this move, and the count stays at 2, so each set action runs
            // only once.
            tom.Move(new Vector2(100, 150));
            Engine.Step(40);
            Assert.Equal(new Vector2(100, 150), (Vector2)tom.transform.position);
            Assert.Equal(2, arrived);
        }

        [Fact]
        public void ARoleStandsStillWhileATimelinePlays()
        {
            WorldScene.Build();
            Player tom = Get<Player>("Town/RoleManager/tom");
            // Lets the opening walk finish. The result is not asserted, since the asserts below
            // only compare positions.
            Engine.RunUntil(() => tom.targetReached, 80);
            // With monitoring off, a move is ignored and Tom stays at (100, 150) for 30 frames.
            // With it back on, the same move reaches the origin.
            tom.SetIsMonitorOrder(false);
            tom.Move(new Vector2(0, 0));
            Engine.Step(30);
            Assert.Equal(new Vector2(100, 150), (Vector2)tom.transform.position);
            tom.SetIsMonitorOrder(true);
            tom.Move(new Vector2(0, 0));
            Engine.Step(60);
            Assert.Equal(Vector2.zero, (Vector2)tom.transform.position);
        }

        [Fact]
        public void SkinDepthFollowsTheSetOrderBuildingAndOverlappingRoles()
        {
            WorldScene.Build();
            Player tom = Get<Player>("Town/RoleManager/tom");
            Transform skin = tom.GetComponent<PlayerRole>().skin.transform;
            // Walking up through the house: in front of it below its bottom edge, behind it above.
            Assert.True(Engine.RunUntil(() => tom.GetcurrIsSetOrder(), 60));
            Assert.Equal(-300f, skin.position.z);
            Assert.True(Engine.RunUntil(() => tom.transform.position.y > 90, 60));
            Engine.Step(1);
            Assert.Equal(0f, skin.position.z);
            Assert.True(Engine.RunUntil(() => !tom.GetcurrIsSetOrder(), 60));
            Assert.Equal(-100f, skin.position.z);

            // Six roles on one spot away from the house: each lower one steps 15 nearer, at most 4.
            GameObject roles = GameObject.Find("Town/RoleManager");
            Player[] crowd = new Player[6];
            for (int i = 0; i < crowd.Length; i++)
            {
                // The six extras share x = -200 with y from -200 up to -195, so they overlap, and
                // each receives a distinct PlayerId from 10 to 15.
                crowd[i] = WorldScene.Role(roles, "extra" + i, new Vector3(-200, -200 + i, 0));
                crowd[i].PlayerId = 10 + i;
            }
            Engine.Step(5);
            float[] z = Array.ConvertAll(crowd, p => p.getPlayerRoleSkinZ());
            // The highest role, extra5, sits at -80. Each lower one steps 15 nearer, giving -95,
            // -110, -125 and then -140 for extra1. After four steps the cap holds, so extra0 also
            // stays at -140.
            Assert.Equal(new float[] { -140, -140, -125, -110, -95, -80 }, z);
        }

        [Fact]
        public void BezierUtilsGivesTheQuadraticPointsAfterTheStart()
        {
            // For start (0,0), control (50,100) and end (100,0), the points are taken at t = 0.25,
            // 0.5, 0.75 and 1. At t = 0.25, x = 2·0.75·0.25·50 + 0.0625·100 = 25 and y =
            // 2·0.75·0.25·100 = 37.5. The start point itself is not returned.
            Vector3[] points = BezierUtils.GetBeizerList(Vector3.zero, new Vector3(50, 100, 0), new Vector3(100, 0, 0), 4);
            Assert.Equal(new[] { new Vector3(25, 37.5f, 0), new Vector3(50, 50, 0), new Vector3(75, 37.5f, 0), new Vector3(100, 0, 0) }, points);
        }

        [Fact]
        public void TheFountainsSoundPlaysAtItsVolumeWhileTheFountainIsOnCamera()
        {
            WorldScene.Build();
            // The fountain's sound object appears within 30 frames. Moving the fountain 2000 to
            // the right takes it off camera, and three frames later its volume is 0. Moving it
            // back restores 0.8.
            Assert.True(Engine.RunUntil(() => GameObject.Find("Soundeff") != null, 30));
            AudioSource sound = GameObject.Find("Soundeff").GetComponent<AudioSource>();
            Assert.Equal("fountain", sound.clip.name);
            Assert.True(sound.isPlaying);
            Assert.Equal(0.8f, sound.volume);
            Assert.True(Get<RoleInteractiveData>("Town/fountain").getIsin());
            Transform fountain = GameObject.Find("Town/fountain").transform;
            fountain.position += new Vector3(2000, 0, 0);
            Engine.Step(3);
            Assert.Equal(0f, sound.volume);
            fountain.position -= new Vector3(2000, 0, 0);
            Engine.Step(3);
            Assert.Equal(0.8f, sound.volume);
            // The Soundeff object goes away by itself within 60 frames once the clip is done.
            Assert.True(Engine.RunUntil(() => GameObject.Find("Soundeff") == null, 60));
        }

        [Fact]
        public void AnInteractiveSoundIsMutedOffCameraAndNothingPlaysWithTheSoundSettingOff()
        {
            WorldScene.Build();
            // The fountain is off camera before its sound starts, so the sound begins at volume 0
            // rather than being muted later.
            GameObject.Find("Town/fountain").transform.position = new Vector3(2000, 0, 0);
            Assert.True(Engine.RunUntil(() => GameObject.Find("Soundeff") != null, 30));
            Assert.Equal(0f, GameObject.Find("Soundeff").GetComponent<AudioSource>().volume);
            Assert.False(Get<RoleInteractiveData>("Town/fountain").getIsin());

            // With the sound-effect setting at 0, a new fountain plot plays nothing. The null
            // after 60 frames also requires the earlier sound to have finished.
            PlayerPrefs.SetInt("LuaFramework_SoundEffect", 0);
            GameObject again = new GameObject("plot_again");
            WorldScene.Plot(again, "fountain", "fountain", false, 0, 1);
            Engine.Step(60);
            Assert.Null(GameObject.Find("Soundeff"));
        }

        [Fact]
        public void TheSoundMarkerStandsOnTheRendererFoundBelowAnEarlierChild()
        {
            // An interactive object whose renderer is hidden in a child of its first child.
            GameObject Interactive<T>(string name, Vector3 at) where T : Component
            {
                // Builds a root that carries RoleInteractiveData, with the renderer two levels
                // down under its first child and that renderer object left inactive.
                GameObject root = SceneBuilder.Root(name);
                root.AddComponent<RoleInteractiveData>();
                GameObject hidden = SceneBuilder.Child(SceneBuilder.Child(root, "first", false), "renderer", false);
                hidden.AddComponent<T>();
                hidden.transform.position = at;
                hidden.SetActive(false);
                return root;
            }
            GameObject swing = Interactive<SkinnedMeshRenderer>("swing", new Vector3(10, 0, 0));
            // The swing also has a later child holding a SpriteRenderer at -10. The marker still
            // lands at +10, so the renderer under the earlier child wins.
            SceneBuilder.Child(SceneBuilder.Child(swing, "frame", false), "body", false).AddComponent<SpriteRenderer>().transform.position = new Vector3(-10, 0, 0);
            GameObject stall = Interactive<SpriteRenderer>("stall", new Vector3(5, 5, 0));
            // The stall's second child has no renderer, so the marker stands on the hidden
            // renderer at (5, 5).
            SceneBuilder.Child(stall, "door", false);
            swing.SetActive(true);
            stall.SetActive(true);
            // The soundPoint child exists one frame after the roots are activated.
            Engine.Step(1);
            Assert.Equal(new Vector3(10, 0, 0), swing.transform.Find("soundPoint").position);
            Assert.Equal(new Vector3(5, 5, 0), stall.transform.Find("soundPoint").position);
        }

        [Fact]
        public void TheAstarButtonHidesTheTaggedObjectsAndShowsThemAgain()
        {
            GameObject town = SceneBuilder.Root("Town");
            SceneBuilder.Child(town, "A*", false).AddComponent<AstarPath>();
            GameObject tree = SceneBuilder.Child(town, "tree", false);
            tree.tag = "AstarTag";
            AstarTest button = town.AddComponent<AstarTest>();
            button.txt = SceneBuilder.Add<Text>(town, "time");
            town.SetActive(true);
            Engine.Step(1);
            // The tree is hidden only after the second click, and a third click shows it again.
            button.clickAstarButton();
            button.clickAstarButton();
            Assert.False(tree.activeSelf);
            button.clickAstarButton();
            Assert.True(tree.activeSelf);
        }

        [Fact]
        public void ASoundPointPlaysTheVariantOfTheRoleInItsPlot()
        {
            WorldScene.Build();
            // Each pair is a role name and the clip its laugh should use. Hank and Ben share
            // laugh_gou.
            foreach (string[] role in new[] { new[] { "hank", "laugh_gou" }, new[] { "ben", "laugh_gou" }, new[] { "tom", "laugh_mao_nan" }, new[] { "angela", "laugh_mao_nv" } })
            {
                GameObject plot = SceneBuilder.Root("plot_" + role[0]);
                WorldScene.Role(plot, role[0], new Vector3(500, 500, 0));
                WorldScene.Plot(plot, "laugh", "", true, 0, 1);
                plot.SetActive(true);
                Assert.True(Engine.RunUntil(() => GameObject.Find("One shot audio") != null, 10));
                Assert.Equal(role[1], GameObject.Find("One shot audio").GetComponent<AudioSource>().clip.name);
                // The test waits for the one-shot audio to vanish so that the next role's clip is
                // not confused with this one.
                UnityEngine.Object.Destroy(plot);
                Assert.True(Engine.RunUntil(() => GameObject.Find("One shot audio") == null, 60));
            }
        }

        [Fact]
        public void OutbackCallsLuaBackAfterTwentyMinutesAwayAndOnPauseAndQuit()
        {
            WorldScene.Build();
            Engine.Step(1);
            Lua(@"
function Chunk.run(outback)
    Chunk.focus, Chunk.quit = 0, 0
    outback.onApplicationFocus = function() Chunk.focus = Chunk.focus + 1 end
    outback.onApplicationQuit = function() Chunk.quit = Chunk.quit + 1 end
end", Get<BraroRel.Outback>("Town/Outback"));
            // Leaving at UTC+5 and returning under Asia/Kolkata (UTC+5:30) moves the local clock
            // on by 30 minutes, which is past twenty, so focus fires once. Pause and Quit each
            // call onApplicationQuit, which makes the count 2.
            SetZone(Hours(5));
            Engine.Focus(false);
            SetZone("Asia/Kolkata");
            Engine.Focus(true);
            Engine.Pause(true);
            Engine.Quit();
            Assert.Equal(new object[] { 1.0, 2.0 }, Lua("function Chunk.run() return Chunk.focus, Chunk.quit end"));
        }

        [Fact]
        public void FocusCountsTheMinutesAwayAlsoOverMidnight()
        {
            WorldScene.Build();
            BraroRel.Outback outback = Get<BraroRel.Outback>("Town/Outback");
            int focus = 0;
            outback.onApplicationFocus = () => focus++;
            // The focus at launch is no absence.
            Engine.Focus(true);
            Assert.Equal(0, focus);
            // 15 minutes away.
            SetZone("Asia/Kolkata");
            Engine.Focus(false);
            // Kolkata (UTC+5:30) to Kathmandu (UTC+5:45) is 15 minutes away, which is too short to
            // call back.
            SetZone("Asia/Kathmandu");
            Engine.Focus(true);
            Assert.Equal(0, focus);
            // Away from 23:xx to 00:xx local time.
            int h = 23 - DateTime.UtcNow.Hour;
            if (h >= 14) h -= 24;
            SetZone(Hours(h));
            Engine.Focus(false);
            SetZone(Hours(h + 1));
            Engine.Focus(true);
            Assert.Equal(1, focus);
        }

        [Fact]
        public void TheIntroVideoPlaysToItsEndThenStartsTheFirstGame()
        {
            WorldScene.Build();
            Engine.Step(1);
            VedioCamera video = Get<VedioCamera>("Town/VedioCamera");
            // fristGame and Playe are the component's own member names. Chunk.first counts the
            // calls to fristGame.
            Lua(@"
function Chunk.run(video)
    Chunk.first = 0
    video.fristGame = function() Chunk.first = Chunk.first + 1 end
    video:Playe()
end", video);
            Func<object[]> state = () => Lua("function Chunk.run(video) return video:GetIsFinish(), Chunk.first end", video);
            // After 100 frames the video is still playing. By frame 155 it has finished, and the
            // first game has started exactly once.
            Engine.Step(100);
            Assert.Equal(new object[] { false, 0.0 }, state());
            Engine.Step(55);
            Assert.Equal(new object[] { true, 1.0 }, state());
        }

        [Fact]
        public void SkippingOrAMissingVideoFinishesItOnce()
        {
            WorldScene.Build();
            VedioCamera video = Get<VedioCamera>("Town/VedioCamera");
            int first = 0;
            video.fristGame = () => first++;
            video.Playe();
            Engine.Step(30);
            // Skipping finishes the video at once and stops the player. The 200 further frames
            // show that the natural end does not call fristGame again.
            video.SkipVideo();
            Assert.True(video.GetIsFinish());
            Assert.False(video.mediaPlayer.Control.IsPlaying());
            Engine.Step(200);
            Assert.Equal(1, first);

            video.mediaPlayer.m_VideoPath = "none.mp4";
            // Playe clears the finished flag. With a file that does not exist, the video finishes
            // within two frames and fires fristGame a second time.
            video.Playe();
            Assert.False(video.GetIsFinish());
            Engine.Step(2);
            Assert.True(video.GetIsFinish());
            Assert.Equal(2, first);
        }
    }
}
