-- The network centre that the test scene's button (Test.BtnClick) calls.
NetWorkCenter = {}

function NetWorkCenter.send(...)
    print("NetWorkCenter.send", ...)
end

return NetWorkCenter
