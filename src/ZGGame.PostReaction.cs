/*
 * Wraps up a zombie reaction: it flashes, notifies the active item, hides the reaction object,
 * then takes one outcome in priority order (dead, incapacitated, results display finished,
 * otherwise the queued next section), and finally checks achievements and saves the player info.
 */
using UnityEngine;


public partial class ZGGame : DTMonoBehaviour
{
	public virtual void ContinuePostReaction()
	{
		AudioClip soundToPlay = null;
		
		//flash
		DoFlash();
		
		//tell item it's over
		m_ActiveItem.OnEndReaction(m_ActiveReaction);
		
		//disable reaction
		m_NewReaction.SetActiveRecursively(false);
		
		//zombie destroyed or incapacitated?
		if ( IsZombieDead() )
		{
			m_PlayerInfo.m_iSpecimensTerminated++;
			
			soundToPlay = LoadVoiceFromPrefab(m_AssetsDB.m_SelectNewZombieVoice);
			
			PlayVoice(soundToPlay);
			
			SetSection(Section_ReadyToSelectZombie);
			
			AddUpdateMessage ("Specimen terminated.", ColorVeryBad, m_AssetsDB.m_UpdateNegative);
		}
		else if ( IsZombieIncapacitated() )
		{
			// An incapacitated specimen counts toward the same terminated total as a dead one.
			m_PlayerInfo.m_iSpecimensTerminated++;
			
			soundToPlay = LoadVoiceFromPrefab(m_AssetsDB.m_IncapacitatedZombieVoice);
			
			PlayVoice(soundToPlay);
			
			SetSection(Section_ReadyToSelectZombie);
			
			AddUpdateMessage ("Specimen incapacitated.", ColorVeryBad, m_AssetsDB.m_UpdateNegative);
			
			PlayIdleAnimation();
		}
		else if ( m_PlayerInfo.m_bShowingResults &&
			      m_PlayerInfo.m_iReactionsShown >= NbReactionsToShow )
		{
			// Clearing the flag ends results mode, so later reactions skip this branch.
			m_PlayerInfo.m_bShowingResults = false;
			
			m_ShowingResults.gameObject.SetActiveRecursively(false);
			
			soundToPlay = LoadSoundFromPrefab(m_AssetsDB.m_PostShowingResultsVoice);
			
			PlayStoryDialog(soundToPlay, PostShowingResultsSubtitles);
			
			PlayIdleAnimation();
		}
		else
		{
			PlayIdleAnimation();
			
			// Only this branch uses the queued next section; the results branch leaves the section
			// unchanged.
			SetSection(m_iReactionNextSection);
		}
		
		// Runs after every branch, so an incremented terminated count is checked and saved.
		CheckReactionAchievements();
		
		CheckTerminationAchievements();
		
		SavePlayerInfo();
	}

}
