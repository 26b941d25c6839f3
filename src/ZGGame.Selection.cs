/*
 * Handles the game's menu, research, data and item selection callbacks. Each handler checks which
 * list entry was picked, plays a button or error sound, and then switches section, starts
 * research, starts the recorder or uses an item. Research purchases share one sequence: scale the
 * cost by the research-cost technique modifier and round it, compare it with
 * m_PlayerInfo.m_iPoints, deduct the points, refresh the display, store the cost, call
 * StartResearch and show Section_ResearchInProgress. Item use flows from OnItemSelected to a
 * per-type handler that refills empty items for points, then fires a weapon or runs the
 * TryReactToItem coroutine, which calls FindReaction and then ReactToItem.
 */
using System;
using UnityEngine;
using System.Collections;

#pragma warning disable 0219

public partial class ZGGame : DTMonoBehaviour
{
    /// <summary>
    /// Dispatches on the GameObject of m_ListMenu.SelectedItem by reference comparison against the
    /// known menu entries. If nothing matches, no sound plays and no section changes.
    /// </summary>
    public virtual void OnMenuItemSelected()
    {
        if (m_ListMenu.SelectedItem.gameObject == m_MenuItemObjectives) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            SetSection(Section_Objectives);
        } else if (m_ListMenu.SelectedItem.gameObject == m_MenuItemWeapons) {
            // While results are shown, the weapons section is refused with an error sound and a
            // voice line, and the current section stays as it is.
            if (m_PlayerInfo.m_bShowingResults) {
                PlayErrorSound();
                AudioClip clip = LoadVoiceFromPrefab(m_AssetsDB.m_NoWeaponDuringShowingResultsVoice);
                PlayVoice(clip);
            } else {
                PlaySFXSound(m_AssetsDB.m_ButtonSound);
                SetSection(Section_Weapons);
            }
        } else if (m_ListMenu.SelectedItem.gameObject == m_MenuItemFood) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            SetSection(Section_Food);
        } else if (m_ListMenu.SelectedItem.gameObject == m_MenuItemObjects) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            SetSection(Section_Objects);
        } else if (m_ListMenu.SelectedItem.gameObject == m_MenuItemResearch) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            // A non-empty research name means research is already running, so the in-progress view
            // opens instead of the research list.
            if (m_PlayerInfo.m_szResearchName != String.Empty) {
                // The exact comparison with 1 means the voice plays only at full completion, and
                // the flag limits it to one playback per completed research.
                if (m_PlayerInfo.m_fResearchPercentage == 1 && !m_PlayerInfo.m_bHeardResearchCompletedVoice) {
                    m_PlayerInfo.m_bHeardResearchCompletedVoice = true;
                    AudioClip[] clips = LoadVoiceArrayFromPrefab(m_AssetsDB.m_AllResearchCompletedVoices);
                    PlayVoice(clips[m_iResearchCompletedVoice] as AudioClip);
                    // Rotates through the completion clips with wraparound. For example, with 3
                    // clips and index 2, clip 2 plays and the next index becomes 0.
                    m_iResearchCompletedVoice = (m_iResearchCompletedVoice + 1) % clips.Length;
                }
                SetSection(Section_ResearchInProgress);
            } else
                SetSection(Section_Research);
        } else if (m_ListMenu.SelectedItem.gameObject == m_MenuItemData) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            SetSection(Section_Data);
        } else if (m_ListMenu.SelectedItem.gameObject == m_MenuItemOptions) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            SetSection(Section_Options);
        } else if (m_ListMenu.SelectedItem.gameObject == m_MenuItemMenu) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            GoToMenu();
        }
    }

    /// <summary>
    /// Each branch either refuses with an error sound and voice, or (for specimen, tapes and notes)
    /// charges points and starts research directly. Items and techniques only open a sub-list,
    /// where the purchase happens in OnResearchItemSelected or OnResearchTechniqueSelected.
    /// </summary>
    public virtual void OnResearchSelected()
    {
        int iResearchCost;
        AudioClip clip = null;
        
        if (m_ListResearch.SelectedItem.gameObject == m_MenuItemResearchItems) {
            // The all-unlocked test runs first so it gets its own voice. The count below can still
            // reach zero, and that case plays a different voice.
            if (AreAllItemsUnlocked()) {
                PlayErrorSound();
                clip = LoadVoiceFromPrefab(m_AssetsDB.m_AllItemsGottenVoice);
                PlayVoice(clip);
            } else {
                int iResearchableItemCount = 0;
                for (int i = 0; i < m_AllItems.length; ++i) {
                    ZGItem item = m_AllItems[i] as ZGItem;
                    // An item whose level is 0 counts as researchable, so one such item is enough
                    // to open the list.
                    if (m_PlayerInfo.GetItemLevel(item.m_szName) == 0)
                        ++iResearchableItemCount;
                }
                if (iResearchableItemCount == 0) {
                    PlayErrorSound();
                    clip = LoadVoiceFromPrefab(m_AssetsDB.m_NoItemsToResearchVoice);
                    PlayVoice(clip);
                } else {
                    PlaySFXSound(m_AssetsDB.m_ButtonSound);
                    SetSection(Section_ResearchItems);
                }
            }
        } else if (m_ListResearch.SelectedItem.gameObject == m_MenuItemResearchTechniques) {
            if (AreAllTechniquesUnlocked()) {
                PlayErrorSound();
                clip = LoadVoiceFromPrefab(m_AssetsDB.m_AllTechniquesGottenVoice);
                PlayVoice(clip);
            } else {
                int iAvailableTechniques = 0;
                for (int i = 0; i < Technique_Max; ++i) {
                    int iTechniqueLevel = (int)m_PlayerInfo.m_Techniques[i];
                    // Only levels in the range 0 to MaxTechniqueLevel-1 count. Negative values and
                    // values at the maximum are both excluded.
                    if (iTechniqueLevel >= 0 && iTechniqueLevel < MaxTechniqueLevel)
                        ++iAvailableTechniques;
                }
                if (iAvailableTechniques == 0) {
                    PlayErrorSound();
                    clip = LoadVoiceFromPrefab(m_AssetsDB.m_NoTechniquesToResearchVoice);
                    PlayVoice(clip);
                } else {
                    PlaySFXSound(m_AssetsDB.m_ButtonSound);
                    SetSection(Section_ResearchTechniques);
                }
            }
        } else if (m_ListResearch.SelectedItem.gameObject == m_MenuItemResearchSpecimen) {
            // Level 2 ends specimen research. Levels 0 and 1 index SpecimenResearchInfos for the
            // base cost below.
            if (m_PlayerInfo.m_iSpecimenResearchLevel == 2) {
                PlayErrorSound();
                clip = LoadVoiceFromPrefab(m_AssetsDB.m_NoSpecimenDataToResearchVoice);
                PlayVoice(clip);
            } else {
                int iSpecimenCost = (int)SpecimenResearchInfos[m_PlayerInfo.m_iSpecimenResearchLevel];
                // The base cost is scaled and rounded. For example, a base of 100 with a modifier
                // of 0.85 gives RoundToInt(85.0) = 85.
                iResearchCost = Mathf.RoundToInt(iSpecimenCost * GetTechniqueModifier(Technique_ResearchCost));
                // Having exactly the cost is enough. Points are deducted and the cost is stored
                // before StartResearch is called.
                if (iResearchCost <= m_PlayerInfo.m_iPoints) {
                    PlaySFXSound(m_AssetsDB.m_ButtonSound);
                    m_PlayerInfo.m_iPoints -= iResearchCost;
                    UpdatePointsDisplay();
                    m_PlayerInfo.m_iResearchCost = iResearchCost;
                    StartResearch(ResearchType_Specimen, "Specimen");
                    SetSection(Section_ResearchInProgress);
                } else {
                    PlayErrorSound();
                    PlayNotEnoughPointsVoice();
                    TryDisplayMaxRPMessage(iResearchCost);
                }
            }
        } else if (m_ListResearch.SelectedItem.gameObject == m_MenuItemResearchTapes) {
            // Refuses when every tape is collected. It also refuses when the current tape count
            // equals the goal for this story level. That test uses equality, so a count above the
            // goal does not trigger it.
            if (m_PlayerInfo.m_iTotalTapes == m_iTotalTapes) {
                clip = LoadVoiceFromPrefab(m_AssetsDB.m_AllAlphaTapesGottenVoice);
                PlayVoice(clip);
                PlayErrorSound();
            } else if (m_PlayerInfo.m_iTapes == (int)TapeGoals[m_PlayerInfo.m_iStoryLevel]) {
                clip = LoadVoiceFromPrefab(m_AssetsDB.m_EnoughAlphaTapesForObjectivesVoice);
                PlayVoice(clip);
                PlayErrorSound();
            } else {
                // The cost grows by 10 per tape collected. For example, 3 tapes gives 50 + 30 =
                // 80, and a modifier of 0.8 makes it 64.
                iResearchCost = Mathf.RoundToInt((50 + (m_PlayerInfo.m_iTotalTapes * 10)) * GetTechniqueModifier(Technique_ResearchCost));
                if (iResearchCost <= m_PlayerInfo.m_iPoints) {
                    PlaySFXSound(m_AssetsDB.m_ButtonSound);
                    m_PlayerInfo.m_iPoints -= iResearchCost;
                    UpdatePointsDisplay();
                    m_PlayerInfo.m_iResearchCost = iResearchCost;
                    StartResearch(ResearchType_Tape, "Alpha Tape");
                    SetSection(Section_ResearchInProgress);
                } else {
                    PlayErrorSound();
                    PlayNotEnoughPointsVoice();
                    TryDisplayMaxRPMessage(iResearchCost);
                }
            }
        } else if (m_ListResearch.SelectedItem.gameObject == m_MenuItemResearchNotes) {
            // Uses the same two refusals as tapes, but with note totals and NoteGoals indexed by
            // story level.
            if (m_PlayerInfo.m_iTotalNotes == m_iTotalNotes) {
                clip = LoadVoiceFromPrefab(m_AssetsDB.m_AllAlphaNotesGottenVoice);
                PlayVoice(clip);
                PlayErrorSound();
            } else if (m_PlayerInfo.m_iNotes == (int)NoteGoals[m_PlayerInfo.m_iStoryLevel]) {
                clip = LoadVoiceFromPrefab(m_AssetsDB.m_EnoughAlphaNotesForObjectivesVoice);
                PlayVoice(clip);
                PlayErrorSound();
            } else {
                // The cost grows by 5 per note. For example, 4 notes gives 50 + 20 = 70 before the
                // modifier.
                iResearchCost = Mathf.RoundToInt((50 + (m_PlayerInfo.m_iTotalNotes * 5)) * GetTechniqueModifier(Technique_ResearchCost));
                if (iResearchCost <= m_PlayerInfo.m_iPoints) {
                    PlaySFXSound(m_AssetsDB.m_ButtonSound);
                    m_PlayerInfo.m_iPoints -= iResearchCost;
                    UpdatePointsDisplay();
                    m_PlayerInfo.m_iResearchCost = iResearchCost;
                    StartResearch(ResearchType_Note, "Alpha Note");
                    SetSection(Section_ResearchInProgress);
                } else {
                    PlayErrorSound();
                    PlayNotEnoughPointsVoice();
                    TryDisplayMaxRPMessage(iResearchCost);
                }
            }
        }
    }

    /// <summary>
    /// Buys research for the item in the last-clicked row. If the control has no list item
    /// container, it returns without any sound.
    /// </summary>
    public virtual void OnResearchItemSelected()
    {
        UIListItemContainer itemListItem = GetListItemContainer(m_ListResearchItems.LastClickedControl);
        if (!itemListItem) return;

        // The row's Data is expected to hold the ZGItem it represents.
        ZGItem itemInfo = itemListItem.Data as ZGItem;
        int iResearchCost = Mathf.RoundToInt(itemInfo.m_iUnlockCost * GetTechniqueModifier(Technique_ResearchCost));
        if (iResearchCost <= m_PlayerInfo.m_iPoints) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            m_PlayerInfo.m_iPoints -= iResearchCost;
            UpdatePointsDisplay();
            // The internal m_szName is recorded on the player, while StartResearch receives
            // m_szActualName.
            m_PlayerInfo.m_szResearchedItem = itemInfo.m_szName;
            m_PlayerInfo.m_iResearchCost = iResearchCost;
            StartResearch(ResearchType_Item, itemInfo.m_szActualName);
            SetSection(Section_ResearchInProgress);
        } else {
            PlayErrorSound();
            PlayNotEnoughPointsVoice();
            TryDisplayMaxRPMessage(iResearchCost);
        }
    }

    /// <summary>
    /// Buys the next level of the technique in the last-clicked row, whose Data holds the technique
    /// index.
    /// </summary>
    public virtual void OnResearchTechniqueSelected()
    {
        UIListItemContainer techniqueListItem = GetListItemContainer(m_ListResearchTechniques.LastClickedControl);
        if (!techniqueListItem) return;

        int iTechniqueIndex = (int)techniqueListItem.Data;
        int iCurrentLevel = (int)m_PlayerInfo.m_Techniques[iTechniqueIndex];
        // TechniqueInfos is flat, with five slots per technique. Slot 0 is the name (read at the
        // StartResearch call) and slot 1 is a cost array indexed by the current level. For
        // example, technique 2 at level 1 reads TechniqueInfos[11][1]. The current level must be a
        // valid index into that array.
        int iResearchCost = (int)(TechniqueInfos[iTechniqueIndex * 5 + 1] as UnityScript.Lang.Array)[iCurrentLevel];
        iResearchCost = Mathf.RoundToInt(iResearchCost * GetTechniqueModifier(Technique_ResearchCost));

        if (iResearchCost <= m_PlayerInfo.m_iPoints) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            m_PlayerInfo.m_iPoints -= iResearchCost;
            UpdatePointsDisplay();
            // This is set before StartResearch because the name lookup on the next call reads it
            // back.
            m_PlayerInfo.m_iResearchedTechnique = iTechniqueIndex;
            m_PlayerInfo.m_iResearchCost = iResearchCost;
            StartResearch(ResearchType_Technique, (TechniqueInfos[m_PlayerInfo.m_iResearchedTechnique * 5] as String));
            SetSection(Section_ResearchInProgress);
        } else {
            PlayErrorSound();
            PlayNotEnoughPointsVoice();
            TryDisplayMaxRPMessage(iResearchCost);
        }
    }

    /// <summary>
    /// Dispatches on m_ListData.SelectedItem by GameObject reference. Tapes and notes are refused
    /// with a voice line while none have been collected.
    /// </summary>
    public virtual void OnDataSelected()
    {
        AudioClip clip = null;

        if (m_ListData.SelectedItem.gameObject == m_MenuItemDataSpecimen) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            // Passes Section_Data to GotoSpecimenData rather than switching section directly.
            GotoSpecimenData(Section_Data);
        } else if (m_ListData.SelectedItem.gameObject == m_MenuItemDataLogs) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            SetSection(Section_DataLogs);
        } else if (m_ListData.SelectedItem.gameObject == m_MenuItemDataTapes) {
            if (m_PlayerInfo.m_iTotalTapes == 0) {
                PlayErrorSound();
                clip = LoadVoiceFromPrefab(m_AssetsDB.m_NoAlphaTapeYetVoice);
                PlayVoice(clip);
            } else {
                PlaySFXSound(m_AssetsDB.m_ButtonSound);
                SetSection(Section_DataTapes);
            }
        } else if (m_ListData.SelectedItem.gameObject == m_MenuItemDataNotes) {
            if (m_PlayerInfo.m_iTotalNotes == 0) {
                PlayErrorSound();
                clip = LoadVoiceFromPrefab(m_AssetsDB.m_NoAlphaNoteYetVoice);
                PlayVoice(clip);
            } else {
                PlaySFXSound(m_AssetsDB.m_ButtonSound);
                SetSection(Section_DataNotes);
            }
        } else if (m_ListData.SelectedItem.gameObject == m_MenuItemDataAchievements) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            SetSection(Section_DataAchievements);
        } else if (m_ListData.SelectedItem.gameObject == m_MenuItemDataStats) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            SetSection(Section_DataStats);
        } else if (m_ListData.SelectedItem.gameObject == m_MenuItemDataCredits) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            SetSection(Section_DataCredits);
        }
    }

    public virtual void OnDataLogSelected()
    {
        // Plays the research log in the last-clicked row through the recorder and passes
        // Section_DataLogs to StartRecorder.
        UIListItemContainer logListItem = GetListItemContainer(m_ListDataLogs.LastClickedControl);
        if (!logListItem) return;

        PlaySFXSound(m_AssetsDB.m_ButtonSound);

        int logIndex = (int)logListItem.Data;
        // Data holds the log index, which picks both the sound prefab and the texts.
        AudioClip commentary = LoadSoundFromPrefab(m_AssetsDB.m_ResearchLogs[logIndex] as Transform);
        m_bIsRecorderSoundStory = false;
        // ResearchLogInfos has two slots per log: the name at index*2 and the contents at
        // index*2+1. For example, log 3 uses slots 6 and 7. The story flag is cleared before the
        // recorder starts.
        StartRecorder(commentary,
                      (String)ResearchLogInfos[logIndex * 2], // Log Name
                      RecorderMode_Play,
                      (String)ResearchLogInfos[logIndex * 2 + 1], // Log Contents
                      Section_DataLogs,
                      false);
    }

    public virtual void OnDataTapeSelected()
    {
        UIListItemContainer tapeListItem = GetListItemContainer(m_ListDataTapes.LastClickedControl);
        if (!tapeListItem) return;

        PlaySFXSound(m_AssetsDB.m_ButtonSound);

        int iTapeIndex = (int)tapeListItem.Data;
        // Data holds the tape index, which selects the prefab in m_AssetsDB.m_AlphaTapes.
        AudioClip commentary = LoadSoundFromPrefab(m_AssetsDB.m_AlphaTapes[iTapeIndex] as Transform);
        m_bIsRecorderSoundStory = false;
        // AlphaTapesInfos has three slots per tape. Only slots 0 (name) and 2 (contents) are read
        // here, so tape 2 uses slots 6 and 8.
        StartRecorder(commentary,
                      (String)AlphaTapesInfos[iTapeIndex * 3], // Tape Name
                      RecorderMode_Play,
                      (String)AlphaTapesInfos[iTapeIndex * 3 + 2], // Tape Contents
                      Section_DataTapes,
                      false);
    }

    public virtual void OnDataNoteSelected()
    {
        // Shows the alpha note in the last-clicked row via DisplayAlphaNote and passes
        // Section_DataNotes along with the index.
        UIListItemContainer noteListItem = GetListItemContainer(m_ListDataNotes.LastClickedControl);
        if (!noteListItem) return;

        PlaySFXSound(m_AssetsDB.m_ButtonSound);

        int iNoteIndex = (int)noteListItem.Data;
        DisplayAlphaNote(iNoteIndex, Section_DataNotes);
    }

    public virtual void OnItemSelected(ZGItem item)
    {
        // Routes by exact, case-sensitive type string. Any other type is ignored without a sound.
        if (item.m_szType == "Weapon") OnWeaponSelected(item);
        else if (item.m_szType == "Food") OnFoodSelected(item);
        else if (item.m_szType == "Object") OnObjectSelected(item);
    }

    public virtual void OnItemHeld(ZGItem item)
    {
        // Routes a long press by the same type strings. Other types do nothing.
        if (item.m_szType == "Weapon") OnWeaponHeld(item);
        else if (item.m_szType == "Food") OnFoodHeld(item);
        else if (item.m_szType == "Object") OnObjectHeld(item);
    }

    /// <summary>
    /// The button sound plays before the refill check, so a failed refill plays both the button
    /// sound and the error sound.
    /// </summary>
    public virtual void OnWeaponSelected(ZGItem item)
    {
        PlaySFXSound(m_AssetsDB.m_ButtonSound);
        // An empty weapon is refilled to m_iMaxAmmo automatically when the points cover the scaled
        // refill cost. Both the item and the player's saved ammo are updated so they stay
        // consistent.
        if (item.m_iAmmo == 0) {
            int iRefillCost = Mathf.RoundToInt(item.m_iRefillCost * GetTechniqueModifier(Technique_ResearchCost));
            if (iRefillCost <= m_PlayerInfo.m_iPoints) {
                m_PlayerInfo.m_iPoints -= iRefillCost;
                UpdatePointsDisplay();
                item.m_iAmmo = item.m_iMaxAmmo;
                m_PlayerInfo.SetItemAmmo(item.m_szName, item.m_iMaxAmmo);
            } else {
                PlayErrorSound();
                PlayNotEnoughPointsVoice();
                TryDisplayMaxRPMessage(iRefillCost);
            }
        }
        // Ammo is tested again because the refill above may have been refused. In that case the
        // weapon is not selected.
        if (item.m_iAmmo != 0) {
            m_ActiveWeapon = item as ZGItemWeapon;
            // Reads reaction 0, so the weapon needs at least one reaction. The loop then checks
            // whether every reaction shares that target.
            int newtarget = (item.m_Reactions[0] as ZGReaction).m_iTarget;
            bool hit_targetless_reaction = true;
            for (int i = 1; i < item.m_Reactions.length; ++i)
            {
                ZGReaction r = item.m_Reactions[i] as ZGReaction;
                if (r.m_iTarget != newtarget)
                {
                    hit_targetless_reaction = false;
                    break;
                }
            }
            // A weapon whose reactions all share one target, and which is not named "Drill", fires
            // immediately. For example, targets [2,2] call TryUseWeapon(2), while [2,3] open the
            // targeting section.
            if ((hit_targetless_reaction) && (item.m_szName != "Drill"))
                TryUseWeapon(newtarget);
            else
                SetSection(Section_WeaponTargeting);
        }
    }

    /// <summary>
    /// Uses the same automatic refill as weapons. With ammo, it runs the reaction coroutine against
    /// Target_Item and passes Section_Food.
    /// </summary>
    public virtual void OnFoodSelected(ZGItem item)
    {
        PlaySFXSound(m_AssetsDB.m_ButtonSound);
        if (item.m_iAmmo == 0) {
            int iRefillCost = Mathf.RoundToInt(item.m_iRefillCost * GetTechniqueModifier(Technique_ResearchCost));
            if (iRefillCost <= m_PlayerInfo.m_iPoints) {
                m_PlayerInfo.m_iPoints -= iRefillCost;
                UpdatePointsDisplay();
                item.m_iAmmo = item.m_iMaxAmmo;
                m_PlayerInfo.SetItemAmmo(item.m_szName, item.m_iMaxAmmo);
            } else {
                PlayErrorSound();
                PlayNotEnoughPointsVoice();
                TryDisplayMaxRPMessage(iRefillCost);
            }
        }
        if (item.m_iAmmo != 0)
            StartCoroutine_Auto(TryReactToItem(item, Target_Item, Section_Food));
    }

    /// <summary>
    /// Uses the same automatic refill. With ammo, it runs the reaction coroutine against
    /// Target_Item and passes Section_Objects.
    /// </summary>
    public virtual void OnObjectSelected(ZGItem item)
    {
        PlaySFXSound(m_AssetsDB.m_ButtonSound);
        if (item.m_iAmmo == 0) {
            int iRefillCost = Mathf.RoundToInt(item.m_iRefillCost * GetTechniqueModifier(Technique_ResearchCost));
            if (iRefillCost <= m_PlayerInfo.m_iPoints) {
                m_PlayerInfo.m_iPoints -= iRefillCost;
                UpdatePointsDisplay();
                item.m_iAmmo = item.m_iMaxAmmo;
                m_PlayerInfo.SetItemAmmo(item.m_szName, item.m_iMaxAmmo);
            } else {
                PlayErrorSound();
                PlayNotEnoughPointsVoice();
                TryDisplayMaxRPMessage(iRefillCost);
            }
        }
        if (item.m_iAmmo != 0)
            StartCoroutine_Auto(TryReactToItem(item, Target_Item, Section_Objects));
    }

    /// <summary>
    /// Item details open only from story level ItemResearchStoryLevel onward. Earlier, a long press
    /// does nothing and plays no sound.
    /// </summary>
    public virtual void OnWeaponHeld(ZGItem item)
    {
        if (m_PlayerInfo.m_iStoryLevel >= ItemResearchStoryLevel) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            DisplayItemDetails(item, Section_Weapons, 0);
        }
    }

    /// <summary>
    /// Opens the food item's details under the same story-level gate, passing Section_Food.
    /// </summary>
    public virtual void OnFoodHeld(ZGItem item)
    {
        if (m_PlayerInfo.m_iStoryLevel >= ItemResearchStoryLevel) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            DisplayItemDetails(item, Section_Food, 0);
        }
    }

    /// <summary>
    /// Opens the object item's details under the same story-level gate, passing Section_Objects.
    /// </summary>
    public virtual void OnObjectHeld(ZGItem item)
    {
        if (m_PlayerInfo.m_iStoryLevel >= ItemResearchStoryLevel) {
            PlaySFXSound(m_AssetsDB.m_ButtonSound);
            DisplayItemDetails(item, Section_Objects, 0);
        }
    }

    /// <summary>
    /// Picks the reaction to play, or returns null if none qualifies. iNextSection is not read
    /// here.
    /// </summary>
    public virtual ZGReaction FindReaction(ZGItem item, int iTarget, int iNextSection)
    {
        int i;
        ZGReaction validReaction = null;
        Boolean isValid;

        // An advanced reaction is considered only when it exists with a non-empty name. It must
        // pass CanTriggerAdvancedReaction and then TestReaction against Target_Item, whatever
        // iTarget is. When it passes, it takes priority over all regular reactions.
        if (item.m_AdvancedReaction != null && item.m_AdvancedReaction.m_szName != String.Empty) {
            bool canTriggerAdvancedReaction = CanTriggerAdvancedReaction(item);
            if (canTriggerAdvancedReaction) {
                canTriggerAdvancedReaction = TestReaction(item.m_AdvancedReaction, Target_Item);
            }

            isValid = canTriggerAdvancedReaction;
            if (isValid)
                validReaction = item.m_AdvancedReaction;
        }

        if (validReaction == null) {
            // Otherwise the first regular reaction, in array order, that passes TestReaction for
            // iTarget wins. Later matches are never considered.
            for (i = 0; i < item.m_Reactions.length; ++i) {
                ZGReaction reaction = item.m_Reactions[i] as ZGReaction;
                isValid = TestReaction(reaction, iTarget);
                if (isValid) {
                    validReaction = reaction;
                    break;
                }
            }
        }

        return validReaction;
    }

    /// <summary>
    /// Body limb checks run only when a reaction was found. A null reaction skips them and still
    /// goes on to ReactToItem.
    /// </summary>
    public virtual IEnumerator TryReactToItem(ZGItem item, int iTarget, int iNextSection)
    {
        AudioClip voice = null;

        ZGReaction validReaction = FindReaction(item, iTarget, iNextSection);
        // The arm check comes before the jaw check, so an item failing both reports only the
        // missing arm.
        if ((validReaction != null) && !item.HasEnoughArmsForReaction(validReaction)) {
            PlayErrorSound();
            voice = LoadVoiceFromPrefab(m_AssetsDB.m_MissingArmVoice);
            PlayVoice(voice);
            AddUpdateMessage("Reaction prevented by missing arm.", ColorVeryBad, m_AssetsDB.m_UpdateNegative);
            yield break;
        } else if ((validReaction != null) && !item.HasJawForReaction(validReaction)) {
            PlayErrorSound();
            voice = LoadVoiceFromPrefab(m_AssetsDB.m_MissingJawVoice);
            PlayVoice(voice);
            AddUpdateMessage("Reaction prevented by missing jaw.", ColorVeryBad, m_AssetsDB.m_UpdateNegative);
            yield break;
        }
        // Input is blocked and the reaction section shown before the half-second wait, so
        // selections made during the wait are ignored.
        m_UIManager.blockInput = true;
        DoFlash(0, -5);
        SetSection(Section_Reaction);
        yield return new WaitForSeconds(0.5f);
        ReactToItem(item, iTarget, iNextSection, validReaction);
    }
}
