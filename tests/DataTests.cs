using System.Collections.Generic;
using System.Reflection;
using ArabicSupport;
using Example;
using F.data;
using LuaFramework;
using LuaFramework.UI;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>J6-J8: local data, protected numbers, localisation and Arabic text.</summary>
    public class DataTests : Fresh
    {
        public class Sample
        {
            public int level;
            public string name;
            public List<int> stars;
        }

        void Boot()
        {
            LoadingScene.Build();
            Engine.Step(1);
        }

        [Fact]
        public void DataManagerKeepsValuesAcrossARestart()
        {
            Boot();
            DataManager dm = LuaHelper.GetDataManager();
            dm.SaveInt("i", 7);
            dm.SaveFloat("f", 1.5f);
            dm.SaveString("s", "text");
            dm.SaveBoolean("b", true);
            dm.SaveObject("o", new Sample { level = 3, name = "n", stars = new List<int> { 1, 2 } });
            dm.SaveString("gone", "x");
            dm.DeleteKey("gone");
            Restart();
            Boot();
            dm = LuaHelper.GetDataManager();
            Assert.Equal(7, dm.LoadInt("i"));
            Assert.Equal(1.5f, dm.LoadFloat("f"));
            Assert.Equal("text", dm.LoadString("s"));
            Assert.True(dm.LoadBoolean("b"));
            Sample o = dm.GetDataObject<Sample>("o");
            Assert.Equal(new object[] { 3, "n", 1, 2 }, new object[] { o.level, o.name, o.stars[0], o.stars[1] });
            Assert.Null(dm.LoadString("gone"));
            Assert.Null(dm.GetDataObject<Sample>("none"));
            dm.DeleteAll();
            Assert.Equal(0, dm.LoadInt("i"));
        }

        [Fact]
        public void LuaKeepsDataForTheNextRunAndReadsWordsAndArabic()
        {
            Boot();
            RunLua(@"
local dm = LuaFramework.LuaHelper.GetDataManager()
dm:SaveInt('level', 7) dm:SaveFloat('volume', 0.5) dm:SaveString('name', 'Ann') dm:SaveBoolean('music', true)
F.data.DataContainer.getInstance():SetValue('coins', 10)");
            Assert.Equal(10.0, DataContainer.getInstance().GetValue("coins"));
            Restart();
            Boot();
            object[] r = RunLua(@"
local dm = LuaFramework.LuaHelper.GetDataManager()
local words = UnityEngine.GameObject.Find('GameManager'):GetComponent('LocalizationManager')
return dm:LoadInt('level'), dm:LoadFloat('volume'), dm:LoadString('name'), dm:LoadBoolean('music'), dm:LoadString('none'),
    words:Get('Loading'), words:Get('NoSuchKey'), ArabicSupport.ArabicFixer.Fix('السلام عليكم')");
            Assert.Equal(new object[] { 7.0, 0.5, "Ann", true, null, "Loading...", null }, r[..7]);
            Assert.Equal("FEE2 FEDC FEF4 FEE0 FECB 0020 FEE1 FEFC FEB4 FEDF FE8D", Codes((string)r[7]));
        }

        [Fact]
        public void DataContainerSetsOverwritesAndClears()
        {
            DataContainer c = DataContainer.getInstance();
            c.clear();
            c.SetValue("k", 1);
            c.SetValue("k", 2);
            Assert.Equal(2, c.GetValue("k"));
            Assert.True(c.Contains("k") && c.ContainsValue(2) && !c.ContainsValue(1));
            Assert.Null(c.GetValue("none"));
            c.clear();
            Assert.False(c.Contains("k"));
        }

        [Fact]
        public void ProtectedNumbersComputeAndCatchTampering()
        {
            SecInt.Init();
            SecLong.Init();
            SecInt a = 40;
            SecLong big = 5000000000L;
            SecBool yes = true, no = false;
            a++;
            Assert.Equal(44, a + 3);
            Assert.Equal(31, a - 10);
            Assert.True(a > 40 && a <= 41 && a == 41 && a != 40);
            Assert.Equal(5000000001L, big + 1);
            Assert.True(yes && !no);

            long[] copies = (long[])typeof(SecInt).GetField("bigValue", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(a);
            int index = (int)typeof(SecInt).GetField("bigIndex", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            copies[index] += 1;
            Assert.Equal(int.MaxValue, (int)a);
            long[] longCopies = (long[])typeof(SecLong).GetField("bigValue", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(big);
            int longIndex = (int)typeof(SecLong).GetField("bigIndex", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            int code = (int)typeof(SecLong).GetField("bigCode", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            longCopies[longIndex] += code;
            Assert.Equal(long.MaxValue, (long)big);
        }

        [Fact]
        public void TheSameTextEncryptsDifferentlyEachTimeAndBothDecryptBack()
        {
            string key = "1234567890abcdef", text = "4200000000000000" + key;
            string a = Security.SecurityCoder.AesEncrypt(text, key), b = Security.SecurityCoder.AesEncrypt(text, key);
            Assert.NotEqual(a, b);
            Assert.Equal(new[] { text, text }, new[] { Security.SecurityCoder.AesDecrypt(a, key), Security.SecurityCoder.AesDecrypt(b, key) });
        }

        [Fact]
        public void LabelsShowTheWordOfTheirKeyAndFollowTheLanguage()
        {
            Boot();
            GameObject canvas = GameObject.Find("Canvas");
            Text keyed = SceneBuilder.Add<Text>(canvas, "keyed");
            keyed.gameObject.AddComponent<UILocalize>().key = "Loading";
            Text byText = SceneBuilder.Add<Text>(canvas, "byText");
            byText.text = "Yes";
            byText.gameObject.AddComponent<UILocalize>();
            Text unknown = SceneBuilder.Add<Text>(canvas, "unknown");
            unknown.text = "Nothing";
            unknown.gameObject.AddComponent<UILocalize>();
            Engine.Step(1);
            Assert.Equal(new[] { "Loading...", "Yes", "Nothing" }, new[] { keyed.text, byText.text, unknown.text });

            LocalizationManager lm = AppFacade.Instance.GetManager<LocalizationManager>(ManagerName.Localization);
            typeof(LocalizationManager).GetMethod("InitLanguages", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lm, new object[] { "Chinese" });
            Assert.Equal(new[] { "加载中...", "是", "Nothing" }, new[] { keyed.text, byText.text, unknown.text });
            Assert.Equal("Chinese", lm.CurrentLanguage);

            Assert.Equal("US", lm.GetCountry());
            Application.platform = RuntimePlatform.WindowsEditor;
            Assert.Equal("no WindowsEditor platform", lm.GetCountry());
        }

        [Fact]
        public void DeviceLanguageIsLoadedAtStart()
        {
            Application.systemLanguage = SystemLanguage.Chinese;
            Boot();
            Assert.Equal("更新", AppFacade.Instance.GetManager<LocalizationManager>(ManagerName.Localization).Get("Update"));
        }

        static string Codes(string s)
        {
            List<string> codes = new List<string>();
            foreach (char c in s) codes.Add(((int)c).ToString("X4"));
            return string.Join(" ", codes);
        }

        [Fact]
        public void ArabicIsShapedInDisplayOrderAndOtherTextIsKept()
        {
            Assert.Equal("FEE2 FEDC FEF4 FEE0 FECB 0020 FEE1 FEFC FEB4 FEDF FE8D", Codes(ArabicFixer.Fix("السلام عليكم")));
            string[] lines = ArabicFixer.Fix("لا\nلا").Split('\n');
            Assert.Equal(new[] { "FEFB", "FEFB" }, new[] { Codes(lines[0].Trim()), Codes(lines[1].Trim()) });
            Assert.Equal("Hello, world 123", ArabicFixer.Fix("Hello, world 123"));
        }
    }
}
