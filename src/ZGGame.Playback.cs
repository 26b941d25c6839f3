/*
 * Drives much of the game's moment-to-moment presentation. It picks idle animations and mood
 * music, polls pending asset downloads, and runs research start and cancel, the screen flash,
 * voice and recorder playback, the two-stage zombie-selection slide with parallax backgrounds,
 * camera zoom and one-time stat announcements. Most methods share m_PlayerInfo, the voice, SFX and
 * music sound sources, and the current section. Loading follows a set order: StartLoadingMode
 * records what is pending, and UpdateLoadingMode runs the matching End* handlers once every needed
 * download is done. The zombie slide goes SlideZombieSelection, then
 * OnZombieSelectionHalfSlideDone, then loading, then EndLoadNextZombie, and ends with
 * OnZombieSelectionSlideDone.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class ZGGame : DTMonoBehaviour
{
	/// <summary>
	/// Picks the base animation name and plays it. When both legs have zero health, the legless
	/// idle wins over any mood. Otherwise a random idle is drawn from the pool for the specimen's
	/// mood.
	/// </summary>
	public virtual void PlayIdleAnimation()
	{
		if (m_PlayerInfo.m_LeftLegDamageInfo.m_iHealth == 0 && m_PlayerInfo.m_RightLegDamageInfo.m_iHealth == 0)
		{
			m_szBasicAnim = "legless_idle";
		}
		else
		{
			int specimenMood = GetSpecimenMood();
			// The forced aggressive idle is one-shot: the flag is cleared here, so only this call
			// is affected.
			if (m_bForceAgressiveIdle)
			{
				specimenMood = Mood_Agressive;
				m_bForceAgressiveIdle = false;
			}
			RandomHat randomHat = m_IdleAnimsNormal;
			if (specimenMood == Mood_Agressive)
			{
				randomHat = m_IdleAnimsAgressive;
			}
			else if (specimenMood == Mood_Passive)
			{
				randomHat = m_IdleAnimsPassive;
			}
			m_szBasicAnim = (randomHat.GetRandomValue() as string);
		}

		// If no data exists for the chosen name, m_szBasicAnim still holds it but no animation is
		// started.
		UnityScript.Lang.Array animData = GetAnimFromData(m_szBasicAnim);
		if (animData != null)
		{
			m_Zombie.PlayAnimFromData(m_szBasicAnim, animData);
		}
	}

	/// <summary>
	/// Only records the mode; callers start the downloads themselves, as
	/// OnZombieSelectionHalfSlideDone does with LoadZombie right after this call.
	/// </summary>
	public virtual void StartLoadingMode(int iMode)
	{
		m_iLoadingMode = iMode;
	}

	/// <summary>
	/// Polled check of the pending mode. Each mode waits until all of its requests are non-null and
	/// done. The mode is reset to LoadingMode_None before the End* handlers run, so the completion
	/// work happens once.
	/// </summary>
	public virtual void UpdateLoadingMode()
	{
		if (m_iLoadingMode == LoadingMode_PostReactionIdle)
		{
			if (m_AnimContainerWWW != null && m_AnimContainerWWW.isDone)
			{
				m_iLoadingMode = LoadingMode_None;
				EndLoadAnimContainer();
				ContinuePostReaction();
			}
		}
		else if (m_iLoadingMode == LoadingMode_Reaction)
		{
			// A reaction needs all three downloads (animations, item assets, sounds) before
			// ContinueReaction can run as a coroutine.
			if (m_AnimContainerWWW != null && m_AnimContainerWWW.isDone && m_ItemAssetsWWW != null && m_ItemAssetsWWW.isDone && m_SoundContainerWWW != null && m_SoundContainerWWW.isDone)
			{
				m_iLoadingMode = LoadingMode_None;
				EndLoadAnimContainer();
				EndLoadSoundContainer();
				EndLoadItemAssets();
				StartCoroutine_Auto(ContinueReaction());
			}
		}
		else if (m_iLoadingMode == LoadingMode_FirstZombie)
		{
			// The first zombie also needs the animation container, because PlayIdleAnimation looks
			// up animation data right after loading.
			if (m_ZombieWWW != null && m_ZombieWWW.isDone && m_ZombieVoiceWWW != null && m_ZombieVoiceWWW.isDone && m_AnimContainerWWW != null && m_AnimContainerWWW.isDone)
			{
				m_LoadingLabel.SetActiveRecursively(false);
				m_iLoadingMode = LoadingMode_None;
				EndLoadFirstZombie();
				EndLoadAnimContainer();
				PlayIdleAnimation();
			}
		}
		else if (m_iLoadingMode == LoadingMode_SelectionZombie)
		{
			// Selection and next-zombie loads wait only for the zombie and its voice.
			if (m_ZombieWWW != null && m_ZombieWWW.isDone && m_ZombieVoiceWWW != null && m_ZombieVoiceWWW.isDone)
			{
				m_LoadingLabel.SetActiveRecursively(false);
				m_iLoadingMode = LoadingMode_None;
				EndLoadSelectionZombie();
			}
		}
		else if (m_iLoadingMode == LoadingMode_NextZombie && m_ZombieWWW != null && m_ZombieWWW.isDone && m_ZombieVoiceWWW != null && m_ZombieVoiceWWW.isDone)
		{
			// Hands off to EndLoadNextZombie, which starts the second half of the selection slide.
			m_LoadingLabel.SetActiveRecursively(false);
			m_iLoadingMode = LoadingMode_None;
			EndLoadNextZombie();
		}
	}

	/// <summary>
	/// Silence is counted only while music is enabled and the music source is idle, and it keeps
	/// building on any screen. On entering a listed screen after the delay has passed, music starts
	/// at once.
	/// </summary>
	public virtual void UpdateMusic(float fDeltaTime)
	{
		if (!m_MusicSoundSource.isPlaying && m_PlayerInfo.m_bMusic)
		{
			m_fNoMusicTime += fDeltaTime;
			// Music restarts only on these screens, once nothing has played for the random delay.
			if (m_fNoMusicTime >= m_fNoMusicDelay && (m_iMode == Mode_Menu || m_iMode == Mode_SelectZombie || m_iSection == Section_GoToMenu || ((m_iSection == Section_Recorder && m_bPlayingNewTape) || ((m_iSection == Section_Note && m_bShowingNewNote) || (m_KillSequence.gameObject.active || m_PlayerInfo.m_bShowingResults)))))
			{
				int specimenMood = GetSpecimenMood();
				m_fNoMusicTime = 0;
				// New random delay between the two limits; with a min of 10, a max of 30 and
				// Random.value 0.25, it is 10 + 0.25 * 20 = 15 seconds.
				m_fNoMusicDelay = NoMusicDelayMin + UnityEngine.Random.value * (NoMusicDelayMax - NoMusicDelayMin);
				// StopMoodMusic destroys the music object kept from the previous PlayMoodMusic, so
				// only one instance remains.
				StopMoodMusic(0);
				PlayMoodMusic(specimenMood);
			}
		}
	}

	/// <summary>
	/// Does nothing when music is disabled; otherwise it records the mood and plays a random track
	/// from that mood's pool, falling back to the normal pool for other moods.
	/// </summary>
	public virtual void PlayMoodMusic(int iMood)
	{
		if (!m_PlayerInfo.m_bMusic)
		{
			return;
		}
		RandomHat randomHat = m_MusicsNormal;
		if (iMood == Mood_Agressive)
		{
			randomHat = m_MusicsAgressive;
		}
		else if (iMood == Mood_Passive)
		{
			randomHat = m_MusicsPassive;
		}
		m_iMusicMood = iMood;
		// The track is a prefab instance whose AudioSource clip is borrowed; the instance lives
		// until StopMoodMusic destroys it.
		m_LoadedMusic = (Transform)UnityEngine.Object.Instantiate(randomHat.GetRandomValue() as Transform);
		m_MusicSoundSource.clip = m_LoadedMusic.audio.clip;
		m_MusicSoundSource.Play();
	}

	/// <summary>
	/// Stops at once and marks the mood unset. With nothing loaded, the Unity object test is false
	/// and only the source is stopped.
	/// </summary>
	public virtual void StopMoodMusic(float fFade)
	{
		m_MusicSoundSource.Stop();
		m_MusicSoundSource.clip = null;
		m_iMusicMood = Mood_Unset;
		if (m_LoadedMusic)
		{
			UnityEngine.Object.Destroy(m_LoadedMusic.gameObject);
			m_LoadedMusic = null;
		}
	}

	/// <summary>
	/// Resets progress and the completion-voice flag for the new research, shows the in-progress
	/// section and saves. No points are changed here.
	/// </summary>
	public virtual void StartResearch(int iResearchType, string szResearchName)
	{
		m_PlayerInfo.m_iResearchType = iResearchType;
		m_PlayerInfo.m_szResearchName = szResearchName;
		m_PlayerInfo.m_fResearchPercentage = 0;
		m_PlayerInfo.m_bHeardResearchCompletedVoice = false;
		UpdateResearchLabels();
		SetSection(Section_ResearchInProgress);
		PlaySFXSound(m_AssetsDB.m_StartResearchSound);
		SavePlayerInfo();
	}

	/// <summary>
	/// An empty name means no research is running. Otherwise the research cost is refunded.
	/// </summary>
	public virtual void CancelResearch()
	{
		if (!(m_PlayerInfo.m_szResearchName == string.Empty))
		{
			PlayVoice(LoadVoiceFromPrefab(m_AssetsDB.m_CancelResearchVoice));
			// The refund uses whatever m_iResearchCost holds; StartResearch does not set it.
			m_PlayerInfo.m_iPoints = m_PlayerInfo.m_iPoints + m_PlayerInfo.m_iResearchCost;
			UpdatePointsDisplay();
			m_PlayerInfo.m_iResearchType = ResearchType_None;
			m_PlayerInfo.m_szResearchName = string.Empty;
			m_PlayerInfo.m_fResearchPercentage = 0;
			UpdateResearchLabels();
			SetSection(Section_Research);
			PlaySFXSound(m_AssetsDB.m_CancelResearchSound);
			SavePlayerInfo();
		}
	}

	/// <summary>
	/// TechniqueInfos is a flat list with five entries per technique; entry 2 of each group is an
	/// array of modifiers indexed by level. Technique 3 at level 2 reads TechniqueInfos[17][2].
	/// Level 0 or below returns 1.
	/// </summary>
	public virtual float GetTechniqueModifier(int iTechnique)
	{
		int iLevel = RuntimeServices.UnboxInt32(m_PlayerInfo.m_Techniques[iTechnique]);
		if (iLevel > 0)
		{
			return RuntimeServices.UnboxSingle((TechniqueInfos[iTechnique * 5 + 2] as UnityScript.Lang.Array)[iLevel]);
		}
		return 1f;
	}

	public virtual void SetStoryLevel(int iLevel)
	{
		m_PlayerInfo.m_iStoryLevel = iLevel;
	}

	public virtual void PlayNotEnoughPointsVoice()
	{
		// Voices play in order and wrap: with 3 voices, index 2 plays and the next index becomes
		// 0.
		AudioClip[] voices = LoadVoiceArrayFromPrefab(m_AssetsDB.m_AllNotEnoughPointsVoices);
		PlayVoice(voices[m_iNotEnoughPointsVoice]);
		m_iNotEnoughPointsVoice = (m_iNotEnoughPointsVoice + 1) % voices.Length;
	}

	public virtual void DoFlash()
	{
		// Full opacity with a speed of 2 per second clears in 0.5 seconds.
		DoFlash(1f, 0.5f);
	}

	public virtual void DoFlash(float fOpacity)
	{
		DoFlash(fOpacity, 1f);
	}

	/// <summary>
	/// Alpha drops by 1/fDuration per second, so a flash takes fOpacity * fDuration seconds to
	/// clear; opacity 0.5 with duration 1 clears in 0.5 seconds. A zero duration gives an infinite
	/// speed, which UpdateFlash clamps to 0 and hides on its next call.
	/// </summary>
	public virtual void DoFlash(float fOpacity, float fDuration)
	{
		m_Flash.SetActiveRecursively(true);
		Color color = m_Flash.renderer.material.color;
		color.a = fOpacity;
		m_Flash.renderer.material.color = color;
		m_fFlashSpeed = 1f / fDuration;
	}

	public virtual void HideFlash()
	{
		m_Flash.SetActiveRecursively(false);
	}

	public virtual void UpdateFlash(float fDeltaTime)
	{
		if (m_Flash.active)
		{
			// Clamping makes the alpha land on exactly 0, which the equality test below relies on
			// to hide the flash.
			float fAlpha = Mathf.Clamp(m_Flash.renderer.material.color.a - m_fFlashSpeed * fDeltaTime, 0, 1);
			Color color = m_Flash.renderer.material.color;
			color.a = fAlpha;
			m_Flash.renderer.material.color = color;
			if (m_Flash.renderer.material.color.a == 0f)
			{
				HideFlash();
			}
		}
	}

	/// <summary>
	/// Stores the tape's sound, text, mode and return section for the recorder section.
	/// m_bPlayingNewTape also lets UpdateMusic restart music there. Down mode is reset so
	/// UpdateRecorderAnimation compares against the raised position.
	/// </summary>
	public virtual void StartRecorder(AudioClip sound, string szTitle, int iMode, string szSubtitles, int iNextSection, bool bNewRecording)
	{
		m_RecorderSound = sound;
		m_szRecorderSubtitles = szSubtitles;
		m_iRecorderNextSection = iNextSection;
		m_szRecorderTitle = szTitle;
		m_iRecorderMode = iMode;
		m_bRecorderInDownMode = false;
		m_bPlayingNewTape = bNewRecording;
		SetSection(Section_Recorder);
	}

	public virtual void StopRecorder()
	{
		StopVoice();
		SetSubtitles(string.Empty);
	}

	/// <summary>
	/// The end coroutine is started by name so it can be stopped by name. It runs alongside the
	/// OnVoiceEnd timer that PlayVoice starts.
	/// </summary>
	public virtual void PlayStoryDialog(AudioClip sound, string szSubtitles)
	{
		m_StoryVoice = sound;
		StartCoroutine("OnStoryVoiceEnded");
		PlayVoice(m_StoryVoice);
		SetSubtitles(szSubtitles);
		SetSection(Section_StoryDialog);
	}

	/// <summary>
	/// Fires after the story clip's length. Only story levels 22 and 24 do more than clear
	/// subtitles.
	/// </summary>
	public virtual IEnumerator OnStoryVoiceEnded()
	{
		yield return new WaitForSeconds(m_StoryVoice.length);
		StopCoroutine("OnStoryVoiceEnded");
		SetSubtitles(string.Empty);
		m_StoryVoice = null;
		if (m_PlayerInfo.m_iStoryLevel == 22)
		{
			// At level 22, once enough reactions have been shown the story advances. Otherwise the
			// results panel opens with the counter reset and the menu is shown.
			if (m_PlayerInfo.m_iReactionsShown >= NbReactionsToShow)
			{
				GoToNextStoryLevel();
				yield break;
			}
			m_PlayerInfo.m_bShowingResults = true;
			m_PlayerInfo.m_iReactionsShown = 0;
			m_ShowingResults.gameObject.SetActiveRecursively(true);
			UpdateShownReactions();
			SetSection(Section_Menu);
		}
		else if (m_PlayerInfo.m_iStoryLevel == 24)
		{
			// At level 24 the first pass plays the kill sequence and sets the flag. A later pass
			// with the flag set moves to zombie selection and advances the story.
			if (m_bKillSequenceFinished)
			{
				SetSection(Section_ReadyToSelectZombie);
				GoToNextStoryLevel();
				yield break;
			}
			if (m_PlayerInfo.m_bSound)
			{
				// Playback starts at volume 0 and iTween raises it to 1, keeping pitch 1, over 3
				// seconds, so the breathing fades in.
				m_AssetsDB.m_HardBreathingSoundSource.Play();
				m_AssetsDB.m_HardBreathingSoundSource.volume = 0f;
				iTween.AudioTo(m_AssetsDB.m_HardBreathingSoundSource.gameObject, 1f, 1f, 3f);
			}
			m_KillSequence.gameObject.SetActiveRecursively(true);
			m_KillSequence.PlayAnim("killsequence");
			m_bKillSequenceFinished = true;
		}
	}

	public virtual void OnBackToMenu()
	{
		PlaySFXSound(m_AssetsDB.m_ButtonSound);
		SetSection(Section_Menu);
	}

	public virtual void OnBackToWeapons()
	{
		PlaySFXSound(m_AssetsDB.m_ButtonSound);
		SetSection(Section_Weapons);
	}

	public virtual void OnBackToResearch()
	{
		PlaySFXSound(m_AssetsDB.m_ButtonSound);
		SetSection(Section_Research);
	}

	public virtual void OnBackToData()
	{
		PlaySFXSound(m_AssetsDB.m_ButtonSound);
		SetSection(Section_Data);
	}

	/// <summary>
	/// The return section is whatever was stored when the details screen was opened; no button
	/// sound plays here.
	/// </summary>
	public virtual void OnItemDetailsBack()
	{
		SetSection(m_iItemDetailsNextSection);
	}

	public virtual void OnSpecimenDataBack()
	{
		SetSection(m_iSpecimenDataNextSection);
	}

	public virtual void PlayErrorSound()
	{
		m_SFXSoundSource.PlayOneShot(m_AssetsDB.m_ErrorSound);
	}

	public virtual void PlayInterfaceSound()
	{
		m_SFXSoundSource.PlayOneShot(m_AssetsDB.m_InterfaceSound);
	}

	public virtual void PlayPaperSound()
	{
		m_SFXSoundSource.PlayOneShot(m_PaperSounds.GetValue() as AudioClip);
	}

	public virtual void PlayWritingSound()
	{
		m_SFXSoundSource.PlayOneShot(m_WriteSounds.GetValue() as AudioClip);
	}

	/// <summary>
	/// Leaves the recorder for the section given to StartRecorder, after cancelling its completion
	/// coroutine and stopping the voice.
	/// </summary>
	public virtual void OnRecorderBack()
	{
		StopCoroutine("OnRecorderSoundCompleted");
		StopRecorder();
		PlaySFXSound(m_AssetsDB.m_RecorderSwitchSound);
		SetSection(m_iRecorderNextSection);
	}

	/// <summary>
	/// The previous end timer is cancelled first. Otherwise a replaced clip's timer could stop the
	/// new clip early.
	/// </summary>
	public virtual void PlayVoice(AudioClip voice)
	{
		StopCoroutine("OnVoiceEnd");
		m_VoicesSoundSource.clip = voice;
		m_VoicesSoundSource.Play();
		StartCoroutine("OnVoiceEnd");
	}

	public virtual void StopVoice()
	{
		OnVoiceEnded();
	}

	/// <summary>
	/// Waits the clip's full length, then clears the source. Clearing it lets
	/// TryTriggerStatsDialogs, which skips while a voice plays, run again.
	/// </summary>
	public virtual IEnumerator OnVoiceEnd()
	{
		yield return new WaitForSeconds(m_VoicesSoundSource.clip.length);
		OnVoiceEnded();
	}

	public virtual void OnVoiceEnded()
	{
		m_VoicesSoundSource.Stop();
		StopCoroutine("OnVoiceEnd");
		m_VoicesSoundSource.clip = null;
	}

	/// <summary>
	/// First half of the slide: the scroller eases in by half the scroll width in the slide
	/// direction over 0.5 seconds. The three buttons stay inert (their target script is cleared)
	/// and their labels fade out until OnZombieSelectionSlideDone. The shared params table is
	/// overwritten key by key on each slide.
	/// </summary>
	public virtual void SlideZombieSelection(int iDir)
	{
		m_iZombieSelectionSlideDir = iDir;
		m_ZombieSelectionScrollingParams["x"] = m_ZombieSelectionScrolling.transform.position.x + m_iZombieSelectionSlideDir * (ZombieSelectionScrollWidth / 2f);
		m_ZombieSelectionScrollingParams["time"] = 0.5f;
		m_ZombieSelectionScrollingParams["easetype"] = iTween.EaseType.easeInQuart;
		m_ZombieSelectionScrollingParams["oncomplete"] = "OnZombieSelectionHalfSlideDone";
		m_ZombieSelectionScrollingParams["oncompletetarget"] = gameObject;
		iTween.MoveTo(m_ZombieSelectionScrolling, m_ZombieSelectionScrollingParams);
		m_PreviousZombieButton.scriptWithMethodToInvoke = null;
		m_NextZombieButton.scriptWithMethodToInvoke = null;
		m_AcceptZombieButton.scriptWithMethodToInvoke = null;
		iTween.FadeTo(m_PreviousZombieButtonText.gameObject, 0, 0.25f);
		iTween.FadeTo(m_NextZombieButtonText.gameObject, 0, 0.25f);
		iTween.FadeTo(m_AcceptZombieButtonText.gameObject, 0, 0.25f);
	}

	public virtual void OnZombieSelectionHalfSlideDone()
	{
		if (m_iZombieSelectionSlideDir > 0)
		{
			// The index wraps both ways: with 4 zombies, going forward from 3 gives 0, and going
			// back from 0 gives -1, corrected to 3.
			m_PlayerInfo.m_iZombie = (m_PlayerInfo.m_iZombie + 1) % NbZombies;
		}
		else
		{
			m_PlayerInfo.m_iZombie = m_PlayerInfo.m_iZombie - 1;
			if (m_PlayerInfo.m_iZombie < 0)
			{
				m_PlayerInfo.m_iZombie = NbZombies - 1;
			}
		}
		m_LoadingLabel.SetActiveRecursively(true);
		StartLoadingMode(LoadingMode_NextZombie);
		LoadZombie(m_PlayerInfo.m_iZombie);
	}

	/// <summary>
	/// Second half: another half-width move, eased out. m_fZombiePosX and the container shift a
	/// full width in the slide direction. With width 200 and direction +1, the scroller ends 200
	/// further and m_fZombiePosX is 200 larger. The zombie ends where the old one started, having
	/// entered from the side it was leaving toward.
	/// </summary>
	public virtual void EndLoadNextZombie()
	{
		EndLoadZombie();
		m_ZombieSelectionScrollingParams["x"] = m_ZombieSelectionScrolling.transform.position.x + m_iZombieSelectionSlideDir * (ZombieSelectionScrollWidth / 2f);
		m_ZombieSelectionScrollingParams["time"] = 0.5f;
		m_ZombieSelectionScrollingParams["easetype"] = iTween.EaseType.easeOutQuart;
		m_ZombieSelectionScrollingParams["oncomplete"] = "OnZombieSelectionSlideDone";
		m_ZombieSelectionScrollingParams["oncompletetarget"] = gameObject;
		iTween.MoveTo(m_ZombieSelectionScrolling, m_ZombieSelectionScrollingParams);
		float fPosX = m_ZombieContainer.transform.position.x + ZombieSelectionScrollWidth * m_iZombieSelectionSlideDir;
		Vector3 position = m_ZombieContainer.transform.position;
		position.x = fPosX;
		m_ZombieContainer.transform.position = position;
		m_fZombiePosX += ZombieSelectionScrollWidth * m_iZombieSelectionSlideDir;
		PlayIdleAnimation();
	}

	/// <summary>
	/// Buttons become active again only here, after both halves of the slide and the zombie load
	/// have finished.
	/// </summary>
	public virtual void OnZombieSelectionSlideDone()
	{
		m_PreviousZombieButton.scriptWithMethodToInvoke = this;
		m_NextZombieButton.scriptWithMethodToInvoke = this;
		m_AcceptZombieButton.scriptWithMethodToInvoke = this;
		iTween.FadeTo(m_PreviousZombieButtonText.gameObject, 1, 0.25f);
		iTween.FadeTo(m_NextZombieButtonText.gameObject, 1, 0.25f);
		iTween.FadeTo(m_AcceptZombieButtonText.gameObject, 1, 0.25f);
	}

	/// <summary>
	/// Parallax for each selection-room layer. C# % keeps the sign of the scroll position, so
	/// negative remainders get one width added to land in [0, width). With width 100, a scroll of
	/// -30 gives 70 and a scroll of 130 gives 30, so each layer's offset repeats every width units.
	/// The zombie container is not wrapped; it follows the scroller exactly.
	/// </summary>
	public virtual void UpdateZombieSelectionSliding(float fDeltaTime)
	{
		float offset = m_ZombieSelectionScrolling.transform.position.x % SelectionRoomBGWidth;
		if (offset > SelectionRoomBGWidth)
		{
			offset -= SelectionRoomBGWidth;
		}
		else if (offset < 0f)
		{
			offset += SelectionRoomBGWidth;
		}
		Vector3 bgPosition = m_SelectionRoomBG.transform.position;
		bgPosition.x = m_fSelectionRoomBGPosX - offset;
		m_SelectionRoomBG.transform.position = bgPosition;

		offset = m_ZombieSelectionScrolling.transform.position.x % SelectionRoomFGWidth;
		if (offset > SelectionRoomFGWidth)
		{
			offset -= SelectionRoomFGWidth;
		}
		else if (offset < 0f)
		{
			offset += SelectionRoomFGWidth;
		}
		Vector3 fgPosition = m_SelectionRoomFG.transform.position;
		fgPosition.x = m_fSelectionRoomFGPosX - offset;
		m_SelectionRoomFG.transform.position = fgPosition;

		offset = m_ZombieSelectionScrolling.transform.position.x % SelectionRoomZombies1Width;
		if (offset > SelectionRoomZombies1Width)
		{
			offset -= SelectionRoomZombies1Width;
		}
		else if (offset < 0f)
		{
			offset += SelectionRoomZombies1Width;
		}
		Vector3 zombies1Position = m_SelectionRoomZombies1.transform.position;
		zombies1Position.x = m_fSelectionRoomZombies1PosX - offset;
		m_SelectionRoomZombies1.transform.position = zombies1Position;

		offset = m_ZombieSelectionScrolling.transform.position.x % SelectionRoomZombies2Width;
		if (offset > SelectionRoomZombies2Width)
		{
			offset -= SelectionRoomZombies2Width;
		}
		else if (offset < 0f)
		{
			offset += SelectionRoomZombies2Width;
		}
		Vector3 zombies2Position = m_SelectionRoomZombies2.transform.position;
		zombies2Position.x = m_fSelectionRoomZombies2PosX - offset;
		m_SelectionRoomZombies2.transform.position = zombies2Position;

		Vector3 zombiePosition = m_ZombieContainer.transform.position;
		zombiePosition.x = m_fZombiePosX - m_ZombieSelectionScrolling.transform.position.x;
		m_ZombieContainer.transform.position = zombiePosition;
	}

	/// <summary>
	/// Orthographic size is 100 / fZoom, so zoom 2 gives size 50 and twice the magnification. The
	/// target point is scaled by m_fZoomFactor to get the camera position.
	/// </summary>
	public virtual void SetZoom(float fX, float fY, float fZoom)
	{
		m_Camera.orthographicSize = 100f * (1f / fZoom);
		Vector3 position = m_Camera.transform.position;
		position.x = fX * m_fZoomFactor;
		m_Camera.transform.position = position;
		position = m_Camera.transform.position;
		position.y = fY * m_fZoomFactor;
		m_Camera.transform.position = position;
	}

	public virtual void ResetZoom()
	{
		SetZoom(0f, 0f, 1f);
	}

	/// <summary>
	/// Level 1 uses the first cost and any other level, 0 included, the second. Either is divided
	/// by 5 and truncated, so 123 becomes 24.
	/// </summary>
	public virtual int GetItemResearchCost(ZGItem item)
	{
		int itemLevel = m_PlayerInfo.GetItemLevel(item.m_szName);
		return (itemLevel != 1) ? (int)(item.m_iResearchCost2 / 5f) : (int)(item.m_iResearchCost1 / 5f);
	}

	/// <summary>
	/// Runs only while the recorder is shown. The summed spectrum is divided by 512, scaled by 75
	/// and capped at 1: a sum of 2 gives about 0.29, used as the spectrum bar's height fraction,
	/// with half of that as the light's alpha.
	/// </summary>
	public virtual void UpdateRecorderAnimation()
	{
		if (!m_Recorder.active)
		{
			return;
		}
		float level = 0f;
		m_VoicesSoundSource.GetSpectrumData(AudioBytes, 0, FFTWindow.Rectangular);
		for (int i = 0; i < 2048; i++)
		{
			level += AudioBytes[i];
		}
		level /= 512f;
		level = Mathf.Min(Mathf.Abs(level) * 75f, 1f);
		Vector3 localScale = m_RecorderDataSpectrum.transform.localScale;
		localScale.y = m_fRecorderDataSpectrumScale * level;
		m_RecorderDataSpectrum.transform.localScale = localScale;
		m_RecorderDataLight.renderer.material.color = new Color(1f, 1f, 1f, level * 0.5f);
		// Light switching and raising or lowering happen only in record mode.
		if (m_iRecorderMode != RecorderMode_Record)
		{
			return;
		}
		bool bRecordMode = IsRecorderRecordModeActive();
		// The switch sound plays only when the wanted state differs from the lights' current
		// state.
		if (bRecordMode != m_RecorderRecordLight.active)
		{
			PlaySFXSound(m_AssetsDB.m_RecorderSwitchSound);
			m_RecorderRecordLight.active = bRecordMode;
			m_RecorderPlayLight.active = !bRecordMode;
		}
		bool bDownMode = IsRecorderInDownMode();
		if (bDownMode == m_bRecorderInDownMode)
		{
			return;
		}
		m_bRecorderInDownMode = bDownMode;
		if (m_bRecorderInDownMode)
		{
			// Lowering takes 0.5 seconds and raising 0.75 seconds. Each move runs only when the
			// down state changes.
			iTween.MoveTo(m_Recorder, new Vector3(m_Recorder.transform.position.x, RecorderDownPosY, m_Recorder.transform.position.z), 0.5f);
		}
		else
		{
			iTween.MoveTo(m_Recorder, new Vector3(m_Recorder.transform.position.x, RecorderPosY, m_Recorder.transform.position.z), 0.75f);
		}
	}

	public virtual bool IsRecorderRecordModeActive()
	{
		// False only at story level 10 while the voice is strictly between 21.5 and 70 seconds; at
		// 30 seconds the play light shows instead.
		return !(m_PlayerInfo.m_iStoryLevel == 10 && !(m_VoicesSoundSource.time <= 21.5f) && !(m_VoicesSoundSource.time >= 70f));
	}

	public virtual bool IsRecorderInDownMode()
	{
		// True only at story level 6 while the voice is strictly between 11.5 and 35.8 seconds.
		return m_PlayerInfo.m_iStoryLevel == 6 && !(m_VoicesSoundSource.time <= 11.5f) && !(m_VoicesSoundSource.time >= 35.8f);
	}

	/// <summary>
	/// An empty item list returns true; any item at level 0 or below returns false.
	/// </summary>
	public virtual bool AreAllItemsUnlocked()
	{
		for (int i = 0; i < m_AllItems.length; i++)
		{
			ZGItem item = m_AllItems[i] as ZGItem;
			if (m_PlayerInfo.GetItemLevel(item.m_szName) <= 0)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Every technique index below Technique_Max must be at MaxTechniqueLevel or above.
	/// </summary>
	public virtual bool AreAllTechniquesUnlocked()
	{
		for (int i = 0; i < Technique_Max; i++)
		{
			if (RuntimeServices.UnboxInt32(m_PlayerInfo.m_Techniques[i]) < MaxTechniqueLevel)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Announces at most one stat threshold per call, in this fixed order, and not while a voice
	/// plays. Each threshold's flag makes it one-time. With hunger at 100 and neither starvation
	/// flag set, the half-starved line plays first, and the fully starved one plays on a later call
	/// after the voice ends.
	/// </summary>
	public virtual void TryTriggerStatsDialogs()
	{
		if (m_VoicesSoundSource.isPlaying)
		{
			return;
		}
		bool bAnnounced = false;
		if (!m_PlayerInfo.m_bHeardHalfStarvationVoice && !(m_PlayerInfo.m_fHunger < 75f))
		{
			AudioClip voice = LoadVoiceFromPrefab(m_AssetsDB.m_HalfStarvationVoice);
			PlayVoice(voice);
			AddUpdateMessage("The specimen is half starved.", ColorBad, m_AssetsDB.m_UpdatePositive);
			m_PlayerInfo.m_bHeardHalfStarvationVoice = true;
			bAnnounced = true;
		}
		else if (!m_PlayerInfo.m_bHeardFullStarvationVoice && !(m_PlayerInfo.m_fHunger < 100f))
		{
			PlayVoice(LoadVoiceFromPrefab(m_AssetsDB.m_FullStarvationVoice));
			AddUpdateMessage("The specimen is fully starved.", ColorVeryBad, m_AssetsDB.m_UpdatePositive);
			m_PlayerInfo.m_bHeardFullStarvationVoice = true;
			bAnnounced = true;
		}
		else if (!m_PlayerInfo.m_bHeardHalfOverFeedingVoice && !(m_PlayerInfo.m_fHunger > 25f))
		{
			PlayVoice(LoadVoiceFromPrefab(m_AssetsDB.m_HalfOverFeedingVoice));
			AddUpdateMessage("The specimen is half overfed.", ColorGood, m_AssetsDB.m_UpdatePositive);
			m_PlayerInfo.m_bHeardHalfOverFeedingVoice = true;
			bAnnounced = true;
		}
		else if (!m_PlayerInfo.m_bHeardFullOverFeedingVoice && !(m_PlayerInfo.m_fHunger > 0f))
		{
			PlayVoice(LoadVoiceFromPrefab(m_AssetsDB.m_FullOverFeedingVoice));
			AddUpdateMessage("The specimen is fully overfed.", ColorVeryGood, m_AssetsDB.m_UpdatePositive);
			m_PlayerInfo.m_bHeardFullOverFeedingVoice = true;
			bAnnounced = true;
		}
		else if (!m_PlayerInfo.m_bHeardHalfHumanityVoice && !(m_PlayerInfo.m_fHumanity < 50f))
		{
			PlayVoice(LoadVoiceFromPrefab(m_AssetsDB.m_HalfHumanityVoice));
			AddUpdateMessage("The specimen has half \"humanity\".", ColorGood, m_AssetsDB.m_UpdatePositive);
			m_PlayerInfo.m_bHeardHalfHumanityVoice = true;
			bAnnounced = true;
		}
		else if (!m_PlayerInfo.m_bHeardFullHumanityVoice && !(m_PlayerInfo.m_fHumanity < 100f))
		{
			PlayVoice(LoadVoiceFromPrefab(m_AssetsDB.m_FullHumanityVoice));
			AddUpdateMessage("The specimen has full \"humanity\".", ColorVeryGood, m_AssetsDB.m_UpdatePositive);
			m_PlayerInfo.m_bHeardFullHumanityVoice = true;
			bAnnounced = true;
		}
		else if (!m_PlayerInfo.m_bHeardHalfAgressiveVoice && !(m_PlayerInfo.m_fMood > 25f))
		{
			PlayVoice(LoadVoiceFromPrefab(m_AssetsDB.m_HalfAgressiveVoice));
			AddUpdateMessage("The specimen is half aggressive.", ColorBad, m_AssetsDB.m_UpdatePositive);
			m_PlayerInfo.m_bHeardHalfAgressiveVoice = true;
			bAnnounced = true;
		}
		else if (!m_PlayerInfo.m_bHeardFullAgressiveVoice && !(m_PlayerInfo.m_fMood > 0f))
		{
			PlayVoice(LoadVoiceFromPrefab(m_AssetsDB.m_FullAgressiveVoice));
			AddUpdateMessage("The specimen is fully aggressive.", ColorVeryBad, m_AssetsDB.m_UpdatePositive);
			m_PlayerInfo.m_bHeardFullAgressiveVoice = true;
			bAnnounced = true;
		}
		else if (!m_PlayerInfo.m_bHeardHalfPassiveVoice && !(m_PlayerInfo.m_fMood < 75f))
		{
			PlayVoice(LoadVoiceFromPrefab(m_AssetsDB.m_HalfPassiveVoice));
			AddUpdateMessage("The specimen is half passive.", ColorGood, m_AssetsDB.m_UpdatePositive);
			m_PlayerInfo.m_bHeardHalfPassiveVoice = true;
			bAnnounced = true;
		}
		else if (!m_PlayerInfo.m_bHeardFullPassiveVoice && !(m_PlayerInfo.m_fMood < 100f))
		{
			PlayVoice(LoadVoiceFromPrefab(m_AssetsDB.m_FullPassiveVoice));
			AddUpdateMessage("The specimen is fully passive.", ColorVeryGood, m_AssetsDB.m_UpdatePositive);
			m_PlayerInfo.m_bHeardFullPassiveVoice = true;
			bAnnounced = true;
		}
		// Saving only after an announcement stores the new heard flag.
		if (bAnnounced)
		{
			SavePlayerInfo();
		}
	}

	/// <summary>
	/// Stores where OnSpecimenDataBack will return to.
	/// </summary>
	public virtual void GotoSpecimenData(int iNextSection)
	{
		m_iSpecimenDataNextSection = iNextSection;
		SetSection(Section_DataSpecimen);
	}
}
