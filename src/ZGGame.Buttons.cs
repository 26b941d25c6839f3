/*
 * Holds the handlers that UI buttons and game events call on the main game object, plus the sound,
 * message-box, confirmation and achievement helpers they rely on. Target buttons play a click and
 * start the shared weapon coroutine. Sound volumes follow the player's music, sound and voice
 * flags, and UpdateSoundMixing lowers them while voice lines play. Lab message boxes wait in
 * m_MessageBoxes and are shown one at a time: UpdateMessageBox fades one in, OnMessageBoxIn fades
 * it out, and OnMessageBoxGone hides it so the next can show. Achievement checks compare player
 * counters against tier thresholds, and CompleteAchievement grants each reward once.
 */
using UnityEngine;

public partial class ZGGame : DTMonoBehaviour
{
	/// <summary>
	/// Sets each source to full or zero volume straight from the saved flags: music follows
	/// m_bMusic, every effect and zombie source (wind included) follows m_bSound, and voices follow
	/// m_bVoice.
	/// </summary>
	public virtual void ApplyOptions()
	{
		m_MusicSoundSource.volume = ((!m_PlayerInfo.m_bMusic) ? 0 : 1);
		m_SFXSoundSource.volume = ((!m_PlayerInfo.m_bSound) ? 0 : 1);
		m_ZombieVoice.volume = ((!m_PlayerInfo.m_bSound) ? 0 : 1);
		m_MenuZombieSoundSource.volume = ((!m_PlayerInfo.m_bSound) ? 0 : 1);
		m_StorageZombieSoundA.volume = ((!m_PlayerInfo.m_bSound) ? 0 : 1);
		m_StorageZombieSoundB.volume = ((!m_PlayerInfo.m_bSound) ? 0 : 1);
		m_StorageZombieSoundC.volume = ((!m_PlayerInfo.m_bSound) ? 0 : 1);
		m_AssetsDB.m_WindSoundSource.volume = ((!m_PlayerInfo.m_bSound) ? 0 : 1);
		m_VoicesSoundSource.volume = ((!m_PlayerInfo.m_bVoice) ? 0 : 1);
	}

	public virtual void SavePlayerInfo()
	{
		m_PlayerInfo.SavePlayerInfo();
	}

	/// <summary>
	/// Each target button follows the same pattern: it plays a click from the button sound set,
	/// then tries the active weapon on one body-part target.
	/// </summary>
	public virtual void OnHeadTarget()
	{
		PlaySFXSound(m_AssetsDB.m_ButtonSound);
		TryUseWeapon(Target_Head);
	}

	public virtual void OnTorsoTarget()
	{
		PlaySFXSound(m_AssetsDB.m_ButtonSound);
		TryUseWeapon(Target_Torso);
	}

	public virtual void OnLeftArmTarget()
	{
		PlaySFXSound(m_AssetsDB.m_ButtonSound);
		TryUseWeapon(Target_LeftArm);
	}

	public virtual void OnRightArmTarget()
	{
		PlaySFXSound(m_AssetsDB.m_ButtonSound);
		TryUseWeapon(Target_RightArm);
	}

	public virtual void OnLeftLegTarget()
	{
		PlaySFXSound(m_AssetsDB.m_ButtonSound);
		TryUseWeapon(Target_LeftLeg);
	}

	public virtual void OnRightLegTarget()
	{
		PlaySFXSound(m_AssetsDB.m_ButtonSound);
		TryUseWeapon(Target_RightLeg);
	}

	public virtual void OnLegsTarget()
	{
		PlaySFXSound(m_AssetsDB.m_ButtonSound);
		TryUseWeapon(Target_Legs);
	}

	public virtual void OnGroundTarget()
	{
		PlaySFXSound(m_AssetsDB.m_ButtonSound);
		TryUseWeapon(Target_Ground);
	}

	/// <summary>
	/// The chosen target is stored in m_iActiveWeaponTarget before the coroutine starts, so code
	/// run by TryReactToItem can read which part was aimed at.
	/// </summary>
	public virtual void TryUseWeapon(int iTarget)
	{
		m_iActiveWeaponTarget = iTarget;
		StartCoroutine(TryReactToItem(m_ActiveWeapon, iTarget, Section_Weapons));
	}

	public virtual void PlayItemSound(AudioClip sound)
	{
		m_SFXSoundSource.PlayOneShot(sound);
	}

	/// <summary>
	/// Steps through the clips in turn. The counter m_iSoundIndex is shared by every array passed
	/// in, so it wraps to 0 whenever it reaches or passes the current array's length. For example,
	/// an index of 5 with a 3-clip array plays clip 0 and leaves the index at 1. The array must not
	/// be empty, because index 0 is read after the wrap.
	/// </summary>
	public virtual void PlaySFXSound(AudioClip[] sounds)
	{
		if (m_iSoundIndex >= sounds.Length)
			m_iSoundIndex = 0;
		PlaySFXSound(sounds[m_iSoundIndex++]);
	}

	public virtual void PlaySFXSound(AudioClip sound)
	{
		PlaySFXSound(sound, 0f);
	}

	/// <summary>
	/// Plays the clip as a one-shot on the shared effects source, so overlapping calls layer
	/// instead of cutting each other off.
	/// </summary>
	public virtual void PlaySFXSound(AudioClip sound, float fFade)
	{
		m_SFXSoundSource.PlayOneShot(sound);
	}

	/// <summary>
	/// Sets looping before Play so the flag applies to the playback that starts here.
	/// </summary>
	public virtual void PlaySFXSoundSource(AudioSource sound, float fFade, bool bLoop)
	{
		sound.loop = bLoop;
		sound.Play();
	}

	public virtual void StopSFXSoundSource(AudioSource sound, float fFade)
	{
		sound.Stop();
	}

	/// <summary>
	/// Returns false only for the five listed values of m_iZombie and true for any other value,
	/// including ones beyond the listed set.
	/// </summary>
	public virtual bool IsZombieMale()
	{
		return m_PlayerInfo.m_iZombie != 2 && m_PlayerInfo.m_iZombie != 4 && m_PlayerInfo.m_iZombie != 5 && m_PlayerInfo.m_iZombie != 7 && m_PlayerInfo.m_iZombie != 9;
	}

	/// <summary>
	/// Does nothing while the zombie object is inactive, in menu mode, or during the go-to-menu
	/// section.
	/// </summary>
	public virtual void PlayZombieVoice(AudioClip sound, bool bForce)
	{
		if (!m_Zombie.gameObject.active || m_iMode == Mode_Menu || m_iSection == Section_GoToMenu)
			return;
		// Without bForce, a clip that is already playing is not interrupted and the new one is
		// dropped. With bForce, the current clip is stopped and replaced.
		if (!m_ZombieVoice.isPlaying || bForce)
		{
			StopZombieVoice(0f);
			m_ZombieVoice.clip = sound;
			m_ZombieVoice.Play();
		}
	}

	public virtual void StopZombieVoice(float fFade)
	{
		m_ZombieVoice.Stop();
	}

	public virtual void OnZombieVoiceEnded()
	{
		StopZombieVoice(0f);
	}

	/// <summary>
	/// Replaces only the exact upper-case tokens [HE], [HIS] and [HIM], always with lower-case
	/// words. For example, "[HE] bites" becomes "she bites" when IsZombieMale is false.
	/// </summary>
	public virtual string FixStringForGender(string szString)
	{
		string result = szString;
		bool bMale = IsZombieMale();
		result = result.Replace("[HE]", (!bMale) ? "she" : "he");
		result = result.Replace("[HIS]", (!bMale) ? "her" : "his");
		result = result.Replace("[HIM]", (!bMale) ? "her" : "him");
		return result;
	}

	/// <summary>
	/// Adds up the ReactionGoals entries from index 0 through iLevel inclusive, so each level's
	/// goal is cumulative. For example, if the first entries were 10, 20 and 30, level 1 would give
	/// 30. iLevel must be below the array's length.
	/// </summary>
	public virtual int GetReactionGoal(int iLevel)
	{
		int goal = 0;
		for (int i = 0; i <= iLevel; i++)
		{
			goal += (int)ReactionGoals[i];
		}
		return goal;
	}

	/// <summary>
	/// An item qualifies only when it is at MaxItemResearchLevel and every one of its reactions has
	/// been seen. Each reaction's ID is the item name, an underscore and the reaction name, so item
	/// "A" with reaction "B" is checked as "A_B". An item with no reactions qualifies on its level
	/// alone.
	/// </summary>
	public virtual bool CanTriggerAdvancedReaction(ZGItem item)
	{
		if (m_PlayerInfo.GetItemLevel(item.m_szName) < MaxItemResearchLevel)
			return false;
		for (int i = 0; i < item.m_Reactions.length; i++)
		{
			ZGReaction reaction = (ZGReaction)item.m_Reactions[i];
			string szReactionID = item.m_szName + "_" + reaction.m_szName;
			if (!m_PlayerInfo.HasSeenReaction(szReactionID))
				return false;
		}
		return true;
	}

	/// <summary>
	/// Lowers the mix to 0.25 while either voice source is playing and brings it back to 1
	/// otherwise. m_fTargetMixVolume remembers the last target, so a 0.25-second tween (pitch held
	/// at 1) starts only when the target changes, not every frame.
	/// </summary>
	public virtual void UpdateSoundMixing()
	{
		float volume = ((!m_VoicesSoundSource.isPlaying && !m_CrucialVoicesSoundSource.isPlaying) ? 1f : 0.25f);
		if (volume != m_fTargetMixVolume)
		{
			m_fTargetMixVolume = volume;
			// Muted channels are not tweened, so this never raises a source that ApplyOptions set
			// to zero.
			if (m_PlayerInfo.m_bMusic)
				iTween.AudioTo(m_MusicSoundSource.gameObject, volume, 1f, 0.25f);
			if (m_PlayerInfo.m_bSound)
			{
				iTween.AudioTo(m_SFXSoundSource.gameObject, volume, 1f, 0.25f);
				iTween.AudioTo(m_ZombieVoice.gameObject, volume, 1f, 0.25f);
			}
		}
	}

	/// <summary>
	/// Shows at most one queued box at a time. It returns at once while the box is still active, so
	/// queued entries wait until OnMessageBoxGone hides the current one.
	/// </summary>
	public virtual void UpdateMessageBox(float fDeltaTime)
	{
		if (m_MessageBoxes.length <= 0 || m_MessageBox.active)
			return;
		ZGMessageBoxInfo info = m_MessageBoxes[0] as ZGMessageBoxInfo;
		GetSpriteText(m_MessageBox, "Title").Text = (string)info.m_szTitle;
		GetSpriteText(m_MessageBox, "Message").Text = (string)info.m_szMessage;
		GetSpriteText(m_MessageBox, "Points").Text = (string)info.m_szPoints;
		m_MessageBox.SetActiveRecursively(true);
		// Each text's alpha is set to 0 after the box is activated, so the fade below starts from
		// invisible.
		Color titleColor = GetSpriteText(m_MessageBox, "Title").renderer.material.color;
		titleColor.a = 0f;
		GetSpriteText(m_MessageBox, "Title").renderer.material.color = titleColor;
		Color messageColor = GetSpriteText(m_MessageBox, "Message").renderer.material.color;
		messageColor.a = 0f;
		GetSpriteText(m_MessageBox, "Message").renderer.material.color = messageColor;
		Color pointsColor = GetSpriteText(m_MessageBox, "Points").renderer.material.color;
		pointsColor.a = 0f;
		GetSpriteText(m_MessageBox, "Points").renderer.material.color = pointsColor;
		// The entry is dequeued only after its text has been copied into the box.
		m_MessageBoxes.RemoveAt(0);
		PlaySFXSound(m_AssetsDB.m_MessageBoxSound);
		// m_TweenParams is a shared hashtable, so it is cleared before it is filled; keys left
		// from an earlier tween would otherwise carry over. iTween calls the method named in
		// "oncomplete" on the "oncompletetarget" object.
		m_TweenParams.Clear();
		m_TweenParams["time"] = 0.25f;
		m_TweenParams["alpha"] = 1;
		m_TweenParams["easetype"] = iTween.EaseType.easeOutQuart;
		m_TweenParams["oncomplete"] = "OnMessageBoxIn";
		m_TweenParams["oncompletetarget"] = base.gameObject;
		iTween.FadeTo(m_MessageBox, m_TweenParams);
	}

	/// <summary>
	/// Runs when the 0.25-second fade-in ends. It waits 1 second, then fades out over 3 seconds,
	/// and chains to OnMessageBoxGone.
	/// </summary>
	public virtual void OnMessageBoxIn()
	{
		m_TweenParams.Clear();
		m_TweenParams["time"] = 3;
		m_TweenParams["delay"] = 1;
		m_TweenParams["alpha"] = 0;
		m_TweenParams["easetype"] = iTween.EaseType.easeInQuart;
		m_TweenParams["oncomplete"] = "OnMessageBoxGone";
		m_TweenParams["oncompletetarget"] = base.gameObject;
		iTween.FadeTo(m_MessageBox, m_TweenParams);
	}

	/// <summary>
	/// Deactivating the box here is what lets UpdateMessageBox show the next queued entry.
	/// </summary>
	public virtual void OnMessageBoxGone()
	{
		m_MessageBox.SetActiveRecursively(false);
	}

	/// <summary>
	/// Only queues the box; nothing appears until UpdateMessageBox runs while no box is active.
	/// </summary>
	public virtual void ShowLabMessageBox(string szTitle, string szMessage, string szPoints)
	{
		ZGMessageBoxInfo info = new ZGMessageBoxInfo();
		info.m_szTitle = szTitle;
		info.m_szMessage = szMessage;
		info.m_szPoints = szPoints;
		m_MessageBoxes.Add(info);
	}

	/// <summary>
	/// Texts are set only for the new-game case; for any other item the dialog keeps whatever text
	/// it showed last. The yes and no buttons are pointed at this object while the dialog is open,
	/// and HideConfirmation clears them again.
	/// </summary>
	public virtual void ShowConfirmation(int iItem)
	{
		m_iConfirmedItem = iItem;
		if (m_iConfirmedItem == Confirmation_NewGame)
		{
			GetSpriteText(m_ConfirmationDialog, "Title").Text = "New Game";
			GetSpriteText(m_ConfirmationDialog, "ConfirmationMessage").Text = "Are you sure you want to\nstart a new game?\nAll your progress will be lost.";
		}
		m_ConfirmationDialog.SetActiveRecursively(true);
		GetActionButton(m_ConfirmationDialog, "YesButton").scriptWithMethodToInvoke = this;
		GetActionButton(m_ConfirmationDialog, "NoButton").scriptWithMethodToInvoke = this;
		DoFlash(1f, 0.5f);
	}

	public virtual void HideConfirmation()
	{
		m_ConfirmationDialog.SetActiveRecursively(false);
		GetActionButton(m_ConfirmationDialog, "YesButton").scriptWithMethodToInvoke = null;
		GetActionButton(m_ConfirmationDialog, "NoButton").scriptWithMethodToInvoke = null;
	}

	/// <summary>
	/// Acts on the item stored by ShowConfirmation; only the new-game item starts anything, and any
	/// other item just closes the dialog.
	/// </summary>
	public virtual void OnConfirmationYes()
	{
		if (m_iConfirmedItem == Confirmation_NewGame)
			StartNewGame();
		PlaySFXSound(m_AssetsDB.m_ButtonSound);
		HideConfirmation();
	}

	public virtual void OnConfirmationNo()
	{
		PlaySFXSound(m_AssetsDB.m_ButtonSound);
		HideConfirmation();
	}

	/// <summary>
	/// The three detail tabs set section 0, 1 or 2 and redraw the item details.
	/// </summary>
	public virtual void OnItemDetailsInfo()
	{
		m_iItemDetailsSection = 0;
		PlayWritingSound();
		UpdateItemDetails();
	}

	public virtual void OnItemDetailsBasic()
	{
		m_iItemDetailsSection = 1;
		PlayWritingSound();
		UpdateItemDetails();
	}

	public virtual void OnItemDetailsAdvanced()
	{
		m_iItemDetailsSection = 2;
		PlayWritingSound();
		UpdateItemDetails();
	}

	/// <summary>
	/// The cost is the item's research cost scaled by the research-cost technique modifier and
	/// rounded. For example, 100 × 0.75 gives 75. Points are taken and saved before research
	/// starts, and the item name and the paid cost are stored in the player info.
	/// </summary>
	public virtual void OnItemDetailsResearch()
	{
		int cost = Mathf.RoundToInt(GetItemResearchCost(m_DetailedItem) * GetTechniqueModifier(Technique_ResearchCost));
		if (cost <= m_PlayerInfo.m_iPoints)
		{
			m_PlayerInfo.m_iPoints -= cost;
			SavePlayerInfo();
			UpdatePointsDisplay();
			m_PlayerInfo.m_szResearchedItem = m_DetailedItem.m_szName;
			m_PlayerInfo.m_iResearchCost = cost;
			StartResearch(ResearchType_Item, m_DetailedItem.m_szActualName);
		}
		else
		{
			// When points are short, the error sound and voice play, and the cost is passed on for
			// the maximum-points message.
			PlayErrorSound();
			PlayNotEnoughPointsVoice();
			TryDisplayMaxRPMessage(cost);
		}
	}

	/// <summary>
	/// The guard stops sound and redraw on the first page; the Max clamp keeps the page at 0 or
	/// above.
	/// </summary>
	public virtual void OnAchievementsPrevious()
	{
		if (m_iAchievementPage > 0)
		{
			m_iAchievementPage = Mathf.Max(m_iAchievementPage - 1, 0);
			PlayWritingSound();
			UpdateAchievements();
		}
	}

	/// <summary>
	/// With zero pages the guard compares against -1 and fails, so nothing changes.
	/// </summary>
	public virtual void OnAchievementsNext()
	{
		if (m_iAchievementPage < m_iNbAchievementPages - 1)
		{
			m_iAchievementPage = Mathf.Min(m_iAchievementPage + 1, m_iNbAchievementPages - 1);
			PlayWritingSound();
			UpdateAchievements();
		}
	}

	public virtual void OnCancelResearch()
	{
		CancelResearch();
	}

	public virtual void OnReviewResearch()
	{
		ReviewResearch();
	}

	/// <summary>
	/// Grants each achievement only once, based on its flag in m_completedAchievements. The reward
	/// is added to the points, and a box is queued with the hint text and a label such as "50 RP"
	/// for a reward of 50.
	/// </summary>
	public virtual void CompleteAchievement(int iAchievement)
	{
		if (!((bool)m_PlayerInfo.m_completedAchievements[iAchievement]))
		{
			int reward = (int)ZGAchievement.m_Rewards[iAchievement];
			ShowLabMessageBox("Achievement", (string)ZGAchievement.m_Hints[iAchievement], reward + " RP");
			m_PlayerInfo.m_iPoints += reward;
			UpdatePointsDisplay();
			m_PlayerInfo.m_completedAchievements[iAchievement] = true;
		}
	}

	/// <summary>
	/// Each tier is tested on its own, so a counter past all three thresholds completes every tier
	/// in one call and queues one box for each.
	/// </summary>
	public virtual void CheckReactionAchievements()
	{
		if (m_PlayerInfo.m_iTotalActions >= ZGAchievement.Actions1Count)
			CompleteAchievement(ZGAchievement.Actions1);
		if (m_PlayerInfo.m_iTotalActions >= ZGAchievement.Actions2Count)
			CompleteAchievement(ZGAchievement.Actions2);
		if (m_PlayerInfo.m_iTotalActions >= ZGAchievement.Actions3Count)
			CompleteAchievement(ZGAchievement.Actions3);
		if (m_PlayerInfo.m_iAgressiveReactions >= ZGAchievement.AgressiveReactions1Count)
			CompleteAchievement(ZGAchievement.AgressiveReactions1);
		if (m_PlayerInfo.m_iAgressiveReactions >= ZGAchievement.AgressiveReactions2Count)
			CompleteAchievement(ZGAchievement.AgressiveReactions2);
		if (m_PlayerInfo.m_iAgressiveReactions >= ZGAchievement.AgressiveReactions3Count)
			CompleteAchievement(ZGAchievement.AgressiveReactions3);
		if (m_PlayerInfo.m_iNormalReactions >= ZGAchievement.NeutralReactions1Count)
			CompleteAchievement(ZGAchievement.NeutralReactions1);
		if (m_PlayerInfo.m_iNormalReactions >= ZGAchievement.NeutralReactions2Count)
			CompleteAchievement(ZGAchievement.NeutralReactions2);
		if (m_PlayerInfo.m_iNormalReactions >= ZGAchievement.NeutralReactions3Count)
			CompleteAchievement(ZGAchievement.NeutralReactions3);
		if (m_PlayerInfo.m_iPassiveReactions >= ZGAchievement.PassiveReactions1Count)
			CompleteAchievement(ZGAchievement.PassiveReactions1);
		if (m_PlayerInfo.m_iPassiveReactions >= ZGAchievement.PassiveReactions2Count)
			CompleteAchievement(ZGAchievement.PassiveReactions2);
		if (m_PlayerInfo.m_iPassiveReactions >= ZGAchievement.PassiveReactions3Count)
			CompleteAchievement(ZGAchievement.PassiveReactions3);
		if (m_PlayerInfo.m_iAdvancedReactions >= ZGAchievement.AdvancedReactions1Count)
			CompleteAchievement(ZGAchievement.AdvancedReactions1);
		if (m_PlayerInfo.m_iAdvancedReactions >= ZGAchievement.AdvancedReactions2Count)
			CompleteAchievement(ZGAchievement.AdvancedReactions2);
		if (m_PlayerInfo.m_iAdvancedReactions >= ZGAchievement.AdvancedReactions3Count)
			CompleteAchievement(ZGAchievement.AdvancedReactions3);
		if (m_PlayerInfo.m_iAppropriateItems >= ZGAchievement.AppropriateItems1Count)
			CompleteAchievement(ZGAchievement.AppropriateItems1);
		if (m_PlayerInfo.m_iAppropriateItems >= ZGAchievement.AppropriateItems2Count)
			CompleteAchievement(ZGAchievement.AppropriateItems2);
		if (m_PlayerInfo.m_iAppropriateItems >= ZGAchievement.AppropriateItems3Count)
			CompleteAchievement(ZGAchievement.AppropriateItems3);
		if (m_PlayerInfo.m_iPreferredItems >= ZGAchievement.PreferredItems1Count)
			CompleteAchievement(ZGAchievement.PreferredItems1);
		if (m_PlayerInfo.m_iPreferredItems >= ZGAchievement.PreferredItems2Count)
			CompleteAchievement(ZGAchievement.PreferredItems2);
		if (m_PlayerInfo.m_iPreferredItems >= ZGAchievement.PreferredItems3Count)
			CompleteAchievement(ZGAchievement.PreferredItems3);
		if (m_PlayerInfo.m_fPoundsOfFoodFed >= ZGAchievement.FeedPounds1Count)
			CompleteAchievement(ZGAchievement.FeedPounds1);
		if (m_PlayerInfo.m_fPoundsOfFoodFed >= ZGAchievement.FeedPounds2Count)
			CompleteAchievement(ZGAchievement.FeedPounds2);
		if (m_PlayerInfo.m_fPoundsOfFoodFed >= ZGAchievement.FeedPounds3Count)
			CompleteAchievement(ZGAchievement.FeedPounds3);
		if (m_PlayerInfo.m_iAnimalsKilled >= ZGAchievement.KillAnimals1Count)
			CompleteAchievement(ZGAchievement.KillAnimals1);
		if (m_PlayerInfo.m_iAnimalsKilled >= ZGAchievement.KillAnimals2Count)
			CompleteAchievement(ZGAchievement.KillAnimals2);
		if (m_PlayerInfo.m_iAnimalsKilled >= ZGAchievement.KillAnimals3Count)
			CompleteAchievement(ZGAchievement.KillAnimals3);
		if (m_PlayerInfo.m_iCutLimbs >= ZGAchievement.CutLimbs1Count)
			CompleteAchievement(ZGAchievement.CutLimbs1);
		if (m_PlayerInfo.m_iCutLimbs >= ZGAchievement.CutLimbs2Count)
			CompleteAchievement(ZGAchievement.CutLimbs2);
		if (m_PlayerInfo.m_iCutLimbs >= ZGAchievement.CutLimbs3Count)
			CompleteAchievement(ZGAchievement.CutLimbs3);
		// For the all-of-a-kind checks, the completion flag is tested first, so the scans run only
		// while the achievement is still open.
		if (!(bool)m_PlayerInfo.m_completedAchievements[ZGAchievement.TryAllWeapons] && AreAllWeaponsTried())
			CompleteAchievement(ZGAchievement.TryAllWeapons);
		if (!(bool)m_PlayerInfo.m_completedAchievements[ZGAchievement.TryAllFood] && AreAllFoodTried())
			CompleteAchievement(ZGAchievement.TryAllFood);
		if (!(bool)m_PlayerInfo.m_completedAchievements[ZGAchievement.TryAllObjects] && AreAllObjectsTried())
			CompleteAchievement(ZGAchievement.TryAllObjects);
		if (!(bool)m_PlayerInfo.m_completedAchievements[ZGAchievement.FullyDamageZombie] && IsSpecimenFullyDamaged())
			CompleteAchievement(ZGAchievement.FullyDamageZombie);
		if (!(bool)m_PlayerInfo.m_completedAchievements[ZGAchievement.AllBreakJawTypes] && AreAllBreakJawTypesSeen())
			CompleteAchievement(ZGAchievement.AllBreakJawTypes);
		if (m_PlayerInfo.m_iBulletsShot >= ZGAchievement.TriggerHappyCount)
			CompleteAchievement(ZGAchievement.TriggerHappy);
	}

	/// <summary>
	/// Counts only the items whose level equals MaxItemResearchLevel exactly, then checks that
	/// count against the three tier thresholds.
	/// </summary>
	public virtual void CheckResearchAchievements()
	{
		int count = 0;
		for (int i = 0; i < m_AllItems.length; i++)
		{
			ZGItem item = m_AllItems[i] as ZGItem;
			if (m_PlayerInfo.GetItemLevel(item.m_szName) == MaxItemResearchLevel)
				count++;
		}
		if (count >= ZGAchievement.FullResearchItems1Count)
			CompleteAchievement(ZGAchievement.FullResearchItems1);
		if (count >= ZGAchievement.FullResearchItems2Count)
			CompleteAchievement(ZGAchievement.FullResearchItems2);
		if (count >= ZGAchievement.FullResearchItems3Count)
			CompleteAchievement(ZGAchievement.FullResearchItems3);
		if (m_PlayerInfo.m_iFullResearchSpecimens >= ZGAchievement.FullResearchSpecimens1Count)
			CompleteAchievement(ZGAchievement.FullResearchSpecimens1);
		if (m_PlayerInfo.m_iFullResearchSpecimens >= ZGAchievement.FullResearchSpecimens2Count)
			CompleteAchievement(ZGAchievement.FullResearchSpecimens2);
		if (m_PlayerInfo.m_iFullResearchSpecimens >= ZGAchievement.FullResearchSpecimens3Count)
			CompleteAchievement(ZGAchievement.FullResearchSpecimens3);
		if (!(bool)m_PlayerInfo.m_completedAchievements[ZGAchievement.ResearchAllTechniques] && AreAllTechniquesResearched())
			CompleteAchievement(ZGAchievement.ResearchAllTechniques);
	}

	public virtual void CheckTerminationAchievements()
	{
		if (m_PlayerInfo.m_iSpecimensTerminated >= ZGAchievement.KillZombies1Count)
			CompleteAchievement(ZGAchievement.KillZombies1);
		if (m_PlayerInfo.m_iSpecimensTerminated >= ZGAchievement.KillZombies2Count)
			CompleteAchievement(ZGAchievement.KillZombies2);
		if (m_PlayerInfo.m_iSpecimensTerminated >= ZGAchievement.KillZombies3Count)
			CompleteAchievement(ZGAchievement.KillZombies3);
		if (!(bool)m_PlayerInfo.m_completedAchievements[ZGAchievement.AllKillTypes] && AreAllKillTypesSeen())
			CompleteAchievement(ZGAchievement.AllKillTypes);
	}

	public virtual void CheckCompletionAchievements()
	{
		// The completion value is computed only while the achievement is still open, and it counts
		// as complete at 1 or above.
		if (!(bool)m_PlayerInfo.m_completedAchievements[ZGAchievement.CompleteGame])
		{
			float completion = GetCompletion();
			if (!(completion < 1f))
				CompleteAchievement(ZGAchievement.CompleteGame);
		}
	}

	public virtual bool AreAllWeaponsTried()
	{
		return AreAllItemsUsed(AllWeapons);
	}

	public virtual bool AreAllFoodTried()
	{
		return AreAllItemsUsed(AllFood);
	}

	public virtual bool AreAllObjectsTried()
	{
		return AreAllItemsUsed(AllObjects);
	}

	/// <summary>
	/// Requires every name in the list to be marked used; an empty list returns true.
	/// </summary>
	public virtual bool AreAllItemsUsed(UnityScript.Lang.Array triedItems)
	{
		for (int i = 0; i < triedItems.length; i++)
		{
			string szThing = (string)triedItems[i];
			if (!m_PlayerInfo.IsItemUsed(szThing))
				return false;
		}
		return true;
	}

	/// <summary>
	/// Each technique index from 0 to Technique_Max - 1 must be at level 1 or higher.
	/// </summary>
	public virtual bool AreAllTechniquesResearched()
	{
		for (int i = 0; i < Technique_Max; i++)
		{
			int level = (int)m_PlayerInfo.m_Techniques[i];
			if (level < 1)
				return false;
		}
		return true;
	}

	/// <summary>
	/// Reads the damage records from the player-info singleton. Head and all four limbs need health
	/// above 0, and the jaw needs health exactly 0. Each part needs its own hit counts: mostly 3 or
	/// more nails, slashes, arrows, bullets and rifle shots, and at least one machine-gun burst. On
	/// the arms, bullets and rifle shots are added together toward 3. The torso instead needs a
	/// shotgun shot and 3 machine-gun bursts.
	/// </summary>
	public virtual bool IsSpecimenFullyDamaged()
	{
		return ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iHealth > 0 && ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth > 0 && ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth > 0 && ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iHealth > 0 && ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iHealth > 0 && ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iNails >= 3 && ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iSlashes >= 3 && ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iArrows >= 3 && ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iBullets + ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iRifleShots >= 3 && ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iMGBursts >= 1 && ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iNails >= 3 && ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iSlashes >= 3 && ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iArrows >= 3 && ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iBullets + ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iRifleShots >= 3 && ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iMGBursts >= 1 && ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iNails >= 3 && ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iSlashes >= 3 && ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iArrows >= 3 && ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iBullets >= 3 && ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iMGBursts >= 1 && ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iNails >= 3 && ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iSlashes >= 3 && ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iRifleShots >= 3 && ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iArrows >= 3 && ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iBullets >= 3 && ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iMGBursts >= 1 && ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iNails >= 3 && ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iSlashes >= 3 && ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iRifleShots >= 3 && ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iShotgunShots >= 1 && ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iArrows >= 3 && ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iBullets >= 3 && ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iMGBursts >= 3 && ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iRifleShots >= 3 && ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iNails >= 3 && ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iSlashes >= 3 && ZGPlayerInfo.GetInstance().m_JawDamageInfo.m_iHealth == 0;
	}
}
