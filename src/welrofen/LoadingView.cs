/*
 * Shows a loading overlay while a level is built or read. Start hides the object and subscribes to
 * GameValue.onCreateLevel and onLoadingLevel. Each handler shows the overlay, clears every
 * DataView under Canvas and starts a coroutine that hides it again. Creating a level fills a fixed
 * default board through GameValue events; loading one gets a table from LCMain.GetLevel and passes
 * it to every DataView's read.
 */
using System.Collections;
using LuaInterface;
using UnityEngine;

namespace welrofen {
    public class LoadingView : MonoBehaviour {

        void Start () {
            // Hiding the object keeps the subscriptions. Unity cannot start a coroutine on an
            // inactive object, so each handler activates the object before calling StartCoroutine.
            gameObject.SetActive(false);
            GameValue.onCreateLevel += OnCreateLevel;
            GameValue.onLoadingLevel += OnLoadingLevel;
        }

        void OnCreateLevel () {
            gameObject.SetActive(true);
            // The onPointEnter calls below pass GameValue.index, so they all use index 0.
            GameValue.index = 0;
            var dvs = GameObject.Find("Canvas").GetComponentsInChildren<DataView>();
            foreach (var d in dvs) {
                d.clear();
            }
            StartCoroutine(createLevel());
        }

        IEnumerator createLevel () {
            // Real-time waits ignore Time.timeScale, so the overlay timing holds even when the
            // game is paused.
            yield return new WaitForSecondsRealtime(1f);
            if (GameValue.onCreateView!=null) {
                // The arguments follow the (H, W, Y, X) order that RectView.OnOKClick uses: H 9, W
                // 11, Y 0, X 0.
                GameValue.onCreateView(9, 11, 0, 0);
            }
            yield return new WaitForSecondsRealtime(1f);
            GameValue.type = ChangeType.door;
            GameValue.id = 3;
            GameValue.isSpecial = false;
            // Selects the icon of type door with id 3, then sends onPointEnter with a third
            // argument of 0 through 10, eleven calls, the same count as the W value 11 above.
            GameValue.onClickIcon(GameValue.type, GameValue.id);
            GameValue.onPointEnter(GameValue.index, 0, 0, 0);
            GameValue.onPointEnter(GameValue.index, 0, 1, 0);
            GameValue.onPointEnter(GameValue.index, 0, 2, 0);
            GameValue.onPointEnter(GameValue.index, 0, 3, 0);
            GameValue.onPointEnter(GameValue.index, 0, 4, 0);
            GameValue.onPointEnter(GameValue.index, 0, 5, 0);
            GameValue.onPointEnter(GameValue.index, 0, 6, 0);
            GameValue.onPointEnter(GameValue.index, 0, 7, 0);
            GameValue.onPointEnter(GameValue.index, 0, 8, 0);
            GameValue.onPointEnter(GameValue.index, 0, 9, 0);
            GameValue.onPointEnter(GameValue.index, 0, 10, 0);
            yield return new WaitForSecondsRealtime(.2f);
            gameObject.SetActive(false);
        }

        void OnLoadingLevel () {
            gameObject.SetActive(true);
            var dvs = GameObject.Find("Canvas").GetComponentsInChildren<DataView>();
            foreach (var d in dvs) {
                d.clear();
            }
            StartCoroutine(wait());
        }

        IEnumerator wait () {
            yield return new WaitForSecondsRealtime(1f);
            LuaTable lvData = null;
            try {
                // Any Lua error is logged, for example require failing for a level with no level_
                // file; the overlay is then hidden and the load stops before any view reads.
                lvData = LCMain.GetLevel.Invoke<int, LuaTable>(GameValue.level);
            } catch (System.Exception e) {
                Debug.LogException(e);
                gameObject.SetActive(false);
                yield break;
            }
            var dvs = GameObject.Find("Canvas").GetComponentsInChildren<DataView>();
            foreach (var d in dvs) {
                d.read(lvData);
            }
            yield return new WaitForSecondsRealtime(1f);
            gameObject.SetActive(false);
        }

        public void OnDestroy () {
            // Unsubscribing stops the static events from calling into a destroyed object.
            GameValue.onCreateLevel -= OnCreateLevel;
            GameValue.onLoadingLevel -= OnLoadingLevel;
        }
    }
}
