-- The Lua loader of the animation-event story scenes: PlotConfig loads the objects its scene lacks
-- (load), PlotHangingPoint the objects it hangs (loadObject), PlotAnimation maps an event to a clip
-- name (path). No object or mapping is held on the Lua side here, so each answers nil and the
-- callers skip the entry.
PlotLoader = {}

function PlotLoader.load(path, parent)
    return nil
end

function PlotLoader.loadObject(name, parent)
    return nil
end

function PlotLoader.path(anim, name)
    return nil
end

return PlotLoader
