/*
 * Holds inspector-set data for an object that roles interact with: a selection weight,
 * per-interaction entries, a slot count, an object type, queue and facing points, and expression
 * settings, each mirrored by a read-only property. At Start it creates a child "soundPoint"
 * carrying SoundIsinCamera and a transparent SpriteRenderer. The child is placed at the first
 * SkinnedMeshRenderer found below the object, or failing that at the first SpriteRenderer. getIsin
 * forwards to that child, so it can only be called once Start has run.
 */
using UnityEngine;

public class RoleInteractiveData : MonoBehaviour {
    [Tooltip("随机交互选中此物体的权重")]
    public int weights;
    [System.Serializable]
    public class InteractiveData
    {
        [Tooltip("权重")]
        public int weights;
        [Tooltip("人物物体不单独播放动画，添加TimeLine")]
        public string addTimeline;
        [Tooltip("是否多条TimeLine；根据乘坐人数改变，尾缀加人数")]
        public bool manyLines;
        [Tooltip("人物气泡说话Id")]
        public string[] dialogIdArr;
        [Tooltip("人物坐标")]
        public Vector2 rolePos;
        [Tooltip("角色Id")]
        public int roleId = 150001;
        [Tooltip("播放此动画占据了物体哪个槽位")]
        public int occupySlotIndex = 1;
    }

    
    public InteractiveData[] Data;//交互物体类型  1：阿布原地围观交互(没有意义；1)  2：普通类型  3：角色在物体排队交互
    [SerializeField]
    [Tooltip("总共有几个位置")]
    public int maxSlot = 1;
    [SerializeField]
    [Tooltip("2：普通类型；3：特殊类型（旋转木马）")]
    public int objType = 2; //2：普通类型；3：特殊类型（旋转木马）
    [SerializeField]
    [Tooltip("排队角色面朝哪个点")]
    public Vector2 facePoint;
    [SerializeField]
    [Tooltip("排队的坐标,类型3需要排队")]
    public Vector2[] queuePos;
    [SerializeField]
    [Tooltip("交互时显示表情的权重 0~100")]
    [Range(0,100)]
    public int showWeights;
    [SerializeField]
    [Tooltip("交互时显示表情Id id1|id2|id3")]
    public string faceId;
    public int Weights
    {
        get
        {
            return weights;
        }
    }
    public InteractiveData[] GetInteractiveData
    {
        get
        {
            return Data;
        }
    }
    public int MaxSlot
    {
        get
        {
            return maxSlot;
        }
    }
    public int ObjType
    {
        get
        {
            return objType;
        }
    }
    public Vector2 FacePoint
    {
        get
        {
            return facePoint;
        }
    }
    public Vector2[] QueuePos
    {
        get
        {
            return queuePos;
        }
    }
    public int ShowWeights
    {
        get
        {
            return showWeights;
        }
    }
    public string FaceId
    {
        get
        {
            return faceId;
        }
    }
    SoundIsinCamera sound_go;


    private void Start()
    {
        SpriteRenderer s_r=null;
        SkinnedMeshRenderer skinmesh = null;

        skinmesh = this.gameObject.GetComponentInChildren<SkinnedMeshRenderer>();
        // GetComponentInChildren skips inactive children by default. findRender walks every
        // descendant, including inactive ones, but does not check the object itself.
        if (skinmesh==null)
        skinmesh=findRender(this.transform);
        
        if (skinmesh!=null)
        {
            sound_go = new GameObject("soundPoint").AddComponent<SoundIsinCamera>();
            SpriteRenderer sp= sound_go.gameObject.AddComponent<SpriteRenderer>();
            // The sprite is taken from the SpriteRenderer on the prefab at this Resources path,
            // and the color is fully transparent.
            sp.sprite = Resources.Load<SpriteRenderer>("prefabs/JalvoLia/Icon/green").sprite;
            sp.color = new Color(0, 0, 0, 0);
            sound_go.transform.position = skinmesh.transform.position;
            // SetParent keeps world position by default, so the position set just before survives
            // the reparent.
            sound_go.transform.SetParent(this.transform);
        }
        else {
            // This branch needs a SpriteRenderer somewhere below the object, since its transform
            // gives the marker's position.
            s_r = this.gameObject.GetComponentInChildren<SpriteRenderer>();
            if (s_r == null)
                s_r = findSPRender(this.transform);
            sound_go = new GameObject("soundPoint").AddComponent<SoundIsinCamera>();
            SpriteRenderer sp=sound_go.gameObject.AddComponent<SpriteRenderer>();
            sp.sprite = Resources.Load<SpriteRenderer>("prefabs/JalvoLia/Icon/green").sprite;
            sp.color = new Color(0, 0, 0, 0);
            sound_go.transform.position = s_r.transform.position;
            sound_go.transform.SetParent(this.transform);
        }
        
        if(sound_go==null)
        {
            print("_____________________");
            print(this.gameObject);
        }
    }
    public bool getIsin()
    {
        return sound_go.getIsin();
    }
    #region 用于寻找有没有Srenderer组件的
    /// <summary>
    /// Depth-first search of descendants only: each child is tested, then its subtree, before
    /// moving to the next sibling. An object with no children returns null.
    /// </summary>
    SkinnedMeshRenderer findRender(Transform tran)
    {
        int childcount = tran.childCount;
        SkinnedMeshRenderer s_r = null;
        if (childcount < 1)
        {
            return s_r;
        }
        for(int i=0;i<childcount;i++)
        {
            Transform t = tran.GetChild(i);
            if(t.GetComponent<SkinnedMeshRenderer>()!=null)
            {
                s_r = t.GetComponent<SkinnedMeshRenderer>();
                break;
            }
            s_r = findRender(tran.GetChild(i));
            if(s_r!=null)
                break;
        }
        return s_r;
    }
    /// <summary>
    /// Same walk as findRender, looking for a SpriteRenderer instead.
    /// </summary>
    SpriteRenderer findSPRender(Transform tran)
    {
        int childcount = tran.childCount;
        SpriteRenderer s_r = null;
        if (childcount < 1)
        {
            return s_r;
        }
        for (int i = 0; i < childcount; i++)
        {
            Transform t = tran.GetChild(i);
            if (t.GetComponent<SpriteRenderer>() != null)
            {
                s_r = t.GetComponent<SpriteRenderer>();
                break;
            }
            s_r = findSPRender(tran.GetChild(i));
            if (s_r != null)
                break;
        }
        return s_r; 
    }
    #endregion
}
