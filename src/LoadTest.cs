/*
 * Drives a transition from the main menu to a loading screen: the start button additively loads
 * the loading scene while the main panel plays its hide animation. Once that scene loads, its
 * image and loading animation are found and hidden, and AnimationEvent callbacks on the loading
 * animation and the balloon transition are wired back here. A balloon playEnd with 1 starts the
 * loading animation, any other value hides the balloons, and the loading animation's end shows the
 * image.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadTest : MonoBehaviour
{
    private Button _startBtn;
    private Animation _UIMain;
    private Image _image;
    private Animation _UILoadingAnimation;
    private Animation _TransitionBalloons_v4;
    // Use this for initialization
    void Start ()
    {
        DontDestroyOnLoad(gameObject);
        _startBtn = GameObject.Find("Canvas/UIMainPanel/level/bt_level").GetComponent<Button>();
        _startBtn.onClick.AddListener(OnStart);
        _UIMain = GameObject.Find("Canvas/UIMainPanel").GetComponent<Animation>();
        SceneManager.sceneLoaded += OnSceneLoaded;
    }

    private void OnStart()
    {
        SceneManager.LoadSceneAsync("GameUIMain2-Loading", LoadSceneMode.Additive);
        _UIMain.Play("UIMain hide anim");
    }

    private void OnSceneLoaded(Scene arg0, LoadSceneMode arg1)
    {
        // sceneLoaded fires for every scene load, so any other scene is ignored.
        if (arg0.name != "GameUIMain2-Loading") return;
        GameObject obj = GameObject.Find("LoadingCanvas/Image");
        _image =  obj.GetComponent<Image>();
        obj.SetActive(false);

        obj = GameObject.Find("LoadingCanvas/UILoadingAnimation");
        _UILoadingAnimation = obj.GetComponent<Animation>();
        obj.GetComponent<AnimationEvent>().onPlayEnd = OnPlay_UILoadingAnimationEnd;
        obj.SetActive(false);

        obj = GameObject.Find("TransitionBalloons_v4");
        _TransitionBalloons_v4 = obj.GetComponent<Animation>();
        obj.GetComponent<AnimationEvent>().onPlayEnd = OnPlay_TransitionBalloons_v4End;
    }

    private void OnPlay_UILoadingAnimationEnd(int ty)
    {
        _image.gameObject.SetActive(true);
        _UILoadingAnimation.gameObject.SetActive(false);
    }

    private void OnPlay_TransitionBalloons_v4End(int ty)
    {
        if (ty == 1)
        {
            _UILoadingAnimation.gameObject.SetActive(true);
            _UILoadingAnimation.Play("UILoading-Anim");
        }
        else
        {
            _TransitionBalloons_v4.gameObject.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update () {
		
	}
}
