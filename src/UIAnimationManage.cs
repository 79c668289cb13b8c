/*
 * Plays show and hide transitions for UI objects through one scene instance that the static
 * methods reach once Start has stored it. ShowUIAnimation moves the object into ShowContainer,
 * removes the container's other children and plays ShowGo's Animation. When the AnimationEvent
 * reports the end, it runs the callback and either destroys the object or returns it to its old
 * parent. HideUIAnimation moves the object into HideContainer and destroys it when the hide end
 * event fires. _isPlayingShow tells other code whether a show is under way.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class UIAnimationManage : MonoBehaviour
{
    [SerializeField]
    private GameObject ShowGo;
    [SerializeField]
    private GameObject HideGo;
    [SerializeField]
    private Transform ShowContainer;
    [SerializeField]
    private Transform HideContainer;
    private static bool _isPlayingShow = false;
    /// <summary>
    /// Set only in Start. The static methods dereference it, so they must not run before this
    /// component has started.
    /// </summary>
    private static UIAnimationManage _UIAnimationManage;
    // Use this for initialization
    void Start()
    {
        _UIAnimationManage = this;
    }
    public static bool IsPlayingShow()
    {
        return _isPlayingShow;
    }
    public static void ShowUIAnimation(GameObject child, Action fun)
    {
        _UIAnimationManage.ShowContainer.GetComponent<CanvasGroup>().alpha = 0;
        _isPlayingShow = true;
        // Saved before reparenting; both the end handler and the placement of ShowGo read it.
        Transform oldParent = child.transform.parent;

        if (_UIAnimationManage.ShowContainer.childCount > 0)
        {
            // Destroy is deferred to the end of the frame, so childCount does not shrink inside
            // this loop and every old child but the one being shown gets removed.
            for (int i = 0; i < _UIAnimationManage.ShowContainer.childCount; i++)
            {
                if (_UIAnimationManage.ShowContainer.GetChild(i) != child.transform)
                    Destroy(_UIAnimationManage.ShowContainer.GetChild(i).gameObject);
            }

        }
        child.transform.SetParent(_UIAnimationManage.ShowContainer);
        // The index counts oldParent's children but is applied among ShowGo's own siblings.
        _UIAnimationManage.ShowGo.transform.SetSiblingIndex(oldParent.childCount + 1);
        _UIAnimationManage.ShowGo.SetActive(true);
        Animation anim = _UIAnimationManage.ShowGo.GetComponent<Animation>();
        anim.Play();
        AnimationEvent animEvent = anim.GetComponent<AnimationEvent>();
        // Uses = so any earlier end handler is replaced and only the latest show's callback runs.
        // The lambda captures child, oldParent and fun.
        animEvent.onPlayEnd = (int index) =>
       {
           _UIAnimationManage.ShowGo.SetActive(false);
           if (fun != null)
           {
               fun();
           }
           // An object that came from either container is treated as temporary and destroyed. Any
           // other object goes back to its old parent at unit scale.
           if (oldParent == _UIAnimationManage.HideContainer || oldParent == _UIAnimationManage.ShowContainer)
           {
               Destroy(child);
           }
           else
           {
               child.transform.SetParent(oldParent);
               child.transform.localScale = Vector3.one;
           }
           child.transform.SetSiblingIndex(oldParent.childCount + 1);
           _isPlayingShow = false;
       };

    }
    public static void HideUIAnimation(GameObject child, Action fun)
    {
        if (_UIAnimationManage.HideContainer.childCount > 0)
        {
            // As in the show path, destroyed children stay counted until the frame ends, so the
            // loop reaches each one.
            for (int i = 0; i < _UIAnimationManage.HideContainer.childCount; i++)
            {
                if (_UIAnimationManage.HideContainer.GetChild(i) != child.transform)
                    Destroy(_UIAnimationManage.HideContainer.GetChild(i).gameObject);
            }

        }
        Transform oldParent = child.transform.parent;
        child.transform.SetParent(_UIAnimationManage.HideContainer);
        child.transform.localScale = Vector3.one;
        _UIAnimationManage.HideGo.SetActive(true);
        _UIAnimationManage.HideGo.transform.SetSiblingIndex(oldParent.childCount + 1);
        // Unlike the show path, Play is not called here; the handler waits for the end event from
        // HideGo's AnimationEvent.
        Animation anim = _UIAnimationManage.HideGo.GetComponent<Animation>();
        AnimationEvent animEvent = anim.GetComponent<AnimationEvent>();
        // Added with +=, but the handler clears every handler with = null after it runs, so each
        // hide fires once.
        animEvent.onPlayEnd += (int index) =>
        {
            Destroy(child);
            if (fun != null)
            {
                fun();
            }
            _UIAnimationManage.HideGo.SetActive(false);
            animEvent.onPlayEnd = null;

        };
    }

}
