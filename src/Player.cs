/*
 * Moves a character along a path found by the inherited path follower, can turn its skin to face a
 * point on arrival, and then runs a one-shot callback. Through 2D trigger callbacks it sets the
 * depth (world z) of the PlayerRole skin against "SetOrder" stage objects and against other
 * overlapping Player objects, while keeping the root transform's z at 0. The playingTL flag blocks
 * movement and depth updates, and SetIsMonitorOrder switches it together with isSetOrder. Start
 * caches the collider and PlayerRole, and a roleResetZ call made before then is repeated at that
 * point.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BraroRel.Equip;

public class Player : AILerp {
    [SerializeField]
    // 玩家状态
    private int playerState;
    [SerializeField]
    // 上一玩家状态
    private int lastPlayerState;

    [SerializeField]
    // 玩家Id
    private int playerId = 2;

    [SerializeField]
    // 互动物体Id
    private int interactiveObjId;

    // 玩家名字
    private string playerNameStr;

    // 目的位置 玩家到达后是否要转向的目的位置点
    private Vector2 facePos = Vector2.zero;

    // 玩家到达后要执行的action
    private System.Action action = null;

    /// <summary>
    /// The SetOrder object last entered or stayed in; on exit, depth is restored only when the
    /// leaving collider belongs to this object.
    /// </summary>
    private GameObject setOrderObj = null;

    /// <summary>
    /// Cached in InitData; setBoxCollider2DEnabled does nothing until it is set.
    /// </summary>
    private Collider2D box2D = null;

    /// <summary>
    /// Its skin transform carries all depth changes; it stays null until Start runs InitData.
    /// </summary>
    private PlayerRole _playerRole;

    /// <summary>
    /// Set when roleResetZ runs before _playerRole is cached, so that InitData repeats the reset.
    /// </summary>
    private bool resetZ = false;

    [SerializeField]
    [Tooltip("当前是否与建筑（SetOrder） 碰撞")]
    private bool currIsSetOrder = false;

    /// <summary>
    /// When false, the trigger handlers and setPlayerRoleSkinZ go on only while canMove is true and
    /// otherwise return early.
    /// </summary>
    [SerializeField]
    private bool isSetOrder = true;

    /// <summary>
    /// While true, Move, ResetMove, every trigger handler and setPlayerRoleSkinZ return early.
    /// </summary>
    [SerializeField]
    [Tooltip("当前是否播放timeline （没勾isCloseCollider2D的不参与）")]
    private bool playingTL = false;

    // 当前碰撞的白模（蓝紫色的也属于白模）
    private List<Player> allBoxColliderPlayer = new List<Player>();

    public int LastPlayerState {
        get { return lastPlayerState; }
        set { lastPlayerState = value; }
    }

    public int InteractiveObjId {
        get { return interactiveObjId; }
        set { interactiveObjId = value; }
    }

    public int PlayerState {
        get { return playerState; }
        set { playerState = value; }
    }

    public int PlayerId {
        get { return playerId; }
        set { playerId = value; }
    }

    public string PlayerNameStr {
        get { return playerNameStr; }
        set { playerNameStr = value; }
    }

    protected override void Start() {
        // The base start runs first, and only then are the collider and PlayerRole looked up.
        base.Start();
        InitData();
    }

    // 初始化数据
    private void InitData() {
        enableRotation = true;
        rotationIn2D = true;

        box2D = gameObject.GetComponent<Collider2D>();
        _playerRole = transform.GetComponent<PlayerRole>();

        // Completes a roleResetZ that was asked for before _playerRole existed.
        if (resetZ) {
            roleResetZ();
        }
    }

    /// <summary>
    /// 玩家移动到指定位置
    /// </summary>
    /// <param name="v2">玩家移动到的位置</param>
    /// <param name="_facePos">玩家到达 v2 后要转向的位置 如果只是简单的移动到某位置 就不要传这个值 或者传 Vector2.zero</param>
    public void Move(Vector2 v2, Vector2 _facePos = new Vector2()) {
        // While a timeline plays, moving and searching are switched off and the old target is
        // kept.
        if (playingTL) {
            canMove = false;
            canSearch = false;
            return;
        }
        // Cleared first so that a facing point from an earlier move never carries over; zero means
        // "don't turn", so the exact point (0,0) can't be used as a facing point.
        facePos = Vector2.zero;
        if (_facePos != Vector2.zero) {
            facePos = _facePos;
        }
        targetPosition = v2;
        canMove = true;

        canSearch = true;
        isReset = false;
        SearchPath();
    }

    /// <summary>
    /// 玩家重设移动
    /// </summary>
    /// <param name="v2"></param>
    public void ResetMove(Vector2 v2) {
        // Unlike Move, isReset is set before the timeline check, and no facing point is kept, so
        // arrival never turns the skin.
        isReset = true;

        facePos = Vector2.zero;
        if (playingTL) {
            canMove = false;
            canSearch = false;
            return;
        }

        targetPosition = v2;
        canMove = true;

        canSearch = true;
        SearchPath();
    }

    /// <summary>
    /// 暂停移动
    /// </summary>
    public void PauseMove() {
        canMove = false;
        canSearch = false;

        facePos = Vector2.zero;
        // The target becomes the current position, so a later search without a new target leads
        // nowhere.
        targetPosition = transform.position;
    }

    /// <summary>
    /// 获取脚下的位置
    /// </summary>
    /// <returns></returns>
    public override Vector3 GetFeetPosition() {
        return tr.position;
    }

    /// <summary>
    /// 到达目的地
    /// </summary>
    public override void OnTargetReached() {
        // 玩家寻路到了目的地就不要寻路了
        canMove = false;
        canSearch = false;

        // Example for the angle: a facing point straight to the right gives gy 0 and angY 270;
        // straight below gives -90, which wraps to 270, so angY is 0; straight above gives 90, so
        // angY is 180.
        if (facePos != Vector2.zero) {
            Transform skin = _playerRole.skin.transform;
            Vector3 angle = skin.localEulerAngles;
            // 根据方向判断转向场景
            Vector2 posDiff = facePos - (Vector2)transform.position;
            float gy = Mathf.Atan2(posDiff.y, posDiff.x) * Mathf.Rad2Deg;
            if (gy < 0) {
                gy = 360.0f + gy;
            }
            float angY = 0 - (gy - 270);
            // The skin's current z angle is kept for now, and the coroutine zeroes it 0.1 seconds
            // later.
            skin.localEulerAngles = new Vector3(0, angY, angle.z);
            facePos = Vector2.zero;
            // 延时执行的方法
            StartCoroutine(WaitAndPrint(skin, angY));
        }

        // Runs once, with or without facing; it is cleared first so that it may set the next one.
        if (action != null) {
            System.Action reached = action;
            action = null;
            reached();
        }
    }

    /// <summary>
    /// 延迟0.1秒调用方法
    /// </summary>
    /// <param name="trans"></param>
    /// <param name="angle"></param>
    /// <returns></returns>
    IEnumerator WaitAndPrint(Transform trans, float angle) {
        // After the delay the angles are written again with x and z at 0, so only the y turn
        // stays.
        yield return new WaitForSeconds(0.1f);
        trans.localEulerAngles = new Vector3(0f, angle, 0f);
    }

    /// <summary>
    /// 玩家到达后要执行的action
    /// </summary>
    /// <param name="_action"></param>
    public void setTargetReachedAction(System.Action _action) {
        // Only one callback is stored: this replaces any pending one, and the next arrival uses it
        // up.
        action = _action;
    }

    // 当与舞台上物体接触时检测
    private void OnTriggerEnter2D(Collider2D collision) {
        if (playingTL) {
            return;
        }

        // With monitoring off, the handler goes on only while the player may move.
        if (!isSetOrder) {
            if (canMove && !playingTL) {
                SetIsMonitorOrder(true);
            } else {
                return;
            }
        }

        // 进入时
        Vector3 pos = this.transform.position;
        // The root's z is flattened so that depth lives only on the skin.
        pos.z = 0;
        this.transform.position = pos;

        // 判断名是你进来的物体
        string collisionName = collision.name;
        // A collider counts as SetOrder when its name begins with "SetOrder" or its tag is
        // "SetOrder".
        int i = collisionName.IndexOf("SetOrder");
        bool bo = false;
        if (i == 0) {
            bo = true;
        } else {
            if (collision.tag == "SetOrder") {
                bo = true;
            }
        }
        // 人物进入设置z值的区域
        if (bo) {
            currIsSetOrder = true;
            // 把进来的物体赋值为当前碰撞的物体
            setOrderObj = collision.gameObject;

            Vector3 colliderPos = collision.gameObject.transform.position;
            BoxCollider2D collider2D = collision.gameObject.GetComponent<BoxCollider2D>();
            // maxY is the world y of the box's bottom edge. For example, a centre at y 100 with
            // size.y 40 and scale 1 gives 80.
            float maxY = colliderPos.y - (collider2D.size.y * 0.5f) * collider2D.transform.localScale.y;

            Vector3 v3 = _playerRole.skin.transform.position;
            // With maxY 80, a player at y 90 (84 > 80) gets skin z 0, and one at y 85 (79) gets
            // -300.
            v3.z = this.transform.position.y - 6 > maxY ? 0 : -300;
            _playerRole.skin.transform.position = v3;
            checkZ();
        }

        // 白色模块碰撞
        Player worldPlayer = collision.GetComponent<Player>();
        // Other players are kept at most once for each playerId, and later arrivals with an id
        // already in the list are skipped.
        if (worldPlayer) {
            bool bo1 = false;
            foreach (Player getPlayer in allBoxColliderPlayer) {
                if (getPlayer.playerId == worldPlayer.playerId) {
                    bo1 = true;
                    break;
                }
            }
            if (!bo1) {
                allBoxColliderPlayer.Add(worldPlayer);
            }
        }
    }

    // 当与舞台上物体撒开时检测
    private void OnTriggerExit2D(Collider2D collision) {
        if (playingTL) {
            return;
        }

        if (!isSetOrder) {
            if (canMove && !playingTL) {
                SetIsMonitorOrder(true);
            } else {
                return;
            }
        }

        // 把玩家还原
        if (setOrderObj == collision.gameObject) {
            // When this player's own collider is inactive or disabled, setOrderObj and the skin
            // depth stay as they are.
            Collider2D collider2D = this.transform.GetComponent<Collider2D>();
            if (collider2D.isActiveAndEnabled) {
                setOrderObj = null;
                Vector3 pos = this.transform.position;
                pos.z = 0;
                this.transform.position = pos;
                // The same default skin local position that roleResetZ applies.
                _playerRole.skin.transform.localPosition = new Vector3(0, 58.35f, -100);
                Vector3 localPos = this.transform.localPosition;
                localPos.z = 0;
                this.transform.localPosition = localPos;
            }
        }

        // 白色模块碰撞
        Player worldPlayer = collision.GetComponent<Player>();
        if (worldPlayer) {
            // Removed by object reference, while entry checks for duplicates by playerId.
            allBoxColliderPlayer.Remove(worldPlayer);
        }

        string collisionName = collision.name;
        int i = collisionName.IndexOf("SetOrder");
        bool bo = false;
        if (i == 0) {
            bo = true;
        } else {
            if (collision.tag == "SetOrder") {
                bo = true;
            }
        }
        // 当前没有与（舞台上物体）SetOrder的物体接触
        if (bo) {
            // Cleared on leaving any SetOrder collider, even if another one still overlaps.
            currIsSetOrder = false;
        }
    }

    // 当与舞台上物体不撒开接触时检测
    private void OnTriggerStay2D(Collider2D collision) {
        if (playingTL) {
            return;
        }

        // Here the root's z is zeroed before the monitoring check, unlike in enter and exit.
        Vector3 pos = this.transform.position;
        pos.z = 0;
        this.transform.position = pos;

        if (!isSetOrder) {
            if (canMove && !playingTL) {
                SetIsMonitorOrder(true);
            } else {
                return;
            }
        }

        // 判断名是你进来的物体
        // 玩家与舞台上物体碰撞
        if (collision.tag == "SetOrder") {
            setOrderObj = collision.gameObject;
            Vector3 colliderPos = collision.gameObject.transform.position;
            BoxCollider2D collider2D = collision.gameObject.GetComponent<BoxCollider2D>();
            float maxY = colliderPos.y - (collider2D.size.y * 0.5f) * collider2D.transform.localScale.y;

            Vector3 pos_z = _playerRole.skin.transform.position;
            bool bo = false;
            // The depth changes only when the skin z is more than 50 away from its band's base: 0
            // above the edge, -300 below it.
            if (this.transform.position.y - 6 > maxY) {
                if (Mathf.Abs(pos_z.z) > 50) {
                    bo = true;
                }
            } else {
                if (Mathf.Abs(-300 - pos_z.z) > 50) {
                    bo = true;
                }
            }
            if (bo) {
                if (this.transform.position.y - 6 > maxY) {
                    // Above the edge, a z in (-65, 0] is kept and any other value snaps to 0. For
                    // example, -60 stays, while -100 becomes 0.
                    if (pos_z.z > -65 && pos_z.z <= 0) {

                    } else {
                        pos_z.z = 0;
                    }
                } else {
                    // Below the edge, a z in [-300, -200] is kept and any other value snaps to
                    // -300.
                    if (pos_z.z >= -300 && pos_z.z <= -200) {

                    } else {
                        pos_z.z = -300;
                    }
                }
                _playerRole.skin.transform.position = pos_z;
                checkZ();
            }
        }

        Player worldPlayer = collision.GetComponent<Player>();

        if (worldPlayer) {
            // 玩家坐标
            Vector3 thisPos = this.transform.position;
            Vector3 pos_z = _playerRole.skin.transform.position;
            float z = pos_z.z;

            // 计算当前碰撞的所有player的数量
            int upOne = 0;
            int downOne = 0;

            bool bo1 = false;
            foreach (Player getPlayer in allBoxColliderPlayer) {
                if (getPlayer.playerId == worldPlayer.playerId) {
                    bo1 = true;
                    break;
                }
            }
            if (!bo1) {
                allBoxColliderPlayer.Add(worldPlayer);
            }

            {
                bool bo;
                // 在玩家没有与舞台SetOrder相撞时，参考其他白模的z值
                if (currIsSetOrder) {
                    bo = currIsSetOrder;
                } else {
                    bo = false;
                }
                foreach (Player getPlayer in allBoxColliderPlayer) {
                    if (getPlayer == null) {
                        continue;
                    }
                    // 找到最小的一个zOrder
                    if (!bo) {
                        bo = getPlayer.GetcurrIsSetOrder();
                        float getPlayerRoleZ;
                        Vector3 perlayerRolePos = getPlayer.GetPlayerRolePos();
                        getPlayerRoleZ = perlayerRolePos.z;
                        if (!bo) {
                            if (getPlayerRoleZ < z) {
                                z = getPlayerRoleZ;

                            }
                        } else {
                            z = perlayerRolePos.z;
                        }
                    }

                    // upOne counts players lower on screen than this one and downOne counts higher
                    // ones, while equal y counts in neither.
                    float getPlayerPos = getPlayer.transform.position.y;
                    if (thisPos.y > getPlayerPos) {
                        upOne++;
                    } else if (thisPos.y < getPlayerPos) {
                        downOne++;
                    }
                }
                // Three bands, each with its count capped at 4: 0 to -60, -300 to -240 and -80 to
                // -140. For example, z -100 with two higher players gives -80 - 30 = -110.
                if (z > -65) {
                    // 上面有白模，那么z值递减
                    pos_z.z = -((downOne <= 4 ? downOne : 4) * 15);
                } else if (z < -200) {
                    // 下面有白模，那么z值递加
                    pos_z.z = -300 + ((upOne <= 4 ? upOne : 4) * 15);
                } else {
                    pos_z.z = -80 - (downOne <= 4 ? downOne : 4) * 15;

                }
                _playerRole.skin.transform.position = pos_z;
                checkZ();
            }
        }
    }

    public void setBoxCollider2DEnabled(bool bo) {
        if (box2D) {
            box2D.enabled = bo;
        }
    }

    // 检测到z是大于0就置0
    private void checkZ() {
        // The skin's world z is held at or below 0.
        Vector3 pos_z = _playerRole.skin.transform.position;
        if (pos_z.z > 0) {
            pos_z.z = 0;
            _playerRole.skin.transform.position = pos_z;
        }
    }

    /// <summary>
    /// 设置监听order碰撞
    /// </summary>
    /// <param name="bo">Bo.</param>
    public void SetIsMonitorOrder(bool bo) {
        // This acts only when playingTL equals bo. true ends a playing timeline and turns
        // monitoring on, while false starts a timeline and turns monitoring off, and any other
        // call is ignored.
        if (playingTL != bo) {
            return;
        }
        playingTL = !bo;
        isSetOrder = bo;
        // 设置监听时z变为0
        Vector3 pos = this.transform.position;
        pos.z = 0;
        this.transform.position = pos;

    }

    public bool GetIsMonitorOrder() {
        return isSetOrder;
    }

    /// <summary>
    /// 把角色的Z轴强制设成 z 值
    /// </summary>
    /// <param name="z"></param>
    public void setPlayerRoleSkinZ(float z) {
        // The same gating as the trigger handlers applies. checkZ isn't called, so a positive z
        // stays.
        if (playingTL) {
            return;
        }

        if (!isSetOrder) {
            if (canMove && !playingTL) {
                SetIsMonitorOrder(true);
            } else {
                return;
            }
        }

        Vector3 pos1 = this.transform.position;
        pos1.z = 0;
        this.transform.position = pos1;

        Vector3 pos = _playerRole.skin.transform.position;
        pos.z = z;
        _playerRole.skin.transform.position = pos;
    }

    /// <summary>
    /// 获取角色的Z轴
    /// </summary>
    /// <returns></returns>
    public float getPlayerRoleSkinZ() {
        // Returns 0 before Start has found the PlayerRole.
        if (_playerRole) {
            return _playerRole.skin.transform.position.z;
        }
        return 0;
    }

    /// <summary>
    /// Without a PlayerRole, the reset is only flagged, and InitData performs it once the role is
    /// cached.
    /// </summary>
    public void roleResetZ() {
        if (_playerRole) {
            Vector3 pos1 = this.transform.position;
            pos1.z = 0;
            this.transform.position = pos1;
            _playerRole.skin.transform.localPosition = new Vector3(0, 58.35f, -100);
            Vector3 localPos = this.transform.localPosition;
            localPos.z = 0;
            this.transform.localPosition = localPos;
            resetZ = false;
        } else {
            resetZ = true;
        }
    }

    public Vector3 GetPlayerRolePos() {
        // Read by other players in OnTriggerStay2D to compare depths.
        return _playerRole.skin.transform.position;
    }

    /// <summary>
    /// 设置速度
    /// </summary>
    /// <param name="sp"></param>
    public void SetSpeed(float sp) {
        // Writes the inherited movement speed.
        speed = sp;
    }

    public bool GetcurrIsSetOrder() {
        // Lets other overlapping players see whether this one is inside a SetOrder zone.
        return currIsSetOrder;
    }

    // 重置角色
    public void ResetPlayer() {
        // 玩家状态
        playerState = 0;
        // 上一玩家状态
        lastPlayerState = 0;

        // 互动物体Id
        interactiveObjId = 0;

        // 玩家Id
        playerId = 0;

        // 清空碰撞
        allBoxColliderPlayer = new List<Player>();
    }
}
