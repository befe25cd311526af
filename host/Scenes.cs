// The game's scenes, built as Unity would load them: one GameObject per script, named after its class, and every
// public field filled before the first Awake, as a scene's saved references would be. UI and GameObject fields get
// their own object named "Owner.field" (arrays "Owner.field[i]") so that the start program can print them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;

/// <summary>
/// Scenes maps scene names to builders. Each builder starts with Reset, so Watched and Panels
/// describe only the last scene built, and `scripts` holds one instance per script type for that
/// scene.
/// </summary>
public static class Scenes
{
    // The objects the builders made for the scripts' fields, in order: the start program prints their changes.
    public static readonly List<GameObject> Watched = new List<GameObject>();
    // Of those, the ones held in GameObject fields: the panels and pictures that the scripts show and hide.
    public static readonly HashSet<GameObject> Panels = new HashSet<GameObject>();

    /// <summary>
    /// Each type gets one object named after it. When Make fills a field of one of these types, it
    /// hands out this same instance; a script type not added to the scene leaves such fields null.
    /// </summary>
    static readonly Type[] mainScripts =
    {
        typeof(DataManager), typeof(LifeDataManager), typeof(PracticeDataManager), typeof(RecordManager),
        typeof(TeamDataManager), typeof(MentorDataManager), typeof(MentorEquipedManager), typeof(MentorManager),
        typeof(LeagueManager), typeof(LeagueGameManager), typeof(SoccerManager), typeof(PracticeManager),
        typeof(TrainManager), typeof(TutorialManager), typeof(LifeManager), typeof(CostumeManager),
        typeof(CharacterManager), typeof(SoundManager), typeof(SettingManager), typeof(LanguageManager),
        typeof(DrinkManager), typeof(ExitManager), typeof(MiniGameManager), typeof(MissionManager),
        typeof(RankingManager), typeof(AdmobManager), typeof(FbManager), typeof(InputFollow),
    };

    // The lengths the scripts index: their loops and highest indexes.
    static readonly Dictionary<string, int> arrayLengths = new Dictionary<string, int>
    {
        { "RecordManager.recordDataTxt", 6 }, { "RecordManager.trophy", 23 }, { "RecordManager.trophyBlockTxt", 23 },
        { "DataManager.trainLevelTxt", 8 }, { "DataManager.trainExpTxt", 8 }, { "DataManager.trainExpSlider", 8 },
        { "DataManager.allTeamLogos", 3 }, { "DataManager.allChangeTeamLogos", 20 }, { "DataManager.openingImgs", 4 },
        { "LanguageManager.mainTxt", 102 }, { "LanguageManager.trainTxt", 16 }, { "LanguageManager.leagueTxt", 30 },
        { "LanguageManager.mentorTxt", 65 }, { "LanguageManager.mentorNameTxt", 40 }, { "LanguageManager.liveTxt", 96 },
        { "LanguageManager.shopTxt", 31 }, { "LanguageManager.missionTxt", 12 }, { "LanguageManager.menuTxt", 52 },
        { "LanguageManager.cutSceneTxt", 38 }, { "LanguageManager.helpTxt", 21 }, { "LanguageManager.etcTxt", 58 },
        { "LanguageManager.popupTxt", 69 }, { "LanguageManager.tutoTxt", 10 },
        { "TrainManager.selectedTrainPanel", 8 }, { "TrainManager.trainAnims", 8 },
        { "TutorialManager.tutoDirection", 9 }, { "TutorialManager.helpPanels", 6 },
        { "LifeDataManager.playingHobbyItemButton", 10 }, { "LifeDataManager.hobbyCoolTimeSlider", 10 },
        { "MentorEquipedManager.equipedManagerButtons", 6 }, { "MentorEquipedManager.equipedPlayerButtons", 34 },
        { "MentorEquipedManager.nonPlayerSlotImg", 3 }, { "MentorEquipedManager.onPlayerSlotImg", 3 },
        { "MentorEquipedManager.managerCharacter", 6 }, { "MentorEquipedManager.playerCharacter", 34 },
        { "MentorEquipedManager.equipedPlayerDataTxt", 8 }, { "MentorEquipedManager.equipedManagerDataTxt", 4 },
        { "MentorEquipedManager.playerInfoDataPanel", 4 }, { "MentorEquipedManager.playerInfoNextDataPanel", 4 },
        { "MentorEquipedManager.managerInfoDataPanel", 2 }, { "MentorEquipedManager.managerInfoNextDataPanel", 2 },
        { "MentorEquipedManager.playerInfoDataTitleTxt", 4 }, { "MentorEquipedManager.playerInfoDataTxt", 4 },
        { "MentorEquipedManager.playerInfoNextDataTxt", 4 }, { "MentorEquipedManager.managerInfoDataTitleTxt", 2 },
        { "MentorEquipedManager.managerInfoDataTxt", 2 }, { "MentorEquipedManager.managerInfoNextDataTxt", 2 },
        { "SoundManager.mainBgmSound", 3 }, { "SoundManager.leagueBgmSound", 6 },
        { "MiniGameManager.miniGameCharacter", 3 }, { "MiniGameManager.betTargetBtns", 4 },
        { "MissionManager.missionRewardButtons", 12 }, { "MissionManager.missionRewardTxt", 12 }, { "MissionManager.missionNumTxt", 12 },
        { "LifeManager.ownCostumeItemTxt", 35 }, { "LifeManager.coinCostumeItemView", 35 },
        { "LifeManager.ownShoppingItemTxt", 15 }, { "LifeManager.coinShoppingItemView", 15 },
        { "LifeManager.equipedCarButtons", 10 }, { "LifeManager.unEquipedCarButtons", 10 },
        { "LifeManager.ownPropertyItemTxt", 10 }, { "LifeManager.coinPropertyItemView", 10 },
        { "LifeManager.playingHobbyChildrenPanel", 10 }, { "LifeManager.playingHobbyRandomPanel", 30 },
        { "MentorManager.mentorResetLvTxt", 40 }, { "MentorManager.mentorResetGoldTxt", 40 },
        { "MentorManager.playerOwnLvTxt", 34 }, { "MentorManager.managerOwnLvTxt", 6 },
        { "MentorManager.mentorGetButtons", 40 }, { "MentorManager.mentorResetPanels", 40 },
        { "MentorManager.notOwnedPlayerIcon", 34 }, { "MentorManager.ownedPlayerIcon", 34 },
        { "MentorManager.notOwnedManagerIcon", 6 }, { "MentorManager.ownedManagerIcon", 6 },
        { "LeagueManager.teamInfo", 16 }, { "LeagueManager.teamInfo.teamInfoTxt", 10 },
        { "CharacterManager.characters", 3 }, { "CharacterManager.cars", 10 },
        { "CostumeManager.hairSprites", 9 }, { "CostumeManager.clothesSprites", 13 }, { "CostumeManager.shoesSprites", 6 },
        { "CostumeManager.ballSprites", 4 }, { "CostumeManager.accSprites", 3 },
    };

    // GameObject fields start hidden (the scripts show them) but for these; other fields start shown but for these.
    static readonly HashSet<string> shownAtStart = new HashSet<string>
    {
        "TitleManager.startTxt", "SoccerManager.ground", "SoccerManager.ballZone", "SoccerManager.lineInitial",
        "MiniGameManager.mainSprite", "MiniGameManager.mainCanvas",
    };
    /// <summary>
    /// Unlike shownAtStart, this set is checked against the full label with its indexes. An array
    /// element would need its own "[i]" entry here.
    /// </summary>
    static readonly HashSet<string> hiddenAtStart = new HashSet<string>
    {
        "LifeManager.costumeEquipButton", "LifeManager.lifeItemBuyButton", "LifeManager.hobbyPlayButton",
        "LifeDataManager.propertyRewardButton_1", "LifeDataManager.propertyRewardButton_2",
        "LifeDataManager.propertyRewardButton_3", "LifeDataManager.propertyRewardButton_4",
        "MiniGameManager.scoreEffectTxt", "TeamDataManager.seasonTxt", "TrainManager.trainResultTxt",
        "SoccerManager.checkOutCollider_up", "SoccerManager.checkOutCollider_down",
        "SoccerManager.checkOutCollider_left", "SoccerManager.checkOutCollider_right",
    };
    // Objects that carry more than their field's type: what the scripts fetch from them.
    static readonly Dictionary<string, Type[]> extraComponents = new Dictionary<string, Type[]>
    {
        { "MentorEquipedManager.playerCharacter", new[] { typeof(Animator) } },
        { "MentorEquipedManager.managerCharacter", new[] { typeof(Animator) } },
        { "MiniGameManager.miniGameCharacter", new[] { typeof(Animator) } },
        { "LifeManager.equipedCarButtons", new[] { typeof(Button), typeof(Image) } },
        { "LifeManager.unEquipedCarButtons", new[] { typeof(Button), typeof(Image) } },
    };
    // Buttons that sit in a panel: hidden with it.
    static readonly Dictionary<string, string> parents = new Dictionary<string, string>
    {
        { "MentorEquipedManager.equipedPlayerYesButton", "MentorEquipedManager.playerEquipedPanel" },
        { "MentorEquipedManager.equipedPlayerUnequipedButton", "MentorEquipedManager.playerUnEquipedPanel" },
        { "MentorEquipedManager.equipedManagerYesButton", "MentorEquipedManager.managerEquipedPanel" },
        { "MentorEquipedManager.equipedManagerUnequipedButton", "MentorEquipedManager.managerUnEquipedPanel" },
        { "LifeManager.costumeEquipButton", "LifeManager.lifeItemInfoPanel" },
        { "LifeManager.lifeItemBuyButton", "LifeManager.lifeItemInfoPanel" },
        { "LifeManager.hobbyPlayButton", "LifeManager.lifeItemInfoPanel" },
    };
    // Fields that the scripts set themselves at run time.
    static readonly HashSet<string> leftEmpty = new HashSet<string> { "SoccerManager.lineTemp" };

    /// <summary>
    /// Replaced by Reset. Get throws KeyNotFoundException for a type not added to the current
    /// scene.
    /// </summary>
    static Dictionary<Type, MonoBehaviour> scripts;

    public static void Register()
    {
        Engine.RegisterScene("Title", BuildTitle);
        Engine.RegisterScene("Main", BuildMain);
    }

    static void BuildTitle()
    {
        // The Title scene holds only TitleManager; FillAll gives its fields their objects.
        Reset();
        Add(typeof(TitleManager));
        FillAll();
    }

    static void BuildMain()
    {
        Reset();
        // The scripts come first so Get works in the builders. Pitch, training and shared objects
        // are assigned by hand before FillAll, which skips fields that are already set.
        // SetSceneValues needs the filled objects, and the prefabs come last, outside Watched.
        foreach (Type t in mainScripts) Add(t);
        BuildPitch();
        BuildTraining();
        BuildShared();
        FillAll();
        SetSceneValues();
        BuildPrefabs();
    }

    // What the scene itself holds: buttons inside their panels, the buttons' wiring and the sliders' values.
    static void SetSceneValues()
    {
        // Each mentorGetButtons[i] goes into mentorResetPanels[i] for i from 0 to 39, matching the
        // length of 40 that both arrays get.
        var offers = Enumerable.Range(0, 40).Select(i => new KeyValuePair<string, string>("MentorManager.mentorGetButtons[" + i + "]", "MentorManager.mentorResetPanels[" + i + "]"));
        // Watched.First throws if a name is missing, so every name in these pairs has to be a
        // field object of this scene.
        foreach (var pair in parents.Concat(offers)) Watched.First(g => g.name == pair.Key).transform.SetParent(Watched.First(g => g.name == pair.Value).transform, false);

        // the buttons' onClick, which the scripts leave to the scene
        MissionManager mission = Get<MissionManager>();
        LifeDataManager life = Get<LifeDataManager>();
        LifeManager lifeMgr = Get<LifeManager>();
        MiniGameManager miniGame = Get<MiniGameManager>();
        // The method group becomes an Action<int>: button i calls ButtonGetReward(i).
        Wire(mission.missionRewardButtons, mission.ButtonGetReward);
        // The index is shifted by one: the first button calls ButtonGetPropertyReward(1), the
        // fourth ButtonGetPropertyReward(4).
        Wire(new[] { life.propertyRewardButton_1, life.propertyRewardButton_2, life.propertyRewardButton_3, life.propertyRewardButton_4 }, i => life.ButtonGetPropertyReward(i + 1));
        Wire(life.playingHobbyItemButton, lifeMgr.ButtonHobby);
        // The car entries are GameObjects, and their Buttons come from the extra components table.
        Wire(lifeMgr.equipedCarButtons.Select(g => g.GetComponent<Button>()).ToArray(), lifeMgr.ButtonEquipedCar);
        Wire(lifeMgr.unEquipedCarButtons.Select(g => g.GetComponent<Button>()).ToArray(), lifeMgr.ButtonUnEquipedCar);
        miniGame.kickButton.onClick.AddListener(miniGame.ButtonKickBall);

        // the rent's first countdown (LifeDataManager restarts it at 600 s)
        foreach (Slider rent in new[] { life.propertyTimeSlider_1, life.propertyTimeSlider_2, life.propertyTimeSlider_3, life.propertyTimeSlider_4 })
        {
            rent.maxValue = 600f;
            rent.value = 600f;
        }
    }

    static void Wire(Button[] buttons, Action<int> onClick)
    {
        for (int i = 0; i < buttons.Length; i++)
        {
            // A copy of the index for the closure. Capturing i itself would make every listener
            // see buttons.Length once the loop ends.
            int index = i;
            buttons[i].onClick.AddListener(() => onClick(index));
        }
    }

    static void Reset()
    {
        // The builders run on every scene load, so the previous scene's lists are dropped first.
        Watched.Clear();
        Panels.Clear();
        scripts = new Dictionary<Type, MonoBehaviour>();
    }

    static void Add(Type t)
    {
        // The object is named after the class. The Component that AddComponent returns is cast so
        // Get can hand it back typed.
        scripts[t] = (MonoBehaviour)new GameObject(t.Name).AddComponent(t);
    }

    static T Get<T>() where T : MonoBehaviour { return (T)scripts[typeof(T)]; }

    // SoccerManager's pitch: the ball (BALL) with its BallController and Rigidbody, the keeper with 4 sprites, the
    // out lines, the goal (GOAL) and the main camera looking down on it.
    static void BuildPitch()
    {
        SoccerManager soccer = Get<SoccerManager>();
        // The ground starts shown. The keeper and the out lines become its children, so hiding the
        // ground hides them too.
        soccer.ground = Field("SoccerManager.ground", true);
        Transform ground = soccer.ground.transform;

        // The ball starts hidden, carrying its controller, physics body and collider. The scripts'
        // ball fields point into this one object.
        soccer.playerBall = Field("SoccerManager.playerBall", false, typeof(BallController), typeof(Rigidbody), typeof(SphereCollider));
        soccer.playerBall.tag = "BALL";
        soccer.ballMgr = soccer.playerBall.GetComponent<BallController>();
        soccer.ballRigid = soccer.playerBall.GetComponent<Rigidbody>();

        soccer.keeper = Field("SoccerManager.keeper", false, typeof(Animator), typeof(BoxCollider));
        soccer.keeper.transform.SetParent(ground, false);
        soccer.keeperAnim = soccer.keeper.GetComponent<Animator>();
        // Four sprite children under the keeper. Their names are not "Owner.field" labels and they
        // do not go into Watched, so they are never printed.
        for (int i = 0; i < 4; i++)
            new GameObject("keeper.sprite" + i, typeof(SpriteRenderer)).transform.SetParent(soccer.keeper.transform, false);

        // Each out line is created hidden, with its collider, by calling Field directly.
        soccer.checkOutCollider_up = OutLine("SoccerManager.checkOutCollider_up", ground);
        soccer.checkOutCollider_down = OutLine("SoccerManager.checkOutCollider_down", ground);
        soccer.checkOutCollider_left = OutLine("SoccerManager.checkOutCollider_left", ground);
        soccer.checkOutCollider_right = OutLine("SoccerManager.checkOutCollider_right", ground);

        // The goal is not a field object and is not watched. It is found by its GOAL tag.
        var goal = new GameObject("Goal", typeof(BoxCollider));
        goal.tag = "GOAL";
        goal.transform.position = new Vector3(-0.1f, 0.75f, -1.2f);
        // The assist points sit 0.25 to either side of the goal's x of -0.1, at -0.35 and 0.15,
        // with the same height and depth.
        soccer.assistPos_Left = new GameObject("SoccerManager.assistPos_Left").transform;
        soccer.assistPos_Left.position = new Vector3(-0.35f, 0.75f, -1.2f);
        soccer.assistPos_Right = new GameObject("SoccerManager.assistPos_Right").transform;
        soccer.assistPos_Right.position = new Vector3(0.15f, 0.75f, -1.2f);

        var camera = new GameObject("Main Camera", typeof(Camera));
        camera.tag = "MainCamera";
        // Six units above the pitch and turned 90° about x, so it looks straight down.
        camera.transform.position = new Vector3(0f, 6f, -2f);
        camera.transform.rotation = Quaternion.Euler(90f, 0f, 0f);
    }

    /// <summary>
    /// Returns a Transform because the out-line fields hold Transforms. The OUT tag is how the four
    /// are recognised.
    /// </summary>
    static Transform OutLine(string label, Transform ground)
    {
        GameObject line = Field(label, false, typeof(BoxCollider));
        line.tag = "OUT";
        line.transform.SetParent(ground, false);
        return line.transform;
    }

    // The 8 training characters: each sits in its selectedTrainPanel, is that skill's trainAnims[i] and carries a
    // TrainAnimControl, with the clips' events played by TrainClipEvents.
    static void BuildTraining()
    {
        TrainManager train = Get<TrainManager>();
        // The arrays are made here with 8 elements, so FillAll sees them as set and leaves them
        // alone.
        train.selectedTrainPanel = new GameObject[8];
        train.trainAnims = new Animator[8];
        for (int i = 0; i < 8; i++)
        {
            train.selectedTrainPanel[i] = Field("TrainManager.selectedTrainPanel[" + i + "]", false);
            // The characters start active but sit inside hidden panels, so they appear only when a
            // panel is shown.
            GameObject character = Field("TrainManager.trainAnims[" + i + "]", true, typeof(Animator), typeof(TrainAnimControl), typeof(TrainClipEvents));
            character.transform.SetParent(train.selectedTrainPanel[i].transform, false);
            train.trainAnims[i] = character.GetComponent<Animator>();
            var control = character.GetComponent<TrainAnimControl>();
            // These references are set by hand; FillAll skips these two script types.
            control.trainMgr = train;
            control.trainAnim = train.trainAnims[i];
            control.soundMgr = Get<SoundManager>();
            var events = character.GetComponent<TrainClipEvents>();
            events.control = control;
            events.anim = train.trainAnims[i];
        }
    }

    // Scene objects that two scripts hold.
    static void BuildShared()
    {
        DrinkManager drink = Get<DrinkManager>();
        drink.drinkPanel = Field("DrinkManager.drinkPanel", false);
        // One drink panel object is held by two managers.
        Get<TrainManager>().drinkPanel = drink.drinkPanel;

        MiniGameManager miniGame = Get<MiniGameManager>();
        miniGame.mainCanvas = Field("MiniGameManager.mainCanvas", true);
        // LeagueGameManager gets the same canvas as MiniGameManager.
        Get<LeagueGameManager>().mainCanvas = miniGame.mainCanvas;
        miniGame.soccerBall = Field("MiniGameManager.soccerBall", false, typeof(Rigidbody2D));
        miniGame.ballRigid = miniGame.soccerBall.GetComponent<Rigidbody2D>();
        // Make gives a shown Slider object under this label. The listener ignores the new value
        // and just calls the script.
        miniGame.betMoneySlider = (Slider)Make(typeof(Slider), "MiniGameManager.betMoneySlider");
        miniGame.betMoneySlider.onValueChanged.AddListener(v => miniGame.BetMoneyChange());

        DataManager data = Get<DataManager>();
        data.teamNameInput = (InputField)Make(typeof(InputField), "DataManager.teamNameInput");
        // Each edit of the input's text calls the script's handler; the text passed in is ignored.
        data.teamNameInput.onValueChanged.AddListener(t => data.EditTeamNameText());
        data.teamChangeNameInput = (InputField)Make(typeof(InputField), "DataManager.teamChangeNameInput");
        data.teamChangeNameInput.onValueChanged.AddListener(t => data.EditChangeTeamNameText());

        // the pro character (Lv.61 and up) wears the costumes
        CharacterManager character = Get<CharacterManager>();
        // Make reads the length of 3 from arrayLengths. "CharacterManager.characters" is not in
        // shownAtStart, so all three characters start hidden.
        character.characters = (GameObject[])Make(typeof(GameObject[]), "CharacterManager.characters");
        CostumeManager costume = Get<CostumeManager>();
        foreach (string part in new[] { "hair", "clothes", "shoes", "ball", "acc" })
        {
            // The five renderers become children of characters[2]. They are assigned by
            // reflection, so each "<part>Renderer" must be a public field of CostumeManager.
            var renderer = (SpriteRenderer)Make(typeof(SpriteRenderer), "CostumeManager." + part + "Renderer");
            renderer.transform.SetParent(character.characters[2].transform, false);
            typeof(CostumeManager).GetField(part + "Renderer").SetValue(costume, renderer);
        }
    }

    // Enemy_* and Team_* for Resources.Load: the controller, an Animator, a collider and 5 sprites with its children.
    static void BuildPrefabs()
    {
        // Eight directions, each giving one Enemy_ and one Team_ prefab: 16 in all.
        foreach (string side in new[] { "Left", "Left_Front", "Front", "Right_Front", "Right", "Right_Back", "Back", "Left_Back" })
        {
            Prefab("Enemy_" + side, typeof(EnemyController));
            Prefab("Team_" + side, typeof(TeamController));
        }
    }

    static void Prefab(string name, Type controller)
    {
        // The root's SpriteRenderer plus four children make the five sprites. The prefabs are
        // neither watched nor filled.
        var go = new GameObject(name, typeof(SpriteRenderer), typeof(Animator), typeof(BoxCollider), controller);
        for (int i = 0; i < 4; i++)
            new GameObject(name + ".sprite" + i, typeof(SpriteRenderer)).transform.SetParent(go.transform, false);
        Engine.RegisterPrefab(name, go);
    }

    static void FillAll()
    {
        // The scene scripts come first. Then come the scripts on the watched objects and their
        // children, inactive ones included, such as BallController on the ball, each labelled by
        // its own type name.
        foreach (MonoBehaviour script in scripts.Values) Fill(script, script.GetType().Name);
        // Copied because Fill adds objects to Watched during the loop; the objects it adds are not
        // visited.
        foreach (GameObject go in Watched.ToList())
            foreach (MonoBehaviour mb in go.GetComponentsInChildren<MonoBehaviour>(true))
                if (!(mb is TrainAnimControl) && !(mb is TrainClipEvents)) Fill(mb, mb.GetType().Name);
    }

    // Fills the fields that nothing has set yet.
    static void Fill(object owner, string prefix)
    {
        foreach (FieldInfo f in owner.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            string label = prefix + "." + f.Name;
            // An array is judged by its element type, so arrays of ints or strings are skipped as
            // well.
            Type t = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
            if (leftEmpty.Contains(label) || t.IsValueType || t == typeof(string)) continue;
            // A field that is already non-null is kept. An empty array counts as unset and is
            // replaced.
            if (f.GetValue(owner) is object set && !(set is Array a && a.Length == 0)) continue;
            f.SetValue(owner, Make(f.FieldType, label));
        }
    }

    static object Make(Type t, string label)
    {
        if (typeof(MonoBehaviour).IsAssignableFrom(t))
        {
            MonoBehaviour script;
            // A script-typed field gets the scene's instance of that type, or null.
            return scripts.TryGetValue(t, out script) ? script : null;
        }
        // A GameObject starts hidden unless its label without indexes is in shownAtStart. Field
        // makes it a panel.
        if (t == typeof(GameObject)) return Field(label, shownAtStart.Contains(Unindexed(label)));
        // Sprites and clips take the field's label as their name, so SpriteName prints the field
        // path.
        if (t == typeof(Sprite)) return new Sprite { name = label };
        if (t == typeof(AudioClip)) return new AudioClip { name = label };
        if (typeof(Component).IsAssignableFrom(t))
        {
            var types = new List<Type> { t };
            // A Button also gets an Image.
            if (t == typeof(Button)) types.Add(typeof(Image));
            GameObject go = Field(label, !hiddenAtStart.Contains(label), types.ToArray());
            // Transform fields get the object's transform; other component fields get the
            // component itself.
            return t == typeof(Transform) || t == typeof(RectTransform) ? go.transform : go.GetComponent(t);
        }
        if (t.IsArray)
        {
            // An array missing from arrayLengths throws KeyNotFoundException. Row arrays chain
            // their labels: "LeagueManager.teamInfo[3].teamInfoTxt" is looked up without indexes,
            // as "LeagueManager.teamInfo.teamInfoTxt", which gives 10.
            int length = arrayLengths[Unindexed(label)];
            Array array = Array.CreateInstance(t.GetElementType(), length);
            // Each element gets its own label, from "RecordManager.trophy[0]" to
            // "RecordManager.trophy[22]".
            for (int i = 0; i < length; i++) array.SetValue(Make(t.GetElementType(), label + "[" + i + "]"), i);
            return array;
        }
        // a [Serializable] class of the scripts, such as a table row
        object row = Activator.CreateInstance(t);
        Fill(row, label);
        return row;
    }

    /// <summary>
    /// Strips every index, including those in the middle of a nested label.
    /// </summary>
    static string Unindexed(string label) { return System.Text.RegularExpressions.Regex.Replace(label, @"\[\d+\]", ""); }

    static GameObject Field(string label, bool shown, params Type[] components)
    {
        // RectTransform always comes first, then the requested components, then any extras not
        // already in the list.
        var types = new List<Type> { typeof(RectTransform) };
        types.AddRange(components);
        Type[] extra;
        if (extraComponents.TryGetValue(Unindexed(label), out extra)) types.AddRange(extra.Where(e => !types.Contains(e)));
        var go = new GameObject(label, types.ToArray());
        if (!shown) go.SetActive(false);
        // Every object made here is watched, in the order it is made.
        Watched.Add(go);
        // With no requested components and at most an Animator as extra, the object is a panel.
        // MentorEquipedManager.playerCharacter[i] qualifies; LifeManager.equipedCarButtons[i],
        // whose extras include Button and Image, does not. extra is null when the label has no
        // entry.
        if (components.Length == 0 && (extra == null || extra.All(e => e == typeof(Animator)))) Panels.Add(go);
        return go;
    }
}
