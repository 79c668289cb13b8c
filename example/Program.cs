/*
 * Builds the start scene named by the first argument (default "Loading"), steps the engine until
 * the boot finishes, then reads commands from standard input one line at a time until "quit" or
 * end of input. Main owns the loop and hands each line to Run, which picks an action by its first
 * word: input simulation (mouse, click, paint, type, gesture), calls into the Lua layer and its
 * event manager, and inspection (tree, where, pref). Frames is the only way time advances. Find
 * turns paths into objects and throws on a miss, and Main prints any such exception and keeps
 * reading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using LuaFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// Plays Unity's part: builds the objects of the named start, runs the frame loop, prints the
    /// Debug log and delivers the player's typed lines (see README).
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Keys are the accepted start names, matched case-sensitively by the default string
        /// comparer; Creator and EliminateGame map to Start methods, which also register their
        /// scenes for loading by name.
        /// </summary>
        public static readonly Dictionary<string, Func<GameObject>> Starts = new Dictionary<string, Func<GameObject>>
        {
            { "Loading", LoadingScene.Build },
            { "Dev", DevScene.Build },
            { "Sdk", SdkScene.Build },
            { "World", WorldScene.Build },
            { "Cutscene", CutsceneScene.Build },
            { "Equipment", EquipmentScene.Build },
            { "PlotScene", PlotScene.Build },
            { "Creator", CreatorScene.Start },
            { "EliminateGame", EliminateScene.Start },
            { "Ui", UiScene.Build },
        };

        /// <summary>
        /// Returns 2 for an unknown start name and 0 after the command loop ends.
        /// </summary>
        public static int Main(string[] args)
        {
            // UTF-8 output lets non-ASCII text from logs and object names print intact.
            Console.OutputEncoding = Encoding.UTF8;
            string start = args.Length > 0 ? args[0] : "Loading";
            if (!Starts.ContainsKey(start))
            {
                // The error lists every known start key so a mistyped name can be corrected.
                Console.Error.WriteLine("unknown start " + start + "; starts: " + string.Join(", ", Starts.Keys));
                return 2;
            }
            // Subscribed before anything is built, so messages logged while the start scene is
            // created and stepped are printed too, each prefixed with its log type.
            Application.logMessageReceived += (text, stack, type) => Console.WriteLine("[" + type + "] " + text);
            using GameServer.StandInServer server = Server.Start();
            Console.WriteLine("game server stand-in at " + server.BaseUrl);
            // The builder's returned root is not needed here; building is done for its side effect
            // of creating the scene's objects.
            Starts[start]();
            // One frame runs before the boot wait, so the wait loop below can find a GameManager
            // if the start created one.
            Frames(1);
            // The boot reads the server list over the wire before Lua starts.
            System.Diagnostics.Stopwatch boot = System.Diagnostics.Stopwatch.StartNew();
            while (UnityEngine.Object.FindObjectOfType<GameManager>() != null && !GameManager.initialize && boot.Elapsed.TotalSeconds < 10) Frames(1);
            string line;
            // A null from ReadLine means end of input, which ends the loop the same way "quit"
            // does.
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                // Blank lines and lines starting with "#" are skipped without being echoed, so
                // command scripts can carry comments.
                if (line.Length == 0 || line.StartsWith("#")) continue;
                // Echoing each command interleaves it with its output, so the transcript shows
                // which line caused what.
                Console.WriteLine("> " + line);
                if (line == "quit") break;
                // A failing command, such as a path that Find cannot resolve, prints "! " and its
                // message and the loop continues with the next line.
                try { Run(line); }
                catch (Exception e) { Console.WriteLine("! " + e.Message); }
            }
            // Reached both after "quit" and at end of input.
            Engine.Quit();
            return 0;
        }

        /// <summary>Carries out one typed line.</summary>
        public static void Run(string line)
        {
            // Main has already trimmed the line and dropped empty ones, so words holds at least
            // one entry; repeated spaces between arguments are ignored.
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            switch (words[0])
            {
                case "frames":
                    // "frames N" advances N frames; a missing or non-numeric N throws and is
                    // reported by Main.
                    Frames(int.Parse(words[1]));
                    break;
                case "press":
                    // Only presses; no frame runs and no release follows until a later "mouse"
                    // command releases.
                    Input.PressMouseButton();
                    break;
                case "mouse":
                    // mouse x y [x y ...]: presses at the first screen point, drags a frame to each
                    // next one, then releases (the engine sends OnMouseDown/Drag/Up).
                    for (int i = 1; i + 1 < words.Length; i += 2)
                    {
                        // Invariant culture makes "1.5" parse the same under any locale. For
                        // "mouse 10 20 30 40": the pointer goes to (10,20), presses, runs a frame,
                        // moves to (30,40), runs a frame, then releases and runs one more; a
                        // trailing odd number is ignored.
                        Input.mousePosition = new Vector3(float.Parse(words[i], System.Globalization.CultureInfo.InvariantCulture), float.Parse(words[i + 1], System.Globalization.CultureInfo.InvariantCulture), 0);
                        if (i == 1) Input.PressMouseButton();
                        Frames(1);
                    }
                    Input.ReleaseMouseButton();
                    Frames(1);
                    break;
                case "click":
                    Click(Find(words[1]));
                    break;
                case "paint":
                    // ToArray resolves every path before any event is sent, so one missing object
                    // aborts the whole stroke.
                    Paint(words.Skip(1).Select(Find).ToArray());
                    break;
                case "type":
                    InputField field = Find(words[1]).GetComponent<InputField>();
                    // The remaining words are rejoined with single spaces, so "type Name/Field a
                    // b" stores "a b".
                    field.text = string.Join(" ", words.Skip(2));
                    // onEndEdit is invoked explicitly with the new text, as ending an edit would
                    // do.
                    field.onEndEdit.Invoke(field.text);
                    break;
                case "dispatch":
                    // Every argument after the event name is passed as a string; none is converted
                    // to a number.
                    LuaHelper.GetEventManager().Dispatch(words[1], words.Skip(2).ToArray<object>());
                    break;
                case "lua":
                    // The process id keeps chunk files of concurrent runs apart.
                    string chunk = Path.Combine(Path.GetTempPath(), "example-chunk-" + Environment.ProcessId + ".lua");
                    // Substring(4) keeps the raw text after "lua ", so Lua code keeps its own
                    // spacing rather than the split words.
                    File.WriteAllText(chunk, line.Substring(4));
                    // The finally deletes the chunk file even when the Lua code throws.
                    try { AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua).DoFile(chunk); }
                    finally { File.Delete(chunk); }
                    break;
                case "gesture":
                    // The fifth word, when given, names the object the gesture is reported over;
                    // otherwise no object is passed.
                    GameObject picked = words.Length > 4 ? Find(words[4]) : null;
                    if (HedgehogTeam.EasyTouch.EasyTouch.RaiseGesture(words[1], new Vector2(float.Parse(words[2]), float.Parse(words[3])), picked) == null)
                        Console.WriteLine("gesture not raised");
                    break;
                case "luacall":
                    // luacall <Module.func> <object path> <component>: hands the component to a Lua function
                    AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua).CallFunction(words[1], Find(words[2]).GetComponent(words[3]));
                    break;
                case "listen":
                    // The name is copied into a local so the listener prints the event it was
                    // added for.
                    string name = words[1];
                    LuaHelper.GetEventManager().addListener(name, a => Console.WriteLine("event " + name + "(" + string.Join(", ", a) + ")"));
                    break;
                case "tree":
                    // Roots are the found objects without a parent; Print then walks each one's
                    // children recursively.
                    foreach (GameObject root in UnityEngine.Object.FindObjectsOfType<GameObject>().Where(g => g.transform.parent == null))
                        Print(root.transform, 0);
                    break;
                case "where":
                    Where(Find(words[1]));
                    break;
                case "move":
                    // Sets the world position; z defaults to 0 when only x and y are given.
                    Find(words[1]).transform.position = new Vector3(float.Parse(words[2]), float.Parse(words[3]), words.Length > 4 ? float.Parse(words[4]) : 0);
                    break;
                case "pref":
                    // For a stored key, GetString falls back to the GetInt value as text, so an
                    // int preference such as 3 prints "3"; a missing key prints "(none)".
                    Console.WriteLine(words[1] + " = " + (PlayerPrefs.HasKey(words[1]) ? PlayerPrefs.GetString(words[1], PlayerPrefs.GetInt(words[1]).ToString()) : "(none)"));
                    break;
                default:
                    throw new ArgumentException("unknown command " + words[0]);
            }
        }

        /// <summary>Runs frames, giving work on the wire a moment between them.</summary>
        static void Frames(int n)
        {
            // Each iteration steps exactly one frame; n of zero or less runs none.
            for (int i = 0; i < n; i++)
            {
                Engine.Step(1);
                // The 1 ms pause lets network work on other threads progress between frames.
                System.Threading.Thread.Sleep(1);
            }
        }

        static GameObject Find(string path)
        {
            // GameObject.Find only sees active objects, so a hidden target fails here with the
            // message below.
            GameObject go = GameObject.Find(path);
            if (go == null) throw new ArgumentException("no active object " + path);
            return go;
        }

        /// <summary>Moves the pointer over an object, presses and releases it, as the input module
        /// does.</summary>
        public static void Click(GameObject go)
        {
            // The event data has no event system; pointerEnter and pointerPress name the target so
            // handlers that check them see a normal press.
            PointerEventData data = new PointerEventData(null) { pointerEnter = go, pointerPress = go };
            // Enter, down, up, click is the order the input module sends. ExecuteHierarchy
            // delivers each event to the nearest object from go upward that handles it, so
            // clicking a button's child label clicks the button.
            ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.pointerEnterHandler);
            ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.pointerDownHandler);
            ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.pointerUpHandler);
            ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.pointerClickHandler);
        }

        /// <summary>Prints an object's world position, rotation and local scale, the alpha of its
        /// CanvasGroup, Graphic or SpriteRenderer, and its sound if it plays one.</summary>
        static void Where(GameObject go)
        {
            Vector3 s = go.transform.localScale;
            // Position and rotation use Vector3's own formatting; the scale goes through the
            // invariant culture so its decimals always print with dots.
            StringBuilder sb = new StringBuilder(go.name + " at " + go.transform.position + " rotation " + go.transform.eulerAngles + FormattableString.Invariant($" scale ({s.x}, {s.y}, {s.z})"));
            // The first of CanvasGroup, Graphic and SpriteRenderer present supplies the alpha;
            // with none of them, alpha stays null and is not printed.
            float? alpha = go.GetComponent<CanvasGroup>()?.alpha ?? go.GetComponent<Graphic>()?.color.a ?? go.GetComponent<SpriteRenderer>()?.color.a;
            if (alpha != null) sb.Append(FormattableString.Invariant($" alpha {alpha}"));
            // One entry per AudioSource, with its clip name or "none", its volume, and whether it
            // is playing.
            foreach (AudioSource a in go.GetComponents<AudioSource>())
                sb.Append(" sound " + (a.clip != null ? a.clip.name : "none") + " volume " + a.volume + (a.isPlaying ? " playing" : " stopped"));
            Console.WriteLine(sb);
        }

        /// <summary>Presses the pointer on the first object, drags it over the others, releases it.</summary>
        public static void Paint(params GameObject[] path)
        {
            // Down and up both go to the first object, which keeps pointerPress, so no click event
            // is ever sent; handlers react to down, enter and up only.
            PointerEventData data = new PointerEventData(null) { pointerEnter = path[0], pointerPress = path[0] };
            ExecuteEvents.ExecuteHierarchy(path[0], data, ExecuteEvents.pointerDownHandler);
            foreach (GameObject go in path.Skip(1))
            {
                // pointerEnter is updated before each enter event, so a handler reading it sees
                // the object being entered.
                data.pointerEnter = go;
                ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.pointerEnterHandler);
            }
            // At release pointerEnter still names the last object dragged over, or the first if
            // there was only one.
            ExecuteEvents.ExecuteHierarchy(path[0], data, ExecuteEvents.pointerUpHandler);
        }

        static void Print(Transform t, int depth)
        {
            // Two spaces of indent per depth level show the parent-child structure.
            StringBuilder sb = new StringBuilder(new string(' ', depth * 2) + t.name);
            if (!t.gameObject.activeSelf) sb.Append(" (inactive)");
            // Size is printed only when it differs from (100, 100), the default size of a new
            // RectTransform, to keep untouched objects short.
            if (t is RectTransform rt && rt.sizeDelta != new Vector2(100, 100)) sb.Append(" size=" + rt.sizeDelta);
            foreach (Component c in t.GetComponents<Component>())
            {
                // Each component matches at most one branch, checked in this order, and details
                // are appended in the object's component order.
                if (c is TMPro.TMP_Text tmp) sb.Append(" text=\"" + tmp.text + "\"");
                else if (c is Text txt) sb.Append(" text=\"" + txt.text + "\"");
                else if (c is InputField input) sb.Append(" input=\"" + input.text + "\"");
                else if (c is SpriteRenderer sr) sb.Append(string.Format(System.Globalization.CultureInfo.InvariantCulture, " alpha={0} order={1}", sr.color.a, sr.sortingOrder) + (sr.material.color.a != 1f ? " material alpha=" + sr.material.color.a.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : ""));
                else if (c is CanvasGroup group) sb.Append(" alpha=" + group.alpha.ToString(System.Globalization.CultureInfo.InvariantCulture));
                else if (c is Camera cam) sb.Append(string.Format(System.Globalization.CultureInfo.InvariantCulture, " viewport=({0:F4}, {1:F4})", cam.rect.x, cam.rect.y));
            }
            Console.WriteLine(sb);
            // Children are printed in sibling order, each one level deeper.
            for (int i = 0; i < t.childCount; i++) Print(t.GetChild(i), depth + 1);
        }
    }
}
