/*
 * Holds the data of one touchable point: an id, objects that bounce on touch, target positions, an
 * animation name and a flash flag. While flashing, FixedUpdate pulses the alpha of the
 * SpriteRenderer's material up and down.
 */
using System.Collections.Generic;
using UnityEngine;

public class TouchInteraction : MonoBehaviour {

    [SerializeField] int _id;
    [SerializeField] [Tooltip("点击动画（弹跳），需要将下列所有对象移动到CS_AnNiu")] List<GameObject> touchObject;
    [SerializeField] bool _isFlash;
    [SerializeField] [Tooltip("不填 TOM不交互")] public List<Vector2> tagPos;   
    [SerializeField] string _touchAnim;

    [SerializeField] float alphaMax = 1.5f;
    [SerializeField] float alphaCurr = 1f;
    [SerializeField] int flashState = 1;
    public List<GameObject> TouchObject
    {
        get
        {
            return touchObject;
        }
        set
        {
            touchObject = value;
        }
    }

    public int InteractionId
    {
        get
        {
            return _id;
        }
        set
        {
            _id = value;
        }
    }

    public bool IsFlash
    {
        get
        {
            return _isFlash;
        }
        set
        {
            
            // Setting the flag resets alpha to 1. Turning it off also writes that full alpha back,
            // so the pulse stops at opaque.
            _isFlash = value;
            alphaCurr = 1;
            if (!_isFlash)
            {
                transform.GetComponent<SpriteRenderer>().material.color = new Color(1f, 1f, 1f, alphaCurr);
            }
        }
    }

    /// <summary>
    /// Another name for the public tagPos list; both refer to the same object.
    /// </summary>
    public List<Vector2> MovePos
    {
        get
        {
            return tagPos;
        }
        set
        {
            tagPos = value;
        }
    }
    
    void FixedUpdate()
    {
        if (IsFlash == true)
        {
            // With the defaults, alpha rises by 0.01 per fixed step from 1 to 1.5, about 50 steps.
            // flashState 0 then lowers it until it drops below 1, and state 1 starts the climb
            // again.
            if (alphaCurr < alphaMax && flashState == 1)
            {
                alphaCurr += 0.01f;
            }
            else
            {
                flashState = 0;
            }
            if (alphaCurr >= 1 && flashState == 0)
            {
                alphaCurr -= 0.01f;
            }
            else
            {
                flashState = 1;
            }
            // Writes the new color every fixed step while flashing, looking up the SpriteRenderer
            // each time.
            transform.GetComponent<SpriteRenderer>().material.color = new Color(1f, 1f, 1f, alphaCurr);
        }
    }
    public string TouchAnim {
        get {
            return _touchAnim;
        }
    }
}
