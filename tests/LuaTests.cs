/*
 * Checks the Lua side as the boot leaves it: bound C# fields and methods, the errors that bindings
 * raise on bad use, Lua functions turned into delegates or callbacks, gesture handlers that change
 * the handler set while running, and Util.CallMethod. Run writes each chunk to a file, runs it
 * with DoFile and then calls Chunk.run. Because every chunk starts by keeping any existing Chunk,
 * later chunks can read what earlier ones stored.
 */
using System.Collections.Generic;
using System.IO;
using Example;
using F.events;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>J24: Lua as the boot starts it, the bindings and delegates made from Lua functions.</summary>
    public class LuaTests : Fresh
    {
        /// <summary>
        /// Starts the loading scene and steps one frame so that the boot creates the Lua manager.
        /// </summary>
        LuaManager Boot()
        {
            LoadingScene.Build();
            Engine.Step(1);
            return AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua);
        }

        /// <summary>Runs a chunk as a Lua file and returns the global "result" through CallMethod.</summary>
        object[] Run(LuaManager lua, string chunk)
        {
            // Every call overwrites the same file, which is harmless because each chunk runs
            // before the next one is written.
            string file = Path.Combine(PrefsDir, "chunk.lua");
            Directory.CreateDirectory(PrefsDir);
            File.WriteAllText(file, "Chunk = Chunk or {}\n" + chunk);
            lua.DoFile(file);
            return Util.CallMethod("Chunk", "run");
        }

        [Fact]
        public void LuaReadsAndWritesTheBoundClasses()
        {
            LuaManager lua = Boot();
            // Backslashes are turned into forward slashes so the path can sit inside a Lua string
            // literal without escapes.
            string file = Path.Combine(PrefsDir, "out", "note.txt").Replace('\\', '/');
            object[] r = Run(lua, @"
function Chunk.run()
    local AppConst = LuaFramework.AppConst
    AppConst.UserId = 'u42'
    FileUtil.WriteString('" + file + @"', 'héllo')
    local rect = UnityEngine.RectInt.New(1, 2, 3, 4)
    rect.x = 5
    local data = RoleInteractiveData.InteractiveData.New()
    data.addTimeline = 'tl'
    return AppConst.UpdateMode, AppConst.GameFrameRate, AppConst.AppName, FileUtil.ReadString('" + file + @"'),
        rect.x, rect.xMax, rect:Contains(UnityEngine.RectInt.New(5, 2, 1, 1).position), data.roleId, data.addTimeline,
        F.UString.Length('héllo'), F.UString.Substring('héllo', 1, 2), FileUtil.GetMD5Hash('abc')
end");
            Assert.Equal("u42", AppConst.UserId);
            // Lua numbers come back as doubles. xMax is 5 + 3 = 8, and (5, 2) lies inside the
            // rect. UString counts "héllo" as 5 characters, and Substring(1, 2) gives "él".
            Assert.Equal(new object[] { 1.0, 30.0, "LuaFramework", "héllo", 5.0, 8.0, true, 150001.0, "tl", 5.0, "él", "900150983cd24fb0d6963f7d28e17f72" }, r);
        }

        [Fact]
        public void AWrongArgumentIsALuaErrorWithTheWrapsMessage()
        {
            LuaManager lua = Boot();
            object[] r = Run(lua, @"
function Chunk.run()
    local ok1, e1 = pcall(FileUtil.GetMD5Hash)
    local ok2, e2 = pcall(function() return UnityEngine.RectInt.New(1, 2, 3, 4).nothing end)
    local ok3, e3 = pcall(function() LuaFramework.AppConst.AppName = 'x' end)
    local ok4, e4 = pcall(function() local d = RoleInteractiveData.InteractiveData.New(); d.roleId = 'x' end)
    return ok1, e1, ok2, e2, ok3, e3, ok4, e4
end");
            Assert.Equal(false, r[0]);
            Assert.Contains("invalid arguments to method: FileUtil.GetMD5Hash", (string)r[1]);
            // Reading an unknown field on a RectInt is not an error; it gives nil.
            Assert.Equal(true, r[2]);
            Assert.Null(r[3]);
            Assert.Equal(false, r[4]);
            Assert.Contains("read-only", (string)r[5]);
            Assert.Equal(false, r[6]);
            // Assigning a string to the numeric roleId fails with a type error.
            Assert.Contains("number expected", (string)r[7]);
        }

        [Fact]
        public void ALuaFunctionRunsAsADelegateAndTheSameFunctionRemovesIt()
        {
            LuaManager lua = Boot();
            Run(lua, @"
Chunk.got = {}
function Chunk.onEvent(a, b) Chunk.got[#Chunk.got + 1] = tostring(a) .. ':' .. tostring(b) end
function Chunk.run() return Chunk.onEvent end");
            LuaFunction f = (LuaFunction)Util.CallMethod("Chunk", "run")[0];
            EventManager events = LuaHelper.GetEventManager();
            events.addListener("x", (EventManager.ManyParamsAction)DelegateTraits<EventManager.ManyParamsAction>.Create(f));
            events.Dispatch("x", 1, "a");
            // The delegate is created afresh from the same Lua function and still removes the
            // listener, so dispatch "2:b" records nothing.
            events.removeListener("x", (EventManager.ManyParamsAction)DelegateTraits<EventManager.ManyParamsAction>.Create(f));
            events.Dispatch("x", 2, "b");
            Assert.Equal(new object[] { "1:a" }, ((LuaTable)Run(lua, "function Chunk.run() return Chunk.got end")[0]).ToArray());
        }

        [Fact]
        public void ALuaCallbackHandedToABindingRunsWhenCSharpCallsIt()
        {
            LuaManager lua = Boot();
            Run(lua, @"
function Chunk.run()
    FileUtil.LoadAsync('nothing/here', function(asset) Chunk.loaded = (asset == nil) end)
end");
            // LoadAsync does not call back synchronously, so loaded is still nil here.
            Assert.Null(Run(lua, "function Chunk.run() return Chunk.loaded end")[0]);
            Engine.Step(2);
            // Two frames later the callback has run with a nil asset for the missing path.
            Assert.Equal(true, Run(lua, "function Chunk.run() return Chunk.loaded end")[0]);
        }

        [Fact]
        public void GestureHandlersThatAddOrRemoveHandlersLetTheOthersRun()
        {
            LuaManager lua = Boot();
            Engine.Step(1);
            Run(lua, @"
Got = {}
Input = UnityEngine.GameObject.Find('GameManager'):GetComponent('InputManager')
Bg = UnityEngine.GameObject.Find('Canvas/Background')
Input:AddEvent('TouchSimpleTap', Bg, function(g) Got[#Got + 1] = 'bg' Input:RemoveEvent('TouchSimpleTap', Bg) end)
Input:AddEvent('TouchSimpleTap', nil, function(g) Got[#Got + 1] = 'all' Input:AddEvent('TouchSimpleTap', nil, function() Got[#Got + 1] = 'later' end) end)
function Chunk.run() return Got end");
            GameObject bg = GameObject.Find("Canvas/Background");
            // First tap: the bg handler records "bg" and removes itself, and the global handler
            // records "all" and adds a "later" handler, which does not run during this same
            // dispatch.
            HedgehogTeam.EasyTouch.EasyTouch.RaiseGesture("SimpleTap", new Vector2(1, 1), bg);
            // Second tap: bg is gone, the global handler records "all" again, and the first
            // "later" runs once. The "later" added now does not run.
            HedgehogTeam.EasyTouch.EasyTouch.RaiseGesture("SimpleTap", new Vector2(1, 1), bg);
            List<string> got = new List<string>();
            foreach (object o in ((LuaTable)Util.CallMethod("Chunk", "run")[0]).ToArray()) got.Add((string)o);
            got.Sort();
            Assert.Equal(new[] { "all", "all", "bg", "later" }, got);
        }

        [Fact]
        public void TheTestButtonSendsThroughNetWorkCenter()
        {
            Boot();
            GameObject.Find("GameManager").AddComponent<Test>().BtnClick();
            Assert.Contains("NetWorkCenter.send", Debug.Messages);
        }

        [Fact]
        public void CallMethodReturnsTheResultsOfModuleFunc()
        {
            LuaManager lua = Boot();
            Run(lua, "function Chunk.run() end\nfunction Chunk.add(a, b) return a + b, 'sum' end");
            // Every value returned by the Lua function comes back, in order, with 2 + 3 as the
            // double 5.
            Assert.Equal(new object[] { 5.0, "sum" }, Util.CallMethod("Chunk", "add", 2, 3));
        }
    }
}
