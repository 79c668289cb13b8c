/*
 * Gives a Button a press animation and reports each finished click to a Lua callback. Pressing
 * shrinks the target to 0.82 and pauses the first child's Animator; the target is the first child
 * if it has an Image, otherwise this transform. Once the Button reports a click and the shrink has
 * finished, the target grows back to 1, the Animator resumes, onPlayEnd gets this object and the
 * flags reset. Because the click can land before or after the shrink ends, both the shrink's
 * completion and Update check for it, and isstart stops the release from running twice.
 */
namespace LuaFramework
{
    using UnityEngine;
    using UnityEngine.UI;
    using UnityEngine.EventSystems;
    using DG.Tweening;
    using LuaInterface;

    public class buttonAnim : MonoBehaviour, IPointerDownHandler, IPointerEnterHandler,  IPointerExitHandler, IPointerUpHandler
    {
        /// <summary>
        /// isdown: held; isstart: release animation running; isfinish: shrink done; isin: pointer
        /// over the button; isclick: the Button fired onClick.
        /// </summary>
        private bool isdown;
        private bool isstart;
        private bool isfinish;
        private bool isin;
        private bool isclick;
        private float lasttime;
        private float ping = 0.1f;
        public LuaFunction onPlayEnd;
        Animator anim;

        void Start()
        {
            if (this.gameObject.GetComponent<Button>() != null)
            {
                if (transform.childCount > 0)
                {
                    anim = transform.GetChild(0).GetComponent<Animator>();
                }
                // onClick comes after the pointer is released over the button, so isclick only
                // arrives after OnPointerDown has set isdown.
                this.gameObject.GetComponent<Button>().onClick.AddListener(() => 
                {
                    isclick = true;
                });

            }
        }

        void Update()
        {
            // Catches a click that arrived after the shrink finished; when the click came first,
            // the shrink's completion handler does this instead.
            if (isdown && !isstart && isfinish && isin && isclick)
            {
                isstart = true;
                Transform image = transform;
                if (transform.childCount > 0)
                {
                    if (transform.GetChild(0).GetComponent<Image>() != null)
                    {
                        image = transform.GetChild(0);
                    }
                }
                // Same release as in the shrink completion: grow back, resume the Animator,
                // report, reset.
                image.DOScale(new Vector3(1f, 1f, 1f), 0.02f).onComplete += delegate ()
                {
                    if (anim)
                    {
                        anim.enabled = true;
                    }
                    onPlayEnd.Call(gameObject);
                    isdown = false;
                    isstart = false;
                    isfinish = false;
                    isclick = false;
                };
            }
            else if (!isin && !isdown)
            {
                // The pointer is outside and no longer held, so any half-finished press is dropped
                // and the next one starts clean.
                isdown = false;
                isstart = false;
                isfinish = false;
                isclick = false;
            }
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            isdown = true;
            Transform image = transform;
            if (transform.childCount > 0)
            {
                if (transform.GetChild(0).GetComponent<Image>() != null)
                {
                    image = transform.GetChild(0);
                }
            }
            if (anim)
            {
                anim.enabled = false;
            }
            image.DOScale(new Vector3(0.82f, 0.82f, 0.82f), 0.05f).onComplete += delegate ()
            {
                isfinish = true;
                if (isclick && !isstart)
                {
                    isstart = true;
                    image.DOScale(new Vector3(1f, 1f, 1f), 0.02f).onComplete += delegate ()
                    {
                        if (anim)
                        {
                            anim.enabled = true;
                        }
                        onPlayEnd.Call(gameObject);
                        isdown = false;
                        isstart = false;
                        isfinish = false;
                        isclick = false;
                    };
                }
            };
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            isin = false;
            if (isclick)
            {
                // Blocks the release paths in Update and in the shrink completion; the completion
                // below finishes the click instead.
                isstart = true;
            }
            Transform image = transform;
            if (transform.childCount > 0)
            {
                if (transform.GetChild(0).GetComponent<Image>() != null)
                {
                    image = transform.GetChild(0);
                }
            }
            image.DOScale(new Vector3(1f, 1f, 1f), 0.02f).onComplete += delegate ()
            {
                if (anim)
                {
                    anim.enabled = true;
                }
                if (isclick)
                {
                    onPlayEnd.Call(gameObject);
                    isstart = false;
                    isdown = false;
                    isstart = false;
                    isfinish = false;
                    isclick = false;
                }
            };
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            // Released outside: no click follows, so the press ends here.
            if (!isin)
            {
                isdown = false;
            }
        }

        public void OnPointerEnter(PointerEventData eventData)
        {
            isin = true;
            // Resumes a press that left the button: shrinks again without a completion handler, so
            // isfinish keeps its earlier value.
            if (isdown)
            {
                Transform image = transform;
                if (transform.childCount > 0)
                {
                    if (transform.GetChild(0).GetComponent<Image>() != null)
                    {
                        image = transform.GetChild(0);
                    }
                }
                if (anim)
                {
                    anim.enabled = false;
                }
                image.DOScale(new Vector3(0.82f, 0.82f, 0.82f), 0.05f);
            }
        }

        /// <summary>
        /// Lets other code set the held state directly; lasttime records when.
        /// </summary>
        public void LongPress(bool bStart)
        {
            isdown = bStart;
            lasttime = Time.time;
        }

        public void SetOnplayend(LuaFunction fun)
        {
            onPlayEnd = fun;
        }

    }

}
