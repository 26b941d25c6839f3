/*
 * Holds all of the player's game state in one ScriptableObject and saves it field by field through
 * PlayerPrefsX, using keys named after the fields. GetInstance creates the single instance on
 * first use and calls Init. Init calls Reset to set defaults and, if the SaveDataName key is
 * absent, writes those defaults once so the keys exist. LoadPlayerInfo reads every key back, then
 * rebuilds the three lookup hashtables from the loaded arrays, because the hashtables themselves
 * are never saved. Items live in four parallel arrays that share indexes, and used reactions are a
 * flat array of name and count string pairs.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class ZGPlayerInfo : ScriptableObject
{
	/// <summary>
	/// The single instance that GetInstance hands out; it stays null until the first call.
	/// </summary>
	private static ZGPlayerInfo m_Instance;

	public int m_iPoints;

	public int m_iZombie;

	public int m_iZombieBackground;

	public int m_iSpecimenResearchLevel;

	public float m_fMood;

	public float m_fHumanity;

	public float m_fHunger;

	/// <summary>
	/// Item names; m_ItemsLevel, m_ItemsAmmo and m_ItemsUsed are indexed in step with this array,
	/// so an entry at index i in each of them belongs to the item named here at i.
	/// </summary>
	public Array m_Items;

	public Array m_ItemsLevel;

	public Array m_ItemsAmmo;

	public Array m_ItemsUsed;

	/// <summary>
	/// Maps item name to level for fast lookup in GetItemLevel; UnlockItem keeps it in step and
	/// FillItemsHash rebuilds it after loading.
	/// </summary>
	public Hashtable m_ItemsHash;

	/// <summary>
	/// One level per technique index, sized ZGGame.Technique_Max by Reset.
	/// </summary>
	public Array m_Techniques;

	/// <summary>
	/// Names of seen reactions, kept sorted by SeeReaction; m_SeenReactionsHash holds the same
	/// names for constant-time checks.
	/// </summary>
	public Array m_SeenReactions;

	public Hashtable m_SeenReactionsHash;

	/// <summary>
	/// Flat list of pairs: a reaction name at each even index and its use count, as decimal text,
	/// at the next odd index.
	/// </summary>
	public Array m_UsedReactions;

	/// <summary>
	/// Names of seen kill types, kept sorted; m_SeenKillTypesHash mirrors them for lookups.
	/// </summary>
	public Array m_SeenKillTypes;

	public Hashtable m_SeenKillTypesHash;

	public int m_iStoryLevel;

	public int m_iActions;

	public int m_iReactions;

	public int m_iTapes;

	public int m_iTotalTapes;

	public int m_iNotes;

	public int m_iTotalNotes;

	public int m_iTotalActions;

	public int m_iTotalNormalReactions;

	public int m_iTotalAgressiveReactions;

	public int m_iTotalPassiveReactions;

	public int m_iTotalAdvancedReactions;

	public int m_iTotalRPEarned;

	public float m_fPoundsOfFoodFed;

	public int m_iBulletsShot;

	public int m_iAnimalsKilled;

	public int m_iSpecimensTerminated;

	public int m_iNormalReactions;

	public int m_iAgressiveReactions;

	public int m_iPassiveReactions;

	public int m_iAdvancedReactions;

	public int m_iAppropriateItems;

	public int m_iPreferredItems;

	public int m_iFullResearchSpecimens;

	public int m_iCutLimbs;

	public ZGDamageInfo m_HeadDamageInfo;

	public ZGDamageInfo m_JawDamageInfo;

	public ZGDamageInfo m_TorsoDamageInfo;

	public ZGDamageInfo m_LeftArmDamageInfo;

	public ZGDamageInfo m_RightArmDamageInfo;

	public ZGDamageInfo m_LeftLegDamageInfo;

	public ZGDamageInfo m_RightLegDamageInfo;

	public int m_iResearchType;

	public string m_szResearchName;

	public float m_fResearchPercentage;

	public string m_szResearchedItem;

	public int m_iResearchedTechnique;

	public int m_iResearchCost;

	public bool m_bHeardResearchCompletedVoice;

	public bool m_bShowingResults;

	public int m_iReactionsShown;

	public bool m_bSeenMaxRPMessage;

	public bool m_bSeenCheckObjectivesMessage;

	public bool m_bSeenItemInfoMessage;

	public bool m_bHeardHalfStarvationVoice;

	public bool m_bHeardFullStarvationVoice;

	public bool m_bHeardHalfOverFeedingVoice;

	public bool m_bHeardFullOverFeedingVoice;

	public bool m_bHeardHalfHumanityVoice;

	public bool m_bHeardFullHumanityVoice;

	public bool m_bHeardHalfAgressiveVoice;

	public bool m_bHeardFullAgressiveVoice;

	public bool m_bHeardHalfPassiveVoice;

	public bool m_bHeardFullPassiveVoice;

	public bool m_bMusic;

	public bool m_bSound;

	public bool m_bVoice;

	public bool m_bSubtitles;

	/// <summary>
	/// One boolean per achievement, sized ZGAchievement.Max by Reset.
	/// </summary>
	public Array m_completedAchievements;

	/// <summary>
	/// Marker key: when it is absent, Init writes a first save of the default values.
	/// </summary>
	private static string SaveDataName = "ZombiegotchiBeta2";

	/// <summary>
	/// Reset must run before the save check, so that a first save writes defaults and not unset
	/// fields.
	/// </summary>
	public virtual void Init()
	{
		Reset();

		if (!PlayerPrefs.HasKey(SaveDataName))
		{
			SavePlayerInfo();
		}
	}

	/// <summary>
	/// The negation uses Unity's object truth test, so an instance that has been destroyed counts
	/// as missing and is created again.
	/// </summary>
	public static ZGPlayerInfo GetInstance()
	{
		if (!m_Instance)
		{
			m_Instance = (ZGPlayerInfo)ZGPlayerInfo.CreateInstance(typeof(ZGPlayerInfo));
			m_Instance.Init();
		}

		return m_Instance;
	}

	/// <summary>
	/// Restores every field to its starting value and replaces each array, hashtable and damage
	/// object with a new one, so nothing built before the call stays attached to this instance.
	/// </summary>
	public virtual void Reset()
	{
		m_iPoints = 0;
		m_iZombie = -1;
		m_iZombieBackground = 0;

		m_fMood = 50;
		m_fHumanity = 0;
		m_fHunger = 50;
		m_bMusic = true;
		m_bSound = true;
		m_bVoice = true;
		m_bSubtitles = true;

		m_Items = new Array();
		m_ItemsLevel = new Array();
		m_ItemsAmmo = new Array();
		m_ItemsUsed = new Array();
		m_ItemsHash = new Hashtable();

		// The sized constructor gives the array its ZGGame.Technique_Max slots, and InitArray then
		// fills every slot with -1, because the minus-one flag takes precedence over the count
		// flag.
		m_Techniques = new Array(ZGGame.Technique_Max);
		InitArray(m_Techniques, true, true);

		m_SeenReactions = new Array();
		m_SeenReactionsHash = new Hashtable();

		m_UsedReactions = new Array();

		m_SeenKillTypes = new Array();
		m_SeenKillTypesHash = new Hashtable();

		m_iStoryLevel = 0;
		m_iActions = 0;
		m_iReactions = 0;
		m_iTapes = 0;
		m_iTotalTapes = 0;
		m_iNotes = 0;
		m_iTotalNotes = 0;

		m_iSpecimenResearchLevel = 0;

		m_iTotalActions = 0;
		m_iTotalNormalReactions = 0;
		m_iTotalAgressiveReactions = 0;
		m_iTotalPassiveReactions = 0;
		m_iTotalAdvancedReactions = 0;
		m_iTotalRPEarned = 0;
		m_fPoundsOfFoodFed = 0;
		m_iBulletsShot = 0;
		m_iAnimalsKilled = 0;
		m_iSpecimensTerminated = 0;
		m_iNormalReactions = 0;
		m_iAgressiveReactions = 0;
		m_iPassiveReactions = 0;
		m_iAdvancedReactions = 0;
		m_iAppropriateItems = 0;
		m_iPreferredItems = 0;
		m_iFullResearchSpecimens = 0;
		m_iCutLimbs = 0;

		m_HeadDamageInfo = new ZGDamageInfo();
		m_JawDamageInfo = new ZGDamageInfo();
		m_TorsoDamageInfo = new ZGDamageInfo();
		m_LeftArmDamageInfo = new ZGDamageInfo();
		m_RightArmDamageInfo = new ZGDamageInfo();
		m_LeftLegDamageInfo = new ZGDamageInfo();
		m_RightLegDamageInfo = new ZGDamageInfo();

		m_iResearchType = 0;
		m_szResearchName = string.Empty;
		m_fResearchPercentage = 0;
		m_szResearchedItem = string.Empty;
		m_iResearchedTechnique = 0;
		m_iResearchCost = 0;
		m_bHeardResearchCompletedVoice = false;
		m_bShowingResults = false;
		m_iReactionsShown = 0;
		m_bSeenMaxRPMessage = false;
		m_bSeenCheckObjectivesMessage = false;
		m_bSeenItemInfoMessage = false;
		m_bHeardHalfStarvationVoice = false;
		m_bHeardFullStarvationVoice = false;
		m_bHeardHalfOverFeedingVoice = false;
		m_bHeardFullOverFeedingVoice = false;
		m_bHeardHalfHumanityVoice = false;
		m_bHeardFullHumanityVoice = false;
		m_bHeardHalfAgressiveVoice = false;
		m_bHeardFullAgressiveVoice = false;
		m_bHeardHalfPassiveVoice = false;
		m_bHeardFullPassiveVoice = false;

		// Every achievement starts as not completed (false).
		m_completedAchievements = new Array(ZGAchievement.Max);
		this.InitArray(m_completedAchievements, false, false);

		// This must follow the technique array's creation above; after a Reset, this technique is
		// at level 1 and all others are at -1.
		UnlockTechnique(ZGGame.Technique_MaxRP, 1);
	}

	/// <summary>
	/// Writes the marker key first and then each field under its own name. It returns true in every
	/// case.
	/// </summary>
	public virtual bool SavePlayerInfo()
	{
		PlayerPrefsX.SetBoolean(SaveDataName, true);

		// Points are written as a float; LoadPlayerInfo reads this key with GetFloat and casts the
		// value to int, so both sides must keep the same type.
		PlayerPrefsX.SetFloat("m_iPoints", m_iPoints);
		PlayerPrefsX.SetInt("m_iZombie", m_iZombie);
		PlayerPrefsX.SetInt("m_iZombieBackground", m_iZombieBackground);

		PlayerPrefsX.SetFloat("m_fMood", m_fMood);
		PlayerPrefsX.SetFloat("m_fHumanity", m_fHumanity);
		PlayerPrefsX.SetFloat("m_fHunger", m_fHunger);
		PlayerPrefsX.SetBoolean("m_bMusic", m_bMusic);
		PlayerPrefsX.SetBoolean("m_bSound", m_bSound);
		PlayerPrefsX.SetBoolean("m_bVoice", m_bVoice);
		PlayerPrefsX.SetBoolean("m_bSubtitles", m_bSubtitles);

		PlayerPrefsX.SetInt("m_iStoryLevel", m_iStoryLevel);
		PlayerPrefsX.SetInt("m_iActions", m_iActions);
		PlayerPrefsX.SetInt("m_iReactions", m_iReactions);
		PlayerPrefsX.SetInt("m_iTapes", m_iTapes);
		PlayerPrefsX.SetInt("m_iTotalTapes", m_iTotalTapes);
		PlayerPrefsX.SetInt("m_iNotes", m_iNotes);
		PlayerPrefsX.SetInt("m_iTotalNotes", m_iTotalNotes);

		PlayerPrefsX.SetInt("m_iTotalActions", m_iTotalActions);
		PlayerPrefsX.SetInt("m_iTotalNormalReactions", m_iTotalNormalReactions);
		PlayerPrefsX.SetInt("m_iTotalAgressiveReactions", m_iTotalAgressiveReactions);
		PlayerPrefsX.SetInt("m_iTotalPassiveReactions", m_iTotalPassiveReactions);
		PlayerPrefsX.SetInt("m_iTotalAdvancedReactions", m_iTotalAdvancedReactions);
		PlayerPrefsX.SetInt("m_iTotalRPEarned", m_iTotalRPEarned);
		PlayerPrefsX.SetFloat("m_fPoundsOfFoodFed", m_fPoundsOfFoodFed);
		PlayerPrefsX.SetInt("m_iBulletsShot", m_iBulletsShot);
		PlayerPrefsX.SetInt("m_iAnimalsKilled", m_iAnimalsKilled);
		PlayerPrefsX.SetInt("m_iSpecimensTerminated", m_iSpecimensTerminated);
		PlayerPrefsX.SetInt("m_iSpecimenResearchLevel", m_iSpecimenResearchLevel);
		PlayerPrefsX.SetInt("m_iNormalReactions", m_iNormalReactions);
		PlayerPrefsX.SetInt("m_iAgressiveReactions", m_iAgressiveReactions);
		PlayerPrefsX.SetInt("m_iPassiveReactions", m_iPassiveReactions);
		PlayerPrefsX.SetInt("m_iAdvancedReactions", m_iAdvancedReactions);
		PlayerPrefsX.SetInt("m_iAppropriateItems", m_iAppropriateItems);
		PlayerPrefsX.SetInt("m_iPreferredItems", m_iPreferredItems);
		PlayerPrefsX.SetInt("m_iFullResearchSpecimens", m_iFullResearchSpecimens);
		PlayerPrefsX.SetInt("m_iCutLimbs", m_iCutLimbs);

		// Each body part's damage is stored as the int array that GetSaveObject returns, and
		// LoadPlayerInfo passes that array back through LoadSaveObject.
		PlayerPrefsX.SetInts("m_HeadDamageInfo", m_HeadDamageInfo.GetSaveObject());
		PlayerPrefsX.SetInts("m_JawDamageInfo", m_JawDamageInfo.GetSaveObject());
		PlayerPrefsX.SetInts("m_TorsoDamageInfo", m_TorsoDamageInfo.GetSaveObject());
		PlayerPrefsX.SetInts("m_LeftArmDamageInfo", m_LeftArmDamageInfo.GetSaveObject());
		PlayerPrefsX.SetInts("m_RightArmDamageInfo", m_RightArmDamageInfo.GetSaveObject());
		PlayerPrefsX.SetInts("m_LeftLegDamageInfo", m_LeftLegDamageInfo.GetSaveObject());
		PlayerPrefsX.SetInts("m_RightLegDamageInfo", m_RightLegDamageInfo.GetSaveObject());

		PlayerPrefsX.SetInt("m_iResearchType", m_iResearchType);
		PlayerPrefsX.SetString("m_szResearchName", m_szResearchName);
		PlayerPrefsX.SetFloat("m_fResearchPercentage", m_fResearchPercentage);
		PlayerPrefsX.SetString("m_szResearchedItem", m_szResearchedItem);
		PlayerPrefsX.SetInt("m_iResearchedTechnique", m_iResearchedTechnique);
		PlayerPrefsX.SetInt("m_iResearchCost", m_iResearchCost);
		PlayerPrefsX.SetBoolean("m_bHeardResearchCompletedVoice", m_bHeardResearchCompletedVoice);
		PlayerPrefsX.SetBoolean("m_bShowingResults", m_bShowingResults);
		PlayerPrefsX.SetInt("m_iReactionsShown", m_iReactionsShown);
		PlayerPrefsX.SetBoolean("m_bSeenMaxRPMessage", m_bSeenMaxRPMessage);
		PlayerPrefsX.SetBoolean("m_bSeenCheckObjectivesMessage", m_bSeenCheckObjectivesMessage);
		PlayerPrefsX.SetBoolean("m_bSeenItemInfoMessage", m_bSeenItemInfoMessage);
		PlayerPrefsX.SetBoolean("m_bHeardHalfStarvationVoice", m_bHeardHalfStarvationVoice);
		PlayerPrefsX.SetBoolean("m_bHeardFullStarvationVoice", m_bHeardFullStarvationVoice);
		PlayerPrefsX.SetBoolean("m_bHeardHalfOverFeedingVoice", m_bHeardHalfOverFeedingVoice);
		PlayerPrefsX.SetBoolean("m_bHeardFullOverFeedingVoice", m_bHeardFullOverFeedingVoice);
		PlayerPrefsX.SetBoolean("m_bHeardHalfHumanityVoice", m_bHeardHalfHumanityVoice);
		PlayerPrefsX.SetBoolean("m_bHeardFullHumanityVoice", m_bHeardFullHumanityVoice);
		PlayerPrefsX.SetBoolean("m_bHeardHalfAgressiveVoice", m_bHeardHalfAgressiveVoice);
		PlayerPrefsX.SetBoolean("m_bHeardFullAgressiveVoice", m_bHeardFullAgressiveVoice);
		PlayerPrefsX.SetBoolean("m_bHeardHalfPassiveVoice", m_bHeardHalfPassiveVoice);
		PlayerPrefsX.SetBoolean("m_bHeardFullPassiveVoice", m_bHeardFullPassiveVoice);
		
		// Only the arrays are written; the three hashtables are left out and are rebuilt from
		// these arrays on load.
		PlayerPrefsX.SetStrings("m_Items", m_Items);
		PlayerPrefsX.SetInts("m_ItemsLevel", m_ItemsLevel);
		PlayerPrefsX.SetInts("m_ItemsAmmo", m_ItemsAmmo);
		PlayerPrefsX.SetInts("m_ItemsUsed", m_ItemsUsed);

		PlayerPrefsX.SetInts("m_Techniques", m_Techniques);

		PlayerPrefsX.SetStrings("m_SeenReactions", m_SeenReactions);
		PlayerPrefsX.SetStrings("m_UsedReactions", m_UsedReactions);
		PlayerPrefsX.SetStrings("m_SeenKillTypes", m_SeenKillTypes);

		PlayerPrefsX.SetBooleans("m_completedAchievements", m_completedAchievements);
		return true;
	}

	/// <summary>
	/// Reads each key with the same type it was saved with. Damage objects are filled in place, so
	/// they must already exist, as Reset creates them. The arrays, by contrast, are replaced with
	/// new ones.
	/// </summary>
	public virtual void LoadPlayerInfo()
	{
		m_iPoints = (int)PlayerPrefsX.GetFloat("m_iPoints");
		m_iZombie = PlayerPrefsX.GetInt("m_iZombie");
		m_iZombieBackground = PlayerPrefsX.GetInt("m_iZombieBackground");
		m_fMood = PlayerPrefsX.GetFloat("m_fMood");
		m_fHumanity = PlayerPrefsX.GetFloat("m_fHumanity");
		m_fHunger = PlayerPrefsX.GetFloat("m_fHunger");
		m_bMusic = PlayerPrefsX.GetBoolean("m_bMusic");
		m_bSound = PlayerPrefsX.GetBoolean("m_bSound");
		m_bVoice = PlayerPrefsX.GetBoolean("m_bVoice");
		m_bSubtitles = PlayerPrefsX.GetBoolean("m_bSubtitles");

		m_iStoryLevel = PlayerPrefsX.GetInt("m_iStoryLevel");
		m_iActions = PlayerPrefsX.GetInt("m_iActions");
		m_iReactions = PlayerPrefsX.GetInt("m_iReactions");
		m_iTapes = PlayerPrefsX.GetInt("m_iTapes");
		m_iTotalTapes = PlayerPrefsX.GetInt("m_iTotalTapes");
		m_iNotes = PlayerPrefsX.GetInt("m_iNotes");
		m_iTotalNotes = PlayerPrefsX.GetInt("m_iTotalNotes");

		m_iSpecimenResearchLevel = PlayerPrefsX.GetInt("m_iSpecimenResearchLevel");

		m_iTotalActions = PlayerPrefsX.GetInt("m_iTotalActions");
		m_iTotalNormalReactions = PlayerPrefsX.GetInt("m_iTotalNormalReactions");
		m_iTotalAgressiveReactions = PlayerPrefsX.GetInt("m_iTotalAgressiveReactions");
		m_iTotalPassiveReactions = PlayerPrefsX.GetInt("m_iTotalPassiveReactions");
		m_iTotalAdvancedReactions = PlayerPrefsX.GetInt("m_iTotalAdvancedReactions");
		m_iTotalRPEarned = PlayerPrefsX.GetInt("m_iTotalRPEarned");
		m_fPoundsOfFoodFed = PlayerPrefsX.GetFloat("m_fPoundsOfFoodFed");
		m_iBulletsShot = PlayerPrefsX.GetInt("m_iBulletsShot");
		m_iAnimalsKilled = PlayerPrefsX.GetInt("m_iAnimalsKilled");
		m_iSpecimensTerminated = PlayerPrefsX.GetInt("m_iSpecimensTerminated");

		m_iNormalReactions = PlayerPrefsX.GetInt("m_iNormalReactions");
		m_iAgressiveReactions = PlayerPrefsX.GetInt("m_iAgressiveReactions");
		m_iPassiveReactions = PlayerPrefsX.GetInt("m_iPassiveReactions");
		m_iAdvancedReactions = PlayerPrefsX.GetInt("m_iAdvancedReactions");
		m_iAppropriateItems = PlayerPrefsX.GetInt("m_iAppropriateItems");
		m_iPreferredItems = PlayerPrefsX.GetInt("m_iPreferredItems");
		m_iFullResearchSpecimens = PlayerPrefsX.GetInt("m_iFullResearchSpecimens");
		m_iCutLimbs = PlayerPrefsX.GetInt("m_iCutLimbs");

		m_HeadDamageInfo.LoadSaveObject(PlayerPrefsX.GetInts("m_HeadDamageInfo"));
		m_JawDamageInfo.LoadSaveObject(PlayerPrefsX.GetInts("m_JawDamageInfo"));
		m_TorsoDamageInfo.LoadSaveObject(PlayerPrefsX.GetInts("m_TorsoDamageInfo"));
		m_LeftArmDamageInfo.LoadSaveObject(PlayerPrefsX.GetInts("m_LeftArmDamageInfo"));
		m_RightArmDamageInfo.LoadSaveObject(PlayerPrefsX.GetInts("m_RightArmDamageInfo"));
		m_LeftLegDamageInfo.LoadSaveObject(PlayerPrefsX.GetInts("m_LeftLegDamageInfo"));
		m_RightLegDamageInfo.LoadSaveObject(PlayerPrefsX.GetInts("m_RightLegDamageInfo"));

		m_iResearchType = PlayerPrefsX.GetInt("m_iResearchType");
		m_szResearchName = PlayerPrefsX.GetString("m_szResearchName");
		m_fResearchPercentage = PlayerPrefsX.GetFloat("m_fResearchPercentage");
		m_szResearchedItem = PlayerPrefsX.GetString("m_szResearchedItem");
		m_iResearchedTechnique = PlayerPrefsX.GetInt("m_iResearchedTechnique");
		m_iResearchCost = PlayerPrefsX.GetInt("m_iResearchCost");
		m_bHeardResearchCompletedVoice = PlayerPrefsX.GetBoolean("m_bHeardResearchCompletedVoice");
		m_bShowingResults = PlayerPrefsX.GetBoolean("m_bShowingResults");
		m_iReactionsShown = PlayerPrefsX.GetInt("m_iReactionsShown");
		m_bSeenMaxRPMessage = PlayerPrefsX.GetBoolean("m_bSeenMaxRPMessage");
		m_bSeenCheckObjectivesMessage = PlayerPrefsX.GetBoolean("m_bSeenCheckObjectivesMessage");
		m_bSeenItemInfoMessage = PlayerPrefsX.GetBoolean("m_bSeenItemInfoMessage");
		m_bHeardHalfStarvationVoice = PlayerPrefsX.GetBoolean("m_bHeardHalfStarvationVoice");
		m_bHeardFullStarvationVoice = PlayerPrefsX.GetBoolean("m_bHeardFullStarvationVoice");
		m_bHeardHalfOverFeedingVoice = PlayerPrefsX.GetBoolean("m_bHeardHalfOverFeedingVoice");
		m_bHeardFullOverFeedingVoice = PlayerPrefsX.GetBoolean("m_bHeardFullOverFeedingVoice");
		m_bHeardHalfHumanityVoice = PlayerPrefsX.GetBoolean("m_bHeardHalfHumanityVoice");
		m_bHeardFullHumanityVoice = PlayerPrefsX.GetBoolean("m_bHeardFullHumanityVoice");
		m_bHeardHalfAgressiveVoice = PlayerPrefsX.GetBoolean("m_bHeardHalfAgressiveVoice");
		m_bHeardFullAgressiveVoice = PlayerPrefsX.GetBoolean("m_bHeardFullAgressiveVoice");
		m_bHeardHalfPassiveVoice = PlayerPrefsX.GetBoolean("m_bHeardHalfPassiveVoice");
		m_bHeardFullPassiveVoice = PlayerPrefsX.GetBoolean("m_bHeardFullPassiveVoice");

		m_Items = PlayerPrefsX.GetStrings("m_Items");
		m_ItemsLevel = PlayerPrefsX.GetInts("m_ItemsLevel");
		m_ItemsAmmo = PlayerPrefsX.GetInts("m_ItemsAmmo");
		m_ItemsUsed = PlayerPrefsX.GetInts("m_ItemsUsed");
		// Must run after both m_Items and m_ItemsLevel are loaded, because it reads the two arrays
		// index by index.
		FillItemsHash();

		m_Techniques = PlayerPrefsX.GetInts("m_Techniques");

		m_SeenReactions = PlayerPrefsX.GetStrings("m_SeenReactions");
		FillSeenReactionsHash();
		m_UsedReactions = PlayerPrefsX.GetStrings("m_UsedReactions");

		m_SeenKillTypes = PlayerPrefsX.GetStrings("m_SeenKillTypes");
		// The seen-kill-type hashtable is rebuilt here because it is not saved.
		FillSeenKillTypesHash();

		m_completedAchievements = PlayerPrefsX.GetBooleans("m_completedAchievements");
	}

	/// <summary>
	/// Appends every element of the source to the target without clearing the target first, so any
	/// existing target entries remain ahead of the copied ones.
	/// </summary>
	public virtual void CopyArray(Array sourceArray, Array targetArray)
	{
		for (int count = 0; count < sourceArray.length; count++)
		{
			targetArray.Add(sourceArray[count]);
		}
	}

	/// <summary>
	/// Overwrites each existing slot in place, so the array must already have its length, as the
	/// sized constructor in Reset gives it; an empty array is left unchanged.
	/// </summary>
	public virtual void InitArray(Array theArray, bool bIsACountArray, bool bIsAMinusOneArray)
	{
		for (int count = 0; count < theArray.length; count++)
		{
			// A minus-one array gets -1, a count array 0 and any other array false.
			theArray[count] = !bIsAMinusOneArray ? (!bIsACountArray ? (object)false : 0) : -1;
		}
	}

	/// <summary>
	/// Clears the table, then adds name to level for each item. Hashtable.Add throws on a duplicate
	/// key, so each name may appear in m_Items only once, which UnlockItem keeps true by updating
	/// existing entries rather than appending.
	/// </summary>
	public virtual void FillItemsHash()
	{
		m_ItemsHash.Clear();

		for (int count = 0; count < m_Items.length; count++)
		{
			string szItem = (string)m_Items[count];
			int iLevel = RuntimeServices.UnboxInt32(m_ItemsLevel[count]);
			m_ItemsHash.Add(szItem, iLevel);
		}
	}

	/// <summary>
	/// Rebuilds the seen-reaction set from the array; duplicate names would make Add throw, and
	/// SeeReaction never appends a name that is already present.
	/// </summary>
	public virtual void FillSeenReactionsHash()
	{
		m_SeenReactionsHash.Clear();

		for (int count = 0; count < m_SeenReactions.length; count++)
		{
			string szReaction = (string)m_SeenReactions[count];
			m_SeenReactionsHash.Add(szReaction, true);
		}
	}

	/// <summary>
	/// Same rebuild for kill types; SeeKillType appends a name only when it is not yet in the
	/// table.
	/// </summary>
	public virtual void FillSeenKillTypesHash()
	{
		m_SeenKillTypesHash.Clear();

		for (int count = 0; count < m_SeenKillTypes.length; count++)
		{
			string szKillType = (string)m_SeenKillTypes[count];
			m_SeenKillTypesHash.Add(szKillType, true);
		}
	}

	/// <summary>
	/// General form of the Fill methods: every value becomes a key mapped to true, and a repeated
	/// value makes Add throw.
	/// </summary>
	public virtual void FillHash(Array values, Hashtable hashtable)
	{
		hashtable.Clear();

		for (int count = 0; count < values.length; count++)
		{
			hashtable.Add(values[count], true);
		}
	}

	/// <summary>
	/// The hashtable indexer adds or overwrites, so the hash is updated in every case. A known item
	/// keeps its ammo and used flag and only gets the new level; a new item is appended to all four
	/// arrays with ammo 0 and used 0. For example, UnlockItem("axe", 2) on an empty list yields
	/// entries "axe", 2, 0, 0 at index 0.
	/// </summary>
	public virtual void UnlockItem(string szItem, int iLevel)
	{
		m_ItemsHash[szItem] = iLevel;

		for (int count = 0; count < m_Items.length; count++)
		{
			string szCurrentItem = (string)m_Items[count];

			if (szItem == szCurrentItem)
			{
				m_ItemsLevel[count] = iLevel;
				return;
			}
		}

		m_Items.Add(szItem);
		m_ItemsLevel.Add(iLevel);
		m_ItemsAmmo.Add(0);
		m_ItemsUsed.Add(0);
	}

	/// <summary>
	/// Returns -1 for an item that has never been unlocked, otherwise the level stored by
	/// UnlockItem or loading.
	/// </summary>
	public virtual int GetItemLevel(string szName)
	{
		return RuntimeServices.UnboxInt32(!m_ItemsHash.ContainsKey(szName) ? -1 : m_ItemsHash[szName]);
	}

	/// <summary>
	/// Does nothing if the item is not in m_Items; only the first match is changed.
	/// </summary>
	public virtual void SetItemAmmo(string szItem, int iAmmo)
	{
		for (int count = 0; count < m_Items.length; count++)
		{
			string szCurrentItem = (string)m_Items[count];

			if (szItem == szCurrentItem)
			{
				m_ItemsAmmo[count] = iAmmo;
				break;
			}
		}
	}

	/// <summary>
	/// Sets the used flag to 1 for the named item; an item that has not been unlocked is ignored.
	/// </summary>
	public virtual void UseItem(string szItem)
	{
		for (int count = 0; count < m_Items.length; count++)
		{
			string szCurrentItem = (string)m_Items[count];

			if (szItem == szCurrentItem)
			{
				m_ItemsUsed[count] = 1;
				break;
			}
		}
	}

	/// <summary>
	/// Returns false both for an unused item and for one that has not been unlocked.
	/// </summary>
	public virtual bool IsItemUsed(string szItem)
	{
		for (int count = 0; count < m_Items.length; count++)
		{
			string szCurrentItem = (string)m_Items[count];

			if (szItem == szCurrentItem)
			{
				return RuntimeServices.EqualityOperator(m_ItemsUsed[count], 1);
			}
		}

		return false;
	}

	/// <summary>
	/// Overwrites the level at that index directly, with no check against the current value, so a
	/// lower level can replace a higher one.
	/// </summary>
	public virtual void UnlockTechnique(int iTechnique, int iLevel)
	{
		m_Techniques[iTechnique] = iLevel;
	}

	/// <summary>
	/// Duplicates are ignored; a new name goes into both the hash and the list, and the list is
	/// re-sorted so it stays in order.
	/// </summary>
	public virtual void SeeReaction(string szReaction)
	{
		if (!m_SeenReactionsHash.ContainsKey(szReaction))
		{
			m_SeenReactionsHash[szReaction] = true;
			m_SeenReactions.Add(szReaction);
			m_SeenReactions.Sort();
		}
	}

	public virtual bool HasSeenReaction(string szReaction)
	{
		return m_SeenReactionsHash.ContainsKey(szReaction);
	}

	/// <summary>
	/// Picks a new zombie index from 0 to ZGGame.NbZombies - 1, because the integer Random.Range
	/// excludes its upper bound. It then resets that zombie's stats and damage, while items,
	/// techniques, points and totals are kept.
	/// </summary>
	public virtual void ResetZombie()
	{
		m_iZombie = UnityEngine.Random.Range(0, ZGGame.NbZombies);
		m_iSpecimenResearchLevel = 0;
		m_iCutLimbs = 0;
		m_fMood = 50;
		m_fHumanity = 0;
		m_fHunger = 50;

		m_HeadDamageInfo.Reset();
		m_JawDamageInfo.Reset();
		m_TorsoDamageInfo.Reset();
		m_LeftArmDamageInfo.Reset();
		m_RightArmDamageInfo.Reset();
		m_LeftLegDamageInfo.Reset();
		m_RightLegDamageInfo.Reset();
	}

	/// <summary>
	/// Each call changes every pair: the chosen reaction gains 5 uses, and every other reaction
	/// loses 1, never going below 0. For example, the list "bite","3","wave","0" becomes
	/// "bite","8","wave","0" after UseReaction("bite"). A reaction not yet listed still decays the
	/// others and is then appended with "1".
	/// </summary>
	public virtual void UseReaction(string szReaction)
	{
		bool bFound = false;
		for (int count = 0; count < m_UsedReactions.length; count += 2)
		{
			string szUsedReaction = (string)m_UsedReactions[count];
			string szUses = (string)m_UsedReactions[count + 1];
			int iUses = UnityBuiltins.parseInt(szUses);

			if (szUsedReaction == szReaction)
			{
				m_UsedReactions[count + 1] = string.Empty + (iUses + 5);
				bFound = true;
			}
			else
			{
				m_UsedReactions[count + 1] = string.Empty + Mathf.Max(iUses - 1, 0);
			}
		}

		// A reaction used for the first time gets its own pair, starting at one use.
		if (!bFound)
		{
			m_UsedReactions.Add(szReaction);
			m_UsedReactions.Add("1");
		}
	}

	/// <summary>
	/// Scans the name slots only; it returns 0 when the reaction has never been used.
	/// </summary>
	public virtual int GetReactionUses(string szReaction)
	{
		for (int count = 0; count < m_UsedReactions.length; count += 2)
		{
			string szUsedReaction = (string)m_UsedReactions[count];

			if (szUsedReaction == szReaction)
			{
				string szUses = (string)m_UsedReactions[count + 1];
				return UnityBuiltins.parseInt(szUses);
			}
		}

		return 0;
	}

	/// <summary>
	/// Counts the entries that are true; the total to compare against comes from
	/// GetNbCompletedAchievementsTotal.
	/// </summary>
	public virtual int GetNbCompletedAchievements()
	{
		int nNb = 0;

		for (int count = 0; count < m_completedAchievements.length; count++)
		{
			if (RuntimeServices.ToBool(m_completedAchievements[count]))
			{
				nNb++;
			}
		}

		return nNb;
	}

	/// <summary>
	/// Counts every slot, completed or not, so the result is the number of achievements, not the
	/// number completed.
	/// </summary>
	public virtual int GetNbCompletedAchievementsTotal()
	{
		return m_completedAchievements.length;
	}

	/// <summary>
	/// A missing key reads as null, which counts as not seen; a new kill type is then recorded in
	/// the hash and the list, and the list is re-sorted.
	/// </summary>
	public virtual void SeeKillType(string szKillType)
	{
		if (!RuntimeServices.ToBool(m_SeenKillTypesHash[szKillType]))
		{
			m_SeenKillTypesHash[szKillType] = true;
			m_SeenKillTypes.push(szKillType);
			m_SeenKillTypes.sort();
		}
	}

	/// <summary>
	/// Any stored value, including false, counts as seen here, because the test is only for a
	/// non-null entry.
	/// </summary>
	public virtual bool HasSeenKillType(string szKillType)
	{
		return m_SeenKillTypesHash[szKillType] != null;
	}

	public virtual void Main()
	{
	}

}
