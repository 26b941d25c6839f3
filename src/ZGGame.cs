/*
 * Declares the fields and constructor of ZGGame, a Unity component that gathers the references and
 * runtime state for menus, notepad pages, a tape recorder, research panels, zombie selection,
 * audio sources and asset downloads. Public fields without [NonSerialized] are stored by Unity and
 * set in the inspector. Private fields, [NonSerialized] fields and static fields are not stored,
 * so they have to be given values at runtime. The constructor creates the hashtables and arrays
 * that must be empty rather than null when the object is first used; every other reference field
 * starts out null.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public partial class ZGGame : DTMonoBehaviour
{
	/// <summary>
	/// None of these static fields has an initializer here, so each starts at the default for its
	/// type (0 or 0f). All ZGGame instances share them, and Unity never serializes static fields.
	/// </summary>
	public static int Confirmation_NewGame;

	public static int Mode_Menu;

	public static int Mood_Normal;

	public static int LoadingMode_None;

	public static int Section_Menu;

	public static int ResearchType_Item;

	public static int Technique_MaxRP;

	public static int Target_Item;

	public static int NoteType_Note;

	public static int RecorderMode_Record;

	/// <summary>
	/// These two floats are static like the ints above, so one value is shared by every instance
	/// and starts at 0f until assigned.
	/// </summary>
	public static float NewReactionPosX;

	public static float NewReactionPosY;

	public static float NoMusicDelayMin;

	public static float NoMusicDelayMax;

	public static int Note_TutorialBasics;

	/// <summary>
	/// This field is private and not marked for serialization, so Unity leaves it null until code
	/// assigns it.
	/// </summary>
	private ZGPlayerInfo m_PlayerInfo;

	/// <summary>
	/// [NonSerialized] keeps this public field out of the inspector and out of saved data, so it is
	/// null until code assigns it at runtime.
	/// </summary>
	[NonSerialized]
	public DTFlashAnimator m_Zombie;

	/// <summary>
	/// Public Transform and GameObject references like this one are serialized and wired in the
	/// inspector. If a slot is left empty, it is null at runtime.
	/// </summary>
	public Transform m_ZombieContainer;

	public Transform m_LabRoomPrefab;

	public Transform m_SelectionRoomPrefab;

	private bool m_bRoomIsLab;

	private Transform m_SelectionRoom;

	private Transform m_LabRoom;

	private GameObject m_Room;

	private GameObject m_SelectionRoomBG;

	private GameObject m_SelectionRoomFG;

	private GameObject m_SelectionRoomZombies1;

	private GameObject m_SelectionRoomZombies2;

	private GameObject m_MenuBase;

	private GameObject m_MenuUnderground1;

	private GameObject m_MenuUnderground2;

	private GameObject m_MenuUnderground2_2;

	private GameObject m_MenuUnderground3;

	private GameObject m_MenuUnderground4;

	public UIActionBtn m_PreviousZombieButton;

	public UIActionBtn m_NextZombieButton;

	public UIActionBtn m_AcceptZombieButton;

	public SpriteText m_PreviousZombieButtonText;

	public SpriteText m_NextZombieButtonText;

	public SpriteText m_AcceptZombieButtonText;

	/// <summary>
	/// The eleven scroll lists declared from here on line up by name with the eleven private scroll
	/// floats that follow, one float per list.
	/// </summary>
	public UIScrollList m_ListMenu;

	public UIScrollList m_ListWeapons;

	public UIScrollList m_ListFood;

	public UIScrollList m_ListObjects;

	public UIScrollList m_ListResearch;

	public UIScrollList m_ListResearchItems;

	public UIScrollList m_ListResearchTechniques;

	public UIScrollList m_ListData;

	public UIScrollList m_ListDataLogs;

	public UIScrollList m_ListDataTapes;

	public UIScrollList m_ListDataNotes;

	/// <summary>
	/// These scroll floats have no initializer and are not serialized, so each starts at 0f
	/// whenever a component is created.
	/// </summary>
	private float m_fMenuScroll;

	private float m_fWeaponsScroll;

	private float m_fFoodScroll;

	private float m_fObjectsScroll;

	private float m_fResearchScroll;

	private float m_fResearchTechniquesScroll;

	private float m_fResearchItemsScroll;

	private float m_fDataScroll;

	private float m_fDataLogsScroll;

	private float m_fDataTapesScroll;

	private float m_fDataNotesScroll;

	private bool m_bMenuBarAUp;

	public UIActionBtn m_BackToMenuButton;

	public UIActionBtn m_BackToWeaponsButton;

	public UIActionBtn m_BackToResearchButton;

	public UIActionBtn m_BackToDataButton;

	public GameObject m_Notepad;

	public GameObject m_NotepadOptions;

	public GameObject m_NotepadStats;

	public GameObject m_NotepadCredits;

	public GameObject m_NotepadItemDetails;

	public GameObject m_NotepadSpecimen;

	public GameObject m_NotepadAchievements;

	public GameObject m_NotepadObjectives;

	public GameObject m_NotepadNotepad;

	public GameObject m_NotepadAlphaNotepad;

	public GameObject m_NotepadDocumentSheet;

	public GameObject m_NotepadScribbleSheet;

	public SpriteText m_NotepadCreditsLeft;

	public SpriteText m_NotepadCreditsRight;

	public GameObject m_NotepadNotepadNote;

	/// <summary>
	/// The four option toggles are inspector references of type UIStateToggleBtn, not UIActionBtn,
	/// so they carry a state rather than just firing an action.
	/// </summary>
	public UIStateToggleBtn m_NotepadOptionsMusicCB;

	public UIStateToggleBtn m_NotepadOptionsSoundsCB;

	public UIStateToggleBtn m_NotepadOptionsVoicesCB;

	public UIStateToggleBtn m_NotepadOptionsSubtitlesCB;

	public SpriteText m_NotepadNotepadNoteTitle;

	public SpriteText m_NotepadNotepadNoteNote;

	public SpriteText m_NotepadAlphaNotepadNoteTitle;

	public SpriteText m_NotepadAlphaNotepadNoteNote;

	public SpriteText m_NotepadDocumentSheetNoteTitle;

	public SpriteText m_NotepadDocumentSheetNoteNote;

	public SpriteText m_NotepadScribbleSheetNoteTitle;

	public SpriteText m_NotepadScribbleSheetNoteNote;

	public SpriteText m_NotepadObjectivesObjectives;

	public UIActionBtn m_AchievementsNextButton;

	public UIActionBtn m_AchievementsPreviousButton;

	public SpriteText m_NotepadSpecimenMood;

	public SpriteText m_NotepadSpecimenHumanity;

	public SpriteText m_NotepadSpecimenHunger;

	public SpriteText m_NotepadSpecimenDetails;

	public SpriteText m_NotepadStatsActions;

	public SpriteText m_NotepadStatsNormalReactions;

	public SpriteText m_NotepadStatsAgressiveReactions;

	public SpriteText m_NotepadStatsPassiveReactions;

	public SpriteText m_NotepadStatsAdvancedReactions;

	public SpriteText m_NotepadStatsRPEarned;

	public SpriteText m_NotepadStatsPoundsOfFoodFed;

	public SpriteText m_NotepadStatsBulletsShot;

	public SpriteText m_NotepadStatsAnimalsKilled;

	public SpriteText m_NotepadStatsSpecimensTerminated;

	public SpriteText m_NotepadStatsCompletion;

	public SpriteText m_NotepadItemDetailsItemName;

	public SpriteText m_NotepadItemDetailsItemDescription;

	public UIActionBtn m_NotepadItemDetailsResearch;

	public SpriteText m_NotepadItemDetailsResearchCost;

	public GameObject m_NotepadItemDetailsResearchCostUnderline;

	public SpriteText m_NotepadItemDetailsResearchInProgress;

	public UIActionBtn m_NotepadItemDetailsInfoButton;

	public UIActionBtn m_NotepadItemDetailsBasicButton;

	public UIActionBtn m_NotepadItemDetailsAdvancedButton;

	public GameObject m_NotepadItemDetailsInfoUnderline;

	public GameObject m_NotepadItemDetailsBasicUnderline;

	public GameObject m_NotepadItemDetailsAdvancedUnderline;

	public GameObject m_Recorder;

	public UIActionBtn m_RecorderBackButton;

	public SpriteText m_RecorderTapeText;

	public SpriteText m_RecorderTapeMode;

	public GameObject m_RecorderRecordLight;

	public GameObject m_RecorderPlayLight;

	public GameObject m_RecorderDataSpectrum;

	public GameObject m_RecorderDataLight;

	private float m_fRecorderDataSpectrumScale;

	public GameObject m_ResearchPanel;

	public SpriteText m_ResearchPanelName;

	public SpriteText m_ResearchPanelPercentage;

	public UIActionBtn m_CancelResearchButton;

	public UIActionBtn m_ReviewResearchButton;

	public UIActionBtn m_SelectNewZombie;

	public SpriteText m_ShowingResults;

	public SpriteText m_DirectSpecimenStats;

	public GameObject m_NewReaction;

	public GameObject m_NewReactionName;

	public GameObject m_NewReactionLabel;

	public GameObject m_MenuBarA;

	public GameObject m_MenuBarB;

	public DTFlashAnimator m_WoodArm;

	public DTFlashAnimator m_KillSequence;

	public UIActionBtn m_MenuResumeButton;

	public UIActionBtn m_MenuNewGameButton;

	public GameObject m_MenuTitle;

	public GameObject m_UpdateMessageContainer;

	public Camera m_Camera;

	public GameObject m_Flash;

	private float m_fFlashSpeed;

	public GameObject m_ConfirmationDialog;

	private int m_iConfirmedItem;

	public GameObject m_MessageBox;

	/// <summary>
	/// The constructor does not allocate this Array, so it stays null until it is assigned. Calling
	/// a member on it before then throws a NullReferenceException.
	/// </summary>
	private Array m_MessageBoxes;

	public SpriteText m_Points;

	public AudioSource m_MusicSoundSource;

	public AudioSource m_SFXSoundSource;

	public AudioSource m_CrucialSFXSoundSource;

	public AudioSource m_StorySFXSoundSource;

	public AudioSource m_VoicesSoundSource;

	public AudioSource m_CrucialVoicesSoundSource;

	private GameObject m_MenuItemWeapons;

	private GameObject m_MenuItemFood;

	private GameObject m_MenuItemObjects;

	private GameObject m_MenuItemOptions;

	private GameObject m_MenuItemResearch;

	private GameObject m_MenuItemResearchItems;

	private GameObject m_MenuItemResearchTechniques;

	private GameObject m_MenuItemResearchSpecimen;

	private GameObject m_MenuItemResearchTapes;

	private GameObject m_MenuItemResearchNotes;

	private GameObject m_MenuItemData;

	private GameObject m_MenuItemObjectives;

	private GameObject m_MenuItemDataSpecimen;

	private GameObject m_MenuItemDataLogs;

	private GameObject m_MenuItemDataTapes;

	private GameObject m_MenuItemDataNotes;

	private GameObject m_MenuItemDataAchievements;

	private GameObject m_MenuItemDataStats;

	private GameObject m_MenuItemDataCredits;

	private GameObject m_MenuItemMenu;

	private SpriteText m_MenuItemResearchItemsLabel;

	private SpriteText m_MenuItemResearchTechniquesLabel;

	private SpriteText m_MenuItemResearchSpecimenLabel;

	private SpriteText m_MenuItemResearchTapesLabel;

	private SpriteText m_MenuItemResearchNotesLabel;

	private SpriteText m_MenuItemResearchLabel;

	public UIActionBtn m_HeadTarget;

	public UIActionBtn m_TorsoTarget;

	public UIActionBtn m_LeftArmTarget;

	public UIActionBtn m_RightArmTarget;

	public UIActionBtn m_LeftLegTarget;

	public UIActionBtn m_RightLegTarget;

	public UIActionBtn m_LegsTarget;

	public UIActionBtn m_GroundTarget;

	/// <summary>
	/// This is a non-generic Hashtable, so its keys and values are typed as object and need casts.
	/// Reading a missing key returns null instead of throwing.
	/// </summary>
	private Hashtable m_ItemIconsHash;

	/// <summary>
	/// This is a UnityScript Array, which grows as items are added and holds its elements as
	/// object. The constructor creates it empty.
	/// </summary>
	private Array m_ItemAssets;

	private Transform m_ItemAssetsContainer;

	private TextAsset m_AnimContainer;

	private string m_szAnimContainerData;

	private string m_szAnimContainerName;

	[NonSerialized]
	public Transform m_SoundContainer;

	private int m_iSoundIndex;

	/// <summary>
	/// m_AllItems and m_AllItemsHash are both created empty in the constructor. Nothing in this
	/// declaration ties their contents together.
	/// </summary>
	private Array m_AllItems;

	private Hashtable m_AllItemsHash;

	/// <summary>
	/// This field is public but [NonSerialized], so other scripts can read and write it while Unity
	/// neither shows it in the inspector nor saves it.
	/// </summary>
	[NonSerialized]
	public int m_iMode;

	private int m_iSection;

	private AudioClip m_RecorderSound;

	private int m_iRecorderNextSection;

	private int m_iRecorderMode;

	private string m_szRecorderTitle;

	private bool m_bRecorderInDownMode;

	private string m_szRecorderSubtitles;

	private bool m_bRecorderIsUp;

	private bool m_bIsRecorderSoundStory;

	private int m_iReactionNextSection;

	private ZGItem m_DetailedItem;

	private int m_iItemDetailsNextSection;

	private int m_iItemDetailsSection;

	/// <summary>
	/// This public array is serialized, so its length and elements come from the inspector. It is
	/// null or empty if nothing is assigned there.
	/// </summary>
	public GameObject[] m_AchievementSlots;

	private int m_iAchievementPage;

	private int m_iNbAchievementPages;

	private ZGItem m_ActiveItem;

	private ZGReaction m_ActiveReaction;

	private ZGItemWeapon m_ActiveWeapon;

	/// <summary>
	/// These Active fields start null, or 0 for the int, and are not serialized.
	/// </summary>
	private int m_iActiveWeaponTarget;
	private string m_szNoteTitle;

	private string m_szNoteMessage;

	private int m_iNoteType;

	private int m_iNoteNextSection;

	private bool m_bShowingStoryNote;

	private AudioClip m_Voice;

	private AudioClip m_StoryVoice;

	public AudioSource m_ZombieVoice;

	private ZGZombieVoices m_ZombieVoices;

	private Transform m_SoundFromPrefab;

	private Transform m_LoadedMusic;

	private bool m_bWoodAimAtZombie;

	private bool m_bWoodShootZombie;

	private bool m_bWoodAimDown;

	private bool m_bKillSequenceFinished;

	private int m_iTotalActions;

	private int m_iTotalReactions;

	private int m_iTotalTapes;

	private int m_iTotalNotes;

	private int m_iSpecimenDataNextSection;

	private int m_iZombieSelectionSlideDir;

	public GameObject m_ZombieSelectionScrolling;

	/// <summary>
	/// Like m_MessageBoxes, this Hashtable is not created in the constructor and is null until
	/// assigned.
	/// </summary>
	private Hashtable m_ZombieSelectionScrollingParams;

	private float m_fSelectionRoomBGPosX;

	private float m_fSelectionRoomFGPosX;

	private float m_fSelectionRoomZombies1PosX;

	private float m_fSelectionRoomZombies2PosX;

	private float m_fZombiePosX;

	private float m_fOriginalZombiePosX;

	private float m_fZombiePosY;

	private float m_fZombieShadowPosY;

	private float m_fScenePosY;

	private bool m_bMenuSlidingDown;

	/// <summary>
	/// m_UpdateMessages and m_UpdateMessageSounds are also left unallocated by the constructor, so
	/// both start null.
	/// </summary>
	private Array m_UpdateMessages;

	private Array m_UpdateMessageSounds;

	private float m_fUpdateMessageDelay;

	private string m_szSubtitles;

	private Array m_SubtitleLines;

	public SpriteText m_Subtitles;

	public GameObject m_SubtitlesBar;

	public UIScrollList m_SubtitlesList;

	/// <summary>
	/// The initializer sets the zoom to 1f instead of the default 0f. Because the field is private,
	/// Unity does not overwrite this value from saved data.
	/// </summary>
	private float m_fZoom = 1f;

	[NonSerialized]
	public bool m_bForceAgressiveIdle;

	private bool m_bShowingNewReaction;

	private bool m_bShowingNewNote;

	private bool m_bPlayingNewTape;

	[NonSerialized]
	public bool m_bBreakingJaw;

	private int m_iNotEnoughPointsVoice;

	private int m_iResearchCompletedVoice;

	private int m_iNewItemUnlockedVoice;

	private int m_iAlphaNoteVoice;

	private int m_iTechniqueResearchedVoice;

	private Transform m_VoicePrefab;

	private Transform m_LoadedVoicePrefab;

	/// <summary>
	/// The SequentialArray and RandomHat fields that follow have no initializers and are not
	/// created in the constructor, so each is null until assigned.
	/// </summary>
	private SequentialArray m_SwingGruntVoices;

	private SequentialArray m_PaperSounds;

	private SequentialArray m_WriteSounds;

	private RandomHat m_MenuZombieSounds;

	private float m_fMenuZombieSoundTimer;

	public AudioSource m_MenuZombieSoundSource;

	private RandomHat m_StorageZombieSounds;

	private float m_fStorageZombieSoundTimer;

	public AudioSource m_StorageZombieSoundA;

	public AudioSource m_StorageZombieSoundB;

	public AudioSource m_StorageZombieSoundC;

	private RandomHat m_AngryShortMoans;

	private RandomHat m_AngryLongMoans;

	private RandomHat m_AngryShrieks;

	private RandomHat m_NormalShortMoans;

	private RandomHat m_NormalLongMoans;

	private RandomHat m_PassiveShortMoans;

	private RandomHat m_PassiveLongMoans;

	private RandomHat m_CuriousMoans;

	private RandomHat m_PainShrieks;

	private SequentialArray m_PassiveShortFanFastVoices;

	private SequentialArray m_BarkVoices;

	private SequentialArray m_MicMoanSounds;

	private AudioClip m_NormalFanVoice;

	private AudioClip m_AngryFanVoice;

	private AudioClip m_PassiveLongFanVoice;

	private AudioClip m_PassiveShortFanVoice;

	private AudioClip m_HelloVoice1;

	private AudioClip m_HelloVoice2;

	private SequentialArray m_MeatCrunchSounds;

	[NonSerialized]
	public SequentialArray m_LimbRipSounds;

	private SequentialArray m_ImpressedVoices;

	private SequentialArray m_ApprovalVoices;

	private RandomHat m_MusicsNormal;

	private RandomHat m_MusicsPassive;

	private RandomHat m_MusicsAgressive;

	private float m_fNoMusicTime;

	private float m_fNoMusicDelay;

	private int m_iMusicMood;

	private RandomHat m_IdleAnimsNormal;

	private RandomHat m_IdleAnimsPassive;

	private RandomHat m_IdleAnimsAgressive;

	/// <summary>
	/// m_TweenParams is created empty in the constructor, so it can be used without a null check
	/// from the start.
	/// </summary>
	private Hashtable m_TweenParams;

	/// <summary>
	/// This starts at 1f, while most other floats in the class start at 0f.
	/// </summary>
	private float m_fTargetMixVolume = 1f;

	/// <summary>
	/// The initializer of 1f only applies when the component is first created. After that, Unity
	/// deserializes this public field, so any value set in the inspector replaces it.
	/// </summary>
	public float m_fZoomFactor = 1f;

	private string m_szBundlePath;

	private string m_szSeparator;

	/// <summary>
	/// Each WWW field holds at most one download handle and is null until a request is created.
	/// There are five, one per kind of asset.
	/// </summary>
	private WWW m_ItemAssetsWWW;

	private WWW m_SoundContainerWWW;

	private WWW m_AnimContainerWWW;

	private WWW m_ZombieWWW;

	private WWW m_ZombieVoiceWWW;

	/// <summary>
	/// The initializer copies the value LoadingMode_None holds when the instance is constructed. If
	/// the static changes later, this field does not follow it.
	/// </summary>
	private int m_iLoadingMode = LoadingMode_None;

	private string m_szBasicAnim;

	private string m_szDesiredAnim;

	/// <summary>
	/// m_AnimData is created empty in the constructor, so it is never null when a component is
	/// first used.
	/// </summary>
	private Array m_AnimData;

	private ZGReaction m_ValidReaction;

	private bool m_bHasSeenReaction;

	public UIManager m_UIManager;

	public GameObject m_LoadingLabel;

	/// <summary>
	/// This field is [NonSerialized], so code must assign the assets database at runtime. Until
	/// then it is null.
	/// </summary>
	[NonSerialized]
	public ZGAssetsDB m_AssetsDB;

	private int m_iForcedState;

	/// <summary>
	/// A single static slot that every ZGGame instance shares. It starts null, and this declaration
	/// never assigns it.
	/// </summary>
	public static ZGGame m_Instance;

	/// <summary>
	/// The constructor only allocates seven empty containers and calls no Unity API. Fields it
	/// leaves out, such as m_MessageBoxes, m_UpdateMessages and m_ZombieSelectionScrollingParams,
	/// stay null.
	/// </summary>
	public ZGGame()
	{
		// The two hashtables created here (m_ItemIconsHash and m_AllItemsHash) start with no
		// entries, so any lookup returns null until something adds keys.
		this.m_ItemIconsHash = new Hashtable();
		this.m_ItemAssets = new Array();
		this.m_AllItems = new Array();
		this.m_AllItemsHash = new Hashtable();
		// m_SubtitleLines starts empty. Unlike m_szSubtitles, which is never initialized and is
		// null, this list can be read safely from the start.
		this.m_SubtitleLines = new Array();
		this.m_TweenParams = new Hashtable();
		this.m_AnimData = new Array();
	}
}
