/*
 * Builds the scrolling lists and section labels of the in-game menus, and runs the camera slides
 * between the title menu and the play scene. Each list has an Unload/Load pair sharing a stored
 * scroll field: Unload saves the position and clears the list, and Load rebuilds it from player
 * progress and static info tables, then scrolls back. StartGame and GoToMenu tween the room, and
 * sometimes the zombie container, recorder and title widgets, in opposite directions. Their iTween
 * callbacks (OnMenuSlideStart/Done, OnGoToMenuSlideStart/Done and the fade-out handlers) finish
 * the change of mode. Every tween reuses the shared m_TweenParams table, which is cleared before
 * each use.
 */
using System;
using UnityEngine;

public partial class ZGGame : DTMonoBehaviour
{
    public virtual void LoadDataList()
    {
        // Entries are added in code order, each gated by story level. Below 3 nothing is added. At
        // level 4 the order is Specimen, Logs, Achievements, Stats, Credits. Tapes and Notes join
        // from level 6. Each prefab is spawned at y = -100000, far from the scene, before the list
        // takes it.
        if ((this.m_PlayerInfo.m_iStoryLevel >= 4))
        {
            this.m_MenuItemDataSpecimen = ((Transform)(UnityEngine.GameObject.Instantiate(this.m_AssetsDB.m_MenuItemDataSpecimenPrefab, new Vector3(0F, -100000F, 0F), Quaternion.identity))).gameObject;
            this.m_ListData.AddItem(this.m_MenuItemDataSpecimen);
        }
        if ((this.m_PlayerInfo.m_iStoryLevel >= 3))
        {
            this.m_MenuItemDataLogs = ((Transform)(UnityEngine.GameObject.Instantiate(this.m_AssetsDB.m_MenuItemDataLogsPrefab, new Vector3(0F, -100000F, 0F), Quaternion.identity))).gameObject;
            this.m_ListData.AddItem(this.m_MenuItemDataLogs);
        }
        if ((this.m_PlayerInfo.m_iStoryLevel >= 6))
        {
            this.m_MenuItemDataTapes = ((Transform)(UnityEngine.GameObject.Instantiate(this.m_AssetsDB.m_MenuItemDataTapesPrefab, new Vector3(0F, -100000F, 0F), Quaternion.identity))).gameObject;
            this.m_MenuItemDataNotes = ((Transform)(UnityEngine.GameObject.Instantiate(this.m_AssetsDB.m_MenuItemDataNotesPrefab, new Vector3(0F, -100000F, 0F), Quaternion.identity))).gameObject;
            this.m_ListData.AddItem(this.m_MenuItemDataTapes);
            this.m_ListData.AddItem(this.m_MenuItemDataNotes);
        }
        if ((this.m_PlayerInfo.m_iStoryLevel >= 3))
        {
            this.m_MenuItemDataAchievements = ((Transform)(UnityEngine.GameObject.Instantiate(this.m_AssetsDB.m_MenuItemDataAchievementsPrefab, new Vector3(0F, -100000F, 0F), Quaternion.identity))).gameObject;
            this.m_MenuItemDataStats = ((Transform)(UnityEngine.GameObject.Instantiate(this.m_AssetsDB.m_MenuItemDataStatsPrefab, new Vector3(0F, -100000F, 0F), Quaternion.identity))).gameObject;
            this.m_MenuItemDataCredits = ((Transform)(UnityEngine.GameObject.Instantiate(this.m_AssetsDB.m_MenuItemDataCreditsPrefab, new Vector3(0F, -100000F, 0F), Quaternion.identity))).gameObject;
            this.m_ListData.AddItem(this.m_MenuItemDataAchievements);
            this.m_ListData.AddItem(this.m_MenuItemDataStats);
            this.m_ListData.AddItem(this.m_MenuItemDataCredits);
        }
        // Restores the scroll offset held in m_fDataScroll so the list reopens where the player
        // left it.
        this.m_ListData.ScrollListTo(this.m_fDataScroll);
    }
    
    public virtual void UnloadResearchItemsList()
    {
        // The position is read before ClearList so that the next LoadResearchItemsList call can
        // scroll back to it. Calling them in the other order would store the offset of an emptied
        // list.
        this.m_fResearchItemsScroll = this.m_ListResearchItems.ScrollPosition;
        this.m_ListResearchItems.ClearList(true);
    }
    
    public virtual void LoadResearchItemsList()
    {
        int i = 0;
        // Only items whose player level is 0 are listed. UpdateResearchLabels counts with the same
        // test, so the "Items (n)" label matches this list's length.
        for (; (i < this.m_AllItems.length); i++)
        {
            ZGItem item = ((ZGItem)(this.m_AllItems[i]));
            if ((this.m_PlayerInfo.GetItemLevel(item.m_szName) == 0))
            {
                UIListItemContainer listItem = ((UIListItemContainer)(((Transform)(UnityEngine.GameObject.Instantiate(this.m_AssetsDB.m_ListItemNoDelegatePrefab, Vector3.zero, Quaternion.identity))).GetComponent(typeof(UIListItemContainer))));
                // Data holds the ZGItem itself, so a selection handler can reach the item without
                // a lookup.
                listItem.Data = item;
                this.SetupItemIcon(listItem.gameObject, item.m_szIcon);
                // Unlock cost is scaled by the research-cost technique modifier and rounded. For
                // example, a cost of 150 with a modifier of 0.9 gives 135, shown as "135 RP".
                // Mathf.RoundToInt sends exact halves to the even integer, so 22.5 becomes 22.
                int costResearch = UnityEngine.Mathf.RoundToInt((item.m_iUnlockCost * this.GetTechniqueModifier(ZGGame.Technique_ResearchCost)));
                this.SetupItemPanel(listItem.gameObject, item.m_szActualName, (costResearch + " RP"));
                this.m_ListResearchItems.AddItem(listItem.gameObject);
            }
        }
        this.m_ListResearchItems.ScrollListTo(this.m_fResearchItemsScroll);
    }
    
    public virtual void UnloadResearchTechniquesList()
    {
        this.m_fResearchTechniquesScroll = this.m_ListResearchTechniques.ScrollPosition;
        this.m_ListResearchTechniques.ClearList(true);
    }
    
    public virtual void LoadResearchTechniquesList()
    {
        int i = 0;
        // A technique is listed while its level is in [0, MaxTechniqueLevel). Negative levels and
        // levels at or above the cap are left out. UpdateResearchLabels counts with this same
        // range, so both must change together.
        for (; (i < ZGGame.Technique_Max); i++)
        {
            int techniqueLevel = System.Convert.ToInt32(this.m_PlayerInfo.m_Techniques[i]);
            if (((techniqueLevel >= 0) 
                        && (techniqueLevel < ZGGame.MaxTechniqueLevel)))
            {
                this.AddResearchTechniqueItem(i);
            }
        }
        this.m_ListResearchTechniques.ScrollListTo(this.m_fResearchTechniquesScroll);
    }
    
    /// <summary>
    /// TechniqueInfos is read as a flat table with five slots per technique. Slot 0 is the display
    /// name, slot 1 is an array of costs indexed by current level, and slot 3 is the icon name.
    /// Technique 2, for example, uses indices 10, 11 and 13.
    /// </summary>
    public virtual void AddResearchTechniqueItem(int iTechnique)
    {
        UIListItemContainer listItem = ((UIListItemContainer)(((Transform)(UnityEngine.GameObject.Instantiate(this.m_AssetsDB.m_ListItemNoDelegatePrefab, Vector3.zero, Quaternion.identity))).GetComponent(typeof(UIListItemContainer))));
        // Data holds the technique index, not its level, so handlers must read the level again
        // from m_Techniques.
        listItem.Data = iTechnique;
        this.SetupItemIcon(listItem.gameObject, Convert.ToString(ZGGame.TechniqueInfos[((iTechnique * 5) 
                            + 3)]));
        int iLevel = System.Convert.ToInt32(this.m_PlayerInfo.m_Techniques[iTechnique]);
        // The cost is the entry for the current level, so a technique at level 0 costs element 0
        // of its array. The caller's range check keeps iLevel below MaxTechniqueLevel, which
        // bounds this index.
        int iCost = System.Convert.ToInt32(((UnityScript.Lang.Array)(ZGGame.TechniqueInfos[((iTechnique * 5) 
                            + 1)]))[iLevel]);
        // This uses the same research-cost scaling and rounding as the item list.
        int costResearch = UnityEngine.Mathf.RoundToInt((iCost * this.GetTechniqueModifier(ZGGame.Technique_ResearchCost)));
        this.SetupItemPanel(listItem.gameObject, Convert.ToString(ZGGame.TechniqueInfos[(iTechnique * 5)]), (costResearch + " RP"));
        this.SetupTechniqueLevelPanel(listItem.gameObject, ("Level " + iLevel));
        this.m_ListResearchTechniques.AddItem(listItem.gameObject);
    }
    
    public virtual void UnloadDataLogsList()
    {
        // The scroll is saved before clearing, as in the other Unload methods, so LoadDataLogsList
        // can restore it.
        this.m_fDataLogsScroll = this.m_ListDataLogs.ScrollPosition;
        this.m_ListDataLogs.ClearList(true);
    }
    
    public virtual void LoadDataLogsList()
    {
        int i = 0;
        // One log is listed for each story level below the current one. Story level 5 lists
        // indices 0 to 4. Indices 22 and 24 are never listed.
        for (; (i < this.m_PlayerInfo.m_iStoryLevel); i++)
        {
            if (((i == 22) 
                        || (i == 24)))
            {
                continue;
            }
            UIListItemContainer listItem = ((UIListItemContainer)(((Transform)(UnityEngine.GameObject.Instantiate(this.m_AssetsDB.m_ListItemNoDelegatePrefab, Vector3.zero, Quaternion.identity))).GetComponent(typeof(UIListItemContainer))));
            // Data is the log index. ResearchLogInfos has two slots per log, and this list shows
            // slot i*2 as the title.
            listItem.Data = i;
            this.SetupItemIcon(listItem.gameObject, "Tape");
            this.SetupItemSimplePanel(listItem.gameObject, Convert.ToString(ZGGame.ResearchLogInfos[(i * 2)]));
            this.m_ListDataLogs.AddItem(listItem.gameObject);
        }
        this.m_ListDataLogs.ScrollListTo(this.m_fDataLogsScroll);
    }
    
    public virtual void UnloadDataTapesList()
    {
        this.m_fDataTapesScroll = this.m_ListDataTapes.ScrollPosition;
        this.m_ListDataTapes.ClearList(true);
    }
    
    public virtual void LoadDataTapesList()
    {
        int i = 0;
        // m_iTotalTapes counts the tapes found. The i-th found tape is looked up through
        // AlphaTapeUnlockOrder, so the list follows unlock order, not table order.
        for (; (i < this.m_PlayerInfo.m_iTotalTapes); i++)
        {
            int iIdx = System.Convert.ToInt32(ZGGame.AlphaTapeUnlockOrder[i]);
            UIListItemContainer listItem = ((UIListItemContainer)(((Transform)(UnityEngine.GameObject.Instantiate(this.m_AssetsDB.m_ListItemNoDelegatePrefab, Vector3.zero, Quaternion.identity))).GetComponent(typeof(UIListItemContainer))));
            // Data is the mapped tape index and not the list position. AlphaTapesInfos has three
            // slots per tape, and slot 0 is the title.
            listItem.Data = iIdx;
            this.SetupItemIcon(listItem.gameObject, "Tape");
            this.SetupItemSimplePanel(listItem.gameObject, Convert.ToString(ZGGame.AlphaTapesInfos[(iIdx * 3)]));
            this.m_ListDataTapes.AddItem(listItem.gameObject);
        }
        this.m_ListDataTapes.ScrollListTo(this.m_fDataTapesScroll);
    }
    
    public virtual void UnloadDataNotesList()
    {
        this.m_fDataNotesScroll = this.m_ListDataNotes.ScrollPosition;
        this.m_ListDataNotes.ClearList(true);
    }
    
    public virtual void LoadDataNotesList()
    {
        int i = 0;
        // Notes are listed in table order up to m_iTotalNotes. AlphaNotesInfos has five slots per
        // note: the title is at i*5 and the note type at i*5+4.
        for (; (i < this.m_PlayerInfo.m_iTotalNotes); i++)
        {
            UIListItemContainer listItem = ((UIListItemContainer)(((Transform)(UnityEngine.GameObject.Instantiate(this.m_AssetsDB.m_ListItemNoDelegatePrefab, Vector3.zero, Quaternion.identity))).GetComponent(typeof(UIListItemContainer))));
            listItem.Data = i;
            // The icon name stays null unless the type matches one of the three known note types,
            // and that null is passed to SetupItemIcon as it is.
            string szIcon = null;
            int iType = System.Convert.ToInt32(ZGGame.AlphaNotesInfos[((i * 5) 
                            + 4)]);
            if ((iType == ZGGame.NoteType_AlphaNote))
            {
                szIcon = "AlphaNote";
            }
            else
            {
                if ((iType == ZGGame.NoteType_Document))
                {
                    szIcon = "Document";
                }
                else
                {
                    if ((iType == ZGGame.NoteType_Scribble))
                    {
                        szIcon = "Scribble";
                    }
                }
            }
            this.SetupItemIcon(listItem.gameObject, szIcon);
            this.SetupItemSimplePanel(listItem.gameObject, Convert.ToString(ZGGame.AlphaNotesInfos[(i * 5)]));
            this.m_ListDataNotes.AddItem(listItem.gameObject);
        }
        this.m_ListDataNotes.ScrollListTo(this.m_fDataNotesScroll);
    }
    
    public virtual void UpdateResearchLabels()
    {
        // Labels are only rewritten while the research section is shown. Each block below also
        // skips a label that isn't assigned, because a Unity object reference converts to false
        // when it is missing.
        if ((this.m_iSection == ZGGame.Section_Research))
        {
            int i;
            if (this.m_MenuItemResearchItemsLabel)
            {
                int itemsLeft = 0;
                i = 0;
                // This count uses the same level-0 test as LoadResearchItemsList.
                for (; (i < this.m_AllItems.length); i++)
                {
                    ZGItem item = ((ZGItem)(this.m_AllItems[i]));
                    if ((this.m_PlayerInfo.GetItemLevel(item.m_szName) == 0))
                    {
                        itemsLeft++;
                    }
                }
                this.m_MenuItemResearchItemsLabel.Text = ("Items (" 
                            + (itemsLeft + ")"));
            }
            if (this.m_MenuItemResearchTechniquesLabel)
            {
                int techniquesLeft = 0;
                i = 0;
                // This count uses the same [0, MaxTechniqueLevel) range as
                // LoadResearchTechniquesList.
                for (; (i < ZGGame.Technique_Max); i++)
                {
                    int iLevel = System.Convert.ToInt32(this.m_PlayerInfo.m_Techniques[i]);
                    if (((iLevel >= 0) 
                                && (iLevel < ZGGame.MaxTechniqueLevel)))
                    {
                        techniquesLeft++;
                    }
                }
                this.m_MenuItemResearchTechniquesLabel.Text = ("Techniques (" 
                            + (techniquesLeft + ")"));
            }
            if (this.m_MenuItemResearchSpecimenLabel)
            {
                // At specimen research level 2 or higher, the label reads "(Completed)" and the
                // table is not read. Below that, SpecimenResearchInfos is indexed by the level and
                // scaled like the other costs. A base cost of 200 with a modifier of 0.75 shows
                // "150 RP".
                int costResearch = Convert.ToInt32((this.m_PlayerInfo.m_iSpecimenResearchLevel >= 2 
                                ? 0 : SpecimenResearchInfos[this.m_PlayerInfo.m_iSpecimenResearchLevel]));
                this.m_MenuItemResearchSpecimenLabel.Text = ("Specimen\n" 
                            + (this.m_PlayerInfo.m_iSpecimenResearchLevel >= 2
                             ? "(Completed)" 
                             : (UnityEngine.Mathf.RoundToInt((costResearch * this.GetTechniqueModifier(ZGGame.Technique_ResearchCost))) + " RP")));
            }
            if (this.m_MenuItemResearchTapesLabel)
            {
                // The label has three cases, checked in order. First, every tape in the game has
                // been found. Second, the current tape count equals the goal that TapeGoals holds
                // for this story level. Otherwise, the label shows the cost of the next tape.
                if ((this.m_PlayerInfo.m_iTotalTapes == this.m_iTotalTapes))
                {
                    this.m_MenuItemResearchTapesLabel.Text = "Alpha Tapes\n(All Found)";
                }
                else
                {
                    if ((this.m_PlayerInfo.m_iTapes == System.Convert.ToInt32(TapeGoals[this.m_PlayerInfo.m_iStoryLevel])))
                    {
                        this.m_MenuItemResearchTapesLabel.Text = "Alpha Tapes\n(Got Enough)";
                    }
                    else
                    {
                        int iUnlockOrder = System.Convert.ToInt32(AlphaTapeUnlockOrder[this.m_PlayerInfo.m_iTapes]);
                        // The next tape's base cost grows by 10 per tape found. With 3 found, the
                        // base is 50 + 30 = 80, shown as "80 RP" at a modifier of 1.
                        this.m_MenuItemResearchTapesLabel.Text = ("Alpha Tapes\n" 
                                    + (UnityEngine.Mathf.RoundToInt(((50 
                                            + (this.m_PlayerInfo.m_iTotalTapes * 10)) 
                                            * this.GetTechniqueModifier(ZGGame.Technique_ResearchCost))) + " RP"));
                    }
                }
            }
            if (this.m_MenuItemResearchNotesLabel)
            {
                // Notes follow the same three cases as tapes, using NoteGoals and the game-wide
                // note total.
                if ((this.m_PlayerInfo.m_iTotalNotes == this.m_iTotalNotes))
                {
                    this.m_MenuItemResearchNotesLabel.Text = "Alpha Notes\n(All Found)";
                }
                else
                {
                    if ((this.m_PlayerInfo.m_iNotes == System.Convert.ToInt32(NoteGoals[m_PlayerInfo.m_iStoryLevel])))
                    {
                        this.m_MenuItemResearchNotesLabel.Text = "Alpha Notes\n(Got Enough)";
                    }
                    else
                    {
                        // Note cost grows by 5 per note found. With 4 found, the base is 50 + 20 =
                        // 70 before the modifier.
                        this.m_MenuItemResearchNotesLabel.Text = ("Alpha Notes\n" 
                                    + (UnityEngine.Mathf.RoundToInt(((50 
                                            + (this.m_PlayerInfo.m_iTotalNotes * 5)) 
                                            * this.GetTechniqueModifier(ZGGame.Technique_ResearchCost))) + " RP"));
                    }
                }
            }
        }
    }
    
    public virtual void StartNewGame()
    {
        // Resets progress, grants the starting items at level 1, and saves before StartGame, so
        // the reset state is stored before the slide begins.
        this.m_PlayerInfo.Reset();
        this.TryUnlockItem("Pistol", 1);
        this.TryUnlockItem("BeachBall", 1);
        this.TryUnlockItem("Stick", 1);
        this.TryUnlockItem("Apple", 1);
        this.TryUnlockItem("ChunkOfMeat", 1);
        this.TryUnlockItem("Kebab", 1);
        this.TryUnlockItem("Book", 1);
        this.TryUnlockItem("PistolLoaded", 1);
        this.TryUnlockItem("PistolUnloaded", 1);
        this.TryUnlockItem("StickObject", 1);
        this.SavePlayerInfo();
        this.StartGame();
    }
    
    public virtual void StartGame()
    {
        // An m_iZombie value of -1 means no zombie is in play, and StartGame treats that as a new
        // game. A new game slides slowly: 10 s after a 5 s delay, while the story recorder plays.
        // A resume slides in 3 s with no delay.
        bool isNewGame = (this.m_PlayerInfo.m_iZombie == -1);
        if (isNewGame)
        {
            // Starts the research log of the current story level on the recorder, in record mode.
            // Slot level*2 of ResearchLogInfos is the title and slot level*2+1 is the subtitle
            // text.
            this.m_RecorderSound = this.LoadSoundFromPrefab(((Transform)(this.m_AssetsDB.m_ResearchLogs[m_PlayerInfo.m_iStoryLevel])));
            this.m_bIsRecorderSoundStory = true;
            this.m_szRecorderTitle = Convert.ToString(ZGGame.ResearchLogInfos[((this.m_PlayerInfo.m_iStoryLevel * 2) 
                            + 0)]);
            this.m_iRecorderMode = ZGGame.RecorderMode_Record;
            this.m_bRecorderIsUp = true;
            this.PlayVoice(this.m_RecorderSound);
            this.SetSubtitles(Convert.ToString(ZGGame.ResearchLogInfos[((this.m_PlayerInfo.m_iStoryLevel * 2) 
                            + 1)]));
            this.StartCoroutine("OnRecorderSoundCompleted");
        }
        // The shared table is cleared before each tween so that keys from the previous tween, such
        // as callbacks or targets, don't carry over.
        this.m_TweenParams.Clear();
        this.m_TweenParams["time"] = (isNewGame ? 10 : 3);
        this.m_TweenParams["delay"] = (isNewGame ? 5 : 0);
        this.m_TweenParams["easetype"] = iTween.EaseType.easeInOutQuart;
        this.m_TweenParams["y"] = this.m_fScenePosY;
        // Both callbacks are sent to this object. OnMenuSlideStart fades out the menu audio, and
        // OnMenuSlideDone picks the next mode once the room has arrived.
        this.m_TweenParams["onstart"] = "OnMenuSlideStart";
        this.m_TweenParams["oncomplete"] = "OnMenuSlideDone";
        this.m_TweenParams["oncompletetarget"] = this.gameObject;
        this.m_TweenParams["onstarttarget"] = this.gameObject;
        iTween.MoveTo(this.m_Room, this.m_TweenParams);
        // The zombie container only moves on resume. A new game has no zombie to show.
        if ((this.m_PlayerInfo.m_iZombie != -1))
        {
            this.m_TweenParams.Clear();
            this.m_TweenParams["time"] = (isNewGame ? 10 : 3);
            this.m_TweenParams["delay"] = (isNewGame ? 5 : 0);
            this.m_TweenParams["easetype"] = iTween.EaseType.easeInOutQuart;
            this.m_TweenParams["y"] = this.m_fZombiePosY;
            iTween.MoveTo(this.m_ZombieContainer.gameObject, this.m_TweenParams);
        }
        // The recorder is visible only on a new game, and its back button only on a resume.
        this.m_Recorder.SetActiveRecursively((this.m_PlayerInfo.m_iZombie == -1));
        this.m_RecorderBackButton.gameObject.SetActiveRecursively((this.m_PlayerInfo.m_iZombie != -1));
        if (isNewGame)
        {
            // Places the recorder at the same offset from the menu position that it will have from
            // the scene position. It then tweens to RecorderPosY with the same timing as the room,
            // so the two move together. For example, with SceneMenuPosY = 50, RecorderPosY = 3 and
            // m_fScenePosY = 0, it starts at 53.
            float recorderPosY = (ZGGame.SceneMenuPosY + (ZGGame.RecorderPosY - this.m_fScenePosY));
            Vector3 recorderPosition = this.m_Recorder.transform.position;
            recorderPosition.y = recorderPosY;
            this.m_Recorder.transform.position = recorderPosition;
            this.m_TweenParams.Clear();
            // Inside this block isNewGame is true, so these values are always 10 s and a 5 s
            // delay.
            this.m_TweenParams["time"] = (isNewGame ? 10 : 3);
            this.m_TweenParams["delay"] = (isNewGame ? 5 : 0);
            this.m_TweenParams["easetype"] = iTween.EaseType.easeInOutQuart;
            this.m_TweenParams["y"] = ZGGame.RecorderPosY;
            iTween.MoveTo(this.m_Recorder, this.m_TweenParams);
            this.m_RecorderTapeText.Text = this.m_szRecorderTitle;
            // m_iRecorderMode was set to record mode above, so this block shows "Record" and
            // lights only the record light.
            this.m_RecorderTapeMode.Text = (this.m_iRecorderMode == ZGGame.RecorderMode_Record
                         ? "Record" 
                         : (this.m_iRecorderMode == ZGGame.RecorderMode_Play
                          ? "Play" 
                          : "---"));
            this.m_RecorderRecordLight.SetActiveRecursively((this.m_iRecorderMode == ZGGame.RecorderMode_Record));
            this.m_RecorderPlayLight.SetActiveRecursively((this.m_iRecorderMode == ZGGame.RecorderMode_Play));
        }
        // Unhooking the buttons stops clicks from running while they fade. OnGoToMenuSlideDone
        // hooks them up again.
        this.m_MenuResumeButton.scriptWithMethodToInvoke = null;
        this.m_MenuNewGameButton.scriptWithMethodToInvoke = null;
        this.m_TweenParams.Clear();
        this.m_TweenParams["time"] = 0.5F;
        this.m_TweenParams["alpha"] = 0;
        // Each fade deactivates its widget when it completes, so the hidden widgets stop taking
        // part in the scene.
        this.m_TweenParams["oncomplete"] = "OnMenuResumeButtonFadeOut";
        this.m_TweenParams["oncompletetarget"] = this.gameObject;
        iTween.FadeTo(this.GetSpriteText(this.m_MenuResumeButton.gameObject, "Text").gameObject, this.m_TweenParams);
        this.m_TweenParams.Clear();
        this.m_TweenParams["time"] = 0.5F;
        this.m_TweenParams["alpha"] = 0;
        this.m_TweenParams["oncomplete"] = "OnMenuNewGameButtonFadeOut";
        this.m_TweenParams["oncompletetarget"] = this.gameObject;
        iTween.FadeTo(this.GetSpriteText(this.m_MenuNewGameButton.gameObject, "Text").gameObject, this.m_TweenParams);
        this.m_TweenParams.Clear();
        this.m_TweenParams["time"] = 0.5F;
        this.m_TweenParams["alpha"] = 0;
        this.m_TweenParams["oncomplete"] = "OnMenuTitleFadeOut";
        this.m_TweenParams["oncompletetarget"] = this.gameObject;
        iTween.FadeTo(this.m_MenuTitle, this.m_TweenParams);
        // Marks that the menu-to-scene slide is under way.
        this.m_bMenuSlidingDown = true;
        this.UpdatePointsDisplay();
    }
    
    public virtual void OnMenuResumeButtonFadeOut()
    {
        this.m_MenuResumeButton.gameObject.SetActiveRecursively(false);
    }
    
    public virtual void OnMenuNewGameButtonFadeOut()
    {
        this.m_MenuNewGameButton.gameObject.SetActiveRecursively(false);
    }
    
    public virtual void OnMenuTitleFadeOut()
    {
        this.m_MenuTitle.SetActiveRecursively(false);
    }
    
    /// <summary>
    /// Fades the wind, and any menu zombie sound with a clip, to silence: over 3 s on a new game
    /// and 1 s on a resume. Both AudioTo calls reuse the same parameters. With sound off nothing is
    /// tweened, but OnMenuSlideDone still stops the wind.
    /// </summary>
    public virtual void OnMenuSlideStart()
    {
        bool isNewGame = (this.m_PlayerInfo.m_iZombie == -1);
        if (this.m_PlayerInfo.m_bSound)
        {
            this.m_TweenParams.Clear();
            this.m_TweenParams["time"] = (isNewGame ? 3 : 1);
            this.m_TweenParams["volume"] = 0;
            iTween.AudioTo(this.m_AssetsDB.m_WindSoundSource.gameObject, this.m_TweenParams);
            if (this.m_MenuZombieSoundSource.clip)
            {
                iTween.AudioTo(this.m_MenuZombieSoundSource.gameObject, this.m_TweenParams);
            }
        }
    }
    
    public virtual void OnMenuSlideDone()
    {
        this.m_AssetsDB.m_WindSoundSource.Stop();
        // On resume, a zombie that is dead or incapacitated sends play to zombie selection with a
        // flash, and the method returns before Mode_Play is set.
        if ((this.m_PlayerInfo.m_iZombie != -1))
        {
            if ((this.IsZombieDead() || this.IsZombieIncapacitated()))
            {
                this.StopVoice();
                this.SetMode(ZGGame.Mode_SelectZombie);
                this.DoFlash();
                return;
            }
        }
        this.SetMode(ZGGame.Mode_Play);
        if ((this.m_PlayerInfo.m_iZombie == -1))
        {
            // On a new game, the current story log is started again through StartRecorder in
            // record mode, with the hands-down section.
            AudioClip recorderSound = this.LoadSoundFromPrefab(((Transform)(this.m_AssetsDB.m_ResearchLogs[m_PlayerInfo.m_iStoryLevel])));
            this.m_bIsRecorderSoundStory = true;
            this.StartRecorder(recorderSound, Convert.ToString(ZGGame.ResearchLogInfos[((this.m_PlayerInfo.m_iStoryLevel * 2) 
                            + 0)]), ZGGame.RecorderMode_Record, Convert.ToString(ZGGame.ResearchLogInfos[((this.m_PlayerInfo.m_iStoryLevel * 2) 
                            + 1)]), ZGGame.Section_HandsDown, true);
        }
        else
        {
            this.SetSection(ZGGame.Section_Menu);
        }
    }
    
    /// <summary>
    /// The reverse of StartGame: the room and zombie tween back to the menu over 3 s. The section
    /// is set to GoToMenu at once, and mode changes wait for OnGoToMenuSlideDone.
    /// </summary>
    public virtual void GoToMenu()
    {
        this.ClearUpdateMessages();
        this.m_TweenParams.Clear();
        this.m_TweenParams["time"] = 3;
        this.m_TweenParams["easetype"] = iTween.EaseType.easeInOutQuart;
        this.m_TweenParams["y"] = ZGGame.SceneMenuPosY;
        this.m_TweenParams["onstart"] = "OnGoToMenuSlideStart";
        this.m_TweenParams["oncomplete"] = "OnGoToMenuSlideDone";
        this.m_TweenParams["oncompletetarget"] = this.gameObject;
        this.m_TweenParams["onstarttarget"] = this.gameObject;
        iTween.MoveTo(this.m_Room, this.m_TweenParams);
        this.m_TweenParams.Clear();
        this.m_TweenParams["time"] = 3;
        this.m_TweenParams["easetype"] = iTween.EaseType.easeInOutQuart;
        // Keeps the zombie's offset from the room during the slide. With m_fScenePosY = 0,
        // m_fZombiePosY = 2 and SceneMenuPosY = 50, the container ends at 52.
        this.m_TweenParams["y"] = (ZGGame.SceneMenuPosY + (this.m_fZombiePosY - this.m_fScenePosY));
        iTween.MoveTo(this.m_ZombieContainer.gameObject, this.m_TweenParams);
        this.SetSection(ZGGame.Section_GoToMenu);
    }
    
    public virtual void OnGoToMenuSlideStart()
    {
        // The menu scenery is switched on before the slide, so it is already visible as it comes
        // into view.
        this.m_MenuBase.SetActiveRecursively(true);
        this.m_MenuUnderground1.SetActiveRecursively(true);
        this.m_MenuUnderground2.SetActiveRecursively(true);
        this.m_MenuUnderground2_2.SetActiveRecursively(true);
        this.m_MenuUnderground3.SetActiveRecursively(true);
        this.m_MenuUnderground4.SetActiveRecursively(true);
        if (this.m_PlayerInfo.m_bSound)
        {
            // The wind is restarted at volume 0 and raised to full over 5 s, in the opposite
            // direction to the fade in OnMenuSlideStart.
            this.m_AssetsDB.m_WindSoundSource.Play();
            this.m_AssetsDB.m_WindSoundSource.volume = 0F;
            this.m_TweenParams.Clear();
            this.m_TweenParams["time"] = 5;
            this.m_TweenParams["volume"] = 1;
            iTween.AudioTo(this.m_AssetsDB.m_WindSoundSource.gameObject, this.m_TweenParams);
        }
    }
    
    public virtual void OnGoToMenuSlideDone()
    {
        // The title widgets are switched on again and faded back to full opacity over 0.5 s. The
        // buttons get their invoke target back only now, so they accept input once the slide is
        // over.
        this.m_MenuResumeButton.gameObject.SetActiveRecursively(true);
        this.m_MenuNewGameButton.gameObject.SetActiveRecursively(true);
        this.m_MenuTitle.gameObject.SetActiveRecursively(true);
        iTween.FadeTo(this.GetSpriteText(this.m_MenuResumeButton.gameObject, "Text").gameObject, 1F, 0.5F);
        iTween.FadeTo(this.GetSpriteText(this.m_MenuNewGameButton.gameObject, "Text").gameObject, 1F, 0.5F);
        iTween.FadeTo(this.m_MenuTitle, 1F, 0.5F);
        this.m_MenuResumeButton.scriptWithMethodToInvoke = this;
        this.m_MenuNewGameButton.scriptWithMethodToInvoke = this;
        this.SetMode(ZGGame.Mode_Menu);
    }
    
    public virtual void OnMenuResume()
    {
        // Resuming always runs StartGame with the current progress. Whether a zombie is in play
        // only changes which slide and recorder path StartGame takes.
        this.PlaySFXSound(this.m_AssetsDB.m_ButtonSound);
        this.StartGame();
    }
    
    public virtual void OnMenuNewGame()
    {
        this.PlaySFXSound(this.m_AssetsDB.m_ButtonSound);
        // With no zombie in play, the game resets at once. Otherwise the player is asked to
        // confirm first, because StartNewGame resets and saves over current progress.
        if ((this.m_PlayerInfo.m_iZombie == -1))
        {
            this.StartNewGame();
        }
        else
        {
            this.ShowConfirmation(ZGGame.Confirmation_NewGame);
        }
    }
}
