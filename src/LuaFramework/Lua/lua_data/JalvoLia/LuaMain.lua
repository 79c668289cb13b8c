-- The match-3 module's Lua entry: JalvoLiaMain.StartGame runs this file, then EGLuaMain.Init.
-- Init loads the level the editor saved and hands it to the C# board.
require("lua_data/JalvoLia/Configs/LCLuaMain")

EGLuaMain = {}

function EGLuaMain.Init(lv, fromEditor)
    local level = LCLuaMain.GetLevel(lv)
    local GameValue = JalvoLia.GameValue
    GameValue.initLevelData(level)
    GameValue.GAME_SIZE = UnityEngine.RectInt.New(0, 0, level.width, level.height)
    GameValue.MOVE_SIZE = GameValue.GAME_SIZE
end

function EGLuaMain.OnDestroy()
end

return EGLuaMain
