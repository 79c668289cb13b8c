using LuaInterface;

/// <summary>
/// Registers every bound C# class into Lua, each in the module table of its namespace.
/// </summary>
public static class LuaBinder
{
    public static void Bind(LuaState L)
    {
        L.BeginModule(null);
        FileUtilWrap.Register(L);
        AILerpWrap.Register(L);
        LocalNotificationWrap.Register(L);
        RoleInteractiveDataWrap.Register(L);
        L.BeginModule("RoleInteractiveData");
        RoleInteractiveData_InteractiveDataWrap.Register(L);
        L.EndModule();
        L.BeginModule("LuaFramework");
        LuaFramework_AppConstWrap.Register(L);
        L.EndModule();
        L.BeginModule("UnityEngine");
        UnityEngine_RectIntWrap.Register(L);
        UnityEngine_ObjectWrap.Register(L);
        UnityEngine_GameObjectWrap.Register(L);
        UnityEngine_ComponentWrap.Register(L);
        L.EndModule();
        L.BeginModule("TMPro");
        TMPro_TMP_TextWrap.Register(L);
        L.EndModule();
        L.BeginModule("F");
        F_UStringWrap.Register(L);
        F_UITableViewWrap.Register(L);
        F_UITableViewCellWrap.Register(L);
        L.BeginModule("view");
        F_view_UIComponentCollectionWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.BeginModule("JalvoLia");
        JalvoLia_GameValueWrap.Register(L);
        L.EndModule();
        L.BeginModule("HedgehogTeam");
        L.BeginModule("EasyTouch");
        HedgehogTeam_EasyTouch_GestureWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.BeginModule("BraroRel");
        BraroRel_BraroRelMainWrap.Register(L);
        BraroRel_OutbackWrap.Register(L);
        L.BeginModule("view");
        BraroRel_view_ClickGameWrap.Register(L);
        BraroRel_view_VGroupWrap.Register(L);
        BraroRel_view_VBlockWrap.Register(L);
        BraroRel_view_RiverWrap.Register(L);
        BraroRel_view_VedioCameraWrap.Register(L);
        L.EndModule();
        L.BeginModule("TLPlot");
        BraroRel_TLPlot_PlotTimelineWrap.Register(L);
        L.EndModule();
        L.BeginModule("Equip");
        BraroRel_Equip_RoleWrap.Register(L);
        L.EndModule();
        L.BeginModule("Plot");
        BraroRel_Plot_PlotEventWrap.Register(L);
        BraroRel_Plot_PlotAnimationWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
    }
}
