/*
 * Clicking loads the EliminateGame scene; once it has loaded, its camera moves to (0,0,-10) and
 * the current GameValue.level starts.
 */
namespace welrofen
{
    using UnityEngine;
    using UnityEngine.EventSystems;
    using UnityEngine.SceneManagement;

    public class TestGame : MonoBehaviour, IPointerClickHandler
    {
        [SerializeField] private Camera _camera;
        [SerializeField] private Canvas _canvas;
        public void OnPointerClick(PointerEventData eventData)
        {
            SceneManager.LoadScene("EliminateGame", LoadSceneMode.Single);
            // LoadScene finishes on a later frame, so subscribing after the call still catches it.
            SceneManager.sceneLoaded += loadEnd;
        }

        private void loadEnd(Scene arg0, LoadSceneMode arg1)
        {
            GameObject.Find("EliminateGameCamera").transform.position = new Vector3(0, 0, -10);
            JalvoLia.JalvoLiaMain eg = Object.FindObjectOfType<JalvoLia.JalvoLiaMain>();
            eg.StartGame(GameValue.level, true);
            // Unsubscribing makes the handler run only once.
            SceneManager.sceneLoaded -= loadEnd;
        }
    }
}
