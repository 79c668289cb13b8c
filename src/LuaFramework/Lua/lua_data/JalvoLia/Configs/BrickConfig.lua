-- The level editor's palettes, read through LCLuaMain.Levels: L locks, O obstacles, B squares,
-- M map, BO bottom. Entry i is id i; its icon is a Resources path to a prefab with a SpriteRenderer.
local BrickConfig = {}

BrickConfig.L = {
    {icon = "prefabs/welrofen/Icon/lock_1"},
}
BrickConfig.O = {
    {icon = "prefabs/welrofen/Icon/obstacle_1"},
    {icon = "prefabs/welrofen/Icon/obstacle_2"},
}
BrickConfig.B = {
    {icon = "prefabs/welrofen/Icon/square_1"},
    {icon = "prefabs/welrofen/Icon/square_2"},
    {icon = "prefabs/welrofen/Icon/square_3"},
}
BrickConfig.M = {
    {icon = "prefabs/welrofen/Icon/map_1"},
}
BrickConfig.BO = {
    {icon = "prefabs/welrofen/Icon/bottom_1"},
}

function BrickConfig.GetL(i) return BrickConfig.L[i] end
function BrickConfig.GetLCount() return #BrickConfig.L end
function BrickConfig.GetO(i) return BrickConfig.O[i] end
function BrickConfig.GetOCount() return #BrickConfig.O end
function BrickConfig.GetB(i) return BrickConfig.B[i] end
function BrickConfig.GetBCount() return #BrickConfig.B end
function BrickConfig.GetM(i) return BrickConfig.M[i] end
function BrickConfig.GetMCount() return #BrickConfig.M end
function BrickConfig.GetBO(i) return BrickConfig.BO[i] end
function BrickConfig.GetBOCount() return #BrickConfig.BO end

return BrickConfig
