-- The Lua loader of the animation-event story scenes: PlotConfig loads the objects its scene lacks
-- (load, a Resources path), PlotHangingPoint the objects it hangs (loadObject, a name under
-- prefabs/plot/), each made under the given parent and named as its prefab; PlotAnimation asks
-- for the clip reserved for an event (path: Anims/<object>/<event>), which is added to the
-- Animation under the event's name. Each answers nil where no resource is.
PlotLoader = {}

function PlotLoader.load(path, parent)
    local prefab = UnityEngine.Resources.Load(path)
    if prefab == nil then return nil end
    local go = UnityEngine.Object.Instantiate(prefab, parent)
    go.name = prefab.name
    return go
end

function PlotLoader.loadObject(name, parent)
    return PlotLoader.load("prefabs/plot/" .. name, parent)
end

function PlotLoader.path(anim, name)
    local clip = UnityEngine.Resources.Load("Anims/" .. anim.name .. "/" .. name)
    if clip == nil then return nil end
    anim:AddClip(clip, name)
    return name
end

return PlotLoader
