/*
 * Sets up the game object's shared state at startup, builds the item catalogue, and swaps the
 * zombie character in and out from asset bundles. Awake stores the singleton and picks the bundle
 * base path for the platform. It then loads player data and fills the sound and animation pools
 * that other code draws from. Player data is loaded before InitItems runs because InitItems copies
 * saved ammo onto items. Loading a zombie takes two calls: LoadZombie starts two WWW downloads,
 * and EndLoadZombie reads their asset bundles. EndLoadZombie must therefore come only after both
 * downloads have finished.
 */
using System;
using UnityEngine;

public partial class ZGGame : DTMonoBehaviour
{
	/// <summary>
	/// Returns m_Instance, which Awake assigns; nothing in this class sets it anywhere else.
	/// </summary>
	public static ZGGame GetInstance()
	{
		return m_Instance;
	}

	public override void Awake()
	{
		m_Instance = this;
		// On Android the data path points inside the packaged archive, so bundles are addressed
		// through a jar URL ending in "!/assets/". Every other platform reads them from the
		// StreamingAssets folder beside the data path.
		if (Application.platform == RuntimePlatform.Android)
		{
			m_szBundlePath = "jar:file://" + Application.dataPath + "!/assets/";
		}
		else
		{
			m_szBundlePath = "file://" + Application.dataPath + "/StreamingAssets/";
		}
		m_iSection = Section_Unset;
		// GameObject.Find returns null when no object has that exact name, and the GetComponent
		// call on it would then throw.
		m_AssetsDB = (ZGAssetsDB)GameObject.Find("AssetsDB").GetComponent(typeof(ZGAssetsDB));
		ZGAchievement.Init();
		m_PlayerInfo = ZGPlayerInfo.GetInstance();
		// Must come before InitItems below, which reads m_PlayerInfo.m_Items and m_ItemsAmmo.
		m_PlayerInfo.LoadPlayerInfo();
		// Records the spectrum object's y scale as it is at startup.
		m_fRecorderDataSpectrumScale = m_RecorderDataSpectrum.transform.localScale.y;
		HideFlash();
		m_ConfirmationDialog.SetActiveRecursively(state: false);
		m_MessageBox.SetActiveRecursively(state: false);
		m_MessageBoxes = new UnityScript.Lang.Array();
		InitItems();
		m_MusicsNormal = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		m_MusicsPassive = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		m_MusicsAgressive = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		InitRandomHatFromPrefabArray(m_MusicsNormal, m_AssetsDB.m_AllMusicsNormal);
		InitRandomHatFromPrefabArray(m_MusicsPassive, m_AssetsDB.m_AllMusicsPassive);
		InitRandomHatFromPrefabArray(m_MusicsAgressive, m_AssetsDB.m_AllMusicsAgressive);
		m_SwingGruntVoices = (SequentialArray)ScriptableObject.CreateInstance(typeof(SequentialArray));
		InitSequentialArrayFromAudioClipArray(m_SwingGruntVoices, m_AssetsDB.m_AllSwingGruntVoices);
		m_MenuZombieSounds = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		InitRandomHatFromAudioClipArray(m_MenuZombieSounds, m_AssetsDB.m_AllMenuZombieSounds);
		// Random.value lies in [0, 1], so the first delay falls between Min and Min + Random. For
		// example, a minimum of 5, a random span of 10 and a roll of 0.3 give 8.
		m_fMenuZombieSoundTimer = MenuZombieSoundDelayMin + UnityEngine.Random.value * MenuZombieSoundDelayRandom;
		m_StorageZombieSounds = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		InitRandomHatFromAudioClipArray(m_StorageZombieSounds, m_AssetsDB.m_AllStorageZombieSounds);
		m_fStorageZombieSoundTimer = StorageZombieSoundDelayMin + UnityEngine.Random.value * StorageZombieSoundDelayRandom;
		m_MeatCrunchSounds = (SequentialArray)ScriptableObject.CreateInstance(typeof(SequentialArray));
		m_LimbRipSounds = (SequentialArray)ScriptableObject.CreateInstance(typeof(SequentialArray));
		m_ImpressedVoices = (SequentialArray)ScriptableObject.CreateInstance(typeof(SequentialArray));
		m_ApprovalVoices = (SequentialArray)ScriptableObject.CreateInstance(typeof(SequentialArray));
		InitSequentialArrayFromAudioClipArray(m_MeatCrunchSounds, m_AssetsDB.m_AllMeatCrunchSounds);
		InitSequentialArrayFromAudioClipArray(m_LimbRipSounds, m_AssetsDB.m_AllLimbRipSounds);
		InitSequentialArrayFromAudioClipArray(m_ImpressedVoices, m_AssetsDB.m_AllImpressedVoices);
		InitSequentialArrayFromAudioClipArray(m_ApprovalVoices, m_AssetsDB.m_AllApprovalVoices);
		m_PaperSounds = (SequentialArray)ScriptableObject.CreateInstance(typeof(SequentialArray));
		m_WriteSounds = (SequentialArray)ScriptableObject.CreateInstance(typeof(SequentialArray));
		InitSequentialArrayFromAudioClipArray(m_PaperSounds, m_AssetsDB.m_AllPaperSounds);
		InitSequentialArrayFromAudioClipArray(m_WriteSounds, m_AssetsDB.m_AllWritingSounds);
		m_fNoMusicTime = 0f;
		m_fNoMusicDelay = 0f;
		m_IdleAnimsNormal = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		m_IdleAnimsPassive = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		m_IdleAnimsAgressive = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		// Idle animations are stored as state-name strings: ten normal, eleven passive and ten
		// angry.
		m_IdleAnimsNormal.AddValue("Idle_normal_1");
		m_IdleAnimsNormal.AddValue("Idle_normal_2");
		m_IdleAnimsNormal.AddValue("Idle_normal_3");
		m_IdleAnimsNormal.AddValue("Idle_normal_4");
		m_IdleAnimsNormal.AddValue("Idle_normal_5");
		m_IdleAnimsNormal.AddValue("Idle_normal_6");
		m_IdleAnimsNormal.AddValue("Idle_normal_7");
		m_IdleAnimsNormal.AddValue("Idle_normal_8");
		m_IdleAnimsNormal.AddValue("Idle_normal_9");
		m_IdleAnimsNormal.AddValue("Idle_normal_10");
		m_IdleAnimsPassive.AddValue("Idle_passive_1");
		m_IdleAnimsPassive.AddValue("Idle_passive_2");
		m_IdleAnimsPassive.AddValue("Idle_passive_3");
		m_IdleAnimsPassive.AddValue("Idle_passive_4");
		m_IdleAnimsPassive.AddValue("Idle_passive_5");
		m_IdleAnimsPassive.AddValue("Idle_passive_6");
		m_IdleAnimsPassive.AddValue("Idle_passive_7");
		m_IdleAnimsPassive.AddValue("Idle_passive_8");
		m_IdleAnimsPassive.AddValue("Idle_passive_9");
		m_IdleAnimsPassive.AddValue("Idle_passive_10");
		m_IdleAnimsPassive.AddValue("Idle_passive_11");
		m_IdleAnimsAgressive.AddValue("Idle_angry_1");
		m_IdleAnimsAgressive.AddValue("Idle_angry_2");
		m_IdleAnimsAgressive.AddValue("Idle_angry_3");
		m_IdleAnimsAgressive.AddValue("Idle_angry_4");
		m_IdleAnimsAgressive.AddValue("Idle_angry_5");
		m_IdleAnimsAgressive.AddValue("Idle_angry_6");
		m_IdleAnimsAgressive.AddValue("Idle_angry_7");
		m_IdleAnimsAgressive.AddValue("Idle_angry_8");
		m_IdleAnimsAgressive.AddValue("Idle_angry_9");
		m_IdleAnimsAgressive.AddValue("Idle_angry_10");
		// The three loops below add up each per-level goal list into a total. For example,
		// goals of 5, 10 and 20 give 35.
		int i;
		int goal;
		m_iTotalActions = 0;
		i = 0;
		while (i < ActionGoals.length)
		{
			// The goal lists hold untyped elements, so each one is converted; a non-numeric entry
			// throws here.
			goal = Convert.ToInt32(ActionGoals[i]);
			m_iTotalActions = m_iTotalActions + goal;
			i++;
		}
		m_iTotalTapes = 0;
		i = 0;
		while (i < TapeGoals.length)
		{
			goal = Convert.ToInt32(TapeGoals[i]);
			m_iTotalTapes = m_iTotalTapes + goal;
			i++;
		}
		m_iTotalNotes = 0;
		i = 0;
		while (i < NoteGoals.length)
		{
			goal = Convert.ToInt32(NoteGoals[i]);
			m_iTotalNotes = m_iTotalNotes + goal;
			i++;
		}
		m_iZombieSelectionSlideDir = 0;
		m_ZombieSelectionScrollingParams = new System.Collections.Hashtable();
		// Vector3 is a struct, so the position is copied, its x is set to 0 and the copy is
		// written back; y and z keep their values.
		Vector3 position = m_ZombieSelectionScrolling.transform.position;
		position.x = 0f;
		m_ZombieSelectionScrolling.transform.position = position;
		m_UpdateMessages = new UnityScript.Lang.Array();
		m_UpdateMessageSounds = new UnityScript.Lang.Array();
		m_fUpdateMessageDelay = 0f;
		m_iAchievementPage = 0;
		// The float cast avoids integer division before rounding up. For example, 25 achievements
		// at 6 per page give 4.17, which becomes 5 pages.
		m_iNbAchievementPages = Mathf.CeilToInt((float)ZGAchievement.Max / NbAchievementsPerPage);
	}

	/// <summary>
	/// Indexes item icons by prefab name, creates one instance of every item type, and totals the
	/// reactions. It then restores each saved item's ammo from player data.
	/// </summary>
	public virtual void InitItems()
	{
		for (int i = 0; i < m_AssetsDB.m_ItemIconPrefabs.Length; i++)
		{
			m_ItemIconsHash.Add(m_AssetsDB.m_ItemIconPrefabs[i].name, m_AssetsDB.m_ItemIconPrefabs[i]);
		}
		// The order of this list fixes the index order of m_AllItems.
		m_AllItems = new UnityScript.Lang.Array(new object[]
		{
			ScriptableObject.CreateInstance(typeof(ZGItemApple)),
			ScriptableObject.CreateInstance(typeof(ZGItemKebab)),
			ScriptableObject.CreateInstance(typeof(ZGItemAxe)),
			ScriptableObject.CreateInstance(typeof(ZGItemBanana)),
			ScriptableObject.CreateInstance(typeof(ZGItemBarbie)),
			ScriptableObject.CreateInstance(typeof(ZGItemBaseballBall)),
			ScriptableObject.CreateInstance(typeof(ZGItemBaseballBat)),
			ScriptableObject.CreateInstance(typeof(ZGItemBeachBall)),
			ScriptableObject.CreateInstance(typeof(ZGItemBone)),
			ScriptableObject.CreateInstance(typeof(ZGItemFork)),
			ScriptableObject.CreateInstance(typeof(ZGItemBook)),
			ScriptableObject.CreateInstance(typeof(ZGItemBucketOfGore)),
			ScriptableObject.CreateInstance(typeof(ZGItemBunnyAlive)),
			ScriptableObject.CreateInstance(typeof(ZGItemBunnyDead)),
			ScriptableObject.CreateInstance(typeof(ZGItemCarrot)),
			ScriptableObject.CreateInstance(typeof(ZGItemCellPhone)),
			ScriptableObject.CreateInstance(typeof(ZGItemChainsaw)),
			ScriptableObject.CreateInstance(typeof(ZGItemChocolateBar)),
			ScriptableObject.CreateInstance(typeof(ZGItemChunkOfMeat)),
			ScriptableObject.CreateInstance(typeof(ZGItemCrossbow)),
			ScriptableObject.CreateInstance(typeof(ZGItemCrowbar)),
			ScriptableObject.CreateInstance(typeof(ZGItemDrill)),
			ScriptableObject.CreateInstance(typeof(ZGItemDrum)),
			ScriptableObject.CreateInstance(typeof(ZGItemEggs)),
			ScriptableObject.CreateInstance(typeof(ZGItemElectricToothBrush)),
			ScriptableObject.CreateInstance(typeof(ZGItemFireCrackers)),
			ScriptableObject.CreateInstance(typeof(ZGItemGrenade)),
			ScriptableObject.CreateInstance(typeof(ZGItemGuitar)),
			ScriptableObject.CreateInstance(typeof(ZGItemHandheldFan)),
			ScriptableObject.CreateInstance(typeof(ZGItemHumanLimb)),
			ScriptableObject.CreateInstance(typeof(ZGItemInsect)),
			ScriptableObject.CreateInstance(typeof(ZGItemIPod)),
			ScriptableObject.CreateInstance(typeof(ZGItemKittenAlive)),
			ScriptableObject.CreateInstance(typeof(ZGItemKittenDead)),
			ScriptableObject.CreateInstance(typeof(ZGItemKnife)),
			ScriptableObject.CreateInstance(typeof(ZGItemLollipop)),
			ScriptableObject.CreateInstance(typeof(ZGItemMachete)),
			ScriptableObject.CreateInstance(typeof(ZGItemMachineGun)),
			ScriptableObject.CreateInstance(typeof(ZGItemMic)),
			ScriptableObject.CreateInstance(typeof(ZGItemNailGun)),
			ScriptableObject.CreateInstance(typeof(ZGItemNurfGun)),
			ScriptableObject.CreateInstance(typeof(ZGItemPie)),
			ScriptableObject.CreateInstance(typeof(ZGItemPistol)),
			ScriptableObject.CreateInstance(typeof(ZGItemPistolLoaded)),
			ScriptableObject.CreateInstance(typeof(ZGItemPistolUnloaded)),
			ScriptableObject.CreateInstance(typeof(ZGItemPuppyAlive)),
			ScriptableObject.CreateInstance(typeof(ZGItemPuppyDead)),
			ScriptableObject.CreateInstance(typeof(ZGItemRadio)),
			ScriptableObject.CreateInstance(typeof(ZGItemRatAlive)),
			ScriptableObject.CreateInstance(typeof(ZGItemRatDead)),
			ScriptableObject.CreateInstance(typeof(ZGItemRifle)),
			ScriptableObject.CreateInstance(typeof(ZGItemRubberDuck)),
			ScriptableObject.CreateInstance(typeof(ZGItemShotgun)),
			ScriptableObject.CreateInstance(typeof(ZGItemSquirtGun)),
			ScriptableObject.CreateInstance(typeof(ZGItemStick)),
			ScriptableObject.CreateInstance(typeof(ZGItemStickObject)),
			ScriptableObject.CreateInstance(typeof(ZGItemTamberine)),
			ScriptableObject.CreateInstance(typeof(ZGItemTaser)),
			ScriptableObject.CreateInstance(typeof(ZGItemTaserObject)),
			ScriptableObject.CreateInstance(typeof(ZGItemTeddyBear)),
			ScriptableObject.CreateInstance(typeof(ZGItemToyPlane)),
			ScriptableObject.CreateInstance(typeof(ZGItemWaterBalloon)),
			ScriptableObject.CreateInstance(typeof(ZGItemBoxingGloves))
		});
		m_iTotalReactions = 0;
		// Each item adds the length of its m_Reactions, plus one more when it has an advanced
		// reaction with a non-empty name. For example, 3 reactions and a named advanced reaction
		// add 4.
		for (int i = 0; i < m_AllItems.length; i++)
		{
			ZGItem item = (ZGItem)m_AllItems[i];
			// Items are keyed by m_szName; if two items share a name, the later one replaces the
			// earlier in the hash, but both still count toward the total.
			m_AllItemsHash[item.m_szName] = item;
			m_iTotalReactions += item.m_Reactions.length;
			if (item.m_AdvancedReaction != null && item.m_AdvancedReaction.m_szName != string.Empty)
			{
				m_iTotalReactions++;
			}
		}
		// m_Items and m_ItemsAmmo are parallel arrays matched by index. If a saved name has no
		// entry in m_AllItemsHash, item is null and the assignment below throws.
		for (int i = 0; i < m_PlayerInfo.m_Items.length; i++)
		{
			string key = (string)m_PlayerInfo.m_Items[i];
			ZGItem item = m_AllItemsHash[key] as ZGItem;
			int ammo = Convert.ToInt32(m_PlayerInfo.m_ItemsAmmo[i]);
			item.m_iAmmo = ammo;
		}
	}

	/// <summary>
	/// Starts the downloads for a zombie and its voice bundle after tearing down whichever zombie
	/// is loaded now. The downloads run asynchronously, and EndLoadZombie completes the load.
	/// </summary>
	public virtual void LoadZombie(int iZombie)
	{
		int i = 0;
		Transform part = null;
		// EndLoadZombie parents the shared parts under the current zombie. They are moved back
		// under this object first, so destroying the old zombie does not destroy them with it.
		for (i = 0; i < m_AssetsDB.m_ZombieCommonParts.length; i++)
		{
			part = m_AssetsDB.m_ZombieCommonParts[i] as Transform;
			part.parent = base.transform;
		}
		// Unity objects test false when null or destroyed, so on the first load both teardown
		// blocks are skipped.
		if (m_Zombie)
		{
			// Listeners are removed before the zombie is destroyed, so it stops calling back into
			// this object.
			m_Zombie.RemoveEventListener(DTFlashAnimator.Event_AnimEnded, this);
			m_Zombie.RemoveEventListener(DTFlashAnimator.Event_AnimEvent, this);
			TryDestroyMaterialRecursively(m_Zombie.transform);
			UnityEngine.Object.Destroy(m_Zombie.gameObject);
			m_Zombie = null;
			// Unload(true) releases the bundle along with every object loaded from it, after the
			// instance has been destroyed.
			m_ZombieWWW.assetBundle.Unload(unloadAllLoadedObjects: true);
			m_ZombieWWW = null;
		}
		if (m_ZombieVoices)
		{
			UnityEngine.Object.Destroy(m_ZombieVoices.gameObject);
			m_ZombieVoices = null;
			m_ZombieVoiceWWW.assetBundle.Unload(unloadAllLoadedObjects: true);
			m_ZombieVoiceWWW = null;
		}
		// The slot index is remapped through ZombieOrder, and bundle file names are 1-based. For
		// example, if ZombieOrder[2] holds 4, the request is for "Zombie5.unity3d".
		iZombie = Convert.ToInt32(ZombieOrder[iZombie]);
		m_ZombieWWW = new WWW(m_szBundlePath + "Zombie" + (iZombie + 1) + ".unity3d");
		// The voice bundle is chosen by IsZombieMale: male loads ZombieVoicesMale, and anything
		// else loads ZombieVoicesFemale.
		m_ZombieVoiceWWW = new WWW(m_szBundlePath + ((!IsZombieMale()) ? "ZombieVoicesFemale" : "ZombieVoicesMale") + ".unity3d");
	}

	/// <summary>
	/// Instantiates the zombie and its voice set from the bundles LoadZombie requested, then
	/// rebuilds the per-zombie voice pools. Call it only once both m_ZombieWWW and m_ZombieVoiceWWW
	/// have finished downloading.
	/// </summary>
	public virtual void EndLoadZombie()
	{
		int i = 0;
		Transform part = null;
		GameObject zombiePrefab = m_ZombieWWW.assetBundle.mainAsset as GameObject;
		// The main asset is instantiated at the origin and its DTFlashAnimator is taken. The
		// zombie is then parented to m_ZombieContainer with its local position reset to zero.
		m_Zombie = (DTFlashAnimator)((GameObject)UnityEngine.Object.Instantiate(zombiePrefab, new Vector3(0f, 0f, 0f), Quaternion.identity)).GetComponent(typeof(DTFlashAnimator));
		m_Zombie.transform.parent = m_ZombieContainer;
		m_Zombie.transform.localPosition = new Vector3(0f, 0f, 0f);
		m_Zombie.AddEventListener(DTFlashAnimator.Event_AnimEnded, this);
		m_Zombie.AddEventListener(DTFlashAnimator.Event_AnimEvent, this);
		// If the prefab has no child named "Parts", Find returns null and the common parts are
		// moved to the scene root.
		Transform partsRoot = m_Zombie.transform.Find("Parts");
		for (i = 0; i < m_AssetsDB.m_ZombieCommonParts.length; i++)
		{
			part = m_AssetsDB.m_ZombieCommonParts[i] as Transform;
			part.parent = partsRoot;
		}
		// Runs only after the common parts have been attached under Parts.
		m_Zombie.InitAnimatedParts();
		GameObject voicesPrefab = m_ZombieVoiceWWW.assetBundle.mainAsset as GameObject;
		m_ZombieVoices = (ZGZombieVoices)((GameObject)UnityEngine.Object.Instantiate(voicesPrefab)).GetComponent(typeof(ZGZombieVoices));
		// Fresh pools are created on every load, which replaces the previous zombie's voices with
		// the new bundle's clips.
		m_AngryShortMoans = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		m_AngryLongMoans = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		m_AngryShrieks = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		m_NormalShortMoans = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		m_NormalLongMoans = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		m_PassiveShortMoans = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		m_PassiveLongMoans = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		m_CuriousMoans = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		m_PainShrieks = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
		m_PassiveShortFanFastVoices = (SequentialArray)ScriptableObject.CreateInstance(typeof(SequentialArray));
		m_BarkVoices = (SequentialArray)ScriptableObject.CreateInstance(typeof(SequentialArray));
		m_MicMoanSounds = (SequentialArray)ScriptableObject.CreateInstance(typeof(SequentialArray));
		InitRandomHatFromAudioClipArray(m_AngryShortMoans, m_ZombieVoices.m_AllAngryShortMoans);
		InitRandomHatFromAudioClipArray(m_AngryLongMoans, m_ZombieVoices.m_AllAngryLongMoans);
		InitRandomHatFromAudioClipArray(m_AngryShrieks, m_ZombieVoices.m_AllAngryShrieks);
		InitRandomHatFromAudioClipArray(m_NormalShortMoans, m_ZombieVoices.m_AllNormalShortMoans);
		InitRandomHatFromAudioClipArray(m_NormalLongMoans, m_ZombieVoices.m_AllNormalLongMoans);
		InitRandomHatFromAudioClipArray(m_PassiveShortMoans, m_ZombieVoices.m_AllPassiveShortMoans);
		InitRandomHatFromAudioClipArray(m_PassiveLongMoans, m_ZombieVoices.m_AllPassiveLongMoans);
		InitRandomHatFromAudioClipArray(m_CuriousMoans, m_ZombieVoices.m_AllCuriousMoans);
		InitRandomHatFromAudioClipArray(m_PainShrieks, m_ZombieVoices.m_AllPainShrieks);
		InitSequentialArrayFromAudioClipArray(m_PassiveShortFanFastVoices, m_ZombieVoices.m_AllPassiveShortFanFastVoices);
		InitSequentialArrayFromAudioClipArray(m_BarkVoices, m_ZombieVoices.m_AllBarkVoices);
		InitSequentialArrayFromAudioClipArray(m_MicMoanSounds, m_ZombieVoices.m_AllMicMoanSounds);
		// These single clips are referenced directly from the voices object rather than pooled.
		m_NormalFanVoice = m_ZombieVoices.m_NormalFanVoice;
		m_AngryFanVoice = m_ZombieVoices.m_AngryFanVoice;
		m_PassiveLongFanVoice = m_ZombieVoices.m_PassiveLongFanVoice;
		m_PassiveShortFanVoice = m_ZombieVoices.m_PassiveShortFanVoice;
		m_HelloVoice1 = m_ZombieVoices.m_HelloVoice1;
		m_HelloVoice2 = m_ZombieVoices.m_HelloVoice2;
		// Forces a managed collection and then frees assets no longer referenced, including those
		// left by the zombie destroyed in LoadZombie.
		GC.Collect();
		UnloadUnusedAssets();
	}

	public virtual void UnloadUnusedAssets()
	{
		Resources.UnloadUnusedAssets();
	}
}
