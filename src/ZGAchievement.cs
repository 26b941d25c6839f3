/*
 * Builds a static achievement table in which each achievement is an integer index from 0 to 47.
 * Init creates four parallel arrays and fills every index through InitAchievement: hint text,
 * reward amount, and two entries that each hold either the name or string.Empty. Init reads the
 * Count thresholds once and writes them into the hint strings. The arrays are created only in
 * Init, so Init must run before InitAchievement is called or the arrays are read. The class keeps
 * no per-instance state.
 */
using System;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class ZGAchievement
{
	/// <summary>
	/// Achievement indices, numbered consecutively from 0, each naming one slot in the four
	/// parallel arrays. Most come in tiers 1 to 3 whose thresholds sit in the matching Count fields
	/// below. A new achievement needs a distinct index below Max and its own InitAchievement call
	/// in Init.
	/// </summary>
	public static int Actions1 = 0;
	
	public static int Actions2 = 1;
	
	public static int Actions3 = 2;
	
	public static int AgressiveReactions1 = 3;
	
	public static int AgressiveReactions2 = 4;
	
	public static int AgressiveReactions3 = 5;
	
	public static int NeutralReactions1 = 6;
	
	public static int NeutralReactions2 = 7;
	
	public static int NeutralReactions3 = 8;
	
	public static int PassiveReactions1 = 9;
	
	public static int PassiveReactions2 = 10;
	
	public static int PassiveReactions3 = 11;
	
	public static int AdvancedReactions1 = 12;
	
	public static int AdvancedReactions2 = 13;
	
	public static int AdvancedReactions3 = 14;
	
	public static int AppropriateItems1 = 15;
	
	public static int AppropriateItems2 = 16;
	
	public static int AppropriateItems3 = 17;
	
	public static int PreferredItems1 = 18;
	
	public static int PreferredItems2 = 19;
	
	public static int PreferredItems3 = 20;
	
	public static int FullResearchItems1 = 21;
	
	public static int FullResearchItems2 = 22;
	
	public static int FullResearchItems3 = 23;
	
	public static int FullResearchSpecimens1 = 24;
	
	public static int FullResearchSpecimens2 = 25;
	
	public static int FullResearchSpecimens3 = 26;
	
	public static int KillZombies1 = 27;
	
	public static int KillZombies2 = 28;
	
	public static int KillZombies3 = 29;
	
	/// <summary>
	/// Untiered achievements with no Count field, so their hint text contains no number.
	/// </summary>
	public static int TryAllWeapons = 30;
	
	public static int TryAllFood = 31;
	
	public static int TryAllObjects = 32;
	
	public static int ResearchAllTechniques = 33;
	
	public static int FullyDamageZombie = 34;
	
	public static int CompleteGame = 35;
	
	public static int FeedPounds1 = 36;
	
	public static int FeedPounds2 = 37;
	
	public static int FeedPounds3 = 38;
	
	public static int KillAnimals1 = 39;
	
	public static int KillAnimals2 = 40;
	
	public static int KillAnimals3 = 41;
	
	public static int CutLimbs1 = 42;
	
	public static int CutLimbs2 = 43;
	
	public static int CutLimbs3 = 44;
	
	/// <summary>
	/// The only untiered achievement with a threshold, TriggerHappyCount.
	/// </summary>
	public static int TriggerHappy = 45;
	
	public static int AllKillTypes = 46;
	
	public static int AllBreakJawTypes = 47;
	
	/// <summary>
	/// Number of slots, one past the last index (AllBreakJawTypes = 47). Init sizes all four arrays
	/// with it, so an index at or above Max lies outside the table.
	/// </summary>
	public static int Max = 48;
	
	/// <summary>
	/// Within this class, only Init reads these thresholds, when it composes the hints. For
	/// example, Actions2Count = 250 yields "Do a total of 250 actions." at index 1. Changing a
	/// value after Init leaves the stored hint unchanged until Init runs again.
	/// </summary>
	public static int Actions1Count = 50;
	
	public static int Actions2Count = 250;
	
	public static int Actions3Count = 1000;
	
	public static int AgressiveReactions1Count = 5;
	
	public static int AgressiveReactions2Count = 20;
	
	public static int AgressiveReactions3Count = 40;
	
	public static int NeutralReactions1Count = 5;
	
	public static int NeutralReactions2Count = 20;
	
	public static int NeutralReactions3Count = 40;
	
	public static int PassiveReactions1Count = 5;
	
	public static int PassiveReactions2Count = 20;
	
	public static int PassiveReactions3Count = 40;
	
	public static int AdvancedReactions1Count = 5;
	
	public static int AdvancedReactions2Count = 15;
	
	public static int AdvancedReactions3Count = 30;
	
	/// <summary>
	/// Thresholds of 1 pair with singular hint wording ("Use 1 appropriate item."), so raising one
	/// of them also needs its hint text edited in Init.
	/// </summary>
	public static int AppropriateItems1Count = 1;
	
	public static int AppropriateItems2Count = 10;
	
	public static int AppropriateItems3Count = 50;
	
	public static int PreferredItems1Count = 1;
	
	public static int PreferredItems2Count = 10;
	
	public static int PreferredItems3Count = 50;
	
	public static int FullResearchItems1Count = 1;
	
	public static int FullResearchItems2Count = 10;
	
	public static int FullResearchItems3Count = 30;
	
	public static int FullResearchSpecimens1Count = 1;
	
	public static int FullResearchSpecimens2Count = 5;
	
	public static int FullResearchSpecimens3Count = 20;
	
	public static int KillZombies1Count = 1;
	
	public static int KillZombies2Count = 5;
	
	public static int KillZombies3Count = 20;
	
	public static int FeedPounds1Count = 5;
	
	public static int FeedPounds2Count = 20;
	
	public static int FeedPounds3Count = 100;
	
	public static int KillAnimals1Count = 1;
	
	public static int KillAnimals2Count = 10;
	
	public static int KillAnimals3Count = 50;
	
	public static int CutLimbs1Count = 1;
	
	public static int CutLimbs2Count = 3;
	
	public static int CutLimbs3Count = 4;
	
	public static int TriggerHappyCount = 200;
	
	/// <summary>
	/// Hint text per achievement index, filled by Init.
	/// </summary>
	public static Array m_Hints;
	
	/// <summary>
	/// Reward amount per achievement index, as passed to InitAchievement.
	/// </summary>
	public static Array m_Rewards;
	
	/// <summary>
	/// Per index, the achievement name when bUseNameForNGMedal was true, otherwise string.Empty.
	/// </summary>
	public static Array m_NGMedals;

	/// <summary>
	/// Per index, the achievement name when bUseNameForKongStats was true, otherwise string.Empty.
	/// </summary>
	public static Array m_KongStats;
	
	/// <summary>
	/// Writes one slot in all four tables at once, so the arrays must already exist (Init creates
	/// them) and iAchievement must lie in 0..Max-1. szName is stored only where its flag is true.
	/// Calling this twice for one index overwrites the earlier values.
	/// </summary>
	public static void InitAchievement(int iAchievement, string szName, string szHint, int iReward, bool bUseNameForNGMedal, bool bUseNameForKongStats)
	{
		m_Hints[iAchievement] = szHint;
		m_Rewards[iAchievement] = iReward;
		m_NGMedals[iAchievement] = (!bUseNameForNGMedal ? string.Empty : szName);
		m_KongStats[iAchievement] = (!bUseNameForKongStats ? string.Empty : szName);
	}
	
	/// <summary>
	/// Recreates the four tables and then fills each index from 0 to 47 once, so calling it again
	/// discards earlier contents and rebuilds the same data. Every call here passes false for both
	/// name flags, so every m_NGMedals and m_KongStats entry ends up string.Empty.
	/// </summary>
	public static void Init()
	{
		// The arrays must exist before any InitAchievement call below writes into them by index.
		m_Hints = new Array(Max);
		m_Rewards = new Array(Max);
		m_NGMedals = new Array(Max);
		m_KongStats = new Array(Max);
		// Tiered rewards go 50, 100 and 250 for tiers 1 to 3. This call stores "Do a total of 50
		// actions." and reward 50 at index 0.
		InitAchievement(Actions1, "Actions1", "Do a total of " + Actions1Count + " actions.", 50, false, false);
		InitAchievement(Actions2, "Actions2", "Do a total of " + Actions2Count + " actions.", 100, false, false);
		InitAchievement(Actions3, "Actions3", "Do a total of " + Actions3Count + " actions.", 250, false, false);
		InitAchievement(AgressiveReactions1, "AggressiveReactions1", "Discover " + AgressiveReactions1Count + " aggressive reactions.", 50, false, false);
		InitAchievement(AgressiveReactions2, "AggressiveReactions2", "Discover " + AgressiveReactions2Count + " aggressive reactions.", 100, false, false);
		InitAchievement(AgressiveReactions3, "AggressiveReactions3", "Discover " + AgressiveReactions3Count + " aggressive reactions.", 250, false, false);
		InitAchievement(NeutralReactions1, "NeutralReactions1", "Discover " + NeutralReactions1Count + " neutral reactions.", 50, false, false);
		InitAchievement(NeutralReactions2, "NeutralReactions2", "Discover " + NeutralReactions2Count + " neutral reactions.", 100, false, false);
		InitAchievement(NeutralReactions3, "NeutralReactions3", "Discover " + NeutralReactions3Count + " neutral reactions.", 250, false, false);
		InitAchievement(PassiveReactions1, "PassiveReactions1", "Discover " + PassiveReactions1Count + " passive reactions.", 50, false, false);
		InitAchievement(PassiveReactions2, "PassiveReactions2", "Discover " + PassiveReactions2Count + " passive reactions.", 100, false, false);
		InitAchievement(PassiveReactions3, "PassiveReactions3", "Discover " + PassiveReactions3Count + " passive reactions.", 250, false, false);
		InitAchievement(AdvancedReactions1, "AdvancedReactions1", "Discover " + AdvancedReactions1Count + " advanced reactions.", 50, false, false);
		InitAchievement(AdvancedReactions2, "AdvancedReactions2", "Discover " + AdvancedReactions2Count + " advanced reactions.", 100, false, false);
		InitAchievement(AdvancedReactions3, "AdvancedReactions3", "Discover " + AdvancedReactions3Count + " advanced reactions.", 250, false, false);
		InitAchievement(AppropriateItems1, "AppropriateItems1", "Use " + AppropriateItems1Count + " appropriate item.", 50, false, false);
		InitAchievement(AppropriateItems2, "AppropriateItems2", "Use " + AppropriateItems2Count + " appropriate items.", 100, false, false);
		InitAchievement(AppropriateItems3, "AppropriateItems3", "Use " + AppropriateItems3Count + " appropriate items.", 250, false, false);
		InitAchievement(PreferredItems1, "PreferredItems1", "Use " + PreferredItems1Count + " preferred item.", 50, false, false);
		InitAchievement(PreferredItems2, "PreferredItems2", "Use " + PreferredItems2Count + " preferred items.", 100, false, false);
		InitAchievement(PreferredItems3, "PreferredItems3", "Use " + PreferredItems3Count + " preferred items.", 250, false, false);
		InitAchievement(FullResearchItems1, "FullResearchItems1", "Fully research " + FullResearchItems1Count + " item.", 50, false, false);
		InitAchievement(FullResearchItems2, "FullResearchItems2", "Fully research " + FullResearchItems2Count + " items.", 100, false, false);
		InitAchievement(FullResearchItems3, "FullResearchItems3", "Fully research " + FullResearchItems3Count + " items.", 250, false, false);
		InitAchievement(FullResearchSpecimens1, "FullResearchSpecimens1", "Fully research " + FullResearchSpecimens1Count + " specimen.", 50, false, false);
		InitAchievement(FullResearchSpecimens2, "FullResearchSpecimens2", "Fully research " + FullResearchSpecimens2Count + " specimens.", 100, false, false);
		InitAchievement(FullResearchSpecimens3, "FullResearchSpecimens3", "Fully research " + FullResearchSpecimens3Count + " specimens.", 250, false, false);
		InitAchievement(KillZombies1, "KillZombies1", "Terminate " + KillZombies1Count + " specimen.", 50, false, false);
		InitAchievement(KillZombies2, "KillZombies2", "Terminate " + KillZombies2Count + " specimens.", 100, false, false);
		InitAchievement(KillZombies3, "KillZombies3", "Terminate " + KillZombies3Count + " specimens.", 250, false, false);
		// Untiered entries carry fixed hints and larger rewards of 250, 500 or 1000.
		InitAchievement(TryAllWeapons, "TryAllWeapons", "Try all the weapons.", 500, false, false);
		InitAchievement(TryAllFood, "TryAllFood", "Try all the food items.", 500, false, false);
		InitAchievement(TryAllObjects, "TryAllObjects", "Try all the objects.", 500, false, false);
		InitAchievement(ResearchAllTechniques, "ResearchAllTechniques", "Research all the techniques at least once.", 250, false, false);
		InitAchievement(FullyDamageZombie, "FullyDamageZombie", "Fully damage a specimen.", 500, false, false);
		InitAchievement(CompleteGame, "CompleteGame", "Reach 100% on your total completion statistic.", 1000, false, false);
		InitAchievement(FeedPounds1, "FeedPounds1", "Feed " + FeedPounds1Count + " pounds of food to your specimen.", 50, false, false);
		InitAchievement(FeedPounds2, "FeedPounds2", "Feed " + FeedPounds2Count + " pounds of food to your specimen.", 100, false, false);
		InitAchievement(FeedPounds3, "FeedPounds3", "Feed " + FeedPounds3Count + " pounds of food to your specimen.", 250, false, false);
		InitAchievement(KillAnimals1, "KillAnimals1", "Kill " + KillAnimals1Count + " animal with your research.", 50, false, false);
		InitAchievement(KillAnimals2, "KillAnimals2", "Kill " + KillAnimals2Count + " animals with your research.", 100, false, false);
		InitAchievement(KillAnimals3, "KillAnimals3", "Kill " + KillAnimals3Count + " animals with your research.", 250, false, false);
		InitAchievement(CutLimbs1, "CutLimbs1", "Cut " + CutLimbs1Count + " limb from your specimen.", 50, false, false);
		InitAchievement(CutLimbs2, "CutLimbs2", "Cut " + CutLimbs2Count + " limbs from your specimen.", 100, false, false);
		InitAchievement(CutLimbs3, "CutLimbs3", "Cut " + CutLimbs3Count + " limbs from your specimen.", 250, false, false);
		// The only untiered hint that embeds a Count value: "Fire a total of 200 bullets." with
		// reward 250.
		InitAchievement(TriggerHappy, "TriggerHappy", "Fire a total of " + TriggerHappyCount + " bullets.", 250, false, false);
		InitAchievement(AllKillTypes, "AllKillTypes", "Find all the ways to kill or incapacitate the specimen.", 500, false, false);
		// Last slot, index 47 = Max - 1. Adding an achievement means raising Max before adding its
		// call here.
		InitAchievement(AllBreakJawTypes, "AllBreakJawTypes", "Find all the ways to rip the specimen's jaw off.", 250, false, false);
	}

	public virtual void Main()
	{
	}
}
