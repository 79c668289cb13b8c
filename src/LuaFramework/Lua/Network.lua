-- The Lua side of the network: NetworkManager calls Start and Unload, and socket messages arrive
-- in OnSocket through the DispatchMessage command.
Network = {}

function Network.Start()
end

function Network.Unload()
end

function Network.OnSocket(key, data)
    print("Network.OnSocket", key, data)
end

return Network
