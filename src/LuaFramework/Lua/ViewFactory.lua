-- The Lua view loader: the story code calls ViewFactory.load(path, nil) for a prefab or a clip
-- holder. No view is held on the Lua side here, so it answers nil and the callers that have a
-- Resources fallback load from there.
ViewFactory = {}

function ViewFactory.load(path, parent)
    return nil
end

return ViewFactory
