/*
 * Moves the game's interface from one section to another. SetSection stores the new section in
 * m_iSection and compares it with the previous one to decide what to do. From that comparison it
 * unloads and loads list contents, slides lists, panels, back buttons and menu bars in or out with
 * iTween, and points tap callbacks only at the widgets of the section now shown. The same section
 * value decides which notepad pages, recorder state and weapon targets are shown, and fills them
 * with text from m_PlayerInfo. Before the menu or one of several list sections is entered, story
 * triggers, achievement checks and hint messages run first, and a story trigger can stop the
 * switch.
 */
using System;
using UnityEngine;

public partial class ZGGame : DTMonoBehaviour
{
	public virtual void  SetSection (int iSection){
		// i is the loop index shared by the appropriate-items loop and the preferred-items loop
		// further down.
		int i;
		// The checks run only when no results are being shown and the target is the menu or one of
		// these list sections. If HandleStoryTrigger returns true, the method returns before
		// m_iSection changes, so this call never enters the requested section.
		if(!m_PlayerInfo.m_bShowingResults)
		if(iSection==Section_Menu || (iSection==Section_Weapons || (iSection == Section_Food || (iSection == Section_Objects || (iSection == Section_Research || (iSection == Section_DataTapes || iSection == Section_DataNotes)))))){
			if(HandleStoryTrigger())
				return;
			TryTriggerStatsDialogs();
			CheckResearchAchievements();
			CheckCompletionAchievements();
			TryDisplayItemInfoMessage();
			TryDisplayCheckObjectivesMessage();
		}
		// Asking for the recorder while it is already the current section re-enters SetSection
		// with Section_RecorderToRecorder instead. That call takes the non-recorder path below,
		// and this outer call then does nothing more.
		if(m_iSection==Section_Recorder && iSection==Section_Recorder)
			SetSection(Section_RecorderToRecorder);
		else {
			// oldSection keeps the previous section so each step below can tell entering from
			// leaving. When old and new are equal, lists are not reloaded and the menu bars stay
			// put, but callbacks, back buttons and notepad pages are still refreshed. Calling
			// again with the current section, for example Section_DataStats, therefore redraws
			// that page.
			int oldSection;
			oldSection = m_iSection;
			m_iSection = iSection;
			// A list is unloaded when it was the old section and loaded when it is the new one, so
			// at most one list of this group is loaded after the switch. Research also refreshes
			// its labels right after loading.
			if(m_iSection!=oldSection){
				if(oldSection==Section_Menu)
					UnloadMenuList();
				if(m_iSection==Section_Menu)
					LoadMenuList();
				if(oldSection==Section_Weapons)
					UnloadWeaponsList();
				if(m_iSection==Section_Weapons)
					LoadWeaponsList();
				if(oldSection==Section_Food)
					UnloadFoodList();
				if(m_iSection==Section_Food)
					LoadFoodList();
				if(oldSection==Section_Objects)
					UnloadObjectsList();
				if(m_iSection==Section_Objects)
					LoadObjectsList();
				if(oldSection==Section_Research)
					UnloadResearchList();
				if(m_iSection==Section_Research) {
					LoadResearchList();
					UpdateResearchLabels();
				}
				if(oldSection==Section_ResearchItems)
					UnloadResearchItemsList();
				if(m_iSection==Section_ResearchItems)
					LoadResearchItemsList();
				if(oldSection==Section_ResearchTechniques)
					UnloadResearchTechniquesList();
				if(m_iSection==Section_ResearchTechniques)
					LoadResearchTechniquesList();
				if(oldSection==Section_Data)
					UnloadDataList();
				if(m_iSection==Section_Data)
					LoadDataList();
				if(oldSection==Section_DataLogs)
					UnloadDataLogsList();
				if(m_iSection==Section_DataLogs)
					LoadDataLogsList();
				if(oldSection==Section_DataTapes)
					UnloadDataTapesList();
				if(m_iSection==Section_DataTapes)
					LoadDataTapesList();
				if(oldSection==Section_DataNotes)
					UnloadDataNotesList();
				if(m_iSection==Section_DataNotes)
					LoadDataNotesList();
			}
			// Only the list of the current section gets this script as its callback target. The
			// other lists are set to null, so they have no script to call while they slide away or
			// stay hidden.
			m_ListMenu.scriptWithMethodToInvoke=m_iSection==Section_Menu ? this : null;
			m_ListResearch.scriptWithMethodToInvoke=m_iSection==Section_Research ? this : null;
			m_ListResearchItems.scriptWithMethodToInvoke=m_iSection==Section_ResearchItems ? this : null;
			m_ListResearchTechniques.scriptWithMethodToInvoke=m_iSection==Section_ResearchTechniques ? this : null;
			m_ListData.scriptWithMethodToInvoke=m_iSection==Section_Data ? this : null;
			m_ListDataLogs.scriptWithMethodToInvoke=m_iSection==Section_DataLogs ? this : null;
			m_ListDataTapes.scriptWithMethodToInvoke=m_iSection==Section_DataTapes ? this : null;
			m_ListDataNotes.scriptWithMethodToInvoke=m_iSection==Section_DataNotes ? this : null;
			// A list is tweened only when it is being entered or left, so uninvolved lists do not
			// move. The menu rests at MenuPosY, the other lists at ListPosY, and all of them hide
			// at HiddenListPosY over 0.5 seconds.
			if(m_iSection==Section_Menu || oldSection==Section_Menu)
				iTween.MoveTo(m_ListMenu.gameObject, new Vector3(0, (m_iSection==Section_Menu ? MenuPosY : HiddenListPosY), 0), 0.5f);
			if(m_iSection==Section_Weapons || oldSection==Section_Weapons)
				iTween.MoveTo(m_ListWeapons.gameObject, new Vector3(0, (m_iSection==Section_Weapons ? ListPosY : HiddenListPosY), 0), 0.5f);
			if(m_iSection==Section_Food || oldSection==Section_Food)
				iTween.MoveTo(m_ListFood.gameObject, new Vector3(0, (m_iSection==Section_Food ? ListPosY : HiddenListPosY), 0), 0.5f);
			if(m_iSection==Section_Objects || oldSection==Section_Objects)
				iTween.MoveTo(m_ListObjects.gameObject, new Vector3(0, (m_iSection==Section_Objects ? ListPosY : HiddenListPosY), 0), 0.5f);
			if(m_iSection==Section_Research || oldSection==Section_Research)
				iTween.MoveTo(m_ListResearch.gameObject, new Vector3(0, (m_iSection==Section_Research ? ListPosY : HiddenListPosY), 0), 0.5f);
			if(m_iSection==Section_ResearchItems || oldSection==Section_ResearchItems)
				iTween.MoveTo(m_ListResearchItems.gameObject, new Vector3(0, (m_iSection==Section_ResearchItems ? ListPosY : HiddenListPosY), 0), 0.5f);
			if(m_iSection==Section_ResearchTechniques || oldSection==Section_ResearchTechniques)
				iTween.MoveTo(m_ListResearchTechniques.gameObject, new Vector3(0, (m_iSection==Section_ResearchTechniques ? ListPosY : HiddenListPosY), 0), 0.5f);
			if(m_iSection==Section_Data || oldSection==Section_Data)
				iTween.MoveTo(m_ListData.gameObject, new Vector3(0, (m_iSection==Section_Data ? ListPosY : HiddenListPosY), 0), 0.5f);
			if(m_iSection==Section_DataLogs || oldSection==Section_DataLogs)
				iTween.MoveTo(m_ListDataLogs.gameObject, new Vector3(0, (m_iSection==Section_DataLogs ? ListPosY : HiddenListPosY), 0), 0.5f);
			if(m_iSection==Section_DataTapes || oldSection==Section_DataTapes)
				iTween.MoveTo(m_ListDataTapes.gameObject, new Vector3(0, (m_iSection==Section_DataTapes ? ListPosY : HiddenListPosY), 0), 0.5f);
			if(m_iSection==Section_DataNotes || oldSection==Section_DataNotes)
				iTween.MoveTo(m_ListDataNotes.gameObject, new Vector3(0, (m_iSection==Section_DataNotes ? ListPosY : HiddenListPosY), 0), 0.5f);
			// The cancel and review buttons are wired only while research is in progress. The
			// panel keeps its own z while sliding between ResearchPanelPosY and
			// HiddenResearchPanelPosY.
			m_CancelResearchButton.scriptWithMethodToInvoke=m_iSection==Section_ResearchInProgress ? this : null;
			m_ReviewResearchButton.scriptWithMethodToInvoke= m_iSection==Section_ResearchInProgress ? this : null;
			if(m_iSection==Section_ResearchInProgress || oldSection==Section_ResearchInProgress)
				iTween.MoveTo(m_ResearchPanel, new Vector3(0, (m_iSection==Section_ResearchInProgress ? ResearchPanelPosY : HiddenResearchPanelPosY), m_ResearchPanel.transform.position.z), 0.5f);
			// The select-zombie button is wired and raised only in Section_ReadyToSelectZombie,
			// using the GoToStorageRoom heights.
			m_SelectNewZombie.scriptWithMethodToInvoke=m_iSection==Section_ReadyToSelectZombie ? this : null;
			if(m_iSection==Section_ReadyToSelectZombie || oldSection==Section_ReadyToSelectZombie)
				iTween.MoveTo(m_SelectNewZombie.gameObject, new Vector3(0, (m_iSection==Section_ReadyToSelectZombie ? GoToStorageRoomPosY : GoToStorageRoomHiddenPosY), 0), 0.5f);
			// Back buttons are tweened on every call, shown or hidden, at the list height plus
			// BackButtonPosYOffset. Each one is wired only from the sections one level below its
			// target: back-to-menu from the top-level lists, Data and research in progress;
			// back-to-weapons from targeting; back-to-research from its two sub-lists;
			// back-to-data from its three sub-lists.
			bool backToMenuSection;
			backToMenuSection=m_iSection==Section_Weapons || (m_iSection==Section_Food || (m_iSection==Section_Objects || (m_iSection==Section_Research || (m_iSection==Section_Data || m_iSection == Section_ResearchInProgress))));
			m_BackToMenuButton.scriptWithMethodToInvoke=backToMenuSection ? this : null;
			iTween.MoveTo(m_BackToMenuButton.gameObject, new Vector3(0, (backToMenuSection ? ListPosY : HiddenListPosY) + BackButtonPosYOffset, m_BackToMenuButton.transform.position.z), 0.5f);
			bool backToWeaponsSection;
			backToWeaponsSection=m_iSection==Section_WeaponTargeting;
			m_BackToWeaponsButton.scriptWithMethodToInvoke=backToWeaponsSection ? this : null;
			iTween.MoveTo(m_BackToWeaponsButton.gameObject, new Vector3(0, (backToWeaponsSection ? ListPosY : HiddenListPosY) + BackButtonPosYOffset, m_BackToWeaponsButton.transform.position.z), 0.5f);
			bool backToResearchSection;
			backToResearchSection=m_iSection==Section_ResearchItems || m_iSection==Section_ResearchTechniques;
			m_BackToResearchButton.scriptWithMethodToInvoke=backToResearchSection ? this : null;
			iTween.MoveTo(m_BackToResearchButton.gameObject, new Vector3(0, (backToResearchSection ? ListPosY : HiddenListPosY) + BackButtonPosYOffset, m_BackToResearchButton.transform.position.z), 0.5f);
			bool backToDataSection;
			backToDataSection=m_iSection==Section_DataLogs || (m_iSection==Section_DataTapes || m_iSection == Section_DataNotes);
			m_BackToDataButton.scriptWithMethodToInvoke=backToDataSection ? this : null;
			iTween.MoveTo(m_BackToDataButton.gameObject, new Vector3(0, (backToDataSection ? ListPosY : HiddenListPosY) + BackButtonPosYOffset, m_BackToDataButton.transform.position.z), 0.5f);
			bool menuBarSection;
			// Two menu bars take turns. Each change into a menu-bar section flips m_bMenuBarAUp,
			// so one bar rises while the other drops. For example, Menu to Weapons with the flag
			// true sets it false, raises B to ListPosY and hides A. Leaving for any other section
			// hides both bars and leaves the flag unchanged.
			if(m_iSection!=oldSection) {
				menuBarSection=m_iSection==Section_Menu || (m_iSection==Section_Weapons || (m_iSection==Section_Food || (m_iSection==Section_Objects || (m_iSection==Section_Research || (m_iSection==Section_Data || (m_iSection==Section_ResearchItems || (m_iSection==Section_ResearchTechniques || (m_iSection==Section_DataLogs || (m_iSection==Section_DataTapes || m_iSection == Section_DataNotes)))))))));
				if(menuBarSection)
					m_bMenuBarAUp = !m_bMenuBarAUp;
				iTween.MoveTo(m_MenuBarA, new Vector3(0, (menuBarSection && m_bMenuBarAUp ? (m_iSection==Section_Menu ? MenuPosY : ListPosY) : HiddenListPosY), 5), 0.5f);
				iTween.MoveTo(m_MenuBarB, new Vector3(0, (menuBarSection && !m_bMenuBarAUp ? (m_iSection==Section_Menu ? MenuPosY : ListPosY) : HiddenListPosY), 5), 0.5f);
			}
			bool notepadSection;
			notepadSection=m_iSection==Section_Options || (m_iSection==Section_Objectives || (m_iSection==Section_DataSpecimen || (m_iSection==Section_DataAchievements || (m_iSection==Section_DataStats || (m_iSection==Section_DataCredits || (m_iSection==Section_ItemDetails || m_iSection == Section_Note))))));
			// m_Notepad is activated before it slides up, but it is not deactivated here when it
			// slides down.
			if(notepadSection) {
				m_Notepad.active=true;
				// The approximate height check keeps a notepad that already rests at its target
				// from restarting the tween, OnNotepadMove and the coroutine. This happens, for
				// example, when moving straight from one notepad page to another.
				if(!Maths.Approximately(m_Notepad.transform.position.y, NotePadPosY)) {
					iTween.MoveTo(m_Notepad, new Vector3(m_Notepad.transform.position.x, NotePadPosY, m_Notepad.transform.position.z), 0.75f);
					OnNotepadMove();
					StartCoroutine_Auto(OnNotepadUp(0.5f));
				}
			} else {
				if(!Maths.Approximately(m_Notepad.transform.position.y, NotePadHiddenPosY)) {
					iTween.MoveTo(m_Notepad, new Vector3(m_Notepad.transform.position.x, NotePadHiddenPosY, m_Notepad.transform.position.z), 0.5f);
					OnNotepadMove();
					StartCoroutine_Auto(OnNotepadDown(0.5f));
				}
			}
			// Each page below is activated only for its own section and filled with data only
			// while shown, so its text reflects m_PlayerInfo at the moment of entry.
			if(notepadSection) {
				m_NotepadOptions.SetActiveRecursively(m_iSection==Section_Options);
				if(m_iSection==Section_Options)
					UpdateOptionsPanel();
				m_NotepadObjectives.SetActiveRecursively(m_iSection==Section_Objectives);
				if(m_NotepadObjectives.active) { //update objectives panel
					string objectiveText;
					int actionGoal;
					int reactionGoal;
					int tapeGoal;
					int noteGoal;
					// Goals exist only for story levels strictly between 0 and NbStoryLevels.
					// Level 0 or any level at or past NbStoryLevels shows the fixed terminated
					// text instead.
					if(m_PlayerInfo.m_iStoryLevel>0 && m_PlayerInfo.m_iStoryLevel<NbStoryLevels) {
						actionGoal=Convert.ToInt32(ActionGoals[m_PlayerInfo.m_iStoryLevel]);
						reactionGoal=GetReactionGoal(m_PlayerInfo.m_iStoryLevel);
						tapeGoal=Convert.ToInt32(TapeGoals[m_PlayerInfo.m_iStoryLevel]);
						noteGoal=Convert.ToInt32(NoteGoals[m_PlayerInfo.m_iStoryLevel]);
						// Each goal above zero adds a block with the current count over the goal.
						// For example, 3 actions against a goal of 10 gives "3/10". If all four
						// goals are zero, the text stays empty.
						objectiveText=string.Empty;
						if(actionGoal>0)
							objectiveText=objectiveText + ("Use items on the specimen\n" + m_PlayerInfo.m_iActions + "/" + actionGoal) + "\n\n";
						if(reactionGoal>0)
							objectiveText=objectiveText + ("Discover enough reactions\n" + m_PlayerInfo.m_SeenReactions.length + "/" + reactionGoal) + "\n\n";
						if(tapeGoal>0)
							objectiveText=objectiveText + ("Find research tapes from\nthe Alpha Team\n" + m_PlayerInfo.m_iTapes + "/" + tapeGoal) + "\n\n";
						if(noteGoal>0)
							objectiveText=objectiveText + ("Find notes from the Alpha Team\n" + m_PlayerInfo.m_iNotes + "/" + noteGoal) + "\n\n";
					} else
						objectiveText="No more objective\nResearch terminated\n\nConclusion\nI was not able to find anything conclusive that could help resolve this crisis.  Due to lack of equipement and assistance, the results I found were all psychological and insufficient to significantly alter the specimen's behaviour.";
					m_NotepadObjectivesObjectives.Text=objectiveText;
				}
				m_NotepadSpecimen.SetActiveRecursively(m_iSection==Section_DataSpecimen);
				if(m_iSection==Section_DataSpecimen) {
					string txt;
					m_NotepadSpecimenMood.Text=Maths.Round(m_PlayerInfo.m_fMood, 0.01f) + "%";
					m_NotepadSpecimenHumanity.Text=Maths.Round(m_PlayerInfo.m_fHumanity, 0.01f) + "%";
					m_NotepadSpecimenHunger.Text=Maths.Round(m_PlayerInfo.m_fHunger, 0.01f) + "%";
					// m_iSpecimenResearchLevel gates the details. At 0 or below, a "no data" line
					// is put first and both item lists read Unknown. At 1 or above, the first
					// description and the appropriate items appear. At 2 or above, the second
					// description and the preferred items are added too.
					txt=m_PlayerInfo.m_iSpecimenResearchLevel<=0 ? "No data yet.\nI should research this specimen.\n\n" : string.Empty;
					UnityScript.Lang.Array bgDetails;
					// As used here, entries 0 and 1 of a background are description strings passed
					// through FixStringForGender, and entries 2 and 3 are arrays of item names.
					bgDetails=(UnityScript.Lang.Array)ZombieBackgrounds[m_PlayerInfo.m_iZombieBackground];
					string itemName;
					ZGItem item;
					itemName=null;
					item=null;
					if(m_PlayerInfo.m_iSpecimenResearchLevel>=1) {
						txt=txt + FixStringForGender((string)bgDetails[0]) + "\n\nAppropriate Items: ";
						UnityScript.Lang.Array appropriateItems;
						appropriateItems=(UnityScript.Lang.Array)bgDetails[2];
						// Each name is looked up in m_AllItemsHash. Names with no item are logged
						// and skipped. Found names have their line breaks replaced by spaces, and
						// a comma goes before every entry after index 0.
						for(i=0; i<appropriateItems.length; i++) {
							itemName=appropriateItems[i] as string;
							item=m_AllItemsHash[itemName] as ZGItem;
							if(item)
								{
									if(i>0)
										txt=txt + ", ";
									txt=txt + item.m_szActualName.Replace("\n", " ");
								}
							else
								Debug.Log("Error: item " + itemName + " doesn't exist.");
						}
					} else
						txt=txt + "Appropriate items: Unknown";
					if(m_PlayerInfo.m_iSpecimenResearchLevel>=2) {
						txt=txt + "\n\n" + FixStringForGender((string)bgDetails[1]) + "\n\nPreferred Items: ";
						UnityScript.Lang.Array preferredItems;
						preferredItems=(UnityScript.Lang.Array)bgDetails[3];
						for(i=0; i<preferredItems.length; i++) {
							itemName=preferredItems[i] as string;
							item=m_AllItemsHash[itemName] as ZGItem;
							if(item)
								{
									if(i>0)
										txt=txt + ", ";
									txt=txt + item.m_szActualName.Replace("\n", " ");
								}
							else
								Debug.Log("Error: item " + itemName + " doesn't exist.");
						}
					} else
						txt=txt + "\n\nPreferred items: Unknown";
					m_NotepadSpecimenDetails.Text=txt;
				}
				m_NotepadAchievements.SetActiveRecursively(m_iSection==Section_DataAchievements);
				if(m_iSection==Section_DataAchievements)
					UpdateAchievements();
				m_NotepadStats.SetActiveRecursively(m_iSection==Section_DataStats);
				if(m_iSection==Section_DataStats) { // update stats page
					m_NotepadStatsActions.Text=string.Empty + m_PlayerInfo.m_iTotalActions;
					m_NotepadStatsNormalReactions.Text=string.Empty + m_PlayerInfo.m_iTotalNormalReactions;
					m_NotepadStatsAgressiveReactions.Text=string.Empty + m_PlayerInfo.m_iTotalAgressiveReactions;
					m_NotepadStatsPassiveReactions.Text=string.Empty + m_PlayerInfo.m_iTotalPassiveReactions;
					m_NotepadStatsAdvancedReactions.Text=string.Empty + m_PlayerInfo.m_iTotalAdvancedReactions;
					m_NotepadStatsRPEarned.Text=string.Empty + m_PlayerInfo.m_iTotalRPEarned;
					m_NotepadStatsPoundsOfFoodFed.Text=string.Empty + Maths.Round(m_PlayerInfo.m_fPoundsOfFoodFed, 0.1f);
					m_NotepadStatsBulletsShot.Text=string.Empty + m_PlayerInfo.m_iBulletsShot;
					m_NotepadStatsAnimalsKilled.Text=string.Empty + m_PlayerInfo.m_iAnimalsKilled;
					m_NotepadStatsSpecimensTerminated.Text=string.Empty + m_PlayerInfo.m_iSpecimensTerminated;
					// GetCompletion is scaled to tenths of a percent, floored, then divided by 10
					// in integer arithmetic. For example, 0.4567 becomes 456, then 45, shown as
					// "45%".
					float completion;
					completion=GetCompletion();
					m_NotepadStatsCompletion.Text=Mathf.FloorToInt(completion * 1000) / 10 + "%";
				}
				m_NotepadCredits.SetActiveRecursively(m_iSection==Section_DataCredits);
				m_NotepadItemDetails.SetActiveRecursively(m_iSection==Section_ItemDetails);
				if(m_iSection==Section_ItemDetails) {
					// m_DetailedItem is dereferenced here, so it must be set before
					// Section_ItemDetails is entered.
					m_NotepadItemDetailsItemName.Text=m_DetailedItem.m_szActualName.Replace("\n", " ");
					UpdateItemDetails();
				}
				// The plain notepad backing shows for every notepad page except notes of another
				// type. Each note sheet shows only in Section_Note with its matching m_iNoteType.
				m_NotepadNotepad.SetActiveRecursively(m_iSection!=Section_Note || m_iNoteType==NoteType_Note);
				m_NotepadAlphaNotepad.SetActiveRecursively(m_iSection==Section_Note && m_iNoteType==NoteType_AlphaNote);
				m_NotepadDocumentSheet.SetActiveRecursively(m_iSection==Section_Note && m_iNoteType==NoteType_Document);
				m_NotepadScribbleSheet.SetActiveRecursively(m_iSection==Section_Note && m_iNoteType==NoteType_Scribble);
				m_NotepadNotepadNote.SetActiveRecursively(m_iSection==Section_Note && m_iNoteType==NoteType_Note);
				// m_szNoteTitle and m_szNoteMessage go onto whichever note sheet was just
				// activated, tested in this order. They must be set before Section_Note is
				// entered.
				if(m_NotepadNotepadNote.active) {
					m_NotepadNotepadNoteTitle.Text=m_szNoteTitle;
					m_NotepadNotepadNoteNote.Text=m_szNoteMessage;
				}
				else if(m_NotepadAlphaNotepad.active) {
					m_NotepadAlphaNotepadNoteTitle.Text=m_szNoteTitle;
					m_NotepadAlphaNotepadNoteNote.Text=m_szNoteMessage;
				}
				else if(m_NotepadDocumentSheet.active) {
					m_NotepadDocumentSheetNoteTitle.Text=m_szNoteTitle;
					m_NotepadDocumentSheetNoteNote.Text=m_szNoteMessage;
				}
				else if(m_NotepadScribbleSheet.active) {
					m_NotepadScribbleSheetNoteTitle.Text=m_szNoteTitle;
					m_NotepadScribbleSheetNoteNote.Text=m_szNoteMessage;
				}
			}
			// The recorder is activated if needed. Only when it is not already at RecorderPosY
			// does it stop the voice, slide up over 0.75 seconds, start OnRecorderUp, clear the
			// mode text and lights, and set m_bRecorderIsUp false.
			if(m_iSection==Section_Recorder) {
				if(!m_Recorder.active)
					m_Recorder.SetActiveRecursively(true);
				if(!Maths.Approximately(m_Recorder.transform.position.y, RecorderPosY)) {
					StopVoice();
					iTween.MoveTo(m_Recorder, new Vector3(m_Recorder.transform.position.x, RecorderPosY, m_Recorder.transform.position.z), 0.75f);
					StartCoroutine_Auto(OnRecorderUp(0.75f));
					m_RecorderTapeMode.Text=string.Empty;
					m_RecorderRecordLight.active=false;
					m_RecorderPlayLight.active=false;
					m_bRecorderIsUp=false;
				}
				// Title, mode text and lights are rewritten on every call in this section. Lights
				// end up matching m_iRecorderMode, and any other mode shows "---" with both lights
				// off.
				m_RecorderTapeText.Text=m_szRecorderTitle;
				m_RecorderTapeMode.Text=m_iRecorderMode==RecorderMode_Record ? "Record" : (m_iRecorderMode==RecorderMode_Play ? "Play" : "---");
				m_RecorderRecordLight.SetActiveRecursively(m_iRecorderMode==RecorderMode_Record);
				m_RecorderPlayLight.SetActiveRecursively(m_iRecorderMode==RecorderMode_Play);
			} else {
				if(!Maths.Approximately(m_Recorder.transform.position.y, RecorderHiddenPosY)) {
					iTween.MoveTo(m_Recorder, new Vector3(m_Recorder.transform.position.x, RecorderHiddenPosY, m_Recorder.transform.position.z), 0.5f);
					StartCoroutine_Auto(OnRecorderDown(0.5f));
				}
				// While hidden, the spectrum bar is flattened to zero height and the data light
				// made fully transparent.
				Vector3 localScale=m_RecorderDataSpectrum.transform.localScale;
				localScale.y=0;
				m_RecorderDataSpectrum.transform.localScale=localScale;
				 m_RecorderDataLight.renderer.material.color= new Color(1f, 1f, 1f, 0);
			}
			// A target is active only in Section_WeaponTargeting and only when the current weapon
			// supports that body part or the ground.
			ActivateTarget(m_HeadTarget, m_iSection==Section_WeaponTargeting && DoesWeaponSupportTarget(Target_Head));
			ActivateTarget(m_TorsoTarget, m_iSection==Section_WeaponTargeting && DoesWeaponSupportTarget(Target_Torso));
			ActivateTarget(m_LeftArmTarget, m_iSection==Section_WeaponTargeting && DoesWeaponSupportTarget(Target_LeftArm));
			ActivateTarget(m_RightArmTarget, m_iSection==Section_WeaponTargeting && DoesWeaponSupportTarget(Target_RightArm));
			ActivateTarget(m_LeftLegTarget, m_iSection==Section_WeaponTargeting && DoesWeaponSupportTarget(Target_LeftLeg));
			ActivateTarget(m_RightLegTarget, m_iSection==Section_WeaponTargeting && DoesWeaponSupportTarget(Target_RightLeg));
			ActivateTarget(m_LegsTarget, m_iSection==Section_WeaponTargeting && DoesWeaponSupportTarget(Target_Legs));
			ActivateTarget(m_GroundTarget, m_iSection==Section_WeaponTargeting && DoesWeaponSupportTarget(Target_Ground));
			// Points show only in play mode with a zombie selected (m_iZombie not -1), and never
			// in the reaction or go-to-menu sections.
			m_Points.gameObject.SetActiveRecursively(m_iMode==Mode_Play && m_PlayerInfo.m_iZombie!=-1 && m_iSection != Section_Reaction && m_iSection != Section_GoToMenu);
			// The direct stats line is shown only on the item details page and is refilled there
			// with the current mood, humanity and hunger.
			m_DirectSpecimenStats.gameObject.SetActiveRecursively(m_iSection==Section_ItemDetails);
			if(m_iSection==Section_ItemDetails)
				m_DirectSpecimenStats.Text="Specimen Data\nMood: " + Maths.Round(m_PlayerInfo.m_fMood, 0.01f) + "%\nHumanity: " + Maths.Round(m_PlayerInfo.m_fHumanity, 0.01f) + "%\nHunger: " + Maths.Round(m_PlayerInfo.m_fHunger, 0.01f) + "%";
			// The results indicator shows in play mode while results are being shown, except in
			// the reaction section.
			m_ShowingResults.gameObject.SetActiveRecursively(m_iMode==Mode_Play && m_PlayerInfo.m_bShowingResults && m_iSection != Section_Reaction);
			// Entering the reaction section clears pending update messages.
			if(m_iSection==Section_Reaction)
				ClearUpdateMessages();
		}
	}
}
