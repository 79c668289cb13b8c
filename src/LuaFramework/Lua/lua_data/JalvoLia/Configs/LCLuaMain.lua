LCLuaMain = {}

LCLuaMain.level = {1,}
LCLuaMain.BrickConfig =require("lua_data/JalvoLia/Configs/BrickConfig") 
function LCLuaMain.GetLevel(lv)
	package.loaded["lua_data.JalvoLia.Configs.level_"..lv] = nil
	return require("lua_data.JalvoLia.Configs.level_"..lv)
end

function LCLuaMain.Levels()
	return LCLuaMain.level, LCLuaMain.GetLevel, LCLuaMain.BrickConfig
end

function main() 
	return LCLuaMain
end 
return LCLuaMain.level