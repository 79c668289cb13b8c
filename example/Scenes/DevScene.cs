/*
 * Builds the developer test canvas: a UIMainPanel with a hide animation and level button, a
 * DoFadeTest with its scaled and faded targets, and the LoadTest, ResourcesArmTest and IosXCamera
 * components. It also registers "GameUIMain2-Loading", whose builder adds the loading canvas and
 * the balloon transition.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static Example.SceneBuilder;

namespace Example
{
    /// <summary>
    /// The developer scenes: DoFadeTest (scale and fade on a press), LoadTest (the main menu's
    /// start button loading the loading scene additively and playing its transitions),
    /// ResourcesArmTest and IosXCamera.
    /// </summary>
    public static class DevScene
    {
        /// <summary>
        /// Makes a legacy clip of the given length; when endEvent is 0 or more it adds a "playEnd"
        /// event at the clip's end carrying that number, and the default -1 adds none.
        /// </summary>
        static AnimationClip Clip(string name, float length, int endEvent = -1)
        {
            AnimationClip clip = new AnimationClip { name = name, length = length, legacy = true };
            if (endEvent >= 0) clip.AddEvent(new UnityEngine.AnimationEvent { time = length, functionName = "playEnd", intParameter = endEvent });
            return clip;
        }

        public static GameObject Build()
        {
            // Loading "GameUIMain2-Loading" by name runs BuildLoading.
            SceneManager.RegisterScene("GameUIMain2-Loading", BuildLoading);
            GameObject canvas = Root("Canvas");
            GameObject main = Child(canvas, "UIMainPanel");
            main.AddComponent<Animation>().AddClip(Clip("UIMain hide anim", 0.5f), "UIMain hide anim");
            // The hide animation is not played on activation; it waits to be played explicitly.
            main.GetComponent<Animation>().playAutomatically = false;
            Add<Button>(Child(main, "level"), "bt_level");

            GameObject fade = Child(canvas, "DoFadeTest");
            DoFadeTest test = fade.AddComponent<DoFadeTest>();
            test.transform1 = Child(fade, "scaled").transform;
            test.transform2 = Add<Image>(fade, "faded").transform;
            test.currSize = 1f;

            canvas.AddComponent<LoadTest>();
            canvas.AddComponent<ResourcesArmTest>();
            canvas.AddComponent<IosXCamera>();
            canvas.SetActive(true);
            return canvas;
        }

        static void BuildLoading()
        {
            GameObject loading = Root("LoadingCanvas");
            Add<Image>(loading, "Image");
            GameObject anim = Child(loading, "UILoadingAnimation");
            Animation a = anim.AddComponent<Animation>();
            // This clip ends with a playEnd event carrying 0, and the balloons clip below carries
            // 1.
            a.AddClip(Clip("UILoading-Anim", 0.5f, 0), "UILoading-Anim");
            a.playAutomatically = false;
            // global:: selects the project's AnimationEvent component rather than
            // UnityEngine.AnimationEvent used in Clip.
            anim.AddComponent<global::AnimationEvent>();
            GameObject balloons = Root("TransitionBalloons_v4");
            balloons.AddComponent<Animation>().clip = Clip("balloons", 0.5f, 1);
            balloons.AddComponent<global::AnimationEvent>();
            loading.SetActive(true);
            balloons.SetActive(true);
        }
    }
}
