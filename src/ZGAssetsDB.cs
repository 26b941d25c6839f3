/*
 * Keeps one persistent scene object that holds inspector-assigned prefabs, voice prefabs, audio
 * clips and audio sources for the rest of the game, and also prepares the shared zombie parts.
 * Awake keeps it alive across scene loads. Update then instantiates one common zombie prefab per
 * frame and collects the Transforms under each instance's "Parts" child into m_ZombieCommonParts.
 * After the last prefab it sets the static ZGAssetsDBInfo.m_bDoneLoading flag, and from then on
 * Update does nothing.
 */
using UnityEngine;
using System;
using Array = UnityScript.Lang.Array;

[Serializable]
public class ZGAssetsDB : MonoBehaviour {
	
	/// <summary>
	/// Prefabs instantiated by Update one per frame, in array order; each must contain a child
	/// named "Parts" whose direct children become entries of m_ZombieCommonParts.
	/// </summary>
	public Transform[] m_ZombieCommonPrefabs;
	
	public Transform m_MenuItemWeaponsPrefab;
	public Transform m_MenuItemFoodPrefab;
	public Transform m_MenuItemObjectsPrefab;
	public Transform m_MenuItemOptionsPrefab;
	public Transform m_MenuItemResearchPrefab;
	public Transform m_MenuItemResearchItemsPrefab;
	public Transform m_MenuItemResearchTechniquesPrefab;
	public Transform m_MenuItemResearchSpecimenPrefab;
	public Transform m_MenuItemResearchTapesPrefab;
	public Transform m_MenuItemResearchNotesPrefab;
	public Transform m_MenuItemDataPrefab;
	public Transform m_MenuItemObjectivesPrefab;
	public Transform m_MenuItemDataSpecimenPrefab;
	public Transform m_MenuItemDataLogsPrefab;
	public Transform m_MenuItemDataTapesPrefab;
	public Transform m_MenuItemDataNotesPrefab;
	public Transform m_MenuItemDataAchievementsPrefab;
	public Transform m_MenuItemDataStatsPrefab;
	public Transform m_MenuItemDataCreditsPrefab;
	public Transform m_MenuItemMenuPrefab;
	
	public Transform[] m_ItemIconPrefabs;
	
	public Transform m_ListItemPrefab;
	public Transform m_ListItemNoDelegatePrefab;
	
	public Transform m_ItemPanelPrefab;
	public Transform m_ItemSimplePanelPrefab;
	
	public Transform m_TechniqueLevelPanelPrefab;
	
	public Transform m_AmmoPanelPrefab;
	public Transform m_RefillPanelPrefab;
	
	public Transform m_SubtitleLinePrefab;
	
	public Transform[] m_ResearchLogs;
	public Transform[] m_AlphaTapes;
	
	public Transform m_PostShowingResultsVoice;
	public Transform m_PostKillSequenceVoice;
	public Transform m_AllNotEnoughPointsVoices;
	public Transform m_NoItemsToResearchVoice;
	public Transform m_AllItemsGottenVoice;
	
	public Transform m_NoTechniquesToResearchVoice;
	public Transform m_AllTechniquesGottenVoice;
	
	public Transform m_NoAlphaNoteYetVoice;
	public Transform m_NoAlphaTapeYetVoice;
	public Transform m_AllAlphaTapesGottenVoice;
	public Transform m_AllAlphaNotesGottenVoice;
	
	public Transform m_EnoughAlphaTapesForObjectivesVoice;
	public Transform m_EnoughAlphaNotesForObjectivesVoice;
	
	public Transform m_AllResearchCompletedVoices;
	public Transform m_CancelResearchVoice;
	
	public Transform m_AllNewItemUnlockedVoices;
	public Transform m_NewItemLevel1Voice;
	public Transform m_NewItemLevel2Voice;
	public Transform m_NewSpecimenResearch1Voice;
	public Transform m_NewSpecimenResearch2Voice;
	
	public Transform m_AllAlphaNoteVoices;
	
	public Transform m_HalfStarvationVoice;
	public Transform m_FullStarvationVoice;
	
	public Transform m_HalfOverFeedingVoice;
	public Transform m_FullOverFeedingVoice;
	
	public Transform m_HalfHumanityVoice;
	public Transform m_FullHumanityVoice;
	
	public Transform m_HalfAgressiveVoice;
	public Transform m_FullAgressiveVoice;
	
	public Transform m_HalfPassiveVoice;
	public Transform m_FullPassiveVoice;
	
	public Transform m_SelectNewZombieVoice;
	public Transform m_AllTechniqueResearchedVoices;
	
	public Transform m_NoSpecimenDataToResearchVoice;
	public Transform m_IncapacitatedZombieVoice;
	
	public Transform m_NoWeaponDuringShowingResultsVoice;
	
	public Transform m_MissingArmVoice;
	public Transform m_MissingJawVoice;
	
	public AudioClip[] m_AllSwingGruntVoices;
	
	
	public AudioClip m_ErrorSound;
	public AudioClip m_InterfaceSound;
	public AudioClip m_ChainLockSound;
	public AudioClip m_RecorderSwitchSound;
	
	public AudioClip m_NewReactionNormalSound;
	public AudioClip m_NewReactionPassiveSound;
	public AudioClip m_NewReactionAgressiveSound;
	public AudioClip m_NewReactionAdvancedSound;
	
	public AudioClip m_StartResearchSound;
	public AudioClip m_CancelResearchSound;
	
	public AudioClip m_ButtonSound;
	public AudioClip m_PageChangeSound;
	public AudioClip m_MessageBoxSound;
	public AudioClip m_UpdateMessageSound;
	
	public AudioClip m_UpdateNegative;
	public AudioClip m_UpdatePositive;
	
	
	public AudioClip[] m_AllPaperSounds;
	public AudioClip[] m_AllWritingSounds;
	
	public AudioClip[] m_AllMenuZombieSounds;
	public AudioClip[] m_AllStorageZombieSounds;
	
	public AudioClip m_PistolSound;
	public AudioClip m_PistolFallSound;
	public AudioClip m_PistolGrabSound;
	public AudioClip m_PistolCockSound;
	public AudioClip m_PistolEmptySound;
	public AudioClip m_WoodPistolSound;
	public AudioClip m_StickSound;
	public AudioClip m_ThrowSound;
	public AudioClip m_StickFallSound;
	public AudioClip m_AppleCrushSound;
	public AudioClip m_SquishSound;
	public AudioClip m_ObjectFallSound;
	public AudioClip m_NurfGunSound;
	public AudioClip m_SwingSound;
	public AudioClip m_BoneBreakSound;
	public AudioClip m_FleshHitSound;
	public AudioClip m_RadioFallSound;
	public AudioClip m_TeddyBearFallSound;
	public AudioSource m_TaserSound;
	public AudioClip m_ChainSound;
	public AudioClip m_FallSound;
	public AudioClip m_HardBreathingSound;
	
	public AudioClip[] m_AllMeatCrunchSounds;
	public AudioClip[] m_AllLimbRipSounds;
	
	public AudioClip[] m_AllImpressedVoices;
	public AudioClip[] m_AllApprovalVoices;
	
	public Transform[] m_AllMusicsNormal;
	public Transform[] m_AllMusicsPassive;
	public Transform[] m_AllMusicsAgressive;
	
	public Transform m_UpdateMessagePrefab;
	
	public AudioSource m_HardBreathingSoundSource;
	public AudioSource m_WindSoundSource;
	
	
	/// <summary>
	/// Index of the next prefab in m_ZombieCommonPrefabs to instantiate; it starts at 0 and
	/// advances once per loading frame until it equals the array length.
	/// </summary>
	private int m_iCommonPrefab;

	/// <summary>
	/// Filled at runtime with the part Transforms gathered by Update, so it is left out of
	/// serialization and created in the constructor rather than assigned in the inspector. The
	/// parts stay alive because their instances are parented under this persistent object.
	/// </summary>
	[NonSerialized]
	public Array m_ZombieCommonParts;

	
	
	
	public ZGAssetsDB ()
	{
		m_ZombieCommonParts = new Array();
	}
	
	/// <summary>
	/// Keeping the object across scene loads keeps both the asset references and the instantiated
	/// parts, which are its children, available after the scene that created it ends.
	/// </summary>
	public virtual void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}
	
	public virtual void Update()
	{
		// Loading is spread across frames, one prefab per frame: with three prefabs, frames one to
		// three each add one instance, and the third frame sets the flag when the index reaches 3.
		// The flag is static, so once it is set this and any other instance stop loading.
		if (!ZGAssetsDBInfo.m_bDoneLoading)
		{
			// The instance is placed far from the origin at (-1000, -1000, 0), away from the
			// playing area, and parented here so it survives scene changes along with this object.
			Transform pCommonPrefab = (Transform)Instantiate(m_ZombieCommonPrefabs[m_iCommonPrefab], new Vector3(-1000.0F, -1000.0F, 0.0F), Quaternion.identity);
			pCommonPrefab.parent = transform;
			
			Transform cParent = pCommonPrefab.Find("Parts");
			// Only direct children of "Parts" are enumerated; deeper descendants are not added as
			// separate entries.
			foreach (Transform cPart in cParent)
			{
				m_ZombieCommonParts.Add(cPart);
			}
			
			m_iCommonPrefab++;
			// Comparing for equality with the length ends loading right after the last prefab is
			// processed.
			if (m_iCommonPrefab == m_ZombieCommonPrefabs.Length)
			{
				ZGAssetsDBInfo.m_bDoneLoading = true;
			}
		}
	}
	
	new public virtual void Main()
	{
	}
}
