public partial class DelegateFactory
{
    /// <summary>
    /// Turns a Lua function into a PlayDeleagte that C# code can invoke. There are three cases: no
    /// function gives a shared do-nothing delegate, flag false binds a wrapper's Call, and flag
    /// true binds CallWithSelf on a wrapper that also holds self. The self table is only used when
    /// func is non-null and flag is true.
    /// </summary>
    public BraroRel.TLPlot.PlotTimeline.PlayDeleagte BraroRel_TLPlot_PlotTimeline_PlayDeleagte(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A null func is not treated as an error. The caller still gets a non-null delegate, so
        // invoking the result never needs a null check.
        if (func == null)
        {
            // The empty delegate is built on the first null request and then reused. Two null
            // requests therefore return the same plotPlayDelegate instance, and comparing them
            // with == gives true.
            if (plotPlayDelegate == null)
            {
                // Accepts the delegate's single string argument and ignores it, so invoking it
                // with any text, null included, does nothing.
                plotPlayDelegate = (string param0) =>
                    {
                    };
            }
            
            return plotPlayDelegate;
        }
        else
        {
            // flag selects the calling form. With false only func goes into the wrapper and self
            // is dropped; with true both func and self are stored.
            if (!flag)
            {
                // A new wrapper is made on every call. Two requests with the same func therefore
                // yield two distinct delegates that do not compare equal, so one cannot be used to
                // remove the other from a multicast list.
                DelegateFactory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte_Event target = new DelegateFactory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte_Event(func);
                BraroRel.TLPlot.PlotTimeline.PlayDeleagte result = new BraroRel.TLPlot.PlotTimeline.PlayDeleagte(target.Call);
                // The MethodInfo can only be read after the delegate exists, so this step must
                // follow its construction. It lets the wrapper know that Call, not CallWithSelf,
                // is the bound target.
                target.method = result.Method;
                return result;
            }
            else
            {
                // Keeps self in the wrapper alongside func, and the delegate below targets
                // CallWithSelf rather than Call.
                DelegateFactory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte_Event target = new DelegateFactory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte_Event(func, self);
                BraroRel.TLPlot.PlotTimeline.PlayDeleagte result = new BraroRel.TLPlot.PlotTimeline.PlayDeleagte(target.CallWithSelf);
                // Same ordering as the two-argument branch: the delegate must be built before its
                // Method can be stored, here recording CallWithSelf.
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Reports whether the Lua value at stack index pos of state L fits PlayDeleagte, by passing
    /// the delegate's Type to TypeChecker.CheckDelegateType.
    /// </summary>
    private bool Check_BraroRel_TLPlot_PlotTimeline_PlayDeleagte(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(BraroRel.TLPlot.PlotTimeline.PlayDeleagte), L, pos);
    }

    private void Push_BraroRel_TLPlot_PlotTimeline_PlayDeleagte(System.IntPtr L, BraroRel.TLPlot.PlotTimeline.PlayDeleagte o)
    {
        // The cast to System.Delegate makes the Delegate overload of ToLua.Push the one chosen,
        // pushing the value onto the stack of L.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Same three-way construction as the PlayDeleagte factory, for PlayDeleagte2, whose arguments
    /// are a bool and an int. Its cached empty delegate lives in plotPlayDelegate2, separate from
    /// the other caches.
    /// </summary>
    public BraroRel.TLPlot.PlotTimeline.PlayDeleagte2 BraroRel_TLPlot_PlotTimeline_PlayDeleagte2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Lazily filled. Only the first null request allocates, and later null requests return
            // that same delegate.
            if (plotPlayDelegate2 == null)
            {
                // Ignores both arguments, so a call such as (true, 3) has no effect.
                plotPlayDelegate2 = (bool param0, int param1) =>
                    {
                    };
            }
            
            return plotPlayDelegate2;
        }
        else
        {
            // With flag false the self argument is not stored anywhere, even if the caller passed
            // a table.
            if (!flag)
            {
                DelegateFactory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte2_Event target = new DelegateFactory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte2_Event(func);
                BraroRel.TLPlot.PlotTimeline.PlayDeleagte2 result = new BraroRel.TLPlot.PlotTimeline.PlayDeleagte2(target.Call);
                // Records the bound method (Call) on the wrapper. This is only possible once
                // result exists.
                target.method = result.Method;
                return result;
            }
            else
            {
                // Builds the wrapper with the self table so that CallWithSelf has it available.
                DelegateFactory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte2_Event target = new DelegateFactory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte2_Event(func, self);
                BraroRel.TLPlot.PlotTimeline.PlayDeleagte2 result = new BraroRel.TLPlot.PlotTimeline.PlayDeleagte2(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks stack slot pos of L against the PlayDeleagte2 type specifically. A PlayDeleagte or
    /// PlayDeleagte3 type is a different Type object here, even where arguments overlap.
    /// </summary>
    private bool Check_BraroRel_TLPlot_PlotTimeline_PlayDeleagte2(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(BraroRel.TLPlot.PlotTimeline.PlayDeleagte2), L, pos);
    }

    private void Push_BraroRel_TLPlot_PlotTimeline_PlayDeleagte2(System.IntPtr L, BraroRel.TLPlot.PlotTimeline.PlayDeleagte2 o)
    {
        // Pushes through the general Delegate overload, like the other Push methods in this class.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for PlayDeleagte3, taking a string and a bool. It follows the same null, flag-false
    /// and flag-true paths, with its empty fallback cached in plotPlayDelegate3.
    /// </summary>
    public BraroRel.TLPlot.PlotTimeline.PlayDeleagte3 BraroRel_TLPlot_PlotTimeline_PlayDeleagte3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Allocated on the first null func and kept for every later one.
            if (plotPlayDelegate3 == null)
            {
                // Takes (string, bool) and discards both, e.g. ("intro", false) does nothing.
                plotPlayDelegate3 = (string param0, bool param1) =>
                    {
                    };
            }
            
            return plotPlayDelegate3;
        }
        else
        {
            // Picks Call for a bare function and CallWithSelf when the caller wants self kept.
            if (!flag)
            {
                DelegateFactory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte3_Event target = new DelegateFactory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte3_Event(func);
                BraroRel.TLPlot.PlotTimeline.PlayDeleagte3 result = new BraroRel.TLPlot.PlotTimeline.PlayDeleagte3(target.Call);
                // Stored after construction so the wrapper holds the MethodInfo of the Call it is
                // bound to.
                target.method = result.Method;
                return result;
            }
            else
            {
                // The self-carrying branch. Each request still makes its own wrapper, so nothing
                // is shared between returned delegates.
                DelegateFactory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte3_Event target = new DelegateFactory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte3_Event(func, self);
                BraroRel.TLPlot.PlotTimeline.PlayDeleagte3 result = new BraroRel.TLPlot.PlotTimeline.PlayDeleagte3(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Delegates the type test to TypeChecker.CheckDelegateType with the PlayDeleagte3 Type and the
    /// given stack index.
    /// </summary>
    private bool Check_BraroRel_TLPlot_PlotTimeline_PlayDeleagte3(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(BraroRel.TLPlot.PlotTimeline.PlayDeleagte3), L, pos);
    }

    private void Push_BraroRel_TLPlot_PlotTimeline_PlayDeleagte3(System.IntPtr L, BraroRel.TLPlot.PlotTimeline.PlayDeleagte3 o)
    {
        // Casting to System.Delegate selects the Delegate overload of ToLua.Push.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for ClearDelegate, which takes one UnityEngine.Object. A null func returns the
    /// shared empty plotClearDelegate; otherwise a wrapper around func, and optionally self, is
    /// bound.
    /// </summary>
    public BraroRel.TLPlot.PlotTimeline.ClearDelegate BraroRel_TLPlot_PlotTimeline_ClearDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Built on the first null request only, so every null request shares one instance.
            if (plotClearDelegate == null)
            {
                // Ignores its UnityEngine.Object argument, including a null one.
                plotClearDelegate = (UnityEngine.Object param0) =>
                    {
                    };
            }
            
            return plotClearDelegate;
        }
        else
        {
            // For flag false the delegate calls into func without any self table.
            if (!flag)
            {
                DelegateFactory.BraroRel_TLPlot_PlotTimeline_ClearDelegate_Event target = new DelegateFactory.BraroRel_TLPlot_PlotTimeline_ClearDelegate_Event(func);
                BraroRel.TLPlot.PlotTimeline.ClearDelegate result = new BraroRel.TLPlot.PlotTimeline.ClearDelegate(target.Call);
                // The bound method can only be read from the finished delegate, so it is assigned
                // here rather than before.
                target.method = result.Method;
                return result;
            }
            else
            {
                // Keeps self so that CallWithSelf can use it.
                DelegateFactory.BraroRel_TLPlot_PlotTimeline_ClearDelegate_Event target = new DelegateFactory.BraroRel_TLPlot_PlotTimeline_ClearDelegate_Event(func, self);
                BraroRel.TLPlot.PlotTimeline.ClearDelegate result = new BraroRel.TLPlot.PlotTimeline.ClearDelegate(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Tests stack position pos of L against the ClearDelegate Type through
    /// TypeChecker.CheckDelegateType.
    /// </summary>
    private bool Check_BraroRel_TLPlot_PlotTimeline_ClearDelegate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(BraroRel.TLPlot.PlotTimeline.ClearDelegate), L, pos);
    }

    private void Push_BraroRel_TLPlot_PlotTimeline_ClearDelegate(System.IntPtr L, BraroRel.TLPlot.PlotTimeline.ClearDelegate o)
    {
        // Uses the Delegate overload of ToLua.Push, chosen by the cast.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for EquipmentTimeLine.TimeLineEventDeleagte, whose arguments are (int, bool), the
    /// reverse order of PlayDeleagte3's (string, bool). The empty fallback is cached in
    /// equipmentTimeLineEvent.
    /// </summary>
    public BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte BraroRel_Equip_EquipmentTimeLine_TimeLineEventDeleagte(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // First null request creates the empty delegate, and every later null request reuses
            // it.
            if (equipmentTimeLineEvent == null)
            {
                // Discards both arguments, e.g. (5, true) has no effect.
                equipmentTimeLineEvent = (int param0, bool param1) =>
                    {
                    };
            }
            
            return equipmentTimeLineEvent;
        }
        else
        {
            // flag false leaves self out of the wrapper entirely.
            if (!flag)
            {
                DelegateFactory.BraroRel_Equip_EquipmentTimeLine_TimeLineEventDeleagte_Event target = new DelegateFactory.BraroRel_Equip_EquipmentTimeLine_TimeLineEventDeleagte_Event(func);
                BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte result = new BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte(target.Call);
                // Records Call as the wrapper's bound method after the delegate is made.
                target.method = result.Method;
                return result;
            }
            else
            {
                // The wrapper keeps func and self, and the delegate targets CallWithSelf.
                DelegateFactory.BraroRel_Equip_EquipmentTimeLine_TimeLineEventDeleagte_Event target = new DelegateFactory.BraroRel_Equip_EquipmentTimeLine_TimeLineEventDeleagte_Event(func, self);
                BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte result = new BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks the value at pos of L against the TimeLineEventDeleagte Type.
    /// </summary>
    private bool Check_BraroRel_Equip_EquipmentTimeLine_TimeLineEventDeleagte(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte), L, pos);
    }

    private void Push_BraroRel_Equip_EquipmentTimeLine_TimeLineEventDeleagte(System.IntPtr L, BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte o)
    {
        // Pushes onto L through the Delegate overload selected by the cast.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for Canvas.WillRenderCanvases, which takes no arguments. Otherwise it works like the
    /// factories above: a shared empty delegate for null func, else a fresh wrapper bound to Call
    /// or CallWithSelf.
    /// </summary>
    public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The parameterless empty delegate is created once and cached in willRenderCanvases.
            if (willRenderCanvases == null)
            {
                // Takes nothing and does nothing, so invoking it any number of times has no
                // effect.
                willRenderCanvases = () =>
                    {
                    };
            }
            
            return willRenderCanvases;
        }
        else
        {
            // Even with no arguments, flag still decides whether self is stored and CallWithSelf
            // is used.
            if (!flag)
            {
                DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event target = new DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event(func);
                UnityEngine.Canvas.WillRenderCanvases result = new UnityEngine.Canvas.WillRenderCanvases(target.Call);
                // Stores the MethodInfo of Call once the delegate exists.
                target.method = result.Method;
                return result;
            }
            else
            {
                // Wraps func together with self and binds CallWithSelf.
                DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event target = new DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
                UnityEngine.Canvas.WillRenderCanvases result = new UnityEngine.Canvas.WillRenderCanvases(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Asks TypeChecker.CheckDelegateType whether slot pos of L fits Canvas.WillRenderCanvases.
    /// </summary>
    private bool Check_UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
    }

    private void Push_UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
    {
        // The cast picks the Delegate overload of ToLua.Push.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for InputField.OnValidateInput, taking (string, int, char) and returning a char. It
    /// is the only delegate type in this class whose fallback has to return a value.
    /// </summary>
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Cached after the first null request in validateInput and reused afterwards.
            if (validateInput == null)
            {
                // Ignores all three inputs. For example, ("abc", 3, 'x') does not return 'x'.
                validateInput = (string param0, int param1, char param2) =>
                    {
                        // Returns default(char), which is '\0', for every input, so the character
                        // passed in is never echoed back.
                        return default(char);
                    };
            }
            
            return validateInput;
        }
        else
        {
            // Without flag, the returned char comes from whatever the Call path yields. self is
            // not kept.
            if (!flag)
            {
                DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event target = new DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event(func);
                UnityEngine.UI.InputField.OnValidateInput result = new UnityEngine.UI.InputField.OnValidateInput(target.Call);
                // Assigned after construction, because result.Method exists only once the delegate
                // has been built.
                target.method = result.Method;
                return result;
            }
            else
            {
                // Keeps self for the CallWithSelf path, which must also produce the char result.
                DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event target = new DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
                UnityEngine.UI.InputField.OnValidateInput result = new UnityEngine.UI.InputField.OnValidateInput(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks slot pos of L against the OnValidateInput Type.
    /// </summary>
    private bool Check_UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
    }

    private void Push_UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
    {
        // Pushes the validator through the Delegate overload of ToLua.Push.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for UnityAction&lt;string&gt;. Its signature matches System.Action&lt;string&gt;
    /// further down, but it is a separate delegate type with its own cache and wrapper class, so
    /// one cannot stand in for the other.
    /// </summary>
    public UnityEngine.Events.UnityAction<string> UnityEngine_Events_UnityAction_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // unityActionString is filled on the first null request and is independent of
            // stringAction.
            if (unityActionString == null)
            {
                // Ignores the string argument.
                unityActionString = (string param0) =>
                    {
                    };
            }
            
            return unityActionString;
        }
        else
        {
            // flag false binds Call on a wrapper holding func only.
            if (!flag)
            {
                DelegateFactory.UnityEngine_Events_UnityAction_string_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_string_Event(func);
                UnityEngine.Events.UnityAction<string> result = new UnityEngine.Events.UnityAction<string>(target.Call);
                // Records Call on the wrapper; the order is required because result.Method is read
                // from the built delegate.
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true keeps self and binds CallWithSelf.
                DelegateFactory.UnityEngine_Events_UnityAction_string_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_string_Event(func, self);
                UnityEngine.Events.UnityAction<string> result = new UnityEngine.Events.UnityAction<string>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Uses typeof(UnityAction&lt;string&gt;). A value that fits only System.Action&lt;string&gt;
    /// is tested against a different Type here.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_string(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<string>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_string(System.IntPtr L, UnityEngine.Events.UnityAction<string> o)
    {
        // Cast so that the Delegate overload of ToLua.Push is used.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for F.UITableView.OnCellEvent, whose arguments are an F.UITableView, an
    /// F.UITableViewCell and an object. The empty fallback is cached in cellEvent.
    /// </summary>
    public F.UITableView.OnCellEvent F_UITableView_OnCellEvent(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Created on the first null request only.
            if (cellEvent == null)
            {
                // Takes the table view, cell and extra object and ignores all three.
                cellEvent = (F.UITableView param0, F.UITableViewCell param1, object param2) =>
                    {
                    };
            }
            
            return cellEvent;
        }
        else
        {
            // flag chooses between a func-only wrapper bound to Call and a func-plus-self wrapper
            // bound to CallWithSelf.
            if (!flag)
            {
                DelegateFactory.F_UITableView_OnCellEvent_Event target = new DelegateFactory.F_UITableView_OnCellEvent_Event(func);
                F.UITableView.OnCellEvent result = new F.UITableView.OnCellEvent(target.Call);
                // Sets the wrapper's method from the new delegate, which is possible only after it
                // is built.
                target.method = result.Method;
                return result;
            }
            else
            {
                // Each request makes its own wrapper, even with identical func and self.
                DelegateFactory.F_UITableView_OnCellEvent_Event target = new DelegateFactory.F_UITableView_OnCellEvent_Event(func, self);
                F.UITableView.OnCellEvent result = new F.UITableView.OnCellEvent(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Tests slot pos of L against the OnCellEvent Type.
    /// </summary>
    private bool Check_F_UITableView_OnCellEvent(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(F.UITableView.OnCellEvent), L, pos);
    }

    private void Push_F_UITableView_OnCellEvent(System.IntPtr L, F.UITableView.OnCellEvent o)
    {
        // Pushes through the Delegate overload chosen by the cast.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for OnCellTouchEvent. It has the same arguments as OnCellEvent plus a
    /// UnityEngine.GameObject before the trailing object, four in all. Its own fallback is cached
    /// in cellTouchEvent.
    /// </summary>
    public F.UITableView.OnCellTouchEvent F_UITableView_OnCellTouchEvent(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Lazily allocated once and reused for every null func.
            if (cellTouchEvent == null)
            {
                // Ignores all four arguments.
                cellTouchEvent = (F.UITableView param0, F.UITableViewCell param1, UnityEngine.GameObject param2, object param3) =>
                    {
                    };
            }
            
            return cellTouchEvent;
        }
        else
        {
            // Without flag, self is not retained.
            if (!flag)
            {
                DelegateFactory.F_UITableView_OnCellTouchEvent_Event target = new DelegateFactory.F_UITableView_OnCellTouchEvent_Event(func);
                F.UITableView.OnCellTouchEvent result = new F.UITableView.OnCellTouchEvent(target.Call);
                // Records Call on the wrapper after construction.
                target.method = result.Method;
                return result;
            }
            else
            {
                // Binds CallWithSelf on a wrapper holding both func and self.
                DelegateFactory.F_UITableView_OnCellTouchEvent_Event target = new DelegateFactory.F_UITableView_OnCellTouchEvent_Event(func, self);
                F.UITableView.OnCellTouchEvent result = new F.UITableView.OnCellTouchEvent(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks stack index pos of L against OnCellTouchEvent.
    /// </summary>
    private bool Check_F_UITableView_OnCellTouchEvent(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(F.UITableView.OnCellTouchEvent), L, pos);
    }

    private void Push_F_UITableView_OnCellTouchEvent(System.IntPtr L, F.UITableView.OnCellTouchEvent o)
    {
        // Uses the Delegate overload of ToLua.Push via the cast.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for OnDataEvent, taking an F.UITableView and an object. The fallback is cached in
    /// dataEvent.
    /// </summary>
    public F.UITableView.OnDataEvent F_UITableView_OnDataEvent(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Only the first null request allocates.
            if (dataEvent == null)
            {
                // Discards both arguments.
                dataEvent = (F.UITableView param0, object param1) =>
                    {
                    };
            }
            
            return dataEvent;
        }
        else
        {
            // flag false binds Call on a func-only wrapper.
            if (!flag)
            {
                DelegateFactory.F_UITableView_OnDataEvent_Event target = new DelegateFactory.F_UITableView_OnDataEvent_Event(func);
                F.UITableView.OnDataEvent result = new F.UITableView.OnDataEvent(target.Call);
                // Stored after the delegate exists, recording Call.
                target.method = result.Method;
                return result;
            }
            else
            {
                // Keeps self and binds CallWithSelf.
                DelegateFactory.F_UITableView_OnDataEvent_Event target = new DelegateFactory.F_UITableView_OnDataEvent_Event(func, self);
                F.UITableView.OnDataEvent result = new F.UITableView.OnDataEvent(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Tests slot pos of L against the OnDataEvent Type.
    /// </summary>
    private bool Check_F_UITableView_OnDataEvent(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(F.UITableView.OnDataEvent), L, pos);
    }

    private void Push_F_UITableView_OnDataEvent(System.IntPtr L, F.UITableView.OnDataEvent o)
    {
        // The cast routes the push through the Delegate overload.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for OnSelectionChanged, which takes only the F.UITableView. A null func returns the
    /// cached selectionChanged.
    /// </summary>
    public F.UITableView.OnSelectionChanged F_UITableView_OnSelectionChanged(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Made once and shared by every null request.
            if (selectionChanged == null)
            {
                // Ignores the single table view argument.
                selectionChanged = (F.UITableView param0) =>
                    {
                    };
            }
            
            return selectionChanged;
        }
        else
        {
            // The choice between Call and CallWithSelf rests only on flag.
            if (!flag)
            {
                DelegateFactory.F_UITableView_OnSelectionChanged_Event target = new DelegateFactory.F_UITableView_OnSelectionChanged_Event(func);
                F.UITableView.OnSelectionChanged result = new F.UITableView.OnSelectionChanged(target.Call);
                // Read from result, so this must follow the delegate's creation.
                target.method = result.Method;
                return result;
            }
            else
            {
                // Holds self for CallWithSelf.
                DelegateFactory.F_UITableView_OnSelectionChanged_Event target = new DelegateFactory.F_UITableView_OnSelectionChanged_Event(func, self);
                F.UITableView.OnSelectionChanged result = new F.UITableView.OnSelectionChanged(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks slot pos of L against OnSelectionChanged.
    /// </summary>
    private bool Check_F_UITableView_OnSelectionChanged(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(F.UITableView.OnSelectionChanged), L, pos);
    }

    private void Push_F_UITableView_OnSelectionChanged(System.IntPtr L, F.UITableView.OnSelectionChanged o)
    {
        // Pushes via the Delegate overload of ToLua.Push.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for OnSnapCompleted, taking an F.UITableView and an int. The fallback is cached in
    /// snapCompleted.
    /// </summary>
    public F.UITableView.OnSnapCompleted F_UITableView_OnSnapCompleted(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Created on the first null func, then reused.
            if (snapCompleted == null)
            {
                // Ignores both arguments, e.g. (view, 2) has no effect.
                snapCompleted = (F.UITableView param0, int param1) =>
                    {
                    };
            }
            
            return snapCompleted;
        }
        else
        {
            // flag false gives a func-only wrapper.
            if (!flag)
            {
                DelegateFactory.F_UITableView_OnSnapCompleted_Event target = new DelegateFactory.F_UITableView_OnSnapCompleted_Event(func);
                F.UITableView.OnSnapCompleted result = new F.UITableView.OnSnapCompleted(target.Call);
                // Records Call after building the delegate.
                target.method = result.Method;
                return result;
            }
            else
            {
                // flag true keeps self and binds CallWithSelf.
                DelegateFactory.F_UITableView_OnSnapCompleted_Event target = new DelegateFactory.F_UITableView_OnSnapCompleted_Event(func, self);
                F.UITableView.OnSnapCompleted result = new F.UITableView.OnSnapCompleted(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Tests slot pos of L against OnSnapCompleted.
    /// </summary>
    private bool Check_F_UITableView_OnSnapCompleted(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(F.UITableView.OnSnapCompleted), L, pos);
    }

    private void Push_F_UITableView_OnSnapCompleted(System.IntPtr L, F.UITableView.OnSnapCompleted o)
    {
        // Cast to System.Delegate to select that Push overload.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for F.UIScroller.OnValueChanged, taking one float. The fallback is cached in
    /// scrollerValueChanged.
    /// </summary>
    public F.UIScroller.OnValueChanged F_UIScroller_OnValueChanged(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Allocated once on the first null request.
            if (scrollerValueChanged == null)
            {
                // Ignores the float, e.g. 0.5f does nothing.
                scrollerValueChanged = (float param0) =>
                    {
                    };
            }
            
            return scrollerValueChanged;
        }
        else
        {
            // Without flag, self is dropped.
            if (!flag)
            {
                DelegateFactory.F_UIScroller_OnValueChanged_Event target = new DelegateFactory.F_UIScroller_OnValueChanged_Event(func);
                F.UIScroller.OnValueChanged result = new F.UIScroller.OnValueChanged(target.Call);
                // Stores Call's MethodInfo once result exists.
                target.method = result.Method;
                return result;
            }
            else
            {
                // Keeps self and binds CallWithSelf.
                DelegateFactory.F_UIScroller_OnValueChanged_Event target = new DelegateFactory.F_UIScroller_OnValueChanged_Event(func, self);
                F.UIScroller.OnValueChanged result = new F.UIScroller.OnValueChanged(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks slot pos of L against F.UIScroller.OnValueChanged.
    /// </summary>
    private bool Check_F_UIScroller_OnValueChanged(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(F.UIScroller.OnValueChanged), L, pos);
    }

    private void Push_F_UIScroller_OnValueChanged(System.IntPtr L, F.UIScroller.OnValueChanged o)
    {
        // Pushes through the Delegate overload.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for BuildingsAnimEventListener.ObjectDelegate, taking one object. The fallback is
    /// cached in buildingsAnimObjectDelegate.
    /// </summary>
    public BraroRel.BuildingsAnimEventListener.ObjectDelegate BraroRel_BuildingsAnimEventListener_ObjectDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // First null request creates the empty delegate, and later ones reuse it.
            if (buildingsAnimObjectDelegate == null)
            {
                // Accepts any object, null included, and ignores it.
                buildingsAnimObjectDelegate = (object param0) =>
                    {
                    };
            }
            
            return buildingsAnimObjectDelegate;
        }
        else
        {
            // flag false binds Call without self.
            if (!flag)
            {
                DelegateFactory.BraroRel_BuildingsAnimEventListener_ObjectDelegate_Event target = new DelegateFactory.BraroRel_BuildingsAnimEventListener_ObjectDelegate_Event(func);
                BraroRel.BuildingsAnimEventListener.ObjectDelegate result = new BraroRel.BuildingsAnimEventListener.ObjectDelegate(target.Call);
                // Set after construction to record Call.
                target.method = result.Method;
                return result;
            }
            else
            {
                // Stores self and binds CallWithSelf.
                DelegateFactory.BraroRel_BuildingsAnimEventListener_ObjectDelegate_Event target = new DelegateFactory.BraroRel_BuildingsAnimEventListener_ObjectDelegate_Event(func, self);
                BraroRel.BuildingsAnimEventListener.ObjectDelegate result = new BraroRel.BuildingsAnimEventListener.ObjectDelegate(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Tests slot pos of L against ObjectDelegate.
    /// </summary>
    private bool Check_BraroRel_BuildingsAnimEventListener_ObjectDelegate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(BraroRel.BuildingsAnimEventListener.ObjectDelegate), L, pos);
    }

    private void Push_BraroRel_BuildingsAnimEventListener_ObjectDelegate(System.IntPtr L, BraroRel.BuildingsAnimEventListener.ObjectDelegate o)
    {
        // The cast selects the Delegate overload of ToLua.Push.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for System.Action&lt;DownloadHandler&gt;. The fallback is cached in
    /// downloadHandlerAction and the wrapper class is specific to this Action type.
    /// </summary>
    public System.Action<UnityEngine.Networking.DownloadHandler> System_Action_UnityEngine_Networking_DownloadHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Lazily built once, then shared.
            if (downloadHandlerAction == null)
            {
                // Ignores the DownloadHandler argument.
                downloadHandlerAction = (UnityEngine.Networking.DownloadHandler param0) =>
                    {
                    };
            }
            
            return downloadHandlerAction;
        }
        else
        {
            // flag false binds Call on a func-only wrapper.
            if (!flag)
            {
                DelegateFactory.System_Action_UnityEngine_Networking_DownloadHandler_Event target = new DelegateFactory.System_Action_UnityEngine_Networking_DownloadHandler_Event(func);
                System.Action<UnityEngine.Networking.DownloadHandler> result = new System.Action<UnityEngine.Networking.DownloadHandler>(target.Call);
                // Records Call from the finished delegate.
                target.method = result.Method;
                return result;
            }
            else
            {
                // Keeps self and binds CallWithSelf.
                DelegateFactory.System_Action_UnityEngine_Networking_DownloadHandler_Event target = new DelegateFactory.System_Action_UnityEngine_Networking_DownloadHandler_Event(func, self);
                System.Action<UnityEngine.Networking.DownloadHandler> result = new System.Action<UnityEngine.Networking.DownloadHandler>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Checks slot pos of L against Action&lt;DownloadHandler&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Networking_DownloadHandler(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Networking.DownloadHandler>), L, pos);
    }

    private void Push_System_Action_UnityEngine_Networking_DownloadHandler(System.IntPtr L, System.Action<UnityEngine.Networking.DownloadHandler> o)
    {
        // Pushes via the Delegate overload chosen by the cast.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for System.Action&lt;NotiData&gt;. The fallback is cached in notiDataAction.
    /// </summary>
    public System.Action<NotiData> System_Action_NotiData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Created on the first null request only.
            if (notiDataAction == null)
            {
                // Ignores its NotiData argument.
                notiDataAction = (NotiData param0) =>
                    {
                    };
            }
            
            return notiDataAction;
        }
        else
        {
            // flag false binds Call without self.
            if (!flag)
            {
                DelegateFactory.System_Action_NotiData_Event target = new DelegateFactory.System_Action_NotiData_Event(func);
                System.Action<NotiData> result = new System.Action<NotiData>(target.Call);
                // Assigned after construction, recording Call.
                target.method = result.Method;
                return result;
            }
            else
            {
                // Keeps self and binds CallWithSelf.
                DelegateFactory.System_Action_NotiData_Event target = new DelegateFactory.System_Action_NotiData_Event(func, self);
                System.Action<NotiData> result = new System.Action<NotiData>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Tests slot pos of L against Action&lt;NotiData&gt;.
    /// </summary>
    private bool Check_System_Action_NotiData(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<NotiData>), L, pos);
    }

    private void Push_System_Action_NotiData(System.IntPtr L, System.Action<NotiData> o)
    {
        // Cast to System.Delegate for the general Push overload.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }

    /// <summary>
    /// Factory for System.Action&lt;string&gt;. It is kept apart from UnityAction&lt;string&gt;
    /// above despite the same argument list: its cache is stringAction and its wrapper is
    /// System_Action_string_Event.
    /// </summary>
    public System.Action<string> System_Action_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Built on the first null request, independent of unityActionString.
            if (stringAction == null)
            {
                // Ignores the string argument.
                stringAction = (string param0) =>
                    {
                    };
            }
            
            return stringAction;
        }
        else
        {
            // flag false binds Call on a wrapper holding only func.
            if (!flag)
            {
                DelegateFactory.System_Action_string_Event target = new DelegateFactory.System_Action_string_Event(func);
                System.Action<string> result = new System.Action<string>(target.Call);
                // Records Call once the delegate exists.
                target.method = result.Method;
                return result;
            }
            else
            {
                // Keeps self and binds CallWithSelf.
                DelegateFactory.System_Action_string_Event target = new DelegateFactory.System_Action_string_Event(func, self);
                System.Action<string> result = new System.Action<string>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    /// <summary>
    /// Uses typeof(System.Action&lt;string&gt;), a different Type from UnityAction&lt;string&gt;.
    /// </summary>
    private bool Check_System_Action_string(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<string>), L, pos);
    }

    private void Push_System_Action_string(System.IntPtr L, System.Action<string> o)
    {
        // Pushes through the Delegate overload of ToLua.Push.
        LuaInterface.ToLua.Push(L, (System.Delegate)o);
    }
}
