/*
 * Builds DOTween getter and setter delegates that call Lua functions, for string, Vector2,
 * Vector3, Vector4, Quaternion, Color and Rect (both directions) and RectOffset (getter only). It
 * also lets the Lua bridge check and push these delegate types, plus DOSetter<ulong>. Every
 * builder follows one path. A null func returns a fallback delegate, created on first use and kept
 * in a field for reuse. Otherwise flag picks between a wrapper over func alone, bound to its Call
 * method, and a wrapper over func and self, bound to CallWithSelf. In both cases the wrapper's
 * method field is then set from the returned delegate.
 */
using System;

public partial class DelegateFactory
{
    /// <summary>
    /// Passes the closed type DOSetter&lt;ulong&gt; together with L and pos to
    /// TypeChecker.CheckDelegateType and returns its answer unchanged, so the whole decision lives
    /// in that call.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<ulong>), L, pos);
    }

    /// <summary>
    /// Hands o straight to ToLua.Push with no null test or wrapping, so whatever ToLua.Push does
    /// with a null delegate is what happens here.
    /// </summary>
    void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<ulong> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    public DG.Tweening.Core.DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A null func never reaches a wrapper, so every path out of this method returns a
        // callable, non-null delegate.
        if (func == null)
        {
            // The fallback is created on first use and kept in stringGetter, so every later call with a
            // null func returns that same delegate instance.
            if (stringGetter == null)
            {
                stringGetter = () =>
                {
                    // string is a reference type, so the fallback yields null rather than an empty
                    // string.
                    return null;
                };
            }

            return stringGetter;
        }

        // flag decides how the wrapper is built: false ignores self entirely and binds Call, true
        // passes self along and binds CallWithSelf; neither branch tests self for null.
        if (!flag)
        {
            // The wrapper has to exist before the delegate, because the delegate is made from its
            // instance method Call and so carries this wrapper as its Target.
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
            DG.Tweening.Core.DOGetter<string> result = target.Call;
            // Delegate.Method is the MethodInfo of Call; it can only be read once the delegate
            // exists, which is why this assignment comes after the delegate is created and before
            // it is returned.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func, self);
            DG.Tweening.Core.DOGetter<string> result = target.CallWithSelf;
            // On this branch the stored MethodInfo describes CallWithSelf instead of Call, so the
            // value in method differs between the two branches.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
    {
        // Same check as the other Check_ members, here for the closed type DOGetter<string>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<string>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<string> o)
    {
        // Pushes the getter unchanged; no conversion happens in this method.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Same scheme as the string getter, with the null-func fallback cached in stringSetter.
    /// </summary>
    public DG.Tweening.Core.DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A null func yields stringSetter, a setter that takes a string and discards it; it is
        // made on the first null-func call and that same instance is returned afterwards.
        if (func == null)
        {
            if (stringSetter == null)
            {
                stringSetter = (string param0) =>
                {
                };
            }

            return stringSetter;
        }

        // Same split as the getter: false builds the wrapper from func and binds Call, true also
        // hands over self and binds CallWithSelf.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
            DG.Tweening.Core.DOSetter<string> result = target.Call;
            // Records the MethodInfo of Call on the wrapper that the returned delegate targets.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func, self);
            DG.Tweening.Core.DOSetter<string> result = target.CallWithSelf;
            // Here the recorded MethodInfo is that of CallWithSelf.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
    {
        // Returns CheckDelegateType's verdict for DOSetter<string> at index pos of L.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<string>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<string> o)
    {
        // The setter is passed to ToLua.Push exactly as received.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Vector2 getter factory; the shared null-func fallback lives in vector2Getter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback exists only after the first null-func call; from then on that identical
            // instance is returned on every later null-func call.
            if (vector2Getter == null)
            {
                vector2Getter = () =>
                {
                    // new UnityEngine.Vector2() is the struct default, so the fallback getter
                    // yields (0, 0) on every call.
                    return new UnityEngine.Vector2();
                };
            }

            return vector2Getter;
        }

        // false builds the wrapper from func only and binds Call; true adds self and binds
        // CallWithSelf.
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = target.Call;
            // The MethodInfo is read from the finished delegate and stored on its own target
            // wrapper before returning.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = target.CallWithSelf;
            // Same bookkeeping on the self branch, now naming CallWithSelf.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        // Checks the value at pos against the closed type DOGetter<Vector2>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o)
    {
        // Pushes the Vector2 getter unchanged.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Vector2 setter factory; the shared no-op fallback lives in vector2Setter.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (vector2Setter == null)
            {
                // The fallback setter accepts a Vector2 and does nothing with it, so any value
                // passed in is dropped.
                vector2Setter = (UnityEngine.Vector2 param0) =>
                {
                };
            }

            return vector2Setter;
        }

        // Chooses the wrapper form as the other builders do; self is used only when flag is true.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = target.Call;
            // Stores Call's MethodInfo on the wrapper after the delegate is created.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = target.CallWithSelf;
            // Stores CallWithSelf's MethodInfo for the self form.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        // Delegates the type test for DOSetter<Vector2> to TypeChecker.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o)
    {
        // Pushes the Vector2 setter as received.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Vector3 getter factory; the shared null-func fallback lives in vector3Getter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func is answered with the cached vector3Getter instead of a wrapper.
            if (vector3Getter == null)
            {
                vector3Getter = () =>
                {
                    // Struct default: the fallback returns (0, 0, 0) each time.
                    return new UnityEngine.Vector3();
                };
            }

            return vector3Getter;
        }

        // flag false means self is never read; flag true passes it into the wrapper and binds
        // CallWithSelf.
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = target.Call;
            // The delegate must exist before Method can be read, so this step follows the creation
            // of result.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = target.CallWithSelf;
            // On this branch method records CallWithSelf.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        // Checks for DOGetter<Vector3> at index pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
    {
        // Pushes the Vector3 getter unchanged.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Vector3 setter factory; the shared no-op fallback lives in vector3Setter.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (vector3Setter == null)
            {
                // The fallback Vector3 setter ignores its argument, so the values it receives are
                // lost.
                vector3Setter = (UnityEngine.Vector3 param0) =>
                {
                };
            }

            return vector3Setter;
        }

        // Picks the wrapper constructor and bound method from flag, as in every builder here.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = target.Call;
            // Records Call's MethodInfo on the wrapper targeted by result.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = target.CallWithSelf;
            // Records CallWithSelf's MethodInfo for the self form.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        // Checks for DOSetter<Vector3> at index pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
    {
        // Pushes the Vector3 setter unchanged.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Vector4 getter factory; the shared null-func fallback lives in vector4Getter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Only created when still null, so repeated null-func calls share one delegate.
            if (vector4Getter == null)
            {
                vector4Getter = () =>
                {
                    // Struct default: the fallback returns (0, 0, 0, 0).
                    return new UnityEngine.Vector4();
                };
            }

            return vector4Getter;
        }

        // false gives a wrapper over func with Call; true gives one over func and self with
        // CallWithSelf.
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = target.Call;
            // The stored MethodInfo matches the method result actually invokes, which is Call
            // here.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = target.CallWithSelf;
            // And CallWithSelf here.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        // Checks for DOGetter<Vector4> at index pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o)
    {
        // Pushes the Vector4 getter unchanged.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Vector4 setter factory; the shared no-op fallback lives in vector4Setter.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (vector4Setter == null)
            {
                // No-op fallback: a Vector4 passed to it is discarded.
                vector4Setter = (UnityEngine.Vector4 param0) =>
                {
                };
            }

            return vector4Setter;
        }

        // Same flag-driven choice of wrapper and bound method.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = target.Call;
            // Sets method from the freshly made delegate before returning it.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = target.CallWithSelf;
            // Self-form variant of the same assignment.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        // Checks for DOSetter<Vector4> at index pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
    {
        // Pushes the Vector4 setter unchanged.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Quaternion getter factory; the shared null-func fallback lives in quaternionGetter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func gets the cached quaternionGetter, built only the first time it is
            // needed.
            if (quaternionGetter == null)
            {
                quaternionGetter = () =>
                {
                    // new Quaternion() sets x, y, z and w all to 0, which is not
                    // Quaternion.identity (0, 0, 0, 1); the fallback therefore yields a zero
                    // quaternion, not a neutral rotation.
                    return new UnityEngine.Quaternion();
                };
            }

            return quaternionGetter;
        }

        // flag chooses between the func-only wrapper bound to Call and the func-plus-self wrapper
        // bound to CallWithSelf.
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = target.Call;
            // Stores Call's MethodInfo on the target wrapper.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = target.CallWithSelf;
            // Stores CallWithSelf's MethodInfo on the target wrapper.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        // Checks for DOGetter<Quaternion> at index pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
    {
        // Pushes the Quaternion getter unchanged.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Quaternion setter factory; the shared no-op fallback lives in quaternionSetter.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (quaternionSetter == null)
            {
                // No-op fallback: the Quaternion argument is ignored.
                quaternionSetter = (UnityEngine.Quaternion param0) =>
                {
                };
            }

            return quaternionSetter;
        }

        // Same branch on flag as the getter above.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = target.Call;
            // MethodInfo of Call, taken after the delegate exists.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = target.CallWithSelf;
            // MethodInfo of CallWithSelf, taken the same way.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        // Checks for DOSetter<Quaternion> at index pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
    {
        // Pushes the Quaternion setter unchanged.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Color getter factory; the shared null-func fallback lives in colorGetter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Lazily creates the shared colorGetter on the first null-func call.
            if (colorGetter == null)
            {
                colorGetter = () =>
                {
                    // new Color() has r, g, b and a all 0, which is transparent black, unlike
                    // Color.black whose alpha is 1.
                    return new UnityEngine.Color();
                };
            }

            return colorGetter;
        }

        // flag false binds Call on a func-only wrapper; true binds CallWithSelf on a wrapper that
        // also holds self.
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> result = target.Call;
            // Records Call on the wrapper before it is handed out.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> result = target.CallWithSelf;
            // Records CallWithSelf for the self form.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
    {
        // Checks for DOGetter<Color> at index pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
    {
        // Pushes the Color getter unchanged.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Color setter factory; the shared no-op fallback lives in colorSetter.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (colorSetter == null)
            {
                // No-op fallback: a Color given to it is discarded.
                colorSetter = (UnityEngine.Color param0) =>
                {
                };
            }

            return colorSetter;
        }

        // Same flag-driven wrapper choice as every builder here.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> result = target.Call;
            // Sets method from the new delegate's MethodInfo.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> result = target.CallWithSelf;
            // Self-form counterpart of the assignment above.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
    {
        // Checks for DOSetter<Color> at index pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
    {
        // Pushes the Color setter unchanged.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Rect getter factory; the shared null-func fallback lives in rectGetter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Lazily creates the shared rectGetter on the first null-func call.
            if (rectGetter == null)
            {
                rectGetter = () =>
                {
                    // Struct default: x, y, width and height are all 0, an empty rectangle at the
                    // origin.
                    return new UnityEngine.Rect();
                };
            }

            return rectGetter;
        }

        // flag picks Call or CallWithSelf and whether self goes into the wrapper.
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = target.Call;
            // Stores Call's MethodInfo on the target wrapper.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = target.CallWithSelf;
            // Stores CallWithSelf's MethodInfo on the target wrapper.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        // Checks for DOGetter<Rect> at index pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
    {
        // Pushes the Rect getter unchanged.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Rect setter factory; the shared no-op fallback lives in rectSetter.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (rectSetter == null)
            {
                // No-op fallback: the Rect argument is dropped.
                rectSetter = (UnityEngine.Rect param0) =>
                {
                };
            }

            return rectSetter;
        }

        // Same flag-driven choice of wrapper as the Rect getter.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = target.Call;
            // MethodInfo of Call, read after creation.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = target.CallWithSelf;
            // MethodInfo of CallWithSelf, read after creation.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        // Checks for DOSetter<Rect> at index pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
    {
        // Pushes the Rect setter unchanged.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// RectOffset getter factory; the shared null-func fallback lives in rectOffsetGetter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Lazily creates the shared rectOffsetGetter on the first null-func call.
            if (rectOffsetGetter == null)
            {
                rectOffsetGetter = () =>
                {
                    // RectOffset is a class, so as with the string getter the fallback returns
                    // null rather than a zeroed instance, and any caller reading it gets null.
                    return null;
                };
            }

            return rectOffsetGetter;
        }

        // Only a getter builder exists for RectOffset; flag still picks Call or CallWithSelf.
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = target.Call;
            // Stores Call's MethodInfo on the target wrapper.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = target.CallWithSelf;
            // Stores CallWithSelf's MethodInfo on the target wrapper.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        // Checks for DOGetter<RectOffset> at index pos.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
    {
        // Pushes the RectOffset getter unchanged.
        LuaInterface.ToLua.Push(L, o);
    }
}
