using F.events;
using JalvoLia.view;
using LuaFramework;
using LuaFramework.UI;
using UnityEngine;
using UnityEngine.UI;
using static Example.SceneBuilder;

namespace Example
{
    /// <summary>
    /// The UI helpers after the boot (for Lua and the word list): a canvas with the pressed button
    /// "Play" (buttonAnim, its icon the first child), the name field with its green and gray
    /// buttons, the panels with UIAnimationManage, the panel "Shop" it shows and hides through
    /// ShowGo and HideGo (each an animation ending in playEnd, holding its container), two
    /// UILocalize labels and the Test button; two shaking cameras; and a stage with a follower and
    /// its target, a timed and a looping effect, the holder of a loaded effect, a piece of sprites,
    /// a firework whose animation makes an effect (AnimationEvent) and a dancer with AnimEvent.
    /// </summary>
    public static class UiScene
    {
        static AnimationClip Clip(string name, float length, string function = null, float at = 0, int arg = 0)
        {
            AnimationClip clip = new AnimationClip { name = name, length = length, legacy = true };
            if (function != null) clip.AddEvent(new UnityEngine.AnimationEvent { time = at, functionName = function, intParameter = arg });
            return clip;
        }

        /// <summary>An object playing its clip when shown, the clip ending in playEnd.</summary>
        static GameObject Animated(GameObject parent, string name, float length)
        {
            GameObject go = Child(parent, name);
            go.AddComponent<Animation>().clip = Clip(name, length, "playEnd", length);
            go.AddComponent<global::AnimationEvent>();
            go.SetActive(false);
            return go;
        }

        static SpriteRenderer Sprite(GameObject parent, string name, int order)
        {
            SpriteRenderer sr = Child(parent, name, false).AddComponent<SpriteRenderer>();
            sr.sortingOrder = order;
            return sr;
        }

        public static GameObject Build()
        {
            Boot();
            GameObject star = Resources.Load<GameObject>("prefabs/BraroRel/Effects/star");

            GameObject canvas = Root("UiCanvas");
            canvas.AddComponent<RectTransform>();
            canvas.AddComponent<Canvas>();

            GameObject play = Add<Button>(canvas, "Play").gameObject;
            Add<Image>(play, "icon");
            play.AddComponent<buttonAnim>();

            InputField field = Add<InputField>(canvas, "Name");
            InputFiledController controller = field.gameObject.AddComponent<InputFiledController>();
            controller._inputField = field;
            controller._greenButton = Add<Button>(field.gameObject, "green").gameObject;
            controller._grayButton = Add<Button>(field.gameObject, "gray").gameObject;
            controller._greenButton.SetActive(false);

            // The animations stand beside the panels they bring on top (UIAnimationManage moves
            // them to the end of the panel's parent).
            GameObject panels = Child(canvas, "Panels");
            Child(panels, "Shop");
            UIAnimationManage manage = panels.AddComponent<UIAnimationManage>();
            GameObject show = Animated(panels, "ShowGo", 0.3f), hide = Animated(panels, "HideGo", 0.3f);
            GameObject showContainer = Child(show, "Container");
            showContainer.AddComponent<CanvasGroup>();
            Set(manage, "ShowGo", show);
            Set(manage, "HideGo", hide);
            Set(manage, "ShowContainer", showContainer.transform);
            Set(manage, "HideContainer", Child(hide, "Container").transform);

            Add<Text>(canvas, "Title").gameObject.AddComponent<UILocalize>().key = "Loading";
            Text hint = Add<Text>(canvas, "Hint");
            hint.text = "Tap to play";
            hint.gameObject.AddComponent<UILocalize>();

            Button test = Add<Button>(canvas, "Test");
            test.onClick.AddListener(test.gameObject.AddComponent<Test>().BtnClick);

            GameObject cams = Root("UiCameras");
            Camera shakeCam = Child(cams, "ShakeCamera", false).AddComponent<Camera>();
            shakeCam.gameObject.AddComponent<CameraShake>().cam = shakeCam;
            Camera effectCam = Child(cams, "EffectCamera", false).AddComponent<Camera>();
            effectCam.gameObject.AddComponent<CameraShakeEffect>().cam = effectCam;

            GameObject stage = Root("Stage");
            GameObject target = Child(stage, "target", false);
            Follow follow = Child(stage, "follower", false).AddComponent<Follow>();
            follow.target = target.transform;
            Set(follow, "offset", new Vector3(0, 2, 0));

            Set(Child(stage, "burst", false).AddComponent<EffectPlayEnd>(), "_time", 2f);
            GameObject sparkle = Child(stage, "sparkle", false);
            sparkle.AddComponent<ParticleSystem>();
            sparkle.AddComponent<EffectPlayEnd>();
            Child(stage, "glow", false).AddComponent<LoadEffectPrefab>().prefabPath = "prefabs/BraroRel/Effects/star";

            GameObject piece = Child(stage, "piece", false);
            SpriteRenderer body = Sprite(piece, "body", 1), shine = Sprite(piece, "shine", 2);
            piece.AddComponent<SpriteList>().spriteList = new[] { body, shine };
            piece.AddComponent<OriginalSortingOrder>();
            piece.AddComponent<Animation>();
            RrandomPlay random = piece.AddComponent<RrandomPlay>();
            Set(random, "_min", 1);
            Set(random, "_max", 3);
            Set(random, "_clips", new[] { Clip("idle", 1f), Clip("blink", 0.5f) });

            GameObject firework = Child(stage, "firework", false);
            firework.AddComponent<Animation>().clip = Clip("firework", 0.5f, "createEff", 0.2f);
            global::AnimationEvent fireworkEvent = firework.AddComponent<global::AnimationEvent>();
            Set(fireworkEvent, "_eff", star);
            Set(fireworkEvent, "_parent", firework.transform);

            GameObject dancer = Child(stage, "dancer", false);
            Animation dance = dancer.AddComponent<Animation>();
            dance.AddClip(Clip("wave", 0.5f, "playEnd", 0.25f, 3), "wave");
            dance.playAutomatically = false;
            dancer.AddComponent<AnimEvent>();

            canvas.SetActive(true);
            cams.SetActive(true);
            stage.SetActive(true);
            return canvas;
        }
    }
}
