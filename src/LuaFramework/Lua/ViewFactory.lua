-- The Lua view loader: the story code calls ViewFactory.load(path, nil) for a prefab or a clip
-- holder, and instantiates what it gets. It answers the asset at that Resources path, or nil
-- where there is none, and the callers that have a Resources fallback of their own try it.
ViewFactory = {}

function ViewFactory.load(path, parent)
    return UnityEngine.Resources.Load(path)
end

return ViewFactory
