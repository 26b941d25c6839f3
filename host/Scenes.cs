// The start's scenes: what the Unity scene files, prefabs and bundles held for this game, rebuilt from the
// project's own components. Everything the code finds empty is left to the engine stand-in's blank
// placeholders; this file gives only what a blank cannot: the objects the game finds by name, the sizes
// of the arrays it indexes, the methods the buttons and lists call, the static labels of the menus, the
// wood arm's and kill sequence's placeholder animations and the zombie's parts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;
using Array = UnityScript.Lang.Array;

public static class Scenes
{
    public const float IntroSeconds = 3;
    public const float RecordingSeconds = 30;

    /// <summary>The blank intro movie: it ends the intro once it has run.</summary>
    class BlankIntro : MonoBehaviour
    {
        void Update()
        {
            if (Time.time >= IntroSeconds) GetComponent<ZGNGIntro>().EndIntro();
        }
    }

    public static void Register()
    {
        Player.Scenes["Intro"] = () => new GameObject("Intro").AddComponent<ZGNGIntro>().gameObject.AddComponent<BlankIntro>();
        Player.Scenes["Preloader"] = () =>
        {
            GameObject preloader = new GameObject("Preloader");
            preloader.AddComponent<ZGPreloader>();
            Player.Blank("Spinner", preloader.transform).gameObject.AddComponent<ZGSpinner>();
        };
        Player.Scenes["AssetsDB"] = AssetsDB;
        Player.Scenes["Game"] = Game;
        Player.BundleArt = BundleArt;
    }

    static T Blank<T>(string name, Transform parent) where T : Component
    {
        return (T)Player.Blank(name, parent).GetComponent(typeof(T));
    }

    static Transform[] Blanks(int count, string name, Transform parent)
    {
        return Enumerable.Range(0, count).Select(i => Player.Blank(name + i, parent)).ToArray();
    }

    /// <summary>
    /// The logs, tapes and story voices, silent placeholders too, but as long as a recording: the
    /// story's timing rests on them (a log outlasts the room's slide, the kill sequence comes 20 s
    /// into its voice).
    /// </summary>
    static Transform[] Recordings(int count, string name, Transform parent)
    {
        Transform[] recordings = Blanks(count, name, parent);
        foreach (Transform r in recordings) r.gameObject.AddComponent<AudioSource>().clip = new AudioClip(r.name) { length = RecordingSeconds };
        return recordings;
    }

    /// <summary>A static label under "Text".</summary>
    static void Label(Transform t, string label)
    {
        Blank<SpriteText>("Text", t).Text = label;
    }

    /// <summary>A menu item's prefab, named after its label.</summary>
    static Transform MenuItem(string label, Transform parent)
    {
        Transform prefab = Prefab(Player.Blank(label, parent));
        Label(prefab, label);
        return prefab;
    }

    static UIActionBtn Button(string name, string label, Transform parent)
    {
        UIActionBtn button = Blank<UIActionBtn>(name, parent);
        Label(button.transform, label);
        return button;
    }

    static Transform Prefab(Transform prefab)
    {
        Player.Asset(prefab.gameObject);
        return prefab;
    }

    static void AssetsDB()
    {
        ZGAssetsDB db = new GameObject("AssetsDB").AddComponent<ZGAssetsDB>();
        Transform t = db.transform;
        db.m_ZombieCommonPrefabs = Blanks(1, "ZombieCommonPrefab", t);
        db.m_ItemIconPrefabs = ("Apple Axe Banana Barbie Baseball BaseballBat BeachBall Bone Book BoxingGloves BunnyAlive BunnyDead Carrot " +
            "CellPhone Chainsaw ChocolateBar ChunkOfMeat Crossbow Crowbar DogAlive DogDead Drill Drum Egg FireCrackers Fork Grenade Guitar " +
            "HandheldFan HumanLimb IPod Insects Kebab KittenAlive KittenDead Knife Lollipop Machete MachineGun MeatBucket Mic NailGun NurfGun " +
            "Pie Pistol Plane Radio RatAlive RatDead Rifle RubberDuck Shotgun SquirtGun Stick Tamberine Taser TaserObject TeddyBear ToothBrush " +
            "WaterBalloon Tape AlphaNote Document Scribble MaxRP ImprovedRPReward ResearchSpeed ResearchCost MoodControl HumanityControl " +
            "HungerControl").Split(' ').Select(name => Player.Blank(name, t)).ToArray();
        db.m_ResearchLogs = Recordings(ZGGame.NbStoryLevels, "ResearchLog", t);
        db.m_AlphaTapes = Recordings(27, "AlphaTape", t);
        db.m_PostShowingResultsVoice = Recordings(1, "PostShowingResultsVoice", t)[0];
        db.m_PostKillSequenceVoice = Recordings(1, "PostKillSequenceVoice", t)[0];
        db.m_MenuItemObjectivesPrefab = MenuItem("Objectives", t);
        db.m_MenuItemWeaponsPrefab = MenuItem("Weapons", t);
        db.m_MenuItemFoodPrefab = MenuItem("Food", t);
        db.m_MenuItemObjectsPrefab = MenuItem("Objects", t);
        db.m_MenuItemResearchPrefab = MenuItem("Research", t);
        db.m_MenuItemDataPrefab = MenuItem("Data", t);
        db.m_MenuItemOptionsPrefab = MenuItem("Options", t);
        db.m_MenuItemMenuPrefab = MenuItem("Menu", t);
        db.m_MenuItemDataSpecimenPrefab = MenuItem("Specimen", t);
        db.m_MenuItemDataLogsPrefab = MenuItem("Logs", t);
        db.m_MenuItemDataTapesPrefab = MenuItem("Tapes", t);
        db.m_MenuItemDataNotesPrefab = MenuItem("Notes", t);
        db.m_MenuItemDataAchievementsPrefab = MenuItem("Achievements", t);
        db.m_MenuItemDataStatsPrefab = MenuItem("Stats", t);
        db.m_MenuItemDataCreditsPrefab = MenuItem("Credits", t);
        db.m_ListItemPrefab = Prefab(Player.Blank("ListItem", t));
        db.m_ListItemPrefab.gameObject.AddComponent<UIListItemContainer>();
        db.m_ListItemPrefab.gameObject.AddComponent<ZGItemButton>();
    }

    /// <summary>
    /// ZGGame's buttons and lists: the method each calls, whether the scene set the script too, and
    /// the button's label.
    /// </summary>
    static readonly (string field, string method, bool wired, string label)[] Wiring =
    {
        ("m_MenuResumeButton", "OnMenuResume", true, "Resume"), ("m_MenuNewGameButton", "OnMenuNewGame", true, "New Game"),
        ("m_PreviousZombieButton", "OnPreviousZombie", true, null), ("m_NextZombieButton", "OnNextZombie", true, null),
        ("m_AcceptZombieButton", "OnAcceptZombie", true, null), ("m_SelectNewZombie", "OnGoToStorageRoom", false, "Storage Room"),
        ("m_BackToMenuButton", "OnBackToMenu", false, "Back"), ("m_BackToWeaponsButton", "OnBackToWeapons", false, "Back"),
        ("m_BackToResearchButton", "OnBackToResearch", false, "Back"), ("m_BackToDataButton", "OnBackToData", false, "Back"),
        ("m_HeadTarget", "OnHeadTarget", false, "Head"), ("m_TorsoTarget", "OnTorsoTarget", false, "Torso"),
        ("m_LeftArmTarget", "OnLeftArmTarget", false, "Left Arm"), ("m_RightArmTarget", "OnRightArmTarget", false, "Right Arm"),
        ("m_LeftLegTarget", "OnLeftLegTarget", false, "Left Leg"), ("m_RightLegTarget", "OnRightLegTarget", false, "Right Leg"),
        ("m_LegsTarget", "OnLegsTarget", false, "Legs"), ("m_GroundTarget", "OnGroundTarget", false, "Ground"),
        ("m_CancelResearchButton", "OnCancelResearch", false, "Cancel"), ("m_ReviewResearchButton", "OnReviewResearch", false, "Review"),
        ("m_RecorderBackButton", "OnRecorderBack", true, "Back"),
        ("m_NotepadItemDetailsInfoButton", "OnItemDetailsInfo", false, "Info"), ("m_NotepadItemDetailsBasicButton", "OnItemDetailsBasic", false, "Basic"),
        ("m_NotepadItemDetailsAdvancedButton", "OnItemDetailsAdvanced", false, "Advanced"), ("m_NotepadItemDetailsResearch", "OnItemDetailsResearch", true, "Research"),
        ("m_AchievementsNextButton", "OnAchievementsNext", true, "Next"), ("m_AchievementsPreviousButton", "OnAchievementsPrevious", true, "Previous"),
        ("m_NotepadOptionsMusicCB", "OnMusicCB", true, "Music"), ("m_NotepadOptionsSoundsCB", "OnSoundCB", true, "Sounds"),
        ("m_NotepadOptionsVoicesCB", "OnVoiceCB", true, "Voices"), ("m_NotepadOptionsSubtitlesCB", "OnSubtitlesCB", true, "Subtitles"),
        ("m_ListMenu", "OnMenuItemSelected", false, null), ("m_ListResearch", "OnResearchSelected", false, null),
        ("m_ListData", "OnDataSelected", false, null), ("m_ListResearchItems", "OnResearchItemSelected", false, null),
        ("m_ListResearchTechniques", "OnResearchTechniqueSelected", false, null), ("m_ListDataLogs", "OnDataLogSelected", false, null),
        ("m_ListDataTapes", "OnDataTapeSelected", false, null), ("m_ListDataNotes", "OnDataNoteSelected", false, null),
    };

    /// <summary>The notepad pages' own back buttons, which the scene held with no field.</summary>
    static readonly (string page, string method)[] BackButtons =
    {
        ("m_NotepadOptions", "OnBackToMenu"), ("m_NotepadObjectives", "OnBackToMenu"),
        ("m_NotepadAchievements", "OnBackToData"), ("m_NotepadStats", "OnBackToData"), ("m_NotepadCredits", "OnBackToData"),
        ("m_NotepadSpecimen", "OnSpecimenDataBack"), ("m_NotepadItemDetails", "OnItemDetailsBack"),
        ("m_NotepadNotepadNote", "OnNoteBackButton"), ("m_NotepadAlphaNotepad", "OnNoteBackButton"),
        ("m_NotepadDocumentSheet", "OnNoteBackButton"), ("m_NotepadScribbleSheet", "OnNoteBackButton"),
    };

    static void Game()
    {
        GameObject root = new GameObject("Game");
        ZGGame game = root.AddComponent<ZGGame>();
        game.m_ZombieContainer = new GameObject("ZombieContainer").transform;
        game.m_WoodArm = Animator("WoodArm", root, ("Aim", 30, "0"), ("Fire", 10, "0"), ("Pull", 20, "19,WoodArmEnded"));
        game.m_KillSequence = Animator("KillSequence", root, ("killsequence", 90, "60,KillSequenceFading|89,KillSequenceEnded"));
        Dictionary<string, FieldInfo> fields = typeof(ZGGame).GetFields(BindingFlags.Public | BindingFlags.Instance)
            .Where(f => !f.IsNotSerialized).ToDictionary(f => f.Name);
        // The scene's layout: a field's object sits under the GameObject or button field its name
        // extends (m_NotepadOptionsMusicCB under m_NotepadOptions, that under m_Notepad), so that
        // hiding a page hides what is on it.
        foreach (FieldInfo f in fields.Values.OrderBy(f => f.Name.Length)) Place(game, f, fields);
        foreach (var (field, method, wired, label) in Wiring)
        {
            Component control = (Component)fields[field].GetValue(game);
            control.GetType().GetField("methodToInvoke").SetValue(control, method);
            if (wired) control.GetType().GetField("scriptWithMethodToInvoke").SetValue(control, game);
            if (label != null) Label(control.transform, label);
        }
        foreach (var (page, method) in BackButtons)
        {
            UIActionBtn back = Button("BackButton", "Back", ((GameObject)fields[page].GetValue(game)).transform);
            back.methodToInvoke = method;
            back.scriptWithMethodToInvoke = game;
        }
        Transform dialog = ((GameObject)fields["m_ConfirmationDialog"].GetValue(game)).transform;
        Button("YesButton", "Yes", dialog).methodToInvoke = "OnConfirmationYes";
        Button("NoButton", "No", dialog).methodToInvoke = "OnConfirmationNo";
        game.m_PreviousZombieButtonText.Text = "Previous";
        game.m_NextZombieButtonText.Text = "Next";
        game.m_AcceptZombieButtonText.Text = "Accept";
        game.m_AchievementSlots = Blanks(ZGGame.NbAchievementsPerPage, "AchievementSlot", game.m_NotepadAchievements.transform)
            .Select(s => s.gameObject).ToArray();
        game.m_Camera.orthographicSize = 100;
        // What sits on a panel its name doesn't tell: the achievement pages' buttons are on their
        // page, the research buttons on the research panel, and the new-reaction banner is in the
        // zoomed scene, in front of its camera (DisplayNewReaction undoes the zoom on its size); the
        // rest of the interface is seen through a fixed camera.
        game.m_AchievementsNextButton.transform.parent = game.m_AchievementsPreviousButton.transform.parent = game.m_NotepadAchievements.transform;
        game.m_CancelResearchButton.transform.parent = game.m_ReviewResearchButton.transform.parent = game.m_ResearchPanel.transform;
        game.m_NewReaction.transform.parent = game.m_Camera.transform;
        Blank<ZGDotAnimator>("Dots", game.m_LoadingLabel.transform);
        Blank<ZGSpinner>("Spinner", game.m_LoadingLabel.transform);
    }

    static void Place(ZGGame game, FieldInfo f, Dictionary<string, FieldInfo> fields)
    {
        bool isObject = f.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract;
        if (!isObject || (Object)f.GetValue(game)) return;
        FieldInfo page = fields.Values.Where(p => (p.FieldType == typeof(GameObject) || p.Name.EndsWith("Button")) && p != f && f.Name.StartsWith(p.Name))
            .OrderByDescending(p => p.Name.Length).FirstOrDefault();
        Object above = page == null ? game.gameObject : (Object)page.GetValue(game);
        Transform parent = above is GameObject go ? go.transform : ((Component)above).transform;
        Transform t = Player.Blank(f.Name.Substring(2), parent);
        f.SetValue(game, f.FieldType == typeof(GameObject) ? t.gameObject : (object)t.GetComponent(f.FieldType));
    }

    /// <summary>An animator with placeholder animations: a length in Flash frames and the events it fires.</summary>
    static DTFlashAnimator Animator(string name, GameObject parent, params (string name, int length, string events)[] anims)
    {
        DTFlashAnimator animator = Blank<DTFlashAnimator>(name, parent.transform);
        foreach (var anim in anims) animator.AddAnimation(anim.name, new Array((float)anim.length, anim.events));
        return animator;
    }

    /// <summary>
    /// The bundled art, missing here: the zombie (an animator whose "Parts" hold one part for each
    /// zombie-part class), its voices, an item's assets (a blood splat under "Parts") and its sounds.
    /// </summary>
    static GameObject BundleArt(string file)
    {
        string name = file.Replace(".unity3d", "");
        if (!new[] { "Zombie", "ItemAssets", "Sounds" }.Any(name.StartsWith)) return null;
        GameObject art = Player.Asset(Player.Blank(name, null).gameObject);
        if (name.StartsWith("Zombie") && !name.StartsWith("ZombieVoices"))
        {
            art.AddComponent<DTFlashAnimator>();
            Transform parts = art.transform.Find("Parts");
            foreach (Type type in typeof(ZGMovieClipZombiePart).Assembly.GetTypes()
                .Where(type => type.IsSubclassOf(typeof(ZGMovieClipZombiePart))).OrderBy(type => type.Name))
            {
                GameObject part = Player.Blank(type.Name.Replace("ZGMovieClip", ""), parts).gameObject;
                part.AddComponent<DTFlashAnimationPart>();
                part.AddComponent<PackedSprite>().animations = new[] { new UVAnimation { name = "States", frameCount = 2 } };
                part.AddComponent(type);
            }
        }
        else if (name.StartsWith("ItemAssets"))
        {
            Transform splat = Player.Blank("BloodSplat", art.transform.Find("Parts"));
            Transform splatParts = splat.Find("Parts");
            for (int i = 1; i <= 8; i++) Blank<DTFlashAnimationPart>("blood" + i, splatParts);
            splat.gameObject.AddComponent<DTFlashAnimationPart>();
            splat.gameObject.AddComponent<ZGFlashAnimatorBloodSplats>().m_szDefaultAnim = "bloodsplat1";
        }
        return art;
    }
}
