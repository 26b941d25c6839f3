public partial class ZGGame : DTMonoBehaviour
{
	internal sealed partial class _Step5 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal sealed partial class _GetEnumerator15 : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Boo generator state machine: the first call waits for the recorder sound to finish,
			/// the second clears subtitles and returns to the recorder, and state 1 marks it as
			/// finished.
			/// </summary>
			public override bool MoveNext()
			{
				switch ( _state )
				{
				case 1:
					return false;
				case 2:
					bl.SetSubtitles( string.Empty );
					bl.OnRecorderBack();
					YieldDefault( 1 );
					return false;
				default:
					// The wait is the recorder clip's length, so the callback lines up with the
					// end of playback. A null m_RecorderSound would throw here.
					return Yield( 2, new UnityEngine.WaitForSeconds( bl.m_RecorderSound.length ) );
				}
			}
		}
	}
	[System.Serializable]
	internal sealed class _Step13 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal ZGGame _self;
		[System.Serializable]
		internal sealed class _GetEnumerator26 : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
		{
			internal ZGGame _self;
			public _GetEnumerator26( ZGGame self_ )
			{
				_self = self_;
			}
			public override bool MoveNext()
			{
				// State 1 means done. State 2 runs once after the short delay. Any other state
				// schedules that delay.
				switch ( _state )
				{
				case 1:
					return false;
				case 2:
					// Item and sound assets are unloaded before the idle animation container is
					// loaded, so the two sets are never held together.
					_self.UnloadItemAssets();
					_self.UnloadSoundContainer();
					_self.StartLoadingMode( ZGGame.LoadingMode_PostReactionIdle );
					_self.LoadAnimContainer( "Idle" );
					YieldDefault( 1 );
					return false;
				default:
					// A fixed 0.2 second pause comes before the unload and reload.
					return Yield( 2, new UnityEngine.WaitForSeconds( 0.2f ) );
				}
			}
		}
		public _Step13( ZGGame self_ )
		{
			_self = self_;
		}
		public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new ZGGame._Step13._GetEnumerator26(_self);
		}
	}
	[System.Serializable]
	internal sealed class _Step22 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal ZGGame _self;
		[System.Serializable]
		internal sealed class _GetEnumerator30 : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
		{
			internal ZGGame _self;
			public _GetEnumerator30( ZGGame self_ )
			{
				_self = self_;
			}
			public override bool MoveNext()
			{
				switch ( _state )
				{
				case 1:
					return false;
				case 2:
					// The pending end-of-voice coroutine is stopped by name, so its handler won't
					// also run once this step has handled the voice ending.
					_self.StopCoroutine( "OnStoryVoiceEnded" );
					_self.SetSubtitles( string.Empty );
					// m_StoryVoice is cleared only after its length was used to size the wait.
					// Running this step again without setting a new voice would throw on the null.
					_self.m_StoryVoice = null;
					if ( _self.m_PlayerInfo.m_iStoryLevel == 22 )
					{
						// At level 22 the story moves on only after enough reactions have been
						// shown. Otherwise the counter resets and the results menu opens.
						if ( _self.m_PlayerInfo.m_iReactionsShown >= ZGGame.NbReactionsToShow )
						{
							_self.GoToNextStoryLevel();
						}
						else
						{
							_self.m_PlayerInfo.m_bShowingResults = true;
							_self.m_PlayerInfo.m_iReactionsShown = 0;
							_self.m_ShowingResults.gameObject.SetActiveRecursively( true );
							_self.UpdateShownReactions();
							_self.SetSection( ZGGame.Section_Menu );
						}
					}
					else
					{
						if ( _self.m_PlayerInfo.m_iStoryLevel == 24 )
						{
							// At level 24 the first pass starts the kill sequence and sets the
							// flag. Only a later pass with the flag set moves the story on.
							if ( _self.m_bKillSequenceFinished )
							{
								_self.SetSection( ZGGame.Section_ReadyToSelectZombie );
								_self.GoToNextStoryLevel();
							}
							else
							{
								if ( _self.m_PlayerInfo.m_bSound )
								{
									_self.m_AssetsDB.m_HardBreathingSoundSource.Play();
									// The breathing sound starts at zero volume and iTween raises
									// it to 1, so it fades in instead of starting loud.
									_self.m_AssetsDB.m_HardBreathingSoundSource.volume = (float)0;
									iTween.AudioTo( _self.m_AssetsDB.m_HardBreathingSoundSource.gameObject, (float)1, (float)1, (float)3 );
								}
								_self.m_KillSequence.gameObject.SetActiveRecursively( true );
								_self.m_KillSequence.PlayAnim( "killsequence" );
								_self.m_bKillSequenceFinished = true;
							}
						}
					}
					YieldDefault( 1 );
					return false;
				default:
					return Yield( 2, new UnityEngine.WaitForSeconds( _self.m_StoryVoice.length ) );
				}
			}
		}
		public _Step22( ZGGame self_ )
		{
			_self = self_;
		}
		public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new ZGGame._Step22._GetEnumerator30(_self);
		}
	}
	[System.Serializable]
	internal sealed class _Step23 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal ZGGame _self;
		[System.Serializable]
		internal sealed class _GetEnumerator31 : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
		{
			internal ZGGame _self;
			public _GetEnumerator31( ZGGame self_ )
			{
				_self = self_;
			}
			public override bool MoveNext()
			{
				switch ( _state )
				{
				case 1:
					return false;
				case 2:
					_self.OnVoiceEnded();
					YieldDefault( 1 );
					return false;
				default:
					// The wait uses whatever clip is on the voices source when the step starts. A
					// clip swapped in later won't change the delay.
					return Yield( 2, new UnityEngine.WaitForSeconds( _self.m_VoicesSoundSource.clip.length ) );
				}
			}
		}
		public _Step23( ZGGame self_ )
		{
			_self = self_;
		}
		public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new ZGGame._Step23._GetEnumerator31(_self);
		}
	}
}
