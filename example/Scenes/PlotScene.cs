using BraroRel.Plot;
using UnityEngine;
using static Example.SceneBuilder;

namespace Example
{
    /// <summary>
    /// A story scene driven by animation events: "Plot_Story" (PlotConfig) borrows the town's dog
    /// (PlotAnimation with clips jump, which ends with playEnd(1), and idle), cat (PlotAnimator with trigger wave) and tree
    /// (PlotHangingPoint with anchor branch), and asks PlotLoader for "prefabs/plot/balloon", which
    /// the town lacks. Its own clip, built in code, sends dialogue s1, event jump, bubble b1, event
    /// wave, hang event tree/branch/apple, building finished, complete and end.
    /// </summary>
    public static class PlotScene
    {
        /// <summary>The start: the boot and the scene, with the callbacks the Lua layer would set,
        /// here printing; the end callback ends the scene.</summary>
        public static GameObject Build()
        {
            Boot();
            PlotConfig config = Story();
            config.toStoryDialogueBack((id, tween) => Debug.Log("dialogue " + id));
            config.toBubbleBack((id, tween) => Debug.Log("bubble " + id));
            config.toBuildingFinishBack(() => Debug.Log("building finished"));
            config.toCompleteBack(() => Debug.Log("complete"));
            config.toEndBack(() => { Debug.Log("end"); config.End(); });
            return config.gameObject;
        }

        public static PlotConfig Story()
        {
            GameObject town = Root("Town");
            GameObject dog = Child(Child(town, "ben_home", false), "dog", false);
            Animation dogAnim = dog.AddComponent<Animation>();
            AnimationClip jump = new AnimationClip { name = "jump", length = 1, legacy = true };
            jump.AddEvent(new UnityEngine.AnimationEvent { time = 1, functionName = "playEnd", intParameter = 1 });
            dogAnim.AddClip(jump, "jump");
            dogAnim.AddClip(new AnimationClip { name = "idle", length = 1, legacy = true, wrapMode = WrapMode.Loop }, "idle");
            dog.AddComponent<PlotAnimation>();
            GameObject cat = Child(town, "cat", false);
            cat.AddComponent<Animator>().AddTrigger("wave", "waving");
            cat.AddComponent<PlotAnimator>();
            GameObject tree = Child(town, "tree", false);
            Set(tree.AddComponent<PlotHangingPoint>(), "_parents", new[] { Child(tree, "branch", false).transform });
            town.SetActive(true);

            GameObject root = Root("Plot_Story");
            AnimationClip clip = new AnimationClip { name = "Plot_Story", length = 4, legacy = true };
            string[] events = { "0.2 triggerStoryDialogue s1", "0.5 trigger jump", "1 triggerBubble b1", "1.5 trigger wave",
                "2 trigger Plot_Story/tree/branch/apple", "2.5 triggerBuildingFinish", "3 triggerComplete", "4 triggerEnd" };
            foreach (string e in events)
            {
                string[] w = e.Split(' ');
                clip.AddEvent(new UnityEngine.AnimationEvent { time = float.Parse(w[0], System.Globalization.CultureInfo.InvariantCulture), functionName = w[1], stringParameter = w.Length > 2 ? w[2] : "" });
            }
            root.AddComponent<Animation>().clip = clip;
            PlotConfig config = root.AddComponent<PlotConfig>();
            string[] paths = { "Town/ben_home/dog", "Town/cat", "Town/tree", "prefabs/plot/balloon" };
            Set(config, "_objectPaths", paths);
            Set(config, "_objects", new GameObject[paths.Length]);
            root.SetActive(true);
            return config;
        }
    }
}
