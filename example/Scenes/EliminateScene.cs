using JalvoLia;
using LuaFramework;
using UnityEngine;
using UnityEngine.SceneManagement;
using static Example.SceneBuilder;

namespace Example
{
    /// <summary>
    /// The match-3 scene "EliminateGame": its camera "EliminateGameCamera" and the JalvoLiaMain
    /// with its canvas and camera. The start boots the game and, standing in for the Lua layer
    /// that opens a level, starts level 1 once Lua is up.
    /// </summary>
    public static class EliminateScene
    {
        public static GameObject Start()
        {
            LoadingScene.Build();
            GameObject main = Build();
            main.AddComponent<StartLevelWhenReady>();
            return main;
        }

        public static void Register() { SceneManager.RegisterScene("EliminateGame", () => Build()); }

        public static GameObject Build()
        {
            Register();
            GameObject cam = Root("EliminateGameCamera");
            Camera camera = cam.AddComponent<Camera>();
            camera.orthographic = true;
            GameObject root = Root("EliminateGame");
            Canvas canvas = Add<Canvas>(root, "Canvas");
            JalvoLiaMain main = root.AddComponent<JalvoLiaMain>();
            Set(main, "_eCanvas", canvas);
            Set(main, "_eCamera", camera);
            cam.SetActive(true);
            root.SetActive(true);
            return root;
        }

        class StartLevelWhenReady : MonoBehaviour
        {
            void Update()
            {
                if (!GameManager.initialize) return;
                GetComponent<JalvoLiaMain>().StartGame(1);
                Destroy(this);
            }
        }
    }
}
