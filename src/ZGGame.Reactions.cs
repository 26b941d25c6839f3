/*
 * Handles the player using an item on the zombie, then switches the scene between play, menu and
 * zombie selection. ReactToItem works out the reaction's effects on stats, counters and research
 * points, queues the update messages, stores the item, reaction, animation and seen-state in
 * fields, and starts the reaction loading mode. ContinueReaction reads those fields to show a new
 * reaction, set the music, zoom and animation, and unblock input. TestReaction decides whether a
 * reaction's target and requirements are met. SetMode toggles the UI for each mode and, for zombie
 * selection, starts loading a zombie whose display EndLoadSelectionZombie finishes.
 */
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

public partial class ZGGame : DTMonoBehaviour
{
    /// <summary>
    /// The points gained are the item reward times three factors: a novelty factor, a quarter when
    /// overused, and the reward technique. Stat changes use the reaction's modifiers scaled by the
    /// item bonus and techniques. With a null reaction, only the action counters, the bare reward
    /// and the basic-reaction message apply.
    /// </summary>
    public virtual void ReactToItem (ZGItem item, int iTarget, int iNextSection, ZGReaction validReaction)
    {
        // Cleared here and set again only by ContinueReaction when a new reaction is displayed.
        m_bShowingNewReaction = false;
        // Only a valid reaction can be new; without one nothing new is shown.
        m_bHasSeenReaction = true;
        m_bBreakingJaw = false;
        m_ActiveItem = item;
        bool bIsAppropriateItem = false;
        bool bIsPreferredItem = false;
        bool bIsAdvancedReaction = false;
        bool bIsOveruse = false;
        int iReward = item.m_iReward;
        float fRewardModifier = 1f;
        float fMsgModifier = 1f;                
        string szAnim = string.Empty;        
        // Snapshots taken before any change so that the variation messages below compute to zero
        // when no reaction applies.
        float iLastMood = m_PlayerInfo.m_fMood;
        float iLastHumanity = m_PlayerInfo.m_fHumanity;
        float iLastHunger = m_PlayerInfo.m_fHunger;
        // With no valid reaction the stats stay unchanged, so no variation message is shown, and
        // the reward is the bare item reward.
        if (validReaction != null)
        {
            szAnim = item.GetReactionAnim(validReaction);
            // Key of the form "item_reaction" for use counts and seen-state; TestReaction looks up
            // prerequisite strings in the same seen-state.
            string szReactionID = item.m_szName + "_" + validReaction.m_szName;
            float fItemBonusModifier = 1f;
            // Research level 1 checks entry 2 of the zombie background (appropriate items) and
            // level 2 also checks entry 3 (preferred items). Each match multiplies the bonus, so a
            // name listed twice in one list would apply the bonus twice.
            if (m_PlayerInfo.m_iSpecimenResearchLevel >= 1)
            {
                Array zombieBG = ((ZombieBackgrounds[m_PlayerInfo.m_iZombieBackground]) as Array);
                Array appropriateItems = ((zombieBG[2]) as Array);                
                for (int i = 0; i < appropriateItems.length; ++i)
                    if (item.m_szName == (appropriateItems[i] as string))
                    {
                        fItemBonusModifier *= AppropriateItemBonus;
                        bIsAppropriateItem = true;
                    }
                    
                if (m_PlayerInfo.m_iSpecimenResearchLevel >= 2)
                {
                    Array preferredItems = ((zombieBG[3]) as Array);                    
                    for (int j = 0; j < preferredItems.length; ++j)
                        if (item.m_szName == (preferredItems[j] as string))
                        {
                            fItemBonusModifier *= PreferredItemBonus;
                            bIsPreferredItem = true;
                        }
                }                
            }            
            if (validReaction == item.m_AdvancedReaction)
                bIsAdvancedReaction = true;
            // The use count is read before UseReaction records this use. Each use adds 5 to it and
            // takes 1 off every other reaction's, so the penalty starts on the fourth use of the
            // same item and reaction pair in a row.
            if (m_PlayerInfo.GetReactionUses(szReactionID) > 10)
                bIsOveruse = true;
            m_PlayerInfo.UseReaction(szReactionID);
            m_ActiveReaction = validReaction;            
            item.OnDoReaction(validReaction);
            // Advanced is checked first; otherwise a mood requirement above 50 counts as passive,
            // below 50 as aggressive, and exactly 50 as normal. The same split is used for
            // first-time discoveries below.
            if (validReaction == item.m_AdvancedReaction)
                m_PlayerInfo.m_iTotalAdvancedReactions++;
            else if (validReaction.m_fMoodRequirement > 50)
                m_PlayerInfo.m_iTotalPassiveReactions++;
            else if (validReaction.m_fMoodRequirement < 50)
                m_PlayerInfo.m_iTotalAgressiveReactions++;
            else
                m_PlayerInfo.m_iTotalNormalReactions++;
            // An item in both lists is counted only as appropriate.
            if (bIsAppropriateItem)
                m_PlayerInfo.m_iAppropriateItems++;
            else if (bIsPreferredItem)
                m_PlayerInfo.m_iPreferredItems++;
            // Replaces the default set at the top; it must run before SeeReaction, or the first
            // use would already count as seen.
            m_bHasSeenReaction = m_PlayerInfo.HasSeenReaction(szReactionID);
            if (m_bHasSeenReaction == false)
            {
                // Novelty factor: 5 for a new advanced reaction, 3 for a new basic one, 1.5 for a
                // seen advanced one, 1 for a seen basic one.
                if (validReaction == item.m_AdvancedReaction)
                    fRewardModifier *= 5f;
                else
                    fRewardModifier *= 3f;
                m_PlayerInfo.SeeReaction(szReactionID);
                if (validReaction == item.m_AdvancedReaction)
                    m_PlayerInfo.m_iAdvancedReactions++;
                else if (validReaction.m_fMoodRequirement > 50)
                    m_PlayerInfo.m_iPassiveReactions++;
                else if (validReaction.m_fMoodRequirement < 50)
                    m_PlayerInfo.m_iAgressiveReactions++;
                else
                    m_PlayerInfo.m_iNormalReactions++;
            }   //Discovered a new reaction
            else if (validReaction == item.m_AdvancedReaction)
                fRewardModifier *= 1.5f;

            // Overuse quarters both points and stat bonus. Example: seen advanced reaction with
            // reward 40 gives 40 × 1.5 × 0.25 = 15 points before the technique factor.
            if (bIsOveruse)
            {
                fRewardModifier *= 0.25f;
                fItemBonusModifier *= 0.25f;
            }            

            iLastMood = m_PlayerInfo.m_fMood;
            // Each stat moves by a tenth of the modifier, scaled, clamped to 0..100 and rounded to
            // 0.01. Example: mood 95, modifier 80, factors 1 gives 95 + 8 = 103, clamped to 100,
            // so the message later reports plus 5%.
            float fMoodDiff = validReaction.m_fMoodModifier * 0.1f;
            fMoodDiff *= GetTechniqueModifier(Technique_Mood) * fItemBonusModifier;
            m_PlayerInfo.m_fMood = Maths.Round(Maths.Clamp(m_PlayerInfo.m_fMood + fMoodDiff, 0, 100), 0.01f);            
            iLastHumanity = m_PlayerInfo.m_fHumanity;
            float fHumanityDiff = validReaction.m_fHumanityModifier * 0.1f;
            fHumanityDiff *= GetTechniqueModifier(Technique_Humanity) * fItemBonusModifier;
            m_PlayerInfo.m_fHumanity = Maths.Round(Maths.Clamp(m_PlayerInfo.m_fHumanity + fHumanityDiff, 0, 100), 0.01f);            
            iLastHunger = m_PlayerInfo.m_fHunger;
            float fHungerDiff = validReaction.m_fHungerModifier * 0.1f;
            fHungerDiff *= GetTechniqueModifier(Technique_Hunger) * fItemBonusModifier;
            m_PlayerInfo.m_fHunger = Maths.Round(Maths.Clamp(m_PlayerInfo.m_fHunger + fHungerDiff, 0, 100), 0.01f);
        }   //Valid Reaction
        // Stored so the next section can be chosen after the reaction finishes.
        m_iReactionNextSection = iNextSection;
        // Story actions stop counting once the current level's goal is reached, and not at all
        // after the last level; the total below always counts.
        if (m_PlayerInfo.m_iStoryLevel < NbStoryLevels)
        {
            int iGoal = ((int) ActionGoals[m_PlayerInfo.m_iStoryLevel]);
            if (m_PlayerInfo.m_iActions < iGoal)
                m_PlayerInfo.m_iActions++;
        }  //Story not over
        m_PlayerInfo.m_iTotalActions++;

        if (m_PlayerInfo.m_bShowingResults)
        {
            m_PlayerInfo.m_iReactionsShown++;
            UpdateShownReactions();
        }
            
        // The point cap is scaled by a technique, so it can be above or below MaxPoints.
        int iMaxPoints = UnityEngine.Mathf.RoundToInt(MaxPoints * GetTechniqueModifier(Technique_MaxRP));
        float iLastPoints = m_PlayerInfo.m_iPoints;
        int iPointDiff = UnityEngine.Mathf.RoundToInt(iReward * fRewardModifier * fMsgModifier * GetTechniqueModifier(Technique_RewardModifier));
        // The gain is limited to the remaining headroom, floored at 0. Example: reward 20, factor
        // 3 gives 60; at 80 points with a cap of 100 only 20 is added, and at or above the cap
        // nothing is.
        iPointDiff = ((int) Maths.Clamp(iMaxPoints - m_PlayerInfo.m_iPoints, 0, iPointDiff));
        if (iPointDiff > 0)
        {
            m_PlayerInfo.m_iPoints += iPointDiff;
            UpdatePointsDisplay();
        }            
        // The colour and sound are stronger for advanced and for new reactions.
        if (bIsAdvancedReaction)
            AddUpdateMessage(((m_bHasSeenReaction == false) ? "New " : string.Empty) + "Advanced Reaction", m_bHasSeenReaction == false ? ColorVeryGood : ColorGood, m_AssetsDB.m_UpdatePositive);
        else
            AddUpdateMessage(((m_bHasSeenReaction == false) ? "New " : string.Empty) + "Basic Reaction", m_bHasSeenReaction == false ? ColorGood : ColorNeutral, m_AssetsDB.m_UpdateMessageSound);
        if (bIsAppropriateItem)
            AddUpdateMessage("Appropriate Item Bonus", ColorGood, m_AssetsDB.m_UpdatePositive);
        if (bIsPreferredItem)
            AddUpdateMessage("Preferred Item Bonus", ColorVeryGood, m_AssetsDB.m_UpdatePositive);
        if (bIsOveruse)
            AddUpdateMessage("Overuse Penalty", ColorVeryBad, m_AssetsDB.m_UpdateNegative);
        // Reported from the actual change, so a capped gain shows the capped amount.
        float fPointsDiff = m_PlayerInfo.m_iPoints - iLastPoints;            
        if (fPointsDiff != 0)
        {
            AddUpdateMessage("Research Points: " + fPointsDiff, ColorNeutral, m_AssetsDB.m_UpdateMessageSound);
            m_PlayerInfo.m_iTotalRPEarned += (int)fPointsDiff;
        }
        // Shown whenever the total is at the cap, even if nothing was gained this time.
        if (m_PlayerInfo.m_iPoints >= iMaxPoints)
            AddUpdateMessage("Max RP Reached", ColorVeryBad, m_AssetsDB.m_UpdateNegative);
        // Variations come from the snapshots and are rounded again, so clamping shows up as a
        // smaller change.
        float fMoodVariation = Maths.Round(m_PlayerInfo.m_fMood - iLastMood, 0.01f);
        if (fMoodVariation != 0)
            AddUpdateMessage("Mood " + ((fMoodVariation <= 0) ? "minus " : "plus ") + UnityEngine.Mathf.Abs(fMoodVariation) + "%", fMoodVariation <= 0 ? ColorBad : ColorGood, m_AssetsDB.m_UpdateMessageSound);
        float fHumanityVariation = Maths.Round(m_PlayerInfo.m_fHumanity - iLastHumanity, 0.01f);
        if (fHumanityVariation != 0)
            AddUpdateMessage("Humanity " + ((fHumanityVariation <= 0) ? "minus " : "plus ") + UnityEngine.Mathf.Abs(fHumanityVariation) + "%", fHumanityVariation <= 0 ? ColorBad : ColorGood, m_AssetsDB.m_UpdateMessageSound);
        float fHungerVariation = Maths.Round(m_PlayerInfo.m_fHunger - iLastHunger, 0.01f);
        if (fHungerVariation != 0)
            AddUpdateMessage("Hunger " + ((fHungerVariation <= 0) ? "minus " : "plus ") + UnityEngine.Mathf.Abs(fHungerVariation) + "%", fHungerVariation <= 0 ? ColorBad : ColorGood, m_AssetsDB.m_UpdateMessageSound);
        // The animation and reaction are stored for ContinueReaction; item assets, sounds and
        // animations are then loaded by item name under the reaction loading mode.
        StopVoice();
        m_szDesiredAnim = szAnim;
        m_ValidReaction = validReaction;
        StartLoadingMode(LoadingMode_Reaction);
        LoadItemAssets(item.m_szName);
        LoadSoundContainer(item.m_szName);
        LoadAnimContainer(item.m_szName);
    }

    /// <summary>
    /// Frees memory and unused assets, waits half a second, then plays the reaction.
    /// m_bHasSeenReaction, m_ValidReaction, m_ActiveItem and m_szDesiredAnim must have been set by
    /// ReactToItem.
    /// </summary>
    public virtual IEnumerator ContinueReaction ()
    {            
        System.GC.Collect();
        UnloadUnusedAssets();                
        yield return new WaitForSeconds(.5f);
        if (m_bHasSeenReaction == false)
        {
            m_bShowingNewReaction = true;
            DisplayNewReaction(m_ValidReaction);                                
            if (m_ActiveItem.CanPlayMusicForReaction(m_ValidReaction))
            {
                int iCurrentMusicMood = GetReactionMood(m_ValidReaction);
                // The music restarts only when the reaction's mood differs from the one playing.
                if (iCurrentMusicMood != m_iMusicMood)
                {
                    StopMoodMusic(.25f);
                    PlayMoodMusic(iCurrentMusicMood);
                }
            }
        }
        // Checked again for seen reactions too, so an item that cannot play music silences the
        // current mood music.
        if (m_ActiveItem.CanPlayMusicForReaction(m_ValidReaction) == false)
            StopMoodMusic(.25f);
        StopZombieVoice(.25f);
        // With no reaction the camera uses the fixed zoom 0, 100, 1.2.
        if (m_ValidReaction != null)
            SetZoom(m_ValidReaction.m_fZoomPosX, m_ValidReaction.m_fZoomPosY, m_ValidReaction.m_fZoomMagnitude);
        else
            SetZoom(0f, 100f, 1.2f);            
        Array animData = GetAnimFromData(m_szDesiredAnim);            
        m_Zombie.PlayAnimFromData(m_szDesiredAnim, animData);
        m_UIManager.blockInput = false;
        DoFlash();
        yield break;
    }
    
    /// <summary>
    /// Returns false at the first failed check: wrong target, stat requirements, then prerequisite
    /// reactions.
    /// </summary>
    public virtual bool TestReaction(ZGReaction reaction, int iTarget)
    {
        if (reaction.m_iTarget != iTarget)
            return false;
            
        bool bValid = true;
        // && binds tighter than ||. A mood requirement above 50 is a minimum and one below 50 a
        // maximum, so exactly 50 imposes nothing. Example: requirement 30 with mood 40 fails;
        // requirement 70 with mood 60 fails.
        if (bValid)            
            if (reaction.m_fMoodRequirement > 50 && m_PlayerInfo.m_fMood < reaction.m_fMoodRequirement || reaction.m_fMoodRequirement < 50 && m_PlayerInfo.m_fMood > reaction.m_fMoodRequirement)
                bValid = false;
        // Humanity is only a minimum, and only when the requirement is above 0.
        if (bValid && reaction.m_fHumanityRequirement > 0 && m_PlayerInfo.m_fHumanity < reaction.m_fHumanityRequirement)                   
            bValid = false;
        // Hunger follows the same rule as mood around 50.
        if (bValid)
            if (reaction.m_fHungerRequirement > 50 && m_PlayerInfo.m_fHunger < reaction.m_fHungerRequirement || reaction.m_fHungerRequirement < 50 && m_PlayerInfo.m_fHunger > reaction.m_fHungerRequirement)
                bValid = false;

        // A null list means no prerequisites; otherwise every listed reaction key must already
        // have been seen.
        if (bValid && reaction.m_ReactionRequirements != null)
        {
            for (int i = 0; i < reaction.m_ReactionRequirements.length; ++i)    
            {   
                string szRequirement = (reaction.m_ReactionRequirements[i] as string);                
                if (m_PlayerInfo.HasSeenReaction(szRequirement) == false)
                {
                    bValid = false;
                    break;
                }
            }
        }

        return bValid;
    }
    
    /// <summary>
    /// Sets m_iMode first, since every visibility check below reads it.
    /// </summary>
    public virtual void SetMode (int iMode)
    {
        m_iMode = iMode;
        // Room mode is on for every mode except zombie selection.
        SetRoomMode(iMode != Mode_SelectZombie);
        if (iMode == Mode_Play)
        {
            m_PreviousZombieButton.gameObject.SetActiveRecursively(false);
            m_NextZombieButton.gameObject.SetActiveRecursively(false);
            m_AcceptZombieButton.gameObject.SetActiveRecursively(false);                        
        }
        else if (iMode == Mode_Menu)
        {
            // Keeps the zombie's offset from the scene when moving to the menu height. Example:
            // zombie Y 2, scene Y 0, SceneMenuPosY 10 puts the zombie at 12 and the room at 10.
            float fNewZombieY = SceneMenuPosY + (m_fZombiePosY - m_fScenePosY);
            Vector3 vContainerPos = m_ZombieContainer.transform.position;               
            vContainerPos.y = fNewZombieY;
            m_ZombieContainer.transform.position = vContainerPos;
            float fNewRoomY = SceneMenuPosY;
            Vector3 vRoomPos = m_Room.transform.position;
            vRoomPos.y = fNewRoomY;
            m_Room.transform.position = vRoomPos;
            m_bMenuSlidingDown = false;
        }
        else if (iMode == Mode_SelectZombie)
        {
            // Restores the zombie's original height, resets the zombie data and clears pending
            // messages before a new one is chosen.
            float fNewZombieY = m_fZombiePosY;
            Vector3 vContainerPos = m_ZombieContainer.transform.position;
            vContainerPos.y = fNewZombieY;
            m_ZombieContainer.transform.position = vContainerPos;
            m_PlayerInfo.ResetZombie();
            ClearUpdateMessages();
        }
        // Selection buttons are hidden in every mode; EndLoadSelectionZombie shows them again in
        // selection mode.
        m_PreviousZombieButton.gameObject.SetActiveRecursively(false);
        m_NextZombieButton.gameObject.SetActiveRecursively(false);
        m_AcceptZombieButton.gameObject.SetActiveRecursively(false);                        
        // The underground menu pieces exist only when the room is the lab and show only in menu
        // mode.
        if (m_bRoomIsLab)
        {
            m_MenuBase.SetActiveRecursively(m_iMode == Mode_Menu);
            m_MenuUnderground1.SetActiveRecursively(m_iMode == Mode_Menu);
            m_MenuUnderground2.SetActiveRecursively(m_iMode == Mode_Menu);
            m_MenuUnderground2_2.SetActiveRecursively(m_iMode == Mode_Menu);
            m_MenuUnderground3.SetActiveRecursively(m_iMode == Mode_Menu);
            m_MenuUnderground4.SetActiveRecursively(m_iMode == Mode_Menu);
        }

        // Points show only in play with a zombie chosen and not while going back to the menu.
        m_Points.gameObject.SetActiveRecursively(m_iMode == Mode_Play && m_PlayerInfo.m_iZombie != -1 && m_iSection != Section_GoToMenu);
        m_ListMenu.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_ListWeapons.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_ListFood.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_ListObjects.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_ListResearch.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_ListResearchItems.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_ListResearchTechniques.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_ListData.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_ListDataLogs.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_ListDataTapes.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_ListDataNotes.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_BackToMenuButton.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_BackToWeaponsButton.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_BackToResearchButton.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_BackToDataButton.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_ResearchPanel.SetActiveRecursively(m_iMode == Mode_Play);        
        m_SelectNewZombie.gameObject.SetActiveRecursively(m_iMode == Mode_Play);
        m_ShowingResults.gameObject.SetActiveRecursively(m_iMode == Mode_Play && m_PlayerInfo.m_bShowingResults);
        // The recorder shows only in the menu with no zombie, and is toggled only when its state
        // differs.
        bool bShowRecorder = m_iMode == Mode_Menu && m_PlayerInfo.m_iZombie == -1;
        if (bShowRecorder != m_Recorder.active)
            m_Recorder.SetActiveRecursively(bShowRecorder);
        m_RecorderBackButton.gameObject.SetActiveRecursively(true);
        m_Notepad.SetActiveRecursively(false);
        UpdateResearchLabels();
        // Starts loading the current zombie with the loading label shown.
        if (iMode == Mode_SelectZombie)
        {
            m_LoadingLabel.SetActiveRecursively(true);
            StartLoadingMode(LoadingMode_SelectionZombie);
            LoadZombie(m_PlayerInfo.m_iZombie);            
        }
    }

    /// <summary>
    /// The zombie is shown only if one is chosen, alive and not incapacitated, and is toggled only
    /// when that differs. The container returns to its original X, and the selection buttons show
    /// only if the mode is still zombie selection.
    /// </summary>
    public virtual void EndLoadSelectionZombie()
    {
        EndLoadZombie();
        PlayIdleAnimation();
        bool bShowZombie = m_PlayerInfo.m_iZombie != -1 && IsZombieDead() == false && IsZombieIncapacitated() == false;
        if (bShowZombie != m_Zombie.gameObject.active)
            m_Zombie.gameObject.SetActiveRecursively(bShowZombie);
        float fNewX = m_fOriginalZombiePosX;    
        Vector3 vContainerPos = m_ZombieContainer.transform.position;
        vContainerPos.x = fNewX;
        m_ZombieContainer.transform.position = vContainerPos;
        m_PreviousZombieButton.gameObject.SetActiveRecursively(m_iMode == Mode_SelectZombie);
        m_NextZombieButton.gameObject.SetActiveRecursively(m_iMode == Mode_SelectZombie);
        m_AcceptZombieButton.gameObject.SetActiveRecursively(m_iMode == Mode_SelectZombie);
    }
}
