/*
 * Builds the level editor: a Canvas holding each editor view, with private fields set by name
 * through Set and buttons wired to the views' handlers, then a GlobalGenerator root carrying
 * LuaMain. Start registers "Creator" and "EliminateGame" with SceneManager so later loads by name
 * rebuild them, then builds once. Helper builders make the repeated parts: board row templates of
 * cells with layer children, palettes that are ChangeViews of a given ChangeType, square weight
 * lists sharing one icon template, and toggle groups with the first value on. The canvas is
 * activated only after every view is wired.
 */
using F;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using welrofen;
using static Example.SceneBuilder;

namespace Example
{
    /// <summary>
    /// The level editor's scene "Creator": "GlobalGenerator" holding welrofen.LuaMain, and the
    /// editor's "Canvas" with the level list (LCMain), the board (SquareData, cells named
    /// section/row/column with 9 layer children), goals, drop weights, settings, sections,
    /// scroll-screen rows, the selection preview, the palettes, and the save and load buttons.
    /// </summary>
    public static class CreatorScene
    {
        /// <summary>Registers the scene (LuaMain.loadBraroRel loads it) and builds it.</summary>
        public static GameObject Start()
        {
            // Each load of "Creator" by name calls Build again and makes a fresh set of editor
            // objects.
            SceneManager.RegisterScene("Creator", () => Build());
            // Lets a later load of "EliminateGame" by name build that scene too.
            EliminateScene.Register();
            return Build();
        }

        public static GameObject Build()
        {
            // Stays inactive until every view below is built and wired.
            GameObject canvas = Root("Canvas");
            canvas.AddComponent<RectTransform>();
            canvas.AddComponent<Canvas>();

            // Prefab asset of a level button: the clones must start active.
            GameObject prefabs = new GameObject("Prefabs");
            // Level button template carrying Text and Outline; it is handed to LCMain as _levelGO
            // and sits under "Prefabs", outside the canvas.
            GameObject level = Child(prefabs, "Level");
            level.AddComponent<Text>();
            level.AddComponent<Outline>();

            GameObject mainGo = Child(canvas, "LCMain");
            LCMain main = mainGo.AddComponent<LCMain>();
            Add<InputField>(mainGo, "Level");
            // Set writes fields by name, so these strings must match LCMain's field names exactly.
            Set(main, "_levelContent", Child(mainGo, "Levels").transform);
            Set(main, "_levelGO", level);
            Add<Button>(mainGo, "Create").onClick.AddListener(main.OnCreateBtn);
            Add<Button>(mainGo, "Next").onClick.AddListener(main.OnNextBtn);

            GameObject board = Child(canvas, "SquareData");
            board.AddComponent<ScrollRect>();
            SquareData squares = board.AddComponent<SquareData>();
            // _content is assigned directly as a field; the other SquareData fields go through Set
            // by name.
            squares._content = Child(board, "Content").GetComponent<RectTransform>();
            GameObject section = Child(board, "SquareView");
            // The section template is hidden.
            section.SetActive(false);
            Set(squares, "_squareView", section);
            // Two hidden row templates of 11 cells each.
            Set(squares, "_row1", Row(board, "Row1"));
            Set(squares, "_row2", Row(board, "Row2"));

            GameObject goals = Child(canvas, "TargetView");
            TargetView target = goals.AddComponent<TargetView>();
            // Three goal slots named "0", "1" and "2", each a background Image with an "icon"
            // Image and a "count" field.
            for (int i = 0; i < 3; i++)
            {
                GameObject slot = Child(goals, i.ToString());
                slot.AddComponent<Image>();
                Add<Image>(slot, "icon");
                InputField count = Add<InputField>(slot, "count");
                // count is declared inside the loop, so each listener passes its own slot's field,
                // not the last one.
                count.onEndEdit.AddListener(_ => target.OnInputFieldChangeValue(count));
            }

            GameObject weights = Child(canvas, "WeightView");
            WeightView weight = weights.AddComponent<WeightView>();
            Image weightIcon = Add<Image>(weights, "Icon");
            // The icon template gets a "value" field starting at "0"; it is then hidden and shared
            // as _temp by all three weight lists.
            Add<InputField>(weightIcon.gameObject, "value").text = "0";
            weightIcon.gameObject.SetActive(false);
            // Only the "weight" list is built with isWeight true; "current" and "global" get
            // false.
            Set(weight, "_weightGO", WeightList(weights, "weight", weightIcon, true));
            Set(weight, "_teamGO", Child(weights, "team"));
            Set(weight, "_currentGO", WeightList(weights, "current", weightIcon, false));
            Set(weight, "_globalGO", WeightList(weights, "global", weightIcon, false));
            Button addTeam = Add<Button>(weights, "AddTeam");
            addTeam.onClick.AddListener(weight.OnAddTeamBtnClick);
            // The AddTeam button's object is also given to WeightView as _addButton, besides
            // calling OnAddTeamBtnClick.
            Set(weight, "_addButton", addTeam.gameObject);
            Add<Button>(weights, "Save").onClick.AddListener(weight.OnSaveBtnClick);
            Add<Button>(weights, "Cancel").onClick.AddListener(weight.OnCancelBtnClick);

            GameObject others = Child(canvas, "OtherView");
            OtherView other = others.AddComponent<OtherView>();
            // Toggle groups for level type ("1", "2") and grade ("1", "2", "3"), with "1" on in
            // each.
            Set(other, "_levelType", Toggles(others, "levelType", "1", "2"));
            Set(other, "_grade", Toggles(others, "grade", "1", "2", "3"));
            InputField moves = Add<InputField>(others, "moves");
            // The moves field starts at "20".
            moves.text = "20";
            Set(other, "_numberIF", moves);
            Set(other, "_sideToggle", Add<Toggle>(others, "side"));

            GameObject rects = Child(canvas, "RectView");
            RectView rect = rects.AddComponent<RectView>();
            // Each letter makes an InputField named after it and fills the field named with an
            // underscore prefix; "W" goes to _W.
            foreach (string f in new[] { "W", "H", "X", "Y" }) Set(rect, "_" + f, Add<InputField>(rects, f));
            Add<Button>(rects, "OK").onClick.AddListener(rect.OnOKClick);
            Add<Button>(rects, "Delete").onClick.AddListener(rect.OnDeleteClick);

            GameObject scroll = Child(canvas, "ScrollScreenSetting");
            ScrollScreenSetting setting = scroll.AddComponent<ScrollScreenSetting>();
            GameObject table = Child(scroll, "Table");
            UITableView tableView = table.AddComponent<UITableView>();
            GameObject rowGo = Child(table, "Row");
            // The table row template is hidden and sized 300 by 40; UITableView receives its cell
            // as its only template below.
            rowGo.SetActive(false);
            UITableViewCell cell = rowGo.AddComponent<UITableViewCell>();
            rowGo.GetComponent<RectTransform>().sizeDelta = new Vector2(300, 40);
            ScrollScreenRowData rowData = Add<ScrollScreenRowData>(rowGo, "Data");
            Set(rowData, "title", Add<Text>(rowData.gameObject, "title"));
            Set(rowData, "input", Add<InputField>(rowData.gameObject, "rows"));
            // Each row's data points back at the ScrollScreenSetting, along with its title text
            // and rows field.
            Set(rowData, "scrollList", setting);
            Add<Button>(rowData.gameObject, "OK").onClick.AddListener(rowData.OnOKClick);
            Add<Button>(rowData.gameObject, "Del").onClick.AddListener(rowData.OnDelClick);
            Set(tableView, "_templates", new[] { cell });
            Set(tableView, "_content", Child(table, "Content").GetComponent<RectTransform>());
            setting.tableView = tableView;
            Add<Button>(scroll, "Add").onClick.AddListener(setting.OnAddClick);

            GameObject selected = Child(canvas, "SelectedView");
            SelectedView preview = selected.AddComponent<SelectedView>();
            Set(preview, "_icon", Add<Image>(selected, "icon"));
            // The preview's parent is a full board cell built like the board's, with layers 0 to
            // 8.
            Set(preview, "_parent", Cell(selected, "cell").transform);

            // Each palette is a ChangeView whose _type selects the ChangeType it shows.
            Palette(canvas, "Locks", ChangeType.locks);
            Palette(canvas, "Obstacles", ChangeType.Obstacle);
            Palette(canvas, "Squares", ChangeType.square);
            Palette(canvas, "Maps", ChangeType.map);
            Palette(canvas, "Bottoms", ChangeType.Bottom);
            GameObject doors = Palette(canvas, "Doors", ChangeType.door);
            // Doors additionally gets Images named "1" through "12".
            for (int id = 1; id <= 12; id++) Add<Image>(doors, id.ToString());
            // Roads, Transmits and Views also get a CreateIcon with the same ChangeType as their
            // ChangeView.
            Set(Palette(canvas, "Roads", ChangeType.road).AddComponent<CreateIcon>(), "_type", ChangeType.road);
            Set(Palette(canvas, "Transmits", ChangeType.transmit).AddComponent<CreateIcon>(), "_type", ChangeType.transmit);
            Set(Palette(canvas, "Views", ChangeType.view).AddComponent<CreateIcon>(), "_type", ChangeType.view);
            GameObject adds = Child(canvas, "AddIcon");
            AddIcon addIcon = adds.AddComponent<AddIcon>();
            Add<Button>(adds, "Road").onClick.AddListener(addIcon.OnCreateRoadIcon);
            Add<Button>(adds, "Transmit").onClick.AddListener(addIcon.OnCreateTransmitIcon);
            Add<Button>(adds, "Weight").onClick.AddListener(addIcon.OnShowWeightView);

            // The save, test, load and loading controls are Images carrying their behaviour
            // components.
            Add<Image>(canvas, "Save").gameObject.AddComponent<SaveLevelData>();
            Add<Image>(canvas, "TestGame").gameObject.AddComponent<TestGame>();
            Add<Image>(canvas, "Load").gameObject.AddComponent<LoadLevelData>();
            Add<Image>(canvas, "Loading").gameObject.AddComponent<LoadingView>();

            // The canvas is activated before GlobalGenerator is created, so LuaMain appears only
            // after every editor view is in place.
            canvas.SetActive(true);
            GameObject generator = Root("GlobalGenerator");
            generator.AddComponent<LuaMain>();
            generator.SetActive(true);
            // The canvas, not the generator, is returned as the start's root.
            return canvas;
        }

        /// <summary>A board row template: 11 cells, each an Image with SquareView and 9 children
        /// (0 conveyor, 1 road, 2 bottom, 3 square, 4 obstacle, 5 lock, 6 map, 7 door as Images,
        /// 8 the special icons' container).</summary>
        static GameObject Row(GameObject parent, string name)
        {
            // The row is hidden and serves as a template.
            GameObject row = Child(parent, name);
            row.SetActive(false);
            // Cells are named "0" through "10", each with a SquareView.
            for (int x = 0; x < 11; x++) Cell(row, x.ToString()).AddComponent<SquareView>();
            return row;
        }

        static GameObject Cell(GameObject parent, string name)
        {
            GameObject cell = Child(parent, name);
            cell.AddComponent<Image>();
            // Layers "0" through "7" are Images; "8" stays a plain child.
            for (int layer = 0; layer < 8; layer++) Add<Image>(cell, layer.ToString());
            Child(cell, "8");
            return cell;
        }

        static GameObject Palette(GameObject canvas, string name, ChangeType type)
        {
            GameObject palette = Child(canvas, name);
            // Every palette gets a ChangeView; its _type is the only field set here.
            Set(palette.AddComponent<ChangeView>(), "_type", type);
            return palette;
        }

        /// <summary>A list of square ids with one number field each, made from the icon
        /// template when the palettes load.</summary>
        static GameObject WeightList(GameObject parent, string name, Image icon, bool isWeight)
        {
            GameObject list = Child(parent, name);
            // Each list is a WeightChangeView over ChangeType.square, cloning the given icon
            // template.
            WeightChangeView view = list.AddComponent<WeightChangeView>();
            Set(view, "_type", ChangeType.square);
            Set(view, "_temp", icon);
            Set(view, "_isWeight", isWeight);
            return list;
        }

        /// <summary>A toggle group whose toggles are named by the values they write; the first
        /// is on.</summary>
        static ToggleGroup Toggles(GameObject parent, string name, params string[] values)
        {
            // Each value names its Toggle and joins the group.
            GameObject go = Child(parent, name);
            ToggleGroup group = go.AddComponent<ToggleGroup>();
            foreach (string v in values)
            {
                Toggle t = Add<Toggle>(go, v);
                t.group = group;
                // Only toggles equal to the first value start on; for ("1", "2", "3") only "1" is
                // on.
                t.isOn = v == values[0];
            }
            return group;
        }
    }
}
