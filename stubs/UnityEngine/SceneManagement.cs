// Stand-in for Unity's SceneManager. Scenes are not files here: the host registers a builder per
// scene name. LoadScene takes effect at the start of the next frame: the current scene's objects
// are destroyed (not DontDestroyOnLoad ones, nor with Additive), the builder runs, then
// sceneLoaded is raised.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        public string name { get; internal set; }
        public bool isLoaded { get { return name != null; } }
    }

    public class SceneManager
    {
        static readonly Dictionary<string, Action> s_Builders = new Dictionary<string, Action>();
        static readonly List<KeyValuePair<string, LoadSceneMode>> s_Pending = new List<KeyValuePair<string, LoadSceneMode>>();
        static readonly List<AsyncOperation> s_Ops = new List<AsyncOperation>();
        static Scene s_Active;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        /// <summary>Host side: what building the named scene makes.</summary>
        public static void RegisterScene(string sceneName, Action builder) { s_Builders[sceneName] = builder; }

        /// <summary>
        /// Before the first Single load this gives a default Scene with a null name, so isLoaded is
        /// false. In Unity a loaded scene is always active.
        /// </summary>
        public static Scene GetActiveScene() { return s_Active; }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            if (!s_Builders.ContainsKey(sceneName))
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings.");
                return;
            }
            s_Pending.Add(new KeyValuePair<string, LoadSceneMode>(sceneName, mode));
            s_Ops.Add(null);
        }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            AsyncOperation op = new AsyncOperation();
            LoadScene(sceneName, mode);
            if (s_Ops.Count > 0) s_Ops[s_Ops.Count - 1] = op;
            return op;
        }

        internal static void RunPending()
        {
            while (s_Pending.Count > 0)
            {
                KeyValuePair<string, LoadSceneMode> p = s_Pending[0];
                AsyncOperation op = s_Ops[0];
                s_Pending.RemoveAt(0);
                s_Ops.RemoveAt(0);
                if (p.Value == LoadSceneMode.Single)
                    foreach (Transform t in Engine.Roots.ToArray())
                        if (!t.m_GameObject.m_DontDestroy) Engine.DestroyNow(t.m_GameObject);
                Scene scene = new Scene { name = p.Key };
                if (p.Value == LoadSceneMode.Single) s_Active = scene;
                Engine.Guard(s_Builders[p.Key]);
                sceneLoaded?.Invoke(scene, p.Value);
                op?.Finish();
            }
        }

        internal static void Reset()
        {
            s_Pending.Clear();
            s_Ops.Clear();
            s_Active = default(Scene);
            sceneLoaded = null;
        }
    }
}
