/*
 * Runs the story and research flow: coroutines that put the targets, notepad and recorder away;
 * handlers for the zombie-selection buttons; routines that fill the note fields and switch
 * sections; per-frame research progress; handing out research rewards; and advancing story levels
 * with unlocks. Most state lives in m_PlayerInfo (story level, per-level counters, research
 * fields) and is saved through SavePlayerInfo. HandleStoryTrigger starts a recorder log or dialog.
 * When the recorder goes down, OnRecorderDown calls HandlePostRecorderStory, which either shows a
 * story note or calls GoToNextStoryLevel. When the notepad goes down, HandlePostNoteStory advances
 * the level if a story note was showing.
 */
using System;
using System.Collections;
using UnityEngine;

public partial class ZGGame : DTMonoBehaviour
{
    /// <summary>
    /// Coroutine, so it must be run with StartCoroutine. After half a second it deactivates all
    /// eight target objects, children included.
    /// </summary>
    public virtual IEnumerator OnTargetsOut()
    {
        yield return new WaitForSeconds(0.5f);

        m_HeadTarget.gameObject.SetActiveRecursively(false);
        m_TorsoTarget.gameObject.SetActiveRecursively(false);
        m_LeftArmTarget.gameObject.SetActiveRecursively(false);
        m_RightArmTarget.gameObject.SetActiveRecursively(false);
        m_LeftLegTarget.gameObject.SetActiveRecursively(false);
        m_RightLegTarget.gameObject.SetActiveRecursively(false);
        m_LegsTarget.gameObject.SetActiveRecursively(false);
        m_GroundTarget.gameObject.SetActiveRecursively(false);
    }

    /// <summary>
    /// When activating, the button's invoke target is set to this instance; otherwise it is
    /// cleared. Then the button and its children are shown or hidden to match.
    /// </summary>
    public virtual void ActivateTarget(UIActionBtn button, bool bActivate)
    {
        button.scriptWithMethodToInvoke = bActivate ? this : null;
        button.gameObject.SetActiveRecursively(bActivate);
    }

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, each clause pairs one target with its own health
    /// check. A limb target is refused at 0 health, and the Legs target is refused if either leg is
    /// at 0.
    /// </summary>
    public virtual bool DoesWeaponSupportTarget(int iTarget)
    {
        if (iTarget == Target_LeftArm && m_PlayerInfo.m_LeftArmDamageInfo.m_iHealth == 0 || 
            iTarget == Target_RightArm && m_PlayerInfo.m_RightArmDamageInfo.m_iHealth == 0 || 
            iTarget == Target_LeftLeg && m_PlayerInfo.m_LeftLegDamageInfo.m_iHealth == 0 || 
            iTarget == Target_RightLeg && m_PlayerInfo.m_RightLegDamageInfo.m_iHealth == 0 || 
            iTarget == Target_Legs && (
                m_PlayerInfo.m_LeftLegDamageInfo.m_iHealth == 0 || 
                m_PlayerInfo.m_RightLegDamageInfo.m_iHealth == 0)) 
        {
            return false;
        } else {

            // For an available target, the result is true only if some reaction of the active
            // weapon has a matching m_iTarget.
            for (int i = 0 ; i < m_ActiveWeapon.m_Reactions.length ; i++)
            {
                ZGReaction r = m_ActiveWeapon.m_Reactions[i] as ZGReaction;
                if (r.m_iTarget == iTarget)
                {
                    return true;
                }
            }
        }
        // Reached when no reaction of the active weapon matches the target.
        return false;
    }

    // #####################################################################################
    // Dynamic interface
    // #####################################################################################

    public virtual IEnumerator OnNotepadUp(float fDelay)
    {
        // Only waits for the delay and does nothing else.
        yield return new WaitForSeconds(fDelay);
    }
    
    public virtual IEnumerator OnNotepadDown(float fDelay)
    {
        yield return new WaitForSeconds(fDelay);
        // Hides the notepad and moves it to NotePadHiddenPosY, keeping x and z.
        // HandlePostNoteStory then advances the story if a story note was being shown.
        m_Notepad.SetActiveRecursively(false);
        m_Notepad.transform.position = new Vector3(m_Notepad.transform.position.x, 
            NotePadHiddenPosY, m_Notepad.transform.position.z);
        HandlePostNoteStory();
    }

    public virtual void OnNotepadMove()
    {
        PlayPaperSound();
    }

    public virtual IEnumerator OnRecorderDown(float fDelay)
    {
        yield return new WaitForSeconds(fDelay);

        // When moving from one recorder to another, the section returns to Section_Recorder and
        // the recorder stays active. Otherwise the recorder is moved to its hidden height and
        // deactivated before the post-recorder story step runs.
        if (m_iSection == Section_RecorderToRecorder)
        {
            SetSection(Section_Recorder);
        } else {
            m_Recorder.transform.position = new Vector3(m_Recorder.transform.position.x, 
                RecorderHiddenPosY, m_Recorder.transform.position.z);
            m_Recorder.SetActiveRecursively(false);
            HandlePostRecorderStory();
        }
    }

    public virtual IEnumerator OnRecorderUp(float fDelay)
    {
        yield return new WaitForSeconds(fDelay);
        // Playback starts only if the recorder clip is not already playing on the voice source. If
        // it is, the whole block is skipped, including setting m_bRecorderIsUp.
        if (m_VoicesSoundSource.clip != m_RecorderSound || !m_VoicesSoundSource.isPlaying)
        {
            PlayVoice(m_RecorderSound);
            SetSubtitles(m_szRecorderSubtitles);
            // Started by name. After the clip's length it clears the subtitles and calls
            // OnRecorderBack.
            StartCoroutine("OnRecorderSoundCompleted");

            // Any mode other than Record or Play shows "---" with both lights off.
            m_RecorderTapeMode.Text = m_iRecorderMode == RecorderMode_Record ? "Record" : m_iRecorderMode == RecorderMode_Play ? "Play" : "---";
            m_RecorderRecordLight.active = m_iRecorderMode == RecorderMode_Record;
            m_RecorderPlayLight.active = m_iRecorderMode == RecorderMode_Play;

            m_bRecorderIsUp = true;
        }
    }

    public virtual IEnumerator OnRecorderSoundCompleted()
    {
        // Waits for the clip's full length, measured from when this coroutine starts, rather than
        // polling the audio source.
        yield return new WaitForSeconds(m_RecorderSound.length);
        SetSubtitles(string.Empty);
        OnRecorderBack();
    }

    public virtual void OnPreviousZombie()
    {
        PlaySFXSound(m_AssetsDB.m_ButtonSound);
        // Moves the selection back by one, and OnNextZombie forward by one, through the same
        // sliding routine.
        SlideZombieSelection(-1);
    }

    public virtual void OnNextZombie()
    {
        PlaySFXSound(m_AssetsDB.m_ButtonSound);
        SlideZombieSelection(1);
    }

    public virtual void OnAcceptZombie()
    {
        // Chooses a random background index from the size of ZombieBackgrounds and saves it before
        // switching to play mode and the menu section.
        m_PlayerInfo.m_iZombieBackground = Maths.RandomInt(ZombieBackgrounds.length);
        SavePlayerInfo();

        SetMode(Mode_Play);
        PlayIdleAnimation();
        DoFlash();
        SetSection(Section_Menu);
        PlaySFXSound(m_AssetsDB.m_ChainLockSound);
    }

    public virtual void OnGoToStorageRoom()
    {
        PlaySFXSound(m_AssetsDB.m_ButtonSound);
        // Any playing voice is stopped before switching to zombie selection.
        StopVoice();
        SetMode(Mode_SelectZombie);
        DoFlash();
    }

    public virtual void DisplayItemDetails(ZGItem item, int iNextSection, int iDetailsSection)
    {
        // The caller's values are stored first because the section switch below may read them.
        // ReviewResearch passes the new item level minus one as iDetailsSection.
        m_DetailedItem = item;
        m_iItemDetailsSection = iDetailsSection;
        m_iItemDetailsNextSection = iNextSection;
        SetSection(Section_ItemDetails);
    }

    public virtual void DisplayUnlockNote(string szTitle, string szMessage, int iNextSection)
    {
        m_szNoteTitle = szTitle;
        m_szNoteMessage = szMessage;
        m_iNoteType = NoteType_Note;
        m_iNoteNextSection = iNextSection;
        SetSection(Section_Note);
    }

    /// <summary>
    /// NoteInfos is flat, with three entries per note: title, message and type. For example, note 2
    /// reads indices 6, 7 and 8. m_bShowingStoryNote is set so that closing the notepad advances
    /// the story.
    /// </summary>
    public virtual void DisplayStoryNote(int iNote, int iNextSection, bool bNewNote)
    {
        m_bShowingStoryNote = true;
        m_szNoteTitle = NoteInfos[iNote * 3] as string;
        m_szNoteMessage = NoteInfos[iNote * 3 + 1] as string;
        m_iNoteType = (int)NoteInfos[iNote * 3 + 2];
        m_iNoteNextSection = iNextSection;
        m_bShowingNewNote = bNewNote;
        SetSection(Section_Note);
    }
    
    /// <summary>
    /// AlphaNotesInfos holds five entries per note, and only offsets 2 to 4 are read here. For
    /// example, note 1 reads 7, 8 and 9. Neither the story-note flag nor m_bShowingNewNote is
    /// changed.
    /// </summary>
    public virtual void DisplayAlphaNote(int iNote, int iNextSection)
    {
        m_szNoteTitle = AlphaNotesInfos[iNote * 5 + 2] as string;
        m_szNoteMessage = AlphaNotesInfos[iNote * 5 + 3] as string;
        m_iNoteType = (int)AlphaNotesInfos[iNote * 5 + 4];
        m_iNoteNextSection = iNextSection;
        SetSection(Section_Note);
    }
    
    public virtual void DisplayResearchNote(int iTechnique, int iLevel, int iNextSection)
    {
        // TechniqueInfos holds five entries per technique. Entry 0 is the title, with newlines
        // turned into spaces for a single-line heading.
        m_szNoteTitle = (TechniqueInfos[iTechnique * 5] as string).Replace("\n", " ");

        // Entry 2 is an array of per-level modifier values, indexed by the newly reached level.
        UnityScript.Lang.Array technique = TechniqueInfos[iTechnique * 5 + 2] as UnityScript.Lang.Array;
        float tech = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(technique[iLevel]);

        // Max RP shows the rounded cap MaxPoints times the modifier. Bonus texts show (tech - 1) *
        // 100, so 1.25 gives 25%. Research cost uses (1 - tech) * 100, so 0.8 gives a 20%
        // Reduction.
        if (iTechnique == Technique_MaxRP)
        {
            m_szNoteMessage = 
                "By optimizing my general workflow, I'm now able to tackle research projects of larger scales.\n\n" + 
                "My max RP is now " + Mathf.RoundToInt(MaxPoints * tech) + " RP";
        } else if (iTechnique == Technique_RewardModifier)
        {
            m_szNoteMessage = 
                "By altering my methods of analysis, I can now extrapolate more information from my test results.\n\n" +
                "My RP rewards now have a " + Mathf.RoundToInt((tech - 1) * 100) + "% Bonus";
        } else if (iTechnique == Technique_ResearchRate)
        {
            m_szNoteMessage = 
                "After further scrutiny on my research methods, I'm able to get my work done more quickly.\n\n" +
                "My research speed now has a " + Mathf.RoundToInt((tech - 1) * 100) + "% Bonus";
        } else if (iTechnique == Technique_ResearchCost)
        {
            m_szNoteMessage = 
                "I've been organizing my lab to be more efficient when starting new research projects.\n\n" +
                "All research costs now have a " + Mathf.RoundToInt((1 - tech) * 100) + "% Reduction";
        } else if (iTechnique == Technique_Mood)
        {
            m_szNoteMessage = 
                "I've improved my understanding of the specimen's mood and how to alter it.\n\n" +
                "Mood alterations now have a " + Mathf.RoundToInt((tech - 1) * 100) + "% Bonus";
        } else if (iTechnique == Technique_Humanity)
        {
            m_szNoteMessage = 
                "After more studies on what I consider the psychological pillars of humanity, I can alter this aspect of the specimen more " + 
                "efficiently.\n\nHumanity alterations now have a " + Mathf.RoundToInt((tech - 1) * 100) + "% Bonus";
        } else if (iTechnique == Technique_Hunger)
        {
            m_szNoteMessage = 
                "I've been doing further research the effects of nurishment and starvation on the specimens.  This will improve my results.\n\n" + 
                "Hunger alterations now have a " + Mathf.RoundToInt((tech - 1) * 100) + "% Bonus";
        }
        m_iNoteType = NoteType_Note;

        m_iNoteNextSection = iNextSection;
        // Research notes are never flagged as new, and they do not set the story-note flag, so
        // closing them does not advance the story.
        m_bShowingNewNote = false;
        SetSection(Section_Note);
    }
    
    public virtual void UpdatePointsDisplay()
    {
        m_Points.Text = m_PlayerInfo.m_iPoints + " RP";
        // The cap scales with the Max RP technique modifier. If MaxPoints were 1000 with a
        // modifier of 1.5, the cap would be 1500. At or above the cap, the text gets a red colour
        // prefix.
        int max = Mathf.RoundToInt(MaxPoints * GetTechniqueModifier(Technique_MaxRP));
        if (m_PlayerInfo.m_iPoints >= max) m_Points.Text = "[#FF8888]" + m_Points.Text;
    }

    public virtual void UpdateResearch(float fDeltaTime)
    {
        // Progress advances only while a research is named and below 1. Each step adds rate times
        // modifier times delta, clamped to 1. For example, a rate of 0.01 with modifier 1.5 over 2
        // seconds adds 0.03.
        if (m_PlayerInfo.m_szResearchName != EmptyString && m_PlayerInfo.m_fResearchPercentage < 1)
        {
            float fResearchRate = ResearchRate * GetTechniqueModifier(Technique_ResearchRate);
            m_PlayerInfo.m_fResearchPercentage = Mathf.Min(m_PlayerInfo.m_fResearchPercentage + fResearchRate * fDeltaTime, 1);

            // This check runs only on the update that brings progress to 1, because the outer
            // condition fails afterwards. The voice therefore plays only if the player is in the
            // in-progress section at that moment, and the saved flag keeps it to once.
            if (m_iSection == Section_ResearchInProgress && m_PlayerInfo.m_fResearchPercentage == 1 && !m_PlayerInfo.m_bHeardResearchCompletedVoice)
            {
                m_PlayerInfo.m_bHeardResearchCompletedVoice = true;

                AudioClip[] researchCompletedVoices = LoadVoiceArrayFromPrefab(m_AssetsDB.m_AllResearchCompletedVoices);
                PlayVoice(researchCompletedVoices[m_iResearchCompletedVoice] as AudioClip);
                // The index wraps with modulo, so three voices play in the order 0, 1, 2, 0 across
                // completions.
                m_iResearchCompletedVoice = (m_iResearchCompletedVoice + 1) % researchCompletedVoices.Length;
            }
        }

        // research in progress
        SetText(m_ResearchPanelName, m_PlayerInfo.m_szResearchName);
        // Flooring keeps the label below 100% until the research is actually complete; 0.999 shows
        // 99.
        SetText(m_ResearchPanelPercentage, m_PlayerInfo.m_szResearchName != EmptyString ? Mathf.FloorToInt(m_PlayerInfo.m_fResearchPercentage * 100) + PercentageLabel : EmptyString);

        // The cancel button shows only while research is running and the review button only once
        // it is complete, so at most one of them is visible.
        SetActiveRecursively(m_CancelResearchButton.gameObject, m_PlayerInfo.m_szResearchName != EmptyString && m_PlayerInfo.m_fResearchPercentage < 1);
        SetActiveRecursively(m_ReviewResearchButton.gameObject, m_PlayerInfo.m_szResearchName != EmptyString && m_PlayerInfo.m_fResearchPercentage == 1);

        // menu item research
        if (m_MenuItemResearchLabel) SetText(m_MenuItemResearchLabel, m_PlayerInfo.m_szResearchName != EmptyString ? Mathf.FloorToInt(m_PlayerInfo.m_fResearchPercentage * 100) + PercentageLabel : EmptyString);
    }

    /// <summary>
    /// Gives the reward for the finished research type and plays its voice, then shows a recorder,
    /// note, specimen data or item details. After that it clears the research, refreshes the
    /// displays and saves.
    /// </summary>
    public virtual void ReviewResearch()
    {
        AudioClip voice = null;
        AudioClip[] voices = null;
        if (m_PlayerInfo.m_iResearchType == ResearchType_Tape)
        {
            // m_iTapes is the per-level counter that story goals check, and GoToNextStoryLevel
            // resets it. m_iTotalTapes keeps growing.
            m_PlayerInfo.m_iTapes++;
            m_PlayerInfo.m_iTotalTapes++;

            // The total minus one indexes the unlock order, so the first tape ever reviewed uses
            // entry 0.
            int tapeIndex = (int)AlphaTapeUnlockOrder[m_PlayerInfo.m_iTotalTapes - 1];
            AudioClip tapeSound = LoadSoundFromPrefab(m_AssetsDB.m_AlphaTapes[tapeIndex] as Transform);
            // Clearing the story flag makes HandlePostRecorderStory do nothing when this tape's
            // recorder goes down. AlphaTapesInfos holds three entries per tape.
            m_bIsRecorderSoundStory = false;
            StartRecorder(tapeSound, 
                AlphaTapesInfos[tapeIndex * 3] as string, 
                RecorderMode_Play,
                AlphaTapesInfos[tapeIndex * 3 + 2] as string, 
                Section_Menu, 
                true);
        } else if (m_PlayerInfo.m_iResearchType == ResearchType_Note)
        {
            // Same pattern as tapes: a per-level count and a total. The total minus one picks the
            // alpha note, so the third note shows index 2.
            m_PlayerInfo.m_iNotes++;
            m_PlayerInfo.m_iTotalNotes++;

            voices = LoadVoiceArrayFromPrefab(m_AssetsDB.m_AllAlphaNoteVoices);
            PlayVoice(voices[m_iAlphaNoteVoice] as AudioClip);
            m_iAlphaNoteVoice = (m_iAlphaNoteVoice + 1) % voices.Length;
            DisplayAlphaNote(m_PlayerInfo.m_iTotalNotes - 1, Section_Menu);
        } else if (m_PlayerInfo.m_iResearchType == ResearchType_Specimen)
        {
            // Level 1 and level 2 each play their own voice, and reaching level 2 also counts one
            // more fully researched specimen. Every level goes to the specimen data screen.
            m_PlayerInfo.m_iSpecimenResearchLevel++;
            if (m_PlayerInfo.m_iSpecimenResearchLevel == 1)
            {
                voice = LoadVoiceFromPrefab(m_AssetsDB.m_NewSpecimenResearch1Voice);
                PlayVoice(voice);

            } else if (m_PlayerInfo.m_iSpecimenResearchLevel == 2)
            {
                voice = LoadVoiceFromPrefab(m_AssetsDB.m_NewSpecimenResearch2Voice);
                PlayVoice(voice);
                m_PlayerInfo.m_iFullResearchSpecimens++;
            }
            GotoSpecimenData(Section_Menu);
            
        } else if (m_PlayerInfo.m_iResearchType == ResearchType_Item)
        {
            // The next level is the current level plus one. When an item is first unlocked,
            // "Stick" and "Taser" also unlock their "Object" companion entries at the same level.
            int iLevel = m_PlayerInfo.GetItemLevel(m_PlayerInfo.m_szResearchedItem) + 1;
            string item = m_PlayerInfo.m_szResearchedItem;
            if (iLevel == 1)
            {
                if (item == "Stick")
                {
                    m_PlayerInfo.UnlockItem("StickObject", iLevel);
                } else if (item == "Taser")
                {
                    m_PlayerInfo.UnlockItem("TaserObject", iLevel);
                }
            }
            m_PlayerInfo.UnlockItem(item, iLevel);
            // A first unlock plays a voice from a rotating set, while levels 2 and 3 play fixed
            // voices.
            if (iLevel == 1)
            {
                voices = LoadVoiceArrayFromPrefab(m_AssetsDB.m_AllNewItemUnlockedVoices);
                PlayVoice(voices[m_iNewItemUnlockedVoice] as AudioClip);
                m_iNewItemUnlockedVoice = (m_iNewItemUnlockedVoice + 1) % voices.Length;
            } else if (iLevel == 2)
            {
                voice = LoadVoiceFromPrefab(m_AssetsDB.m_NewItemLevel1Voice);
                PlayVoice(voice);
            
            } else if (iLevel == 3)
            {
                voice = LoadVoiceFromPrefab(m_AssetsDB.m_NewItemLevel2Voice);
                PlayVoice(voice);
            }

            ZGItem it = m_AllItemsHash[m_PlayerInfo.m_szResearchedItem] as ZGItem;
            // Item details open on the level just reached, shifted to zero-based.
            DisplayItemDetails(it, Section_Menu, iLevel - 1);
            
        } else if (m_PlayerInfo.m_iResearchType == ResearchType_Technique)
        {
            // The stored level is raised by one and unlocked, and the note describes the modifier
            // for that new level.
            int iLevel = (int)m_PlayerInfo.m_Techniques[m_PlayerInfo.m_iResearchedTechnique];
            int techLevel = iLevel + 1;
            m_PlayerInfo.UnlockTechnique(m_PlayerInfo.m_iResearchedTechnique, techLevel);

            voices = LoadVoiceArrayFromPrefab(m_AssetsDB.m_AllTechniqueResearchedVoices);
            PlayVoice(voices[m_iTechniqueResearchedVoice] as AudioClip);
            m_iTechniqueResearchedVoice = (m_iTechniqueResearchedVoice + 1) % voices.Length;

            DisplayResearchNote(m_PlayerInfo.m_iResearchedTechnique, techLevel, Section_Menu);
        }

        // Runs after the displays above have already copied what they need. Clearing the name
        // stops UpdateResearch from advancing and hides both research buttons.
        m_PlayerInfo.m_iResearchType = ResearchType_None;
        m_PlayerInfo.m_szResearchName = string.Empty;
        m_PlayerInfo.m_fResearchPercentage = 0;
        
        UpdateResearchLabels();
        // Item details are refreshed only when that section is already open.
        if (m_iSection == Section_ItemDetails) UpdateItemDetails();
        UpdatePointsDisplay();

        PlaySFXSound(m_AssetsDB.m_StartResearchSound);
        SavePlayerInfo();
    }

    /// <summary>
    /// Only story levels from 1 to NbStoryLevels - 1 are checked, so level 0 and finished stories
    /// never trigger. All four per-level goals must be met. The reaction goal is compared against
    /// the number of seen reactions.
    /// </summary>
    public virtual bool HandleStoryTrigger()
    {
        bool bGotoNextLevel = false;

        if (m_PlayerInfo.m_iStoryLevel > 0 && m_PlayerInfo.m_iStoryLevel < NbStoryLevels)
        {
            int iActionGoal = (int)ActionGoals[m_PlayerInfo.m_iStoryLevel];
            int iReactionGoal = GetReactionGoal(m_PlayerInfo.m_iStoryLevel);
            int iTapeGoal = (int)TapeGoals[m_PlayerInfo.m_iStoryLevel];
            int iNoteGoal = (int)NoteGoals[m_PlayerInfo.m_iStoryLevel];

            bGotoNextLevel = m_PlayerInfo.m_iActions >= iActionGoal && 
                m_PlayerInfo.m_SeenReactions.length >= iReactionGoal && 
                m_PlayerInfo.m_iTapes >= iTapeGoal && 
                m_PlayerInfo.m_iNotes >= iNoteGoal;
        }
        if (bGotoNextLevel)
        {
            // The log sound is picked by story level. ResearchLogInfos holds two entries per
            // level, and entry 2n + 1 is passed in every branch.
            AudioClip logSound = LoadSoundFromPrefab(m_AssetsDB.m_ResearchLogs[m_PlayerInfo.m_iStoryLevel] as Transform);
            // Levels 22 and 24 play a story dialog instead of the recorder. Level 24 first resets
            // the four aim, shoot and kill-sequence flags.
            if (m_PlayerInfo.m_iStoryLevel == 22)
            {
                PlayStoryDialog(logSound, ResearchLogInfos[m_PlayerInfo.m_iStoryLevel * 2 + 1] as string);
            } else if (m_PlayerInfo.m_iStoryLevel == 24)
            {
                m_bWoodAimAtZombie = false;
                m_bWoodShootZombie = false;
                m_bWoodAimDown = false;
                m_bKillSequenceFinished = false;
                PlayStoryDialog(logSound, ResearchLogInfos[m_PlayerInfo.m_iStoryLevel * 2 + 1] as string);
            } else {
                // Marks this recorder as a story log so that HandlePostRecorderStory acts when it
                // goes down.
                m_bIsRecorderSoundStory = true;
                StartRecorder(logSound, 
                    ResearchLogInfos[m_PlayerInfo.m_iStoryLevel * 2] as string, 
                    RecorderMode_Record,
                    ResearchLogInfos[m_PlayerInfo.m_iStoryLevel * 2 + 1] as string, 
                    Section_HandsDown, 
                    true);
            }
        }

        return bGotoNextLevel;
    }
    
    /// <summary>
    /// Acts only after a story log. Levels 1 to 5, 7 to 12 and 20 show a new story note, and the
    /// level is advanced later through HandlePostNoteStory. Level 0 and all other levels advance
    /// right away.
    /// </summary>
    public virtual void HandlePostRecorderStory()
    {
        if (m_bIsRecorderSoundStory)
        {
            bool bExit = false;
            if (m_PlayerInfo.m_iStoryLevel == 0)
            {
                bExit = true;
                // Entering Section_ReadyToSelectZombie before advancing makes GoToNextStoryLevel
                // skip its unlock note and its switch to the menu.
                SetSection(Section_ReadyToSelectZombie);
            } else if (m_PlayerInfo.m_iStoryLevel == 1) 
            {
                DisplayStoryNote(Note_TutorialBasics, Section_HandsDown, true);

            } else if (m_PlayerInfo.m_iStoryLevel == 2) 
            {
                DisplayStoryNote(Note_TutorialData, Section_HandsDown, true);

            } else if (m_PlayerInfo.m_iStoryLevel == 3) 
            {
                DisplayStoryNote(Note_TutorialItemsSpecimenData, Section_HandsDown, true);

            } else if (m_PlayerInfo.m_iStoryLevel == 4) 
            {
                DisplayStoryNote(Note_TutorialTechniques, Section_HandsDown, true);

            } else if (m_PlayerInfo.m_iStoryLevel == 5) 
            {
                DisplayStoryNote(Note_TutorialAlphaTeam, Section_HandsDown, true);

            } else if (m_PlayerInfo.m_iStoryLevel == 7) 
            {
                DisplayStoryNote(Note_TutorialAmmo, Section_HandsDown, true);

            } else if (m_PlayerInfo.m_iStoryLevel == 8) 
            {
                DisplayStoryNote(Note_TutorialResearchSpeed, Section_HandsDown, true);

            } else if (m_PlayerInfo.m_iStoryLevel == 9) 
            {
                DisplayStoryNote(Note_TutorialAdvancedReactions, Section_HandsDown, true);

            } else if (m_PlayerInfo.m_iStoryLevel == 10) 
            {
                DisplayStoryNote(Note_TutorialReactionRequirements, Section_HandsDown, true);
                
            } else if (m_PlayerInfo.m_iStoryLevel == 11) 
            {
                DisplayStoryNote(Note_TutorialControl, Section_HandsDown, true);

            } else if (m_PlayerInfo.m_iStoryLevel == 12) 
            {
                DisplayStoryNote(Note_Suicide, Section_HandsDown, true);

            } else if (m_PlayerInfo.m_iStoryLevel == 20) 
            {
                DisplayStoryNote(Note_DeathThreat, Section_HandsDown, true);
                
            } else {
                bExit = true;
            }

            if (bExit) GoToNextStoryLevel();
        }
    }

    public virtual void HandlePostNoteStory()
    {
        if (m_bShowingStoryNote)
        {
            // The flag is cleared first so that a later notepad close does not advance the story a
            // second time.
            m_bShowingStoryNote = false;
            GoToNextStoryLevel();
        }
    }

    public virtual string TryUnlockItem(string szItem, int iLevel)
    {
        // If the name is unknown, a warning is logged and an empty name is returned. Otherwise the
        // item is unlocked at the given level with full ammo, and its display name is returned on
        // one line.
        ZGItem item = m_AllItemsHash[szItem] as ZGItem;
        string szItemActualName = string.Empty;
        if (item != null)
        {
            m_PlayerInfo.UnlockItem(szItem, iLevel);
            m_PlayerInfo.SetItemAmmo(szItem, item.m_iMaxAmmo);
            szItemActualName = item.m_szActualName.Replace("\n", " ");
        } else {
            Debug.LogWarning("Error: Unlocked item " + szItem + " doesn't exist.");
        }
        return szItemActualName;
    }

    public virtual void GoToNextStoryLevel()
    {
        bool bShowUnlockNote = false;
        // Unlocks are granted only in play mode and outside the ready-to-select section. The level
        // counter below still advances either way.
        if (m_iMode == Mode_Play && m_iSection != Section_ReadyToSelectZombie)
        {
            bShowUnlockNote = false;
            string szNote = string.Empty;
            
            // Each entry is either null or an array of item names whose last element is the
            // introduction text. For example, ["Stick", "Taser", text] produces text, a blank
            // line, then the two display names joined by ", ".
            UnityScript.Lang.Array itemsUnlocked = ItemUnlockInfos[m_PlayerInfo.m_iStoryLevel] as UnityScript.Lang.Array;
            if (itemsUnlocked != null)
            {
                bShowUnlockNote = true;
                szNote += itemsUnlocked[itemsUnlocked.length - 1] + "\n\n";
                for (int i = 0 ; i < itemsUnlocked.length - 1 ; i++)
                {
                    string szItemActualName = TryUnlockItem(itemsUnlocked[i] as string, 0);
                    szNote += szItemActualName;
                    // The separator is added only before the last name, so the list has no
                    // trailing comma.
                    if (i < itemsUnlocked.length - 2) szNote += ", ";
                }
            }

            // -1 means no technique unlocks at this level. Otherwise the technique is unlocked at
            // level 0 and its entry 4 text is appended, after a blank line if items were listed.
            int iTechniqueUnlocked = (int)TechniqueUnlockInfos[m_PlayerInfo.m_iStoryLevel];
            if (iTechniqueUnlocked != -1)
            {
                m_PlayerInfo.UnlockTechnique(iTechniqueUnlocked, 0);
                bShowUnlockNote = true;
                if (szNote != string.Empty) szNote += "\n\n";
                szNote += TechniqueInfos[iTechniqueUnlocked * 5 + 4] + "\n";
            }
            
            if (bShowUnlockNote)
            {
                DisplayUnlockNote("New Research Options", szNote, Section_Menu);
            }
        }


        // Unlocks were looked up with the level being finished, so the increment has to come after
        // them. The per-level counters then start again from zero for the next goals.
        m_PlayerInfo.m_iStoryLevel++;
        m_PlayerInfo.m_iActions = 0;
        m_PlayerInfo.m_iReactions = 0;
        m_PlayerInfo.m_iTapes = 0;
        m_PlayerInfo.m_iNotes = 0;


        UpdateResearchLabels();

        SavePlayerInfo();
        // When an unlock note is shown, it leads back to the menu through its own next section, so
        // the direct switch only happens without one.
        if (m_iMode == Mode_Play && m_iSection != Section_ReadyToSelectZombie && !bShowUnlockNote) SetSection(Section_Menu);
    }

    public virtual void UpdateOptionsPanel()
    {
        // Each checkbox uses state 0 when its option is on and 1 when it is off.
        m_NotepadOptionsMusicCB.SetToggleState(m_PlayerInfo.m_bMusic ? 0 : 1);
        m_NotepadOptionsSoundsCB.SetToggleState(m_PlayerInfo.m_bSound ? 0 : 1);
        m_NotepadOptionsVoicesCB.SetToggleState(m_PlayerInfo.m_bVoice ? 0 : 1);
        m_NotepadOptionsSubtitlesCB.SetToggleState(m_PlayerInfo.m_bSubtitles ? 0 : 1);
    }

    public virtual void OnHardBreathingFaded()
    {
        m_AssetsDB.m_HardBreathingSoundSource.Stop();
    }

    /// <summary>
    /// After 0.2 seconds the item and sound assets are unloaded before loading mode is entered and
    /// the idle animation container is loaded.
    /// </summary>
    public virtual IEnumerator StartPostReaction()
    {
        yield return new WaitForSeconds(0.2f);
        UnloadItemAssets();
        UnloadSoundContainer();
        StartLoadingMode(LoadingMode_PostReactionIdle);
        LoadAnimContainer("Idle");
    }
}
