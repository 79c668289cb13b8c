using System;

public partial class DelegateFactory
{
    /// <summary>
    /// Reports whether the value at stack index pos of L matches the ulong setter delegate type;
    /// the test itself is done by TypeChecker.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<ulong>), L, pos);
    }

    /// <summary>
    /// Hands the ulong setter to ToLua.Push so scripts on L receive it; how it is converted is left
    /// to that call.
    /// </summary>
    void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<ulong> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a script function as a DOTween string getter. A null func yields one shared fallback;
    /// otherwise each call builds a new wrapper, so two calls with the same func return two
    /// distinct delegates.
    /// </summary>
    public DG.Tweening.Core.DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback is created on first use and kept in bbn, so every later call with a
            // null func returns that same delegate instance.
            if (bbn == null)
            {
                bbn = () =>
                {
                    // Yields null, not an empty string, so a tween reading this getter gets a null
                    // text value.
                    return null;
                };
            }

            return bbn;
        }

        // Only flag picks the binding; when it is false, self is ignored even if a table was
        // passed.
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
            DG.Tweening.Core.DOGetter<string> result = target.Call;
            // Records on the wrapper which of its methods the delegate is bound to, Call here and
            // CallWithSelf in the other branch.
            target.method = result.Method;
            return result;
        }
        else
        {
            // The wrapper keeps the self table, and CallWithSelf is bound instead of Call.
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func, self);
            DG.Tweening.Core.DOGetter<string> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test against the string getter delegate for the value at stack index pos.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<string>), L, pos);
    }

    /// <summary>
    /// Pushes the string getter for scripts on L.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<string> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Same scheme as the string getter, with the null-func fallback cached in bbo.
    /// </summary>
    public DG.Tweening.Core.DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (bbo == null)
            {
                // The fallback discards the value passed to it, so setting through it changes
                // nothing.
                bbo = (string param0) =>
                {
                };
            }

            return bbo;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
            DG.Tweening.Core.DOSetter<string> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func, self);
            DG.Tweening.Core.DOSetter<string> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<string>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<string> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Vector2 getter factory; the shared null-func fallback lives in bbp.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (bbp == null)
            {
                bbp = () =>
                {
                    // new Vector2() is (0, 0), so the fallback always reads as the origin.
                    return new UnityEngine.Vector2();
                };
            }

            return bbp;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Vector2 setter factory; the shared no-op fallback lives in bbq.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (bbq == null)
            {
                bbq = (UnityEngine.Vector2 param0) =>
                {
                };
            }

            return bbq;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Vector3 getter factory; the shared null-func fallback lives in bbr.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (bbr == null)
            {
                bbr = () =>
                {
                    // new Vector3() is (0, 0, 0).
                    return new UnityEngine.Vector3();
                };
            }

            return bbr;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Vector3 setter factory; the shared no-op fallback lives in bbs.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (bbs == null)
            {
                bbs = (UnityEngine.Vector3 param0) =>
                {
                };
            }

            return bbs;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Vector4 getter factory; the shared null-func fallback lives in bbt.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (bbt == null)
            {
                bbt = () =>
                {
                    // new Vector4() is (0, 0, 0, 0).
                    return new UnityEngine.Vector4();
                };
            }

            return bbt;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Vector4 setter factory; the shared no-op fallback lives in bbu.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (bbu == null)
            {
                bbu = (UnityEngine.Vector4 param0) =>
                {
                };
            }

            return bbu;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Quaternion getter factory; the shared null-func fallback lives in bbv.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (bbv == null)
            {
                bbv = () =>
                {
                    // new Quaternion() has x = y = z = w = 0, which is not the identity rotation
                    // (0, 0, 0, 1).
                    return new UnityEngine.Quaternion();
                };
            }

            return bbv;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Quaternion setter factory; the shared no-op fallback lives in bbw.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (bbw == null)
            {
                bbw = (UnityEngine.Quaternion param0) =>
                {
                };
            }

            return bbw;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Color getter factory; the shared null-func fallback lives in bbx.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (bbx == null)
            {
                bbx = () =>
                {
                    // new Color() is (0, 0, 0, 0): black with zero alpha, so fully transparent
                    // rather than opaque black.
                    return new UnityEngine.Color();
                };
            }

            return bbx;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Color setter factory; the shared no-op fallback lives in bby.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (bby == null)
            {
                bby = (UnityEngine.Color param0) =>
                {
                };
            }

            return bby;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Rect getter factory; the shared null-func fallback lives in bbz.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (bbz == null)
            {
                bbz = () =>
                {
                    // new Rect() has x, y, width and height all 0.
                    return new UnityEngine.Rect();
                };
            }

            return bbz;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Rect setter factory; the shared no-op fallback lives in bca.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (bca == null)
            {
                bca = (UnityEngine.Rect param0) =>
                {
                };
            }

            return bca;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// RectOffset getter factory; the shared null-func fallback lives in bcb.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (bcb == null)
            {
                bcb = () =>
                {
                    // RectOffset is a class, so unlike the struct getters above this fallback
                    // yields null instead of a zero-filled instance.
                    return null;
                };
            }

            return bcb;
        }

        if (!flag)
        {
            // Same two-way binding as the other factories: Call without self, CallWithSelf with
            // it.
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test against the RectOffset getter delegate for the value at stack index pos.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
    }

    /// <summary>
    /// Pushes the RectOffset getter for scripts on L.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
}
