/*
 * Builds the notepad, HUD and options display from the player state in m_PlayerInfo. It composes
 * the three-tab item detail text and research buttons, pages achievements, queues and fades update
 * messages, splits subtitles into scrolling lines, derives zombie and mood state, runs a scripted
 * story shot and chains the new-reaction popup animation. Update messages sit in two parallel
 * lists (instances and sounds) until UpdateUpdateMessages releases them one at a time into the
 * container. The popup runs DisplayNewReaction, then NewReactionElasticDone, then
 * NewReactionFadeOut through iTween oncomplete callbacks. Option setters write the flag, save and
 * then apply.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public partial class ZGGame : DTMonoBehaviour
{
	/// <summary>
	/// Rebuilds the text and buttons for the tab in m_iItemDetailsSection (0 description, 1 basic
	/// reactions, 2 advanced reaction); m_DetailedItem must already be set.
	/// </summary>
	public virtual void UpdateItemDetails() 
	{	
		string szItemEventName = null;
		ZGReaction reaction = null;
		int i = 0;
		
		// The selected tab's button gets no script to invoke, while the other two point back at
		// this object.
		m_NotepadItemDetailsInfoButton.scriptWithMethodToInvoke = m_iItemDetailsSection == 0 ? null : this;
		m_NotepadItemDetailsBasicButton.scriptWithMethodToInvoke = m_iItemDetailsSection == 1 ? null : this;
		m_NotepadItemDetailsAdvancedButton.scriptWithMethodToInvoke = m_iItemDetailsSection == 2 ? null : this;
		
		m_NotepadItemDetailsInfoUnderline.SetActiveRecursively(m_iItemDetailsSection == 0);
		m_NotepadItemDetailsBasicUnderline.SetActiveRecursively(m_iItemDetailsSection == 1);
		m_NotepadItemDetailsAdvancedUnderline.SetActiveRecursively(m_iItemDetailsSection == 2);
		
		// A weapon counts as location-based only if every reaction has a mood requirement of
		// exactly 50; a weapon with no reactions stays location-based because the loop never runs.
		bool bLocationBasedWeapon = false;
		//Location based weapons have no mood related reactions
		if(m_DetailedItem.m_szType == "Weapon")
		{
			bLocationBasedWeapon = true;
			for(i = 0; i < m_DetailedItem.m_Reactions.length; ++i)
			{
				reaction = m_DetailedItem.m_Reactions[i] as ZGReaction;
				if(reaction.m_fMoodRequirement != 50)
				{
					bLocationBasedWeapon = false;
					break;
				}
			}
		}
		
		// Gates the tabs: basic details need level 2 or more, advanced details level 3 or more,
		// unless the weapon is location-based.
		int iItemLevel = m_PlayerInfo.GetItemLevel(m_DetailedItem.m_szName);
		
		// Any section other than 1 or 2 keeps this description text.
		string szDetails = "Description\n\n"+m_DetailedItem.m_szDescription;
		if(m_iItemDetailsSection == 1) 
		{
			szDetails = string.Empty;
			
			if(iItemLevel >= 2 || bLocationBasedWeapon)
			{
                if (bLocationBasedWeapon)
					szDetails = "This location based item does not have mood related reactions, only these target points.\n\n";
			
				for(i = 0; i < m_DetailedItem.m_Reactions.length; ++i)
				{
					reaction = m_DetailedItem.m_Reactions[i] as ZGReaction;
					
					szItemEventName = m_DetailedItem.m_szName + "_" + reaction.m_szName;
					
					// "(Seen)" is looked up under the key item name + "_" + reaction name;
					// location-based entries drop the colon and skip the requirement text below.
					szDetails += reaction.m_szName + (m_PlayerInfo.HasSeenReaction(szItemEventName) ? " (Seen)" : string.Empty) + (bLocationBasedWeapon ? string.Empty : ":") + "\n";
					
					if(bLocationBasedWeapon)
						continue;
					
					// Mood text, e.g. 80 gives "80% or more", 100 gives "100%", 30 gives "30% or
					// less", 0 gives "0%", and exactly 50 gives "Default state".
					szDetails += "Mood: " +
						((reaction.m_fMoodRequirement > 50) ? (reaction.m_fMoodRequirement + "%" +(reaction.m_fMoodRequirement >= 100 ? string.Empty : " or more")) : ((reaction.m_fMoodRequirement < 50) ? (reaction.m_fMoodRequirement + "%" +(reaction.m_fMoodRequirement <= 0 ? string.Empty : " or less")) : ("Default state")));
					
					// Humanity is shown only when non-zero, and hunger only when it is not 50, so
					// the hunger "Default state" branch never prints here.
					if(reaction.m_fHumanityRequirement != 0)
						szDetails += ", Humanity: " + reaction.m_fHumanityRequirement + "%" + (reaction.m_fHumanityRequirement >= 100 ? string.Empty : " or more");
					
					if(reaction.m_fHungerRequirement != 50)
						szDetails += ", Hunger: " + (reaction.m_fHungerRequirement > 50 ? (reaction.m_fHungerRequirement + "%" +(reaction.m_fHungerRequirement >= 100 ? string.Empty : " or more")) : ((reaction.m_fHungerRequirement < 50) ? (reaction.m_fHungerRequirement + "%" +(reaction.m_fHungerRequirement <= 0 ? string.Empty : " or less")) : ("Default state")));

					szDetails += "\n\n";
				}
			}
			else
			{
				szDetails += "Not enough data.\n";
				szDetails += "I need to research this item.";
			}
			
		}
		else if(m_iItemDetailsSection == 2)
		{
			szDetails = string.Empty;
			// Advanced details need enough research (or a location-based weapon) and an advanced
			// reaction with a non-empty name.
			if((iItemLevel >= 3 || bLocationBasedWeapon) && 
				m_DetailedItem.m_AdvancedReaction != null &&
					m_DetailedItem.m_AdvancedReaction.m_szName != string.Empty)
			{
				szItemEventName = m_DetailedItem.m_szName + "_" + m_DetailedItem.m_AdvancedReaction.m_szName;
				szDetails += "All basic reactions must be triggered to trigger the advanced reaction.\n\n";
				szDetails += m_DetailedItem.m_AdvancedReaction.m_szName + (m_PlayerInfo.HasSeenReaction(szItemEventName) ? " (Seen)" : string.Empty) + ":\n";
				szDetails += "Mood: " +
						((m_DetailedItem.m_AdvancedReaction.m_fMoodRequirement > 50) ? (m_DetailedItem.m_AdvancedReaction.m_fMoodRequirement + "%" +(m_DetailedItem.m_AdvancedReaction.m_fMoodRequirement >= 100 ? string.Empty : " or more")) : ((m_DetailedItem.m_AdvancedReaction.m_fMoodRequirement < 50) ? (m_DetailedItem.m_AdvancedReaction.m_fMoodRequirement + "%" +(m_DetailedItem.m_AdvancedReaction.m_fMoodRequirement <= 0 ? string.Empty : " or less")) : ("Default state")));
						
				if(m_DetailedItem.m_AdvancedReaction.m_fHumanityRequirement != 0)
						szDetails += ", Humanity: " + m_DetailedItem.m_AdvancedReaction.m_fHumanityRequirement + "%" + (m_DetailedItem.m_AdvancedReaction.m_fHumanityRequirement >= 100 ? string.Empty : " or more");
					
				if(m_DetailedItem.m_AdvancedReaction.m_fHungerRequirement != 50)
						szDetails += ", Hunger: " + (m_DetailedItem.m_AdvancedReaction.m_fHungerRequirement > 50 ? (m_DetailedItem.m_AdvancedReaction.m_fHungerRequirement + "%" +(m_DetailedItem.m_AdvancedReaction.m_fHungerRequirement >= 100 ? string.Empty : " or more")) : ((m_DetailedItem.m_AdvancedReaction.m_fHungerRequirement < 50) ? (m_DetailedItem.m_AdvancedReaction.m_fHungerRequirement + "%" +(m_DetailedItem.m_AdvancedReaction.m_fHungerRequirement <= 0 ? string.Empty : " or less")) : ("Default state")));
				
				// The hint is appended only when the advanced reaction has a requirements list.
				if(m_DetailedItem.m_AdvancedReaction.m_ReactionRequirements != null)
					szDetails += "\n\n" + m_DetailedItem.m_AdvancedReaction.m_szAdvancedHint;
			}
			else if(m_DetailedItem.m_AdvancedReaction != null &&
					m_DetailedItem.m_AdvancedReaction.m_szName != string.Empty)
			{				
				//Insufficient reactions to trigger the reaction.
				szDetails += "Not enough data.\n";
				szDetails += "I need to research this item.";
			}
			else						
			{
				// Reached when there is no advanced reaction or its name is empty.
				szDetails = bLocationBasedWeapon ? "Location-based weapons\ndo not have any\nadvanced reaction." : "This item has no\nadvanced reaction.";
			}
			
		}
				
		//Research In Progress
			
		m_NotepadItemDetailsItemDescription.Text = szDetails;
		// Research continues up to MaxItemResearchLevel for items with a named advanced reaction
		// and one level less otherwise; e.g. with a max of 3, an item without one stops offering
		// research at level 2. This shows in-progress while some research name is set, and the
		// button below shows when none is.
		m_NotepadItemDetailsResearchInProgress.gameObject.SetActiveRecursively((iItemLevel < (MaxItemResearchLevel - ((m_DetailedItem.m_AdvancedReaction != null && m_DetailedItem.m_AdvancedReaction.m_szName != string.Empty) ? 0 : 1))) && (bLocationBasedWeapon == false) && (m_PlayerInfo.m_szResearchName != string.Empty));
		//Can research
		m_NotepadItemDetailsResearch.gameObject.SetActiveRecursively((iItemLevel < (MaxItemResearchLevel - ((m_DetailedItem.m_AdvancedReaction != null && m_DetailedItem.m_AdvancedReaction.m_szName != string.Empty) ? 0 : 1))) && (bLocationBasedWeapon == false) && (m_PlayerInfo.m_szResearchName == string.Empty));

		// The cost label and underline follow the research button, so the cost is only computed
		// while research can start; it is rounded after the technique modifier.
		m_NotepadItemDetailsResearchCost.gameObject.SetActiveRecursively(m_NotepadItemDetailsResearch.gameObject.active);
		m_NotepadItemDetailsResearchCostUnderline.gameObject.SetActiveRecursively(m_NotepadItemDetailsResearch.gameObject.active);
		if(m_NotepadItemDetailsResearchCost.gameObject.active)
			m_NotepadItemDetailsResearchCost.Text = Mathf.RoundToInt(GetItemResearchCost(m_DetailedItem) * GetTechniqueModifier(Technique_ResearchCost)) + " RP";
	}
	
	/// <summary>
	/// Shows one page of achievements; slot i displays achievement page * NbAchievementsPerPage +
	/// i, e.g. page 2 with 6 per page puts achievement 13 in slot 1.
	/// </summary>
	public virtual void UpdateAchievements() 
	{
		m_AchievementsNextButton.gameObject.SetActiveRecursively(m_iAchievementPage < m_iNbAchievementPages-1);
		m_AchievementsPreviousButton.gameObject.SetActiveRecursively(m_iAchievementPage > 0);
		
		for(int i = 0; i < NbAchievementsPerPage; ++i)
		{
						
			GameObject container = m_AchievementSlots[i] as GameObject;
			int iAchievementToDisplay = m_iAchievementPage * NbAchievementsPerPage + i;
			
			// Slots past the last achievement on the final page are hidden.
			if(iAchievementToDisplay < ZGAchievement.Max)
			{
				container.SetActiveRecursively(true);
				
				SpriteText description = GetSpriteText(container, "Description");
				
				description.Text = ZGAchievement.m_Hints[iAchievementToDisplay] as string;
				bool bComplete = (bool)m_PlayerInfo.m_completedAchievements[iAchievementToDisplay];
				
				UIStateToggleBtn checkBox = GetStateToggleButton(container, "Checkbox");
				
				// Toggle state 0 marks a completed achievement, 1 an incomplete one.
				checkBox.SetToggleState(bComplete ? 0 : 1);
			}
			else
			{
				container.SetActiveRecursively(false);
			}
		}
	}
	
	/// <summary>
	/// Creates a message instance and queues it with its sound; an iColor matching none of the five
	/// constants leaves the text without a color tag.
	/// </summary>
	public virtual void AddUpdateMessage(string szMessage, int iColor, AudioClip updateSound)
	{
		Transform trans = Object.Instantiate(m_AssetsDB.m_UpdateMessagePrefab, Vector3.zero, Quaternion.identity) as Transform;
		
		if(iColor == ColorVeryBad)
			szMessage = "[#FF8888]" + szMessage;
		else if(iColor == ColorBad)
			szMessage = "[#FFCCCC]" + szMessage;
		else if(iColor == ColorNeutral)
			szMessage = "[#FFFFFF]" + szMessage;
		else if(iColor == ColorGood)
			szMessage = "[#CCFFCC]" + szMessage;
		else if(iColor == ColorVeryGood)
			szMessage = "[#88FF88]" + szMessage;
		
		// m_fAlpha starts at 2.0 and counts down at UpdateMessageAlphaRate per second, so a
		// message lasts 2 / rate seconds before it counts as faded.
		GetSpriteText(trans.gameObject).Text = szMessage;
				
		(trans.GetComponent(typeof(ZGUpdateMessage)) as ZGUpdateMessage).m_fAlpha = 2.0f;
		
		// Kept hidden and unparented until UpdateUpdateMessages releases it; both lists must stay
		// index-aligned because they are popped together.
		trans.gameObject.SetActiveRecursively(false);
			
		m_UpdateMessages.Add(trans);
		m_UpdateMessageSounds.Add(updateSound);
	}
	
	/// <summary>
	/// Destroys both the shown messages (container children) and the queued ones, then empties both
	/// queues.
	/// </summary>
	public virtual void ClearUpdateMessages() 
	{		
		foreach(Transform trans in m_UpdateMessageContainer.transform)
		{
			TryDestroyMaterialRecursively(trans);
			Object.Destroy(trans.gameObject);			
		}
		
		for(int i = 0; i < m_UpdateMessages.length; ++i)
		{
			Transform message = m_UpdateMessages[i] as Transform;			
			TryDestroyMaterialRecursively(message);
			Object.Destroy(message.gameObject);
		}
		
		m_UpdateMessages.Clear();
		m_UpdateMessageSounds.Clear();
		
		// Resetting the delay makes the next queued message wait a full interval.
		m_fUpdateMessageDelay = UpdateMessageDelay; 
	}
	
	public virtual void UpdateUpdateMessages(float fDeltaTime)
	{	
		// Returning here pauses the release countdown and the fading while a reaction plays.
		if(m_iSection == Section_Reaction)
		{
			//Can't see updates while reaction is running!
			return;
		}
	
		m_fUpdateMessageDelay = Mathf.Max(m_fUpdateMessageDelay - fDeltaTime, 0.0f);
		// Releases at most one queued message per call, and only once the delay has run down to
		// zero.
		if(m_fUpdateMessageDelay == 0 && m_UpdateMessages.length > 0)
		{
			Transform trans = m_UpdateMessages[0] as Transform;
			
			trans.gameObject.SetActiveRecursively(true);
			trans.parent = m_UpdateMessageContainer.transform;
			
			m_UpdateMessages.RemoveAt(0);
			
			m_fUpdateMessageDelay = UpdateMessageDelay; 

			// The sound is read before its removal so that it stays paired with the message just
			// released.
			AudioClip sound = m_UpdateMessageSounds[0] as AudioClip;
			PlaySFXSound(sound);
			m_UpdateMessageSounds.RemoveAt(0);
		}
		
		// Stacks the children downward in container order, e.g. the third child gets y = -2 *
		// UpdateMessageHeight, and fades each one.
		var removeCount = 0;
		var index = 0;
		foreach(Transform child in m_UpdateMessageContainer.transform)		
		{
			Vector3 position = child.localPosition;
			position.y = index * -UpdateMessageHeight;
			position.x = 0;
			child.localPosition = position;
			
			ZGUpdateMessage message = child.GetComponent(typeof(ZGUpdateMessage)) as ZGUpdateMessage;
			
			message.m_fAlpha = Mathf.Max(message.m_fAlpha-UpdateMessageAlphaRate*fDeltaTime, 0.0f);
			
			Color color = child.renderer.material.color;
			color.a = message.m_fAlpha;
			child.renderer.material.color = color;
			
			if(message.m_fAlpha == 0.0f)
				removeCount++;
			
			index++;
		}
		
		// Faded messages stay in place until every child has faded, then all are destroyed
		// together; with no children, 0 equals 0 but the loop has nothing to remove.
		if(removeCount == m_UpdateMessageContainer.transform.childCount)
		{
			foreach(Transform trans1 in m_UpdateMessageContainer.transform)
			{
				TryDestroyMaterialRecursively(trans1);
				Object.Destroy(trans1.gameObject);			
			}
		}
	}
	
	/// <summary>
	/// Stores and shows the subtitle text, then rebuilds the list with one item per display line of
	/// m_Subtitles.
	/// </summary>
	public virtual void SetSubtitles(string szSubtitles)
	{
		m_szSubtitles = szSubtitles;
		
		m_Subtitles.Text = m_szSubtitles;
		
		//Parse subtitles into lines
		
		m_SubtitlesList.ClearList(true);
		// Empty subtitles, or the Subtitles option off, hide both the list and its bar.
		m_SubtitlesList.gameObject.SetActiveRecursively(szSubtitles != string.Empty && m_PlayerInfo.m_bSubtitles);
		m_SubtitlesBar.SetActiveRecursively(szSubtitles != string.Empty && m_PlayerInfo.m_bSubtitles);
		
		m_SubtitleLines.Clear();
		
		int iLastLine = -1;
		// Every character is queried for its display line, and a line is added only the first time
		// its index appears; the substring takes start through end inclusive from PlainText.
		for(var i = 0; i < m_szSubtitles.Length; ++i)
		{
			int iLine = 0;
			int iLineStart = 0;
			int iLineEnd = 0;
			
			m_Subtitles.GetDisplayLineCount(i, ref iLine, ref iLineStart, ref iLineEnd);
			
			if(iLine != iLastLine)
			{
				iLastLine = iLine;
				
				var szLine = m_Subtitles.PlainText.Substring(iLineStart, iLineEnd-iLineStart+1);

				m_SubtitleLines.Add(szLine);
                UIListItemContainer item = (Object.Instantiate(m_AssetsDB.m_SubtitleLinePrefab, Vector3.zero, Quaternion.identity) as Transform).GetComponent(typeof(UIListItemContainer)) as UIListItemContainer;
				
				GetSpriteText(item.gameObject, "Text").Text = szLine;
				
				m_SubtitlesList.AddItem(item.gameObject);
			}
		}
		
		// Starts at the top, then UpdateSubtitles moves the scroll to match the current voice
		// time.
		m_SubtitlesList.ScrollListTo(0);

		UpdateSubtitles();
    }
	
	public virtual void UpdateSubtitles()
	{
		if(m_szSubtitles != string.Empty && m_VoicesSoundSource.isPlaying)
		{
			// The first 5 s stay at the top and the last 5 s at the bottom, linear in between,
			// e.g. a 30 s clip at 15 s gives (15-5)/(30-10) = 0.5.
			float fScroll = Mathf.Clamp((m_VoicesSoundSource.time-5.0f)/(m_VoicesSoundSource.clip.length-10.0f), 0.0f, 1.0f); 
			m_SubtitlesList.ScrollListTo(fScroll);
		}
	}
	
	/// <summary>
	/// The head counts as dead at zero health or after any recorded bullet, rifle shot, burst,
	/// arrow, drilling or removal.
	/// </summary>
	public virtual bool IsZombieDead() 
	{
		bool bDead = m_PlayerInfo.m_HeadDamageInfo.m_iHealth == 0;
		if(!bDead)
			bDead = m_PlayerInfo.m_HeadDamageInfo.m_iBullets > 0;
		if(!bDead)
			bDead = m_PlayerInfo.m_HeadDamageInfo.m_iRifleShots > 0;
		if(!bDead)
			bDead = m_PlayerInfo.m_HeadDamageInfo.m_iMGBursts > 0;
		if(!bDead)
			bDead = m_PlayerInfo.m_HeadDamageInfo.m_iArrows > 0;
		if(!bDead)
			bDead = m_PlayerInfo.m_HeadDamageInfo.m_bDrilled;
		if(!bDead)
			bDead = m_PlayerInfo.m_HeadDamageInfo.m_bRippedOff;
		
		return bDead;
	}
	/// <summary>
	/// Incapacitated only when both legs are at zero health.
	/// </summary>
	public virtual bool IsZombieIncapacitated() 
	{
		bool bIncap = m_PlayerInfo.m_LeftLegDamageInfo.m_iHealth == 0;
		if(bIncap)
			bIncap = m_PlayerInfo.m_RightLegDamageInfo.m_iHealth == 0;
			
		return bIncap;
	}
	
	/// <summary>
	/// Below 20 is aggressive, above 80 passive, and 35 to 65 normal. From 65 to 80 passive has
	/// chance (mood-65)/15, e.g. 74 gives 0.6. From 20 to 35 aggressive has chance 1-(mood-20)/15,
	/// e.g. 26 gives 0.6.
	/// </summary>
	public virtual int GetSpecimenMood() 
	{
		int iMood = Mood_Normal;
		
		var fMood = m_PlayerInfo.m_fMood;
		
		if(fMood < 20)
			iMood = Mood_Agressive;
		else if(fMood > 80)
			iMood = Mood_Passive;
		else if(fMood > 65)//Overlap region?
			iMood = UnityEngine.Random.value >= (fMood-65)/15.0f ? Mood_Normal: Mood_Passive;
		else if(fMood < 35)
			iMood = UnityEngine.Random.value >= (fMood-20)/15.0f ? Mood_Agressive: Mood_Normal;
		
		return iMood;
	}
	
	/// <summary>
	/// Uses the same split around 50 as the item details text; exactly 50 is normal.
	/// </summary>
	public virtual int GetReactionMood(ZGReaction reaction)
	{
		int iMood = Mood_Normal;
		
		if(reaction.m_fMoodRequirement < 50)
			iMood = Mood_Agressive;
		else if(reaction.m_fMoodRequirement > 50)
			iMood = Mood_Passive;
				
		return iMood;
	}
	
	public virtual void UpdateShownReactions() 
	{
		m_ShowingResults.Text = "Reactions Shown: " + m_PlayerInfo.m_iReactionsShown + "/" + NbReactionsToShow;
    }
    
    /// <summary>
    /// Scripted level 24 sequence keyed to the story voice's playback time: aim after 17 s, shoot
    /// after 18.5 s, lower after 19.6 s. Each flag makes its step fire once.
    /// </summary>
    public virtual void UpdateStoryDialogEvents()
    {
		if(m_VoicesSoundSource.clip == m_StoryVoice && m_VoicesSoundSource.isPlaying )
		{			
			if(m_PlayerInfo.m_iStoryLevel == 24)
			{
				if(!m_bWoodAimAtZombie && m_VoicesSoundSource.time > 17.0f)
				{
					m_WoodArm.gameObject.SetActiveRecursively(true);
					m_WoodArm.PlayAnim("Aim");
					m_bWoodAimAtZombie = true;
				}
				
				if(!m_bWoodShootZombie && m_VoicesSoundSource.time > 18.5f)
				{
					PlaySFXSound(m_AssetsDB.m_WoodPistolSound);
					// Adding a head bullet makes IsZombieDead return true from here on.
					m_PlayerInfo.m_HeadDamageInfo.m_iBullets++;
					DoFlash(1.0f, 0.25f);
					m_WoodArm.PlayAnim("Fire");
					var animationName = GetAnimFromData("wood_kill");
					m_Zombie.PlayAnimFromData("wood_kill", animationName);
					
					m_bWoodShootZombie = true;
				}
				if(!m_bWoodAimDown && m_VoicesSoundSource.time > 19.60f)
				{
					m_WoodArm.PlayAnim("Pull");
					m_bWoodAimDown = true;
				}
			}
		}
    }
    
    /// <summary>
    /// Starts the popup transparent at half its target scale; dividing by m_fZoom keeps its size on
    /// screen the same at any zoom.
    /// </summary>
    public virtual void DisplayNewReaction(ZGReaction reaction) 
    {
		m_NewReaction.SetActiveRecursively(true);

		Color nameColor = m_NewReactionName.renderer.material.color;
		nameColor.a = 0.0f;
		m_NewReactionName.renderer.material.color = nameColor;
		Color labelColor = m_NewReactionLabel.renderer.material.color;
		labelColor.a = 0.0f;
		m_NewReactionLabel.renderer.material.color = labelColor;

		Vector3 scale = m_NewReaction.transform.localScale;
		scale.x = 0.5f/m_fZoom;
		scale.y = 0.5f/m_fZoom;
		m_NewReaction.transform.localScale = scale;
		   
		GetSpriteText(m_NewReaction, "Name").Text = reaction.m_szName;
		
		//Play a little elastic animation...
		m_TweenParams.Clear();
		m_TweenParams["time"] = 1.0f;
		m_TweenParams["scale"] = new Vector3(1.0f/m_fZoom, 1.0f/m_fZoom, 1);
		m_TweenParams["easetype"] = iTween.EaseType.easeOutElastic;
		iTween.ScaleTo(m_NewReaction, m_TweenParams);

		m_TweenParams.Clear();
		m_TweenParams["time"] = 1.0f;
		m_TweenParams["alpha"] = 1.0f;
		m_TweenParams["easetype"] = iTween.EaseType.easeOutElastic;			
		// Only the name fade carries the callback, so the fade-out chain starts once per popup.
		m_TweenParams["oncomplete"] = "NewReactionElasticDone";
		m_TweenParams["oncompletetarget"] = gameObject;
		iTween.FadeTo(m_NewReactionName, m_TweenParams);

		m_TweenParams.Clear();
		m_TweenParams["time"] = 1.0f;
		m_TweenParams["alpha"] = 1.0f;
		m_TweenParams["easetype"] = iTween.EaseType.easeOutElastic;
		iTween.FadeTo(m_NewReactionLabel, m_TweenParams);
		
		// The sound is picked by the mood requirement, as in GetReactionMood.
		if(reaction.m_fMoodRequirement > 50)
			PlaySFXSound(m_AssetsDB.m_NewReactionPassiveSound);
		else if(reaction.m_fMoodRequirement < 50)
			PlaySFXSound(m_AssetsDB.m_NewReactionAgressiveSound);
		else
			PlaySFXSound(m_AssetsDB.m_NewReactionNormalSound);
    }

    /// <summary>
    /// Waits 1 s, fades both texts out over 2 s, then NewReactionFadeOut hides the popup.
    /// </summary>
    public virtual void NewReactionElasticDone() 
    {
		m_TweenParams.Clear();
		m_TweenParams["time"] = 2.0f;
		m_TweenParams["delay"] = 1.0f;
		m_TweenParams["alpha"] = 0.0f;
		m_TweenParams["easetype"] = iTween.EaseType.easeInQuart;
		m_TweenParams["oncomplete"] = "NewReactionFadeOut";
		m_TweenParams["oncompletetarget"] = gameObject;
		iTween.FadeTo(m_NewReactionName, m_TweenParams);

		m_TweenParams.Clear();
		m_TweenParams["time"] = 2.0f;
		m_TweenParams["delay"] = 1.0f;
		m_TweenParams["alpha"] = 0.0f;
		m_TweenParams["easetype"] = iTween.EaseType.easeInQuart;
		iTween.FadeTo(m_NewReactionLabel, m_TweenParams);
    }
    
    public virtual void NewReactionFadeOut()
    {
		m_NewReaction.SetActiveRecursively(false);
	}
    
    public virtual void OnNoteBackButton()
    {
		// Returns to the section stored in m_iNoteNextSection.
		SetSection(m_iNoteNextSection);
	}
	
	/// <summary>
	/// Each option callback plays the writing sound, flips the flag, then refreshes the options
	/// panel so it shows the new state.
	/// </summary>
	public virtual void OnMusicCB()
	{
		PlayWritingSound();
		
		ToggleMusic();
		
		UpdateOptionsPanel();
	}
	
	public virtual void OnSoundCB()
	{
		PlayWritingSound();
		
		ToggleSound();
		
		UpdateOptionsPanel();
	}
	
	public virtual void OnSubtitlesCB()
	{
		PlayWritingSound();
		
		ToggleSubtitles();
		
		UpdateOptionsPanel();
	}
	
	public virtual void OnVoiceCB()
	{
		PlayWritingSound();
		
		ToggleVoice();
		
		UpdateOptionsPanel();
	}
	
	
	
    /// <summary>
    /// The toggles invert the saved flag and go through the matching setter.
    /// </summary>
    public virtual void ToggleMusic()
    {
		SetMusicOn(!m_PlayerInfo.m_bMusic);
	}
	public virtual void ToggleSound()
	{
		SetSoundsOn(!m_PlayerInfo.m_bSound);
	}
	public virtual void ToggleSubtitles()
	{
		SetSubtitlesOn(!m_PlayerInfo.m_bSubtitles);
	}
    public virtual void ToggleVoice()
    {
		SetVoicesOn(!m_PlayerInfo.m_bVoice);
	}
	
	
	/// <summary>
	/// The setters store the flag, save the player info, then apply the options so the change takes
	/// effect and persists.
	/// </summary>
	public virtual void SetMusicOn(bool bOn)
	{
		m_PlayerInfo.m_bMusic = bOn;
		SavePlayerInfo();
		ApplyOptions();
	}
	
	public virtual void SetSoundsOn(bool bOn)
	{
		m_PlayerInfo.m_bSound = bOn;
		SavePlayerInfo();
		ApplyOptions();
	}

	public virtual void SetSubtitlesOn(bool bOn)
	{
		m_PlayerInfo.m_bSubtitles = bOn;
		SavePlayerInfo();
		
		ApplyOptions();
	}
	
	public virtual void SetVoicesOn(bool bOn)
	{
		m_PlayerInfo.m_bVoice = bOn;
		SavePlayerInfo();
		ApplyOptions();
	}
}
