/*
 * Sets up and drives the main game scene: Start parks every list, panel and back button at its
 * hidden height, turns off the body-part targets and overlays, then enters menu mode and begins
 * loading the first zombie. EndLoadFirstZombie then decides whether that zombie is shown. Update
 * runs each frame and branches on m_iMode for research, storage-room sounds or menu sounds, then
 * runs the shared flash, sound, subtitle, music and loading updates. The Load/Unload pairs rebuild
 * the scroll lists from player progress and keep each list's scroll offset in a field across the
 * rebuild.
 */
using System;
using UnityEngine;

public partial class ZGGame : DTMonoBehaviour
{
	public override void Start()
	{
		// Only y changes, so each list keeps its x and z. Every scroll list starts at
		// HiddenListPosY, out of view.
		Vector3 position = m_ListMenu.transform.position;
		position.y = HiddenListPosY;
		m_ListMenu.transform.position = position;
		position = m_ListWeapons.transform.position;
		position.y = HiddenListPosY;
		m_ListWeapons.transform.position = position;
		position = m_ListFood.transform.position;
		position.y = HiddenListPosY;
		m_ListFood.transform.position = position;
		position = m_ListObjects.transform.position;
		position.y = HiddenListPosY;
		m_ListObjects.transform.position = position;
		position = m_ListResearch.transform.position;
		position.y = HiddenListPosY;
		m_ListResearch.transform.position = position;
		position = m_ListResearchItems.transform.position;
		position.y = HiddenListPosY;
		m_ListResearchItems.transform.position = position;
		position = m_ListResearchTechniques.transform.position;
		position.y = HiddenListPosY;
		m_ListResearchTechniques.transform.position = position;
		position = m_ListData.transform.position;
		position.y = HiddenListPosY;
		m_ListData.transform.position = position;
		position = m_ListDataLogs.transform.position;
		position.y = HiddenListPosY;
		m_ListDataLogs.transform.position = position;
		position = m_ListDataTapes.transform.position;
		position.y = HiddenListPosY;
		m_ListDataTapes.transform.position = position;
		position = m_ListDataNotes.transform.position;
		position.y = HiddenListPosY;
		m_ListDataNotes.transform.position = position;

		position = m_ResearchPanel.transform.position;
		position.y = HiddenResearchPanelPosY;
		m_ResearchPanel.transform.position = position;

		position = m_SelectNewZombie.transform.position;
		position.y = GoToStorageRoomHiddenPosY;
		m_SelectNewZombie.transform.position = position;

		// Each back button loses its invoke target and sits BackButtonPosYOffset away from the
		// hidden list height, so it moves with the hidden lists.
		m_BackToMenuButton.scriptWithMethodToInvoke = null;
		position = m_BackToMenuButton.transform.position;
		position.y = HiddenListPosY + BackButtonPosYOffset;
		m_BackToMenuButton.transform.position = position;
		m_BackToWeaponsButton.scriptWithMethodToInvoke = null;
		position = m_BackToWeaponsButton.transform.position;
		position.y = HiddenListPosY + BackButtonPosYOffset;
		m_BackToWeaponsButton.transform.position = position;
		m_BackToResearchButton.scriptWithMethodToInvoke = null;
		position = m_BackToResearchButton.transform.position;
		position.y = HiddenListPosY + BackButtonPosYOffset;
		m_BackToResearchButton.transform.position = position;
		m_BackToDataButton.scriptWithMethodToInvoke = null;
		position = m_BackToDataButton.transform.position;
		position.y = HiddenListPosY + BackButtonPosYOffset;
		m_BackToDataButton.transform.position = position;

		position = m_Notepad.transform.position;
		position.y = NotePadHiddenPosY;
		m_Notepad.transform.position = position;
		position = m_Recorder.transform.position;
		position.y = RecorderHiddenPosY;
		m_Recorder.transform.position = position;

		// The body-part and ground targets start inactive, so none of them show before play
		// begins.
		m_HeadTarget.gameObject.SetActiveRecursively(false);
		m_TorsoTarget.gameObject.SetActiveRecursively(false);
		m_LeftArmTarget.gameObject.SetActiveRecursively(false);
		m_RightArmTarget.gameObject.SetActiveRecursively(false);
		m_LeftLegTarget.gameObject.SetActiveRecursively(false);
		m_RightLegTarget.gameObject.SetActiveRecursively(false);
		m_LegsTarget.gameObject.SetActiveRecursively(false);
		m_GroundTarget.gameObject.SetActiveRecursively(false);

		UpdateResearchLabels();
		SetRoomMode(true);

		position = m_MenuBarA.transform.position;
		position.y = HiddenListPosY;
		m_MenuBarA.transform.position = position;
		position = m_MenuBarB.transform.position;
		position.y = HiddenListPosY;
		m_MenuBarB.transform.position = position;
		m_bMenuBarAUp = false;

		m_Subtitles.gameObject.SetActiveRecursively(false);
		m_SubtitlesList.gameObject.SetActiveRecursively(false);
		m_SubtitlesBar.SetActiveRecursively(false);
		SetSubtitles(string.Empty);
		m_ShowingResults.gameObject.SetActiveRecursively(false);
		m_DirectSpecimenStats.gameObject.SetActiveRecursively(false);
		m_WoodArm.gameObject.SetActiveRecursively(false);
		m_KillSequence.gameObject.SetActiveRecursively(false);
		// Both animators report animation events back to this object; they are still registered
		// even though they start inactive.
		m_WoodArm.AddEventListener(DTFlashAnimator.Event_AnimEvent, this);
		m_KillSequence.AddEventListener(DTFlashAnimator.Event_AnimEvent, this);
		m_NewReaction.SetActiveRecursively(false);

		// An m_iZombie of -1 means the player has no current zombie. In that case the resume
		// button is deactivated and its text alpha is set to 0.
		bool hasZombie = m_PlayerInfo.m_iZombie != -1;
		m_MenuResumeButton.gameObject.SetActiveRecursively(hasZombie);
		m_MenuResumeButton.transform.Find("Text").renderer.material.color = new Color(0.5f, 0.5f, 0.5f, hasZombie ? 1f : 0f);

		m_NotepadCreditsLeft.Text = "Programming\nArtwork\nMusic\n\nVoices\n\n\n\n\n\nSponsor";
		m_NotepadCreditsRight.Text = "Coder Alpha\nArtist Beta\nComposer Gamma\nCoder Alpha\nVoice Delta\nVoice Epsilon\nVoice Zeta\nVoice Eta\nVoice Theta\nArtist Beta\nNewgrounds.com";

		// The container's x and y are copied back from the transform. m_fOriginalZombiePosX is
		// kept so EndLoadFirstZombie can move the container back to this x.
		position = m_ZombieContainer.transform.position;
		position.x = ZombiePosX;
		position.y = ZombiePosY;
		position.z = ZombiePosZ;
		m_ZombieContainer.transform.position = position;
		m_fZombiePosX = m_ZombieContainer.transform.position.x;
		m_fZombiePosY = m_ZombieContainer.transform.position.y;
		m_fOriginalZombiePosX = m_fZombiePosX;

		// Menu mode is set before the loading mode and the zombie load start. The flash, sound,
		// points and options refreshes run in between.
		SetMode(Mode_Menu);
		DoFlash(1f, 1f);
		if (m_PlayerInfo.m_bSound)
		{
			m_AssetsDB.m_WindSoundSource.Play();
		}
		UpdatePointsDisplay();
		UpdateOptionsPanel();
		ApplyOptions();
		m_LoadingLabel.SetActiveRecursively(true);
		StartLoadingMode(LoadingMode_FirstZombie);
		LoadAnimContainer("Idle");
		// With no saved zombie, zombie 0 is loaded anyway so the scene has a model.
		// EndLoadFirstZombie then keeps it hidden.
		LoadZombie(hasZombie ? m_PlayerInfo.m_iZombie : 0);
	}

	/// <summary>
	/// Finishes the load through EndLoadZombie, then makes visibility match the player's state. The
	/// zombie is visible only if one is assigned and it is neither dead nor incapacitated.
	/// SetActiveRecursively is called only when the wanted state differs from the current one. The
	/// container's x is then put back to the value recorded in Start.
	/// </summary>
	public virtual void EndLoadFirstZombie()
	{
		EndLoadZombie();
		bool showZombie = m_PlayerInfo.m_iZombie != -1 && !IsZombieDead() && !IsZombieIncapacitated();
		if (showZombie != m_Zombie.gameObject.active)
		{
			m_Zombie.gameObject.SetActiveRecursively(showZombie);
		}
		Vector3 position = m_ZombieContainer.transform.position;
		position.x = m_fOriginalZombiePosX;
		m_ZombieContainer.transform.position = position;
	}

	public override void Update()
	{
		// Counts touches that are neither Ended nor Canceled, meaning fingers still on the screen.
		int activeTouches = 0;
		Touch[] touches = Input.touches;
		int touchIndex = 0;
		int touchCount = touches.Length;
		while (touchIndex < touchCount)
		{
			TouchPhase phase = touches[touchIndex].phase;
			if (phase != TouchPhase.Ended)
			{
				if (phase != TouchPhase.Canceled)
				{
					activeTouches++;
				}
			}
			touchIndex++;
		}
		// A forced garbage collection runs only on frames where the frame count is a multiple of
		// 150 and no finger is down. At 30 fps that is about once every five seconds of idle
		// input.
		if (activeTouches == 0 && Time.frameCount % 150 == 0)
		{
			System.GC.Collect();
		}
		float deltaTime = Time.deltaTime;
		UpdateFlash(deltaTime);
		UpdateMessageBox(deltaTime);
		// Research only advances while a zombie is assigned. Update messages and story dialog
		// events run in play mode either way.
		if (m_iMode == Mode_Play)
		{
			if (m_PlayerInfo.m_iZombie != -1)
			{
				UpdateResearch(deltaTime);
			}
			UpdateUpdateMessages(deltaTime);
			UpdateStoryDialogEvents();
		}
		else if (m_iMode == Mode_SelectZombie)
		{
			UpdateZombieSelectionSliding(deltaTime);
			if (m_PlayerInfo.m_bSound)
			{
				// All three storage sources share one timer, and each idle source subtracts
				// deltaTime from it. With three idle sources and a 0.1 s frame, the timer drops by
				// 0.3 s. The first source whose turn finds the timer at or below 0 resets it to
				// StorageZombieSoundDelayMin plus up to StorageZombieSoundDelayRandom. That source
				// then plays a random clip, and the sources after it in the same frame see the
				// refilled timer.
				if (!m_StorageZombieSoundA.isPlaying)
				{
					m_fStorageZombieSoundTimer -= deltaTime;
					// The test is written as not-greater-than-zero, so a timer of exactly 0 also
					// triggers.
					if (!(m_fStorageZombieSoundTimer > 0f))
					{
						m_fStorageZombieSoundTimer = StorageZombieSoundDelayMin + UnityEngine.Random.value * StorageZombieSoundDelayRandom;
						m_StorageZombieSoundA.clip = m_StorageZombieSounds.GetRandomValue() as AudioClip;
						m_StorageZombieSoundA.Play();
					}
				}
				if (!m_StorageZombieSoundB.isPlaying)
				{
					m_fStorageZombieSoundTimer -= deltaTime;
					if (!(m_fStorageZombieSoundTimer > 0f))
					{
						m_fStorageZombieSoundTimer = StorageZombieSoundDelayMin + UnityEngine.Random.value * StorageZombieSoundDelayRandom;
						m_StorageZombieSoundB.clip = m_StorageZombieSounds.GetRandomValue() as AudioClip;
						m_StorageZombieSoundB.Play();
					}
				}
				if (!m_StorageZombieSoundC.isPlaying)
				{
					m_fStorageZombieSoundTimer -= deltaTime;
					if (!(m_fStorageZombieSoundTimer > 0f))
					{
						m_fStorageZombieSoundTimer = StorageZombieSoundDelayMin + UnityEngine.Random.value * StorageZombieSoundDelayRandom;
						m_StorageZombieSoundC.clip = m_StorageZombieSounds.GetRandomValue() as AudioClip;
						m_StorageZombieSoundC.Play();
					}
				}
			}
		}
		else if (m_iMode == Mode_Menu && !m_bMenuSlidingDown && !m_MenuZombieSoundSource.isPlaying && m_PlayerInfo.m_bSound)
		{
			m_fMenuZombieSoundTimer -= deltaTime;
			if (!(m_fMenuZombieSoundTimer > 0f))
			{
				m_fMenuZombieSoundTimer = MenuZombieSoundDelayMin + UnityEngine.Random.value * MenuZombieSoundDelayRandom;
				m_MenuZombieSoundSource.clip = m_MenuZombieSounds.GetRandomValue() as AudioClip;
				m_MenuZombieSoundSource.Play();
			}
		}
		// These updates run in every mode after the mode-specific branch.
		UpdateSoundMixing();
		UpdateRecorderAnimation();
		UpdateSubtitles();
		UpdateMusic(deltaTime);
		UpdateLoadingMode();
	}

	/// <summary>
	/// The scroll offset is saved before ClearList so LoadMenuList can return to it. The cached
	/// menu items are set to null because they belonged to the cleared list.
	/// </summary>
	public virtual void UnloadMenuList()
	{
		m_fMenuScroll = m_ListMenu.ScrollPosition;
		m_ListMenu.ClearList(true);
		m_MenuItemWeapons = null;
		m_MenuItemFood = null;
		m_MenuItemObjects = null;
		m_MenuItemOptions = null;
		m_MenuItemResearch = null;
		m_MenuItemData = null;
		m_MenuItemObjectives = null;
		m_MenuItemMenu = null;
		m_MenuItemResearchLabel = null;
	}

	/// <summary>
	/// Items are created far below the view at y = -100000 and then added to the list. The list
	/// order is objectives, weapons, food, objects, then research from story level 4, then data
	/// from story level 3, then options and menu. Because of the level checks, data can appear
	/// without research at level 3, but research never appears without data.
	/// </summary>
	public virtual void LoadMenuList()
	{
		m_MenuItemWeapons = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_MenuItemWeaponsPrefab, new Vector3(0f, -100000f, 0f), Quaternion.identity)).gameObject;
		m_MenuItemFood = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_MenuItemFoodPrefab, new Vector3(0f, -100000f, 0f), Quaternion.identity)).gameObject;
		m_MenuItemObjects = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_MenuItemObjectsPrefab, new Vector3(0f, -100000f, 0f), Quaternion.identity)).gameObject;
		m_MenuItemOptions = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_MenuItemOptionsPrefab, new Vector3(0f, -100000f, 0f), Quaternion.identity)).gameObject;
		m_MenuItemObjectives = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_MenuItemObjectivesPrefab, new Vector3(0f, -100000f, 0f), Quaternion.identity)).gameObject;
		m_MenuItemMenu = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_MenuItemMenuPrefab, new Vector3(0f, -100000f, 0f), Quaternion.identity)).gameObject;
		m_ListMenu.AddItem(m_MenuItemObjectives);
		m_ListMenu.AddItem(m_MenuItemWeapons);
		m_ListMenu.AddItem(m_MenuItemFood);
		m_ListMenu.AddItem(m_MenuItemObjects);
		if (m_PlayerInfo.m_iStoryLevel >= 4)
		{
			m_MenuItemResearch = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_MenuItemResearchPrefab, new Vector3(0f, -100000f, 0f), Quaternion.identity)).gameObject;
			// The research entry's "Label" text is cached, presumably so research labels can be
			// refreshed later; the text itself is not set here.
			m_MenuItemResearchLabel = (SpriteText)m_MenuItemResearch.transform.Find("Label").GetComponent<SpriteText>();
			m_ListMenu.AddItem(m_MenuItemResearch);
		}
		if (m_PlayerInfo.m_iStoryLevel >= 3)
		{
			m_MenuItemData = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_MenuItemDataPrefab, new Vector3(0f, -100000f, 0f), Quaternion.identity)).gameObject;
			m_ListMenu.AddItem(m_MenuItemData);
		}
		m_ListMenu.AddItem(m_MenuItemOptions);
		m_ListMenu.AddItem(m_MenuItemMenu);
		// Restores the offset saved by UnloadMenuList. It is applied after every item has been
		// added.
		m_ListMenu.ScrollListTo(m_fMenuScroll);
	}

	/// <summary>
	/// Each Unload/Load pair of a list stores the scroll offset before clearing and reapplies it
	/// after refilling.
	/// </summary>
	public virtual void UnloadWeaponsList()
	{
		m_fWeaponsScroll = m_ListWeapons.ScrollPosition;
		m_ListWeapons.ClearList(true);
	}

	public virtual void LoadWeaponsList()
	{
		UpdateItemList(m_ListWeapons, "Weapon");
		m_ListWeapons.ScrollListTo(m_fWeaponsScroll);
	}

	public virtual void UnloadFoodList()
	{
		m_fFoodScroll = m_ListFood.ScrollPosition;
		m_ListFood.ClearList(true);
	}

	public virtual void LoadFoodList()
	{
		UpdateItemList(m_ListFood, "Food");
		m_ListFood.ScrollListTo(m_fFoodScroll);
	}

	public virtual void UnloadObjectsList()
	{
		m_fObjectsScroll = m_ListObjects.ScrollPosition;
		m_ListObjects.ClearList(true);
	}

	public virtual void LoadObjectsList()
	{
		UpdateItemList(m_ListObjects, "Object");
		m_ListObjects.ScrollListTo(m_fObjectsScroll);
	}

	/// <summary>
	/// Builds one row per entry in the player's item list that matches szItemType and has an item
	/// level above 0. Each name is looked up in m_AllItemsHash. The row's panel shows seen
	/// reactions over the total, where a reaction counts as seen when the key
	/// "itemName_reactionName" is marked seen. For example, an item with three reactions plus a
	/// named advanced reaction, two of them seen, shows "2/4".
	/// </summary>
	public virtual void UpdateItemList(UIScrollList scrollList, string szItemType)
	{
		int i = 0;
		int length = m_PlayerInfo.m_Items.length;
		while (i < length)
		{
			string szName = (string)m_PlayerInfo.m_Items[i];
			ZGItem item = m_AllItemsHash[szName] as ZGItem;
			string reactionKey = null;
			if (item.m_szType == szItemType && m_PlayerInfo.GetItemLevel(item.m_szName) > 0)
			{
				int seenReactions = 0;
				int j = 0;
				ZGReaction reaction;
				for (int reactionCount = item.m_Reactions.length; j < reactionCount; j++)
				{
					reaction = (ZGReaction)item.m_Reactions[j];
					reactionKey = item.m_szName + "_" + reaction.m_szName;
					if (m_PlayerInfo.HasSeenReaction(reactionKey))
					{
						seenReactions++;
					}
				}
				// The advanced reaction counts only when it exists and has a non-empty name. The
				// same test decides whether it is added to the total on the panel.
				if (item.m_AdvancedReaction != null && item.m_AdvancedReaction.m_szName != string.Empty)
				{
					reactionKey = item.m_szName + "_" + item.m_AdvancedReaction.m_szName;
					if (m_PlayerInfo.HasSeenReaction(reactionKey))
					{
						seenReactions++;
					}
				}
				// The row keeps the item itself as its Data, so a later selection can read the
				// item back from the row.
				UIListItemContainer listItem = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_ListItemPrefab, Vector3.zero, Quaternion.identity)).GetComponent(typeof(UIListItemContainer)) as UIListItemContainer;
				listItem.Data = item;
				SetupItemIcon(listItem.gameObject, item.m_szIcon);
				SetupItemPanel(listItem.gameObject, item.m_szActualName, seenReactions + "/" + (item.m_Reactions.length + ((item.m_AdvancedReaction != null && item.m_AdvancedReaction.m_szName != string.Empty) ? 1 : 0)));
				// A refill panel with the RP cost appears only when ammo is 0. The ammo count
				// appears for any item whose m_iMaxAmmo is not -1.
				if (item.m_iAmmo == 0)
				{
					SetupRefillPanel(listItem.gameObject, "Refill\n" + item.m_iRefillCost + " RP");
				}
				if (item.m_iMaxAmmo != -1)
				{
					SetupAmmoPanel(listItem.gameObject, "(" + item.m_iAmmo + ")");
				}
				scrollList.AddItem(listItem.gameObject);
			}
			i++;
		}
	}

	/// <summary>
	/// The cached research entries and their name labels are set to null along with the cleared
	/// list. These are the same fields that LoadResearchList fills in.
	/// </summary>
	public virtual void UnloadResearchList()
	{
		m_fResearchScroll = m_ListResearch.ScrollPosition;
		m_ListResearch.ClearList(true);
		m_MenuItemResearchItems = null;
		m_MenuItemResearchTechniques = null;
		m_MenuItemResearchSpecimen = null;
		m_MenuItemResearchTapes = null;
		m_MenuItemResearchNotes = null;
		m_MenuItemResearchItemsLabel = null;
		m_MenuItemResearchTechniquesLabel = null;
		m_MenuItemResearchSpecimenLabel = null;
		m_MenuItemResearchTapesLabel = null;
		m_MenuItemResearchNotesLabel = null;
	}

	/// <summary>
	/// Research entries unlock by story level. Specimen comes at 4, techniques at 5, tapes and
	/// notes together at 6, and items at 7. The list order is items, techniques, specimen, tapes,
	/// notes, whatever the unlock order. Each entry's "Name" text is cached so its label can be
	/// changed later.
	/// </summary>
	public virtual void LoadResearchList()
	{
		if (m_PlayerInfo.m_iStoryLevel >= 7)
		{
			m_MenuItemResearchItems = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_MenuItemResearchItemsPrefab, new Vector3(0f, -1000f, 0f), Quaternion.identity)).gameObject;
			m_MenuItemResearchItemsLabel = (SpriteText)m_MenuItemResearchItems.transform.Find("Name").GetComponent<SpriteText>();
			m_ListResearch.AddItem(m_MenuItemResearchItems);
		}
		if (m_PlayerInfo.m_iStoryLevel >= 5)
		{
			m_MenuItemResearchTechniques = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_MenuItemResearchTechniquesPrefab, new Vector3(0f, -1000f, 0f), Quaternion.identity)).gameObject;
			m_MenuItemResearchTechniquesLabel = (SpriteText)m_MenuItemResearchTechniques.transform.Find("Name").GetComponent<SpriteText>();
			m_ListResearch.AddItem(m_MenuItemResearchTechniques);
		}
		if (m_PlayerInfo.m_iStoryLevel >= 4)
		{
			m_MenuItemResearchSpecimen = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_MenuItemResearchSpecimenPrefab, new Vector3(0f, -1000f, 0f), Quaternion.identity)).gameObject;
			m_MenuItemResearchSpecimenLabel = (SpriteText)m_MenuItemResearchSpecimen.transform.Find("Name").GetComponent<SpriteText>();
			m_ListResearch.AddItem(m_MenuItemResearchSpecimen);
		}
		if (m_PlayerInfo.m_iStoryLevel >= 6)
		{
			m_MenuItemResearchTapes = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_MenuItemResearchTapesPrefab, new Vector3(0f, -1000f, 0f), Quaternion.identity)).gameObject;
			m_MenuItemResearchTapesLabel = (SpriteText)m_MenuItemResearchTapes.transform.Find("Name").GetComponent<SpriteText>();
			m_MenuItemResearchNotes = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_MenuItemResearchNotesPrefab, new Vector3(0f, -1000f, 0f), Quaternion.identity)).gameObject;
			m_MenuItemResearchNotesLabel = (SpriteText)m_MenuItemResearchNotes.transform.Find("Name").GetComponent<SpriteText>();
			m_ListResearch.AddItem(m_MenuItemResearchTapes);
			m_ListResearch.AddItem(m_MenuItemResearchNotes);
		}
		// The saved offset is applied once all unlocked entries are in the list.
		m_ListResearch.ScrollListTo(m_fResearchScroll);
	}

	/// <summary>
	/// The scroll offset is saved first, and the cached data entries are set to null because they
	/// belonged to the cleared list.
	/// </summary>
	public virtual void UnloadDataList()
	{
		m_fDataScroll = m_ListData.ScrollPosition;
		m_ListData.ClearList(true);
		m_MenuItemDataSpecimen = null;
		m_MenuItemDataLogs = null;
		m_MenuItemDataTapes = null;
		m_MenuItemDataNotes = null;
		m_MenuItemDataAchievements = null;
		m_MenuItemDataStats = null;
		m_MenuItemDataCredits = null;
	}
}
