/*
 * Holds ZGGame's progress checks, one-time lab hint messages, list-item decoration and asset
 * loading. Asset bundles load in two phases: a Load method starts a WWW request, and the matching
 * End method, called once the request has finished, reads the bundle's mainAsset and instantiates
 * or stores it. The Unload methods destroy that instance and unload the bundle. The animation
 * bundle's text is kept in m_szAnimContainerData, and GetAnimFromData parses entries from it.
 * SetRoomMode keeps exactly one of the lab or selection room instantiated and caches its child
 * objects and start positions.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

public partial class ZGGame : DTMonoBehaviour
{
	/// <summary>
	/// Returns true for an empty list. Otherwise it returns false at the first kill type the player
	/// has not seen.
	/// </summary>
	public virtual bool AreAllKillTypesSeen()
	{
		for (int i = 0; i < AllKillTypes.length; i++)
		{
			if (!m_PlayerInfo.HasSeenKillType((string)AllKillTypes[i]))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Uses the same seen-kill-type check as AreAllKillTypesSeen, so jaw-break types are recorded
	/// in the player's kill-type record.
	/// </summary>
	public virtual bool AreAllBreakJawTypesSeen()
	{
		for (int i = 0; i < AllJawBreakTypes.length; i++)
		{
			if (!m_PlayerInfo.HasSeenKillType((string)AllJawBreakTypes[i]))
			{
				return false;
			}
		}
		return true;
	}

	public virtual float GetCompletion()
	{
		// Achievements count as ZGAchievement.Max - 1. For example, 100 actions, 20 reactions, 5
		// tapes, 5 notes and Max 11 give a total of 140.
		float total = m_iTotalActions + m_iTotalReactions + m_iTotalTapes + m_iTotalNotes + (ZGAchievement.Max - 1);
		// Actions and reactions are clamped to their totals, so 150 actions count as only 100.
		// Tapes, notes and achievements are added unclamped, which is why the final ratio is
		// capped at 1.
		float done = Mathf.Min(m_PlayerInfo.m_iTotalActions, m_iTotalActions) + Mathf.Min(m_PlayerInfo.m_SeenReactions.length, m_iTotalReactions) + m_PlayerInfo.m_iTotalTapes + m_PlayerInfo.m_iTotalNotes + m_PlayerInfo.GetNbCompletedAchievements();
		return Mathf.Min(done / total, 1);
	}

	public virtual void TryDisplayMaxRPMessage(int iCost)
	{
		// Unlike the other hint messages, this one does not check its seen flag. It shows whenever
		// no message box is open, the story level is at least 5 and the cost is too high.
		if (!m_MessageBox.active && m_PlayerInfo.m_iStoryLevel >= 5)
		{
			// The cap is MaxPoints scaled by the Max RP technique. For example, 100 scaled by 1.5
			// gives 150, so a cost of 151 triggers the message.
			int maxPoints = Mathf.RoundToInt(MaxPoints * GetTechniqueModifier(Technique_MaxRP));
			if (iCost > maxPoints)
			{
				ShowLabMessageBox("Maximum RP Exceeded", "You should research your Maximum RP technique.", string.Empty);
				m_PlayerInfo.m_bSeenMaxRPMessage = true;
				SavePlayerInfo();
			}
		}
	}

	public virtual void TryDisplayItemInfoMessage()
	{
		// Shown only once, after story level ItemResearchStoryLevel and more than 50 total
		// actions. Saving right away keeps the flag set across sessions.
		if (!m_MessageBox.active && !m_PlayerInfo.m_bSeenItemInfoMessage && m_PlayerInfo.m_iStoryLevel >= ItemResearchStoryLevel && m_PlayerInfo.m_iTotalActions > 50)
		{
			ShowLabMessageBox("Item Research", "Press and hold an item to access its information and research it.", string.Empty);
			m_PlayerInfo.m_bSeenItemInfoMessage = true;
			SavePlayerInfo();
		}
	}

	public virtual void TryDisplayCheckObjectivesMessage()
	{
		if (!m_MessageBox.active && !m_PlayerInfo.m_bSeenCheckObjectivesMessage)
		{
			ShowLabMessageBox("Know what to do", "Check your research objectives after each log.", string.Empty);
			m_PlayerInfo.m_bSeenCheckObjectivesMessage = true;
			SavePlayerInfo();
		}
	}

	/// <summary>
	/// A null array leaves the hat unchanged. Clips are appended to whatever the hat already holds.
	/// </summary>
	public virtual void InitRandomHatFromAudioClipArray(RandomHat randomHat, AudioClip[] audioClips)
	{
		if (audioClips != null)
		{
			for (int i = 0; i < audioClips.Length; i++)
			{
				randomHat.AddValue(audioClips[i]);
			}
		}
	}

	public virtual void InitRandomHatFromPrefabArray(RandomHat randomHat, Transform[] prefabs)
	{
		if (prefabs != null)
		{
			for (int i = 0; i < prefabs.Length; i++)
			{
				randomHat.AddValue(prefabs[i]);
			}
		}
	}

	public virtual void InitSequentialArrayFromAudioClipArray(SequentialArray array, AudioClip[] audioClips)
	{
		if (audioClips != null)
		{
			for (int i = 0; i < audioClips.Length; i++)
			{
				array.AddValue(audioClips[i]);
			}
		}
	}

	/// <summary>
	/// Names with no entry in m_ItemIconsHash get no icon.
	/// </summary>
	public virtual void SetupItemIcon(GameObject listItem, string szName)
	{
		if (m_ItemIconsHash.ContainsKey(szName))
		{
			// Placed one unit lower on z than the list item, the opposite side from the panels,
			// which sit at z + 1.
			Transform icon = (Transform)UnityEngine.Object.Instantiate((Transform)m_ItemIconsHash[szName], new Vector3(listItem.transform.position.x, listItem.transform.position.y, listItem.transform.position.z - 1), Quaternion.identity);
			icon.parent = listItem.transform;
		}
	}

	public virtual void SetupItemPanel(GameObject listItem, string szName, string szCost)
	{
		GameObject panel = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_ItemPanelPrefab, new Vector3(listItem.transform.position.x, listItem.transform.position.y, listItem.transform.position.z + 1), Quaternion.identity)).gameObject;
		SpriteText spriteText = GetSpriteText(panel, "Name");
		spriteText.Text = szName;
		// A name that fits on one line gets a leading newline, so every name spans two display
		// lines.
		if (spriteText.GetDisplayLineCount() == 1)
		{
			spriteText.Text = "\n" + szName;
		}
		GetSpriteText(panel, "Cost").Text = szCost;
		panel.transform.parent = listItem.transform;
	}

	public virtual void SetupItemSimplePanel(GameObject listItem, string szName)
	{
		GameObject panel = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_ItemSimplePanelPrefab, new Vector3(listItem.transform.position.x, listItem.transform.position.y, listItem.transform.position.z + 1), Quaternion.identity)).gameObject;
		SpriteText spriteText = GetSpriteText(panel, "Name");
		spriteText.Text = szName;
		if (spriteText.GetDisplayLineCount() == 1)
		{
			spriteText.Text = "\n" + szName;
		}
		panel.transform.parent = listItem.transform;
	}

	public virtual void SetupTechniqueLevelPanel(GameObject listItem, string szName)
	{
		GameObject panel = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_TechniqueLevelPanelPrefab, new Vector3(listItem.transform.position.x, listItem.transform.position.y, listItem.transform.position.z + 1), Quaternion.identity)).gameObject;
		SpriteText spriteText = GetSpriteText(panel, "Name");
		spriteText.Text = szName;
		panel.transform.parent = listItem.transform;
	}

	public virtual void SetupAmmoPanel(GameObject listItem, string szName)
	{
		GameObject panel = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_AmmoPanelPrefab, new Vector3(listItem.transform.position.x, listItem.transform.position.y, listItem.transform.position.z + 1), Quaternion.identity)).gameObject;
		SpriteText spriteText = GetSpriteText(panel, "Name");
		spriteText.Text = szName;
		panel.transform.parent = listItem.transform;
	}

	public virtual void SetupRefillPanel(GameObject listItem, string szName)
	{
		GameObject panel = ((Transform)UnityEngine.Object.Instantiate(m_AssetsDB.m_RefillPanelPrefab, new Vector3(listItem.transform.position.x, listItem.transform.position.y, listItem.transform.position.z + 1), Quaternion.identity)).gameObject;
		SpriteText spriteText = GetSpriteText(panel, "Name");
		spriteText.Text = szName;
		panel.transform.parent = listItem.transform;
	}

	/// <summary>
	/// Walks from the object up through its parents and returns the first UIListItemContainer
	/// found, or null if none of the ancestors has one.
	/// </summary>
	public virtual UIListItemContainer GetListItemContainer(IUIObject @object)
	{
		Transform parent = @object.transform;
		UIListItemContainer container = (UIListItemContainer)parent.GetComponent(typeof(UIListItemContainer));
		for (; container == null && parent != null; parent = parent.parent, container = parent != null ? (UIListItemContainer)parent.GetComponent(typeof(UIListItemContainer)) : null)
		{
		}
		return container;
	}

	/// <summary>
	/// Requires EndLoadItemAssets to have run. The parts are removed from the zombie before the
	/// list that names them is cleared, and materials are destroyed before their container.
	/// Unload(true) also unloads objects already loaded from the bundle.
	/// </summary>
	public virtual void UnloadItemAssets()
	{
		m_Zombie.RemoveParts(m_ItemAssets, true);
		m_ItemAssets.Clear();
		TryDestroyMaterialRecursively(m_ItemAssetsContainer.transform);
		UnityEngine.Object.Destroy(m_ItemAssetsContainer.gameObject);
		m_ItemAssetsContainer = null;
		m_ItemAssetsWWW.assetBundle.Unload(true);
		m_ItemAssetsWWW = null;
	}

	/// <summary>
	/// Keeps only one instantiated sound prefab; the previous instance is destroyed before a new
	/// one is created.
	/// </summary>
	public virtual AudioClip LoadSoundFromPrefab(Transform prefab)
	{
		if (m_SoundFromPrefab)
		{
			UnityEngine.Object.Destroy(m_SoundFromPrefab.gameObject);
			m_SoundFromPrefab = null;
		}
		m_SoundFromPrefab = (Transform)UnityEngine.Object.Instantiate(prefab);
		return m_SoundFromPrefab.audio.clip;
	}

	public virtual void LoadItemAssets(string szName)
	{
		// Only starts the download. For a name of "Axe" it requests m_szBundlePath +
		// "ItemAssetsAxe.unity3d". EndLoadItemAssets must be called after the request finishes.
		m_ItemAssetsWWW = new WWW(m_szBundlePath + "ItemAssets" + szName + ".unity3d");
	}

	public virtual void EndLoadItemAssets()
	{
		GameObject bundlePrefab = (GameObject)m_ItemAssetsWWW.assetBundle.mainAsset;
		m_ItemAssetsContainer = ((GameObject)UnityEngine.Object.Instantiate(bundlePrefab)).transform;
		Transform parts = m_ItemAssetsContainer.Find("Parts");
		// Every child of "Parts" is recorded in m_ItemAssets so UnloadItemAssets can later remove
		// the same parts from the zombie.
		foreach (Transform part in parts)
		{
			m_ItemAssets.Add(part);
		}
		m_Zombie.AddParts(parts);
	}

	public virtual void LoadAnimContainer(string szName)
	{
		// Requesting the current name again does nothing, so the loaded bundle is reused.
		if (szName != m_szAnimContainerName)
		{
			m_szAnimContainerName = szName;
			// The old bundle is unloaded only if EndLoadAnimContainer has set m_AnimContainer.
			if (m_AnimContainer)
			{
				m_AnimContainer = null;
				m_AnimContainerWWW.assetBundle.Unload(true);
				m_AnimContainerWWW = null;
			}
			m_AnimContainerWWW = new WWW(m_szBundlePath + "Anims" + szName + ".unity3d");
		}
	}

	public virtual void EndLoadAnimContainer()
	{
		// The text is copied into m_szAnimContainerData, which GetAnimFromData parses.
		m_AnimContainer = m_AnimContainerWWW.assetBundle.mainAsset as TextAsset;
		m_szAnimContainerData = m_AnimContainer.text;
	}

	public virtual void LoadSoundContainer(string szName)
	{
		m_SoundContainerWWW = new WWW(m_szBundlePath + "Sounds" + szName + ".unity3d");
	}

	public virtual void EndLoadSoundContainer()
	{
		// On a download error no container is instantiated and m_SoundContainer keeps its previous
		// value.
		if (m_SoundContainerWWW.error == null)
		{
			GameObject bundlePrefab = (GameObject)m_SoundContainerWWW.assetBundle.mainAsset;
			m_SoundContainer = ((GameObject)UnityEngine.Object.Instantiate(bundlePrefab)).transform;
		}
	}

	public virtual void UnloadSoundContainer()
	{
		// Does nothing unless a sound container was instantiated.
		if (m_SoundContainer)
		{
			UnityEngine.Object.Destroy(m_SoundContainer.gameObject);
			m_SoundContainer = null;
			m_SoundContainerWWW.assetBundle.Unload(true);
			m_SoundContainerWWW = null;
		}
	}

	/// <summary>
	/// Caches by prefab reference. The same prefab returns the existing instance's clip. This
	/// method and LoadVoiceArrayFromPrefab share m_VoicePrefab and m_LoadedVoicePrefab, so loading
	/// a different prefab in either one destroys the other's instance.
	/// </summary>
	public virtual AudioClip LoadVoiceFromPrefab(Transform prefab)
	{
		if (prefab != m_VoicePrefab)
		{
			m_VoicePrefab = prefab;
			if (m_LoadedVoicePrefab)
			{
				UnityEngine.Object.Destroy(m_LoadedVoicePrefab.gameObject);
			}
			m_LoadedVoicePrefab = UnityEngine.Object.Instantiate(prefab) as Transform;
		}
		return m_LoadedVoicePrefab.audio.clip;
	}

	public virtual AudioClip[] LoadVoiceArrayFromPrefab(Transform prefab)
	{
		if (prefab != m_VoicePrefab)
		{
			m_VoicePrefab = prefab;
			if (m_LoadedVoicePrefab)
			{
				UnityEngine.Object.Destroy(m_LoadedVoicePrefab.gameObject);
			}
			m_LoadedVoicePrefab = UnityEngine.Object.Instantiate(prefab) as Transform;
		}
		return (m_LoadedVoicePrefab.GetComponent(typeof(ZGSoundContainerGenericArray)) as ZGSoundContainerGenericArray).m_Sounds;
	}

	public virtual void SetRoomMode(bool bLab)
	{
		// Rebuilds only when the mode changes. The other room is destroyed and its cached
		// references are cleared.
		if (bLab != m_bRoomIsLab)
		{
			m_bRoomIsLab = bLab;
			if (m_bRoomIsLab)
			{
				if (m_SelectionRoom)
				{
					UnityEngine.Object.Destroy(m_SelectionRoom.gameObject);
					m_SelectionRoom = null;
					m_SelectionRoomBG = null;
					m_SelectionRoomFG = null;
					m_SelectionRoomZombies1 = null;
					m_SelectionRoomZombies2 = null;
				}
				m_LabRoom = UnityEngine.Object.Instantiate(m_LabRoomPrefab) as Transform;
				m_Room = m_LabRoom.Find("Room").gameObject;
				m_MenuBase = m_LabRoom.Find("Room/Base").gameObject;
				m_MenuUnderground1 = m_LabRoom.Find("Room/Underground1").gameObject;
				m_MenuUnderground2 = m_LabRoom.Find("Room/Underground2").gameObject;
				m_MenuUnderground2_2 = m_LabRoom.Find("Room/Underground2_2").gameObject;
				m_MenuUnderground3 = m_LabRoom.Find("Room/Underground3").gameObject;
				m_MenuUnderground4 = m_LabRoom.Find("Room/Underground4").gameObject;
				// The room's starting y position is stored in m_fScenePosY.
				m_fScenePosY = m_Room.transform.position.y;
			}
			else
			{
				if (m_LabRoom)
				{
					UnityEngine.Object.Destroy(m_LabRoom.gameObject);
					m_LabRoom = null;
					m_Room = null;
					m_MenuBase = null;
					m_MenuUnderground1 = null;
					m_MenuUnderground2 = null;
					m_MenuUnderground2_2 = null;
					m_MenuUnderground3 = null;
					m_MenuUnderground4 = null;
				}
				m_SelectionRoom = UnityEngine.Object.Instantiate(m_SelectionRoomPrefab) as Transform;
				m_SelectionRoomBG = m_SelectionRoom.Find("SelectionRoomBG").gameObject;
				m_SelectionRoomFG = m_SelectionRoom.Find("SelectionRoomFG").gameObject;
				m_SelectionRoomZombies1 = m_SelectionRoom.Find("SelectionRoomZombies1").gameObject;
				m_SelectionRoomZombies2 = m_SelectionRoom.Find("SelectionRoomZombies2").gameObject;
				// The starting x positions of the four layers are stored in the
				// m_fSelectionRoom...PosX fields.
				m_fSelectionRoomBGPosX = m_SelectionRoomBG.transform.position.x;
				m_fSelectionRoomFGPosX = m_SelectionRoomFG.transform.position.x;
				m_fSelectionRoomZombies1PosX = m_SelectionRoomZombies1.transform.position.x;
				m_fSelectionRoomZombies2PosX = m_SelectionRoomZombies2.transform.position.x;
			}
		}
	}

	/// <summary>
	/// Entries read as "[name][value][value]...[End]". The first value after the header is parsed
	/// as a float and the rest are kept as strings. For example, "[Walk][0.5][a][b][End]" yields
	/// 0.5, "a", "b". The shared m_AnimData instance is returned, so the next call clears it.
	/// </summary>
	public virtual Array GetAnimFromData(string szAnim)
	{
		m_AnimData.Clear();
		int start = m_szAnimContainerData.IndexOf("[" + szAnim + "]");
		// If the header is missing, start is -1 and the loop never runs. If no "[End]" follows,
		// end is -1, the loop is skipped and null is returned.
		int end = m_szAnimContainerData.IndexOf("[End]", start + 1);
		int token = 1;
		while (start != -1 && start < end)
		{
			token++;
			start = m_szAnimContainerData.IndexOf("[", start + 1);
			int close = m_szAnimContainerData.IndexOf("]", start + 1);
			// When the next bracket is the "[End]" marker itself, start equals end, so nothing is
			// added and the loop exits.
			if (start < end)
			{
				string value = m_szAnimContainerData.Substring(start + 1, close - start - 1);
				if (token == 2)
				{
					m_AnimData.Add(UnityBuiltins.parseFloat(value));
				}
				else
				{
					m_AnimData.Add(value);
				}
			}
		}
		// An entry with no values, or a header that was not found, returns null instead of an
		// empty array.
		if (m_AnimData.length > 0)
		{
			return m_AnimData;
		}
		return null;
	}

	public override void Main()
	{
	}
}
