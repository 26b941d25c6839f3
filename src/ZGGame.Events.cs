/*
 * Turns named events into game reactions. A long if/else chain compares the event's name with
 * fixed strings and runs the matching step: ending or restarting animations, fading or stopping
 * audio, playing clips, or editing the player's damage state. Flash animation events are unwrapped
 * first, so the name written into the animation is the one that gets matched. Many branches read
 * clips through a component on m_SoundContainer whose type belongs to one item, so they depend on
 * that item's container being loaded before the animation fires the event. Several sound sources
 * are started by one event and stopped by a matching one.
 */
using UnityEngine;

public partial class ZGGame : DTMonoBehaviour
{
	/// <summary>
	/// Matching uses C# string equality, which is exact and case-sensitive, and the first branch
	/// whose name equals EventName is the only one that runs. A name that matches no branch falls
	/// through and does nothing. The names are fixed strings that the firing animations must spell
	/// the same way, so renaming a branch means renaming the event where it is fired too.
	/// </summary>
	public override void OnEvent(DTEvent @event) {
		
		// Holds the generic event name for ordinary events; it is overwritten on the next line for
		// animation events.
		string EventName = @event.GetName();
		// Animation events all arrive under the one DTFlashAnimator.Event_AnimEvent name, so the
		// specific type string is read from the event itself. This assumes any event with that
		// name is a DTFlashAnimationEvent, since the as cast yields null for any other type and
		// GetEventType would then be called on null.
		if(EventName == DTFlashAnimator.Event_AnimEvent) EventName = (@event as DTFlashAnimationEvent).GetEventType();
		
		// Each time an idle animation reports its end, PlayIdleAnimation is called again, so the
		// idle continues for as long as the animations keep sending this event.
		if(EventName == "IdleAnimEnded") {
			
			// Idle anim ended.
			PlayIdleAnimation();
			
		} else if(EventName == "ReactionAnimEnded") {
			
			// Done with the reaction... go back to the idle anim.
			ResetZoom();
			
			// Show the player.
			m_Flash.SetActiveRecursively(true);
			
			// Fade in from wherever we are...
			Color NewColor = m_Flash.renderer.material.color;
			// Color is a struct and reading material.color returns a copy, so the alpha is changed
			// on the local copy and the whole value is written back. Setting NewColor.a without
			// the assignment below would leave the material unchanged. Alpha 1 makes the flash
			// object fully opaque again, whatever fade it was left in.
			NewColor.a = 1;
			m_Flash.renderer.material.color = NewColor;
			
			DoFlash(1,-1);
			
			// Unload item assets.
			UnloadItemAssets();
			// Item assets and the sound container are released once the reaction has finished. Any
			// later event that reads an item component from m_SoundContainer therefore needs a new
			// container to be loaded first.
			UnloadSoundContainer();
			
			// The loading mode is set first and the idle anim container is requested second. Keep
			// this order so the mode is already in place when LoadAnimContainer runs.
			StartLoadingMode(LoadingMode_PostReactionIdle);
			LoadAnimContainer("Idle");
			
		} else if(EventName == "DeathAnimEnded") {
			
			// Only the zombie's animation is stopped here; this branch changes no other state.
			m_Zombie.StopAnim();
			
		} else if(EventName == "DoWeaponImpact") {
			
			// A Unity object converts to false when it is null or has been destroyed, so the
			// impact is skipped when no weapon is active. m_iActiveWeaponTarget is passed as
			// stored and is not changed here.
			if(m_ActiveWeapon) m_ActiveWeapon.DoWeaponImpact(m_iActiveWeaponTarget);
			
		} else if(EventName == "WoodArmEnded") {
			
			// Wood arm thing done...
			m_WoodArm.StopAnim();
			// The wood arm's animation is stopped before its object is deactivated, and
			// SetActiveRecursively hides the object together with all its children.
			m_WoodArm.gameObject.SetActiveRecursively(false);
			
		} else if(EventName == "KillSequenceFading") {
			
			// Fade the sound...
			m_TweenParams.Clear();
			// m_TweenParams is one shared table that is reused for each tween, so it is cleared
			// first. Otherwise keys left over from an earlier tween would be passed to this one as
			// well.
			m_TweenParams["time"] = 1;
			m_TweenParams["volume"] = 0;
			m_TweenParams["oncomplete"] = "OnHardBreathingFaded";
			m_TweenParams["oncompletetarget"] = gameObject;
			// iTween.AudioTo takes the hard-breathing source's volume to 0 over 1 second. It then
			// sends OnHardBreathingFaded to this game object because oncompletetarget points here;
			// without that key, iTween would send the message to the tweened object instead.
			iTween.AudioTo(m_AssetsDB.m_HardBreathingSoundSource.gameObject,m_TweenParams);
			
		} else if(EventName == "KillSequenceEnded") {
			
			// The kill sequence is stopped and its object hidden before the snoring line starts.
			m_KillSequence.StopAnim();
			m_KillSequence.gameObject.SetActiveRecursively(false);
			
			// Snoring.
			AudioClip SnoringClip = LoadSoundFromPrefab(m_AssetsDB.m_PostKillSequenceVoice);
			// The post-kill voice clip is loaded from its prefab only at this point and is handed
			// to PlayStoryDialog along with PostKillSequenceSubtitles.
			PlayStoryDialog(SnoringClip,PostKillSequenceSubtitles);
			
		} else if(EventName == "PlayThrowSound") {
			
			// From here on most branches play a single clip. Clips shared by every item come
			// straight from m_AssetsDB, while item-specific clips are read from a component on
			// m_SoundContainer.
			PlaySFXSound(m_AssetsDB.m_ThrowSound);
			
		} else if(EventName == "PlaySwingSound") {
			
			PlaySFXSound(m_AssetsDB.m_SwingSound);
			
		} else if(EventName == "PlayPistolSound") {
			
			PlaySFXSound(m_AssetsDB.m_PistolSound);
			
		} else if(EventName == "PlayPistolFallSound") {
			
			PlaySFXSound(m_AssetsDB.m_PistolFallSound);
			
		} else if(EventName == "PlayPistolGrabSound") {
			
			PlaySFXSound(m_AssetsDB.m_PistolGrabSound);
			
		} else if(EventName == "PlayPistolCockSound") {
			
			PlaySFXSound(m_AssetsDB.m_PistolCockSound);
			
		} else if(EventName == "PlayPistolEmptySound") {
			
			PlaySFXSound(m_AssetsDB.m_PistolEmptySound);
			
		} else if(EventName == "PlayStickBreakSound") {
			
			// The component is looked up with GetComponent on every event rather than cached. The
			// branch works only when the loaded container carries a ZGSoundContainerKebab
			// component, so the animation that fires this event needs the kebab container loaded.
			PlaySFXSound(((ZGSoundContainerKebab)m_SoundContainer.GetComponent(typeof(ZGSoundContainerKebab))).m_StickBreakSound);
			
		} else if(EventName == "PlayStickFallSound") {
			
			PlaySFXSound(m_AssetsDB.m_StickFallSound);
			
		} else if(EventName == "PlayBigStickFallSound") {
			
			// Stick-object sounds read from the ZGSoundContainerStickObject component, following
			// the same rule: an event fired by one item's animation expects that item's container.
			PlaySFXSound(((ZGSoundContainerStickObject)m_SoundContainer.GetComponent(typeof(ZGSoundContainerStickObject))).m_BigStickFallSound);
			
		} else if(EventName == "PlayBigStickBreakSound") {
			
			PlaySFXSound(((ZGSoundContainerStickObject)m_SoundContainer.GetComponent(typeof(ZGSoundContainerStickObject))).m_BigStickBreakSound);
			
		} else if(EventName == "PlayBigStickChainHitSound") {
			
			PlaySFXSound(((ZGSoundContainerStickObject)m_SoundContainer.GetComponent(typeof(ZGSoundContainerStickObject))).m_BigStickChainHitSound);
			
		} else if(EventName == "PlayRatCalmSound") {
			
			// The rat container's collection field is handed over whole, and this method does not
			// pick an entry from it itself.
			PlaySFXSound(((ZGSoundContainerRatAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerRatAlive))).m_AllRatCalmSounds);
			
		} else if(EventName == "PlayRatAngrySound") {
			
			PlaySFXSound(((ZGSoundContainerRatAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerRatAlive))).m_AllRatAngrySounds);
			
		} else if(EventName == "PlayBunnyCalmSound") {
			
			PlaySFXSound(((ZGSoundContainerBunnyAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerBunnyAlive))).m_AllBunnyCalmSounds);
			
		} else if(EventName == "PlayBunnyAngrySound") {
			
			PlaySFXSound(((ZGSoundContainerBunnyAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerBunnyAlive))).m_AllBunnyAngrySounds);
			
		} else if(EventName == "PlayMeatCrunchSound") {
			
			// m_MeatCrunchSounds is a field on this class, not on a container. Its GetValue result
			// is cast with as, so a value that is not an AudioClip reaches PlaySFXSound as null.
			PlaySFXSound(m_MeatCrunchSounds.GetValue() as AudioClip);
			
		} else if(EventName == "PlayAppleCrushSound") {
			
			PlaySFXSound(m_AssetsDB.m_AppleCrushSound);
			
		} else if(EventName == "PlayAppleEatSound") {
			
			PlaySFXSound(((ZGSoundContainerApple)m_SoundContainer.GetComponent(typeof(ZGSoundContainerApple))).m_AppleEatSound);
			
		} else if(EventName == "PlayBananaPeelSound") {
			
			PlaySFXSound(((ZGSoundContainerBanana)m_SoundContainer.GetComponent(typeof(ZGSoundContainerBanana))).m_BananaPeelSound);
			
		} else if(EventName == "PlaySquishSound") {
			
			PlaySFXSound(m_AssetsDB.m_SquishSound);
			
		} else if(EventName == "PlayObjectFallSound") {

			PlaySFXSound(m_AssetsDB.m_ObjectFallSound);

		} else if(EventName == "PlayNurfGunSound") {
			
			PlaySFXSound(m_AssetsDB.m_NurfGunSound);
			
		} else if(EventName == "PlayDrillSound") {
			
			PlaySFXSound(((ZGSoundContainerDrill)m_SoundContainer.GetComponent(typeof(ZGSoundContainerDrill))).m_DrillSound);
			
		} else if(EventName == "PlayPaperShredSound") {
			
			PlaySFXSound(((ZGSoundContainerBook)m_SoundContainer.GetComponent(typeof(ZGSoundContainerBook))).m_PaperShredSound);
			
		} else if(EventName == "PlayBookOpenSound") {
			
			PlaySFXSound(((ZGSoundContainerBook)m_SoundContainer.GetComponent(typeof(ZGSoundContainerBook))).m_BookOpenSound);
			
		} else if(EventName == "PlayToyPlaneSound") {
			
			PlaySFXSound(((ZGSoundContainerToyPlane)m_SoundContainer.GetComponent(typeof(ZGSoundContainerToyPlane))).m_ToyPlaneSound);
			
		} else if(EventName == "PlayDuckOnSound") {
			
			PlaySFXSound(((ZGSoundContainerRubberDuck)m_SoundContainer.GetComponent(typeof(ZGSoundContainerRubberDuck))).m_DuckOnSound);
			
		} else if(EventName == "PlayDuckOffSound") {
			
			PlaySFXSound(((ZGSoundContainerRubberDuck)m_SoundContainer.GetComponent(typeof(ZGSoundContainerRubberDuck))).m_DuckOffSound);
			
		} else if(EventName == "PlayBoneFallSound") {
			
			PlaySFXSound(((ZGSoundContainerBone)m_SoundContainer.GetComponent(typeof(ZGSoundContainerBone))).m_BoneFallSound);

		} else if(EventName == "PlayBoneBreakSound") {

			PlaySFXSound(m_AssetsDB.m_BoneBreakSound);

		} else if(EventName == "PlayIPodPunkSound") {
			
			// The iPod tracks go through PlaySFXSoundSource with 0 and false instead of the
			// one-shot PlaySFXSound. Each track has its own Stop event, which passes 0.2f.
			PlaySFXSoundSource(((ZGSoundContainerIPod)m_SoundContainer.GetComponent(typeof(ZGSoundContainerIPod))).m_IPodPunkSound,0,false);
			
		} else if(EventName == "StopIPodPunkSound") {
			
			// The Stop branch uses the same source field as its Play branch, so a Play/Stop pair
			// in an animation must name the same track.
			StopSFXSoundSource(((ZGSoundContainerIPod)m_SoundContainer.GetComponent(typeof(ZGSoundContainerIPod))).m_IPodPunkSound,0.2f);

		} else if(EventName == "PlayIPodMetalSound") {
			
			PlaySFXSoundSource(((ZGSoundContainerIPod)m_SoundContainer.GetComponent(typeof(ZGSoundContainerIPod))).m_IPodMetalSound,0,false);
			
		} else if(EventName == "StopIPodMetalSound") {
			
			StopSFXSoundSource(((ZGSoundContainerIPod)m_SoundContainer.GetComponent(typeof(ZGSoundContainerIPod))).m_IPodMetalSound,0.2f);
			
		} else if(EventName == "PlayIPodClassicalSound") {
			
			PlaySFXSoundSource(((ZGSoundContainerIPod)m_SoundContainer.GetComponent(typeof(ZGSoundContainerIPod))).m_IPodClassicalSound,0,false);
			
		} else if(EventName == "StopIPodClassicalSound") {
			
			StopSFXSoundSource(((ZGSoundContainerIPod)m_SoundContainer.GetComponent(typeof(ZGSoundContainerIPod))).m_IPodClassicalSound,0.2f);
			
		} else if(EventName == "PlayIPodRapSound") {
			
			PlaySFXSoundSource(((ZGSoundContainerIPod)m_SoundContainer.GetComponent(typeof(ZGSoundContainerIPod))).m_IPodRapSound,0,false);
			
		} else if(EventName == "StopIPodRapSound") {
			
			StopSFXSoundSource(((ZGSoundContainerIPod)m_SoundContainer.GetComponent(typeof(ZGSoundContainerIPod))).m_IPodRapSound,0.2f);
			
		} else if(EventName == "PlayMicMoanSound") {
			
			PlaySFXSound(m_MicMoanSounds.GetValue() as AudioClip);
			
		} else if(EventName == "PlayTambourineHitSound") {
			
			PlaySFXSound(((ZGSoundContainerTambourine)m_SoundContainer.GetComponent(typeof(ZGSoundContainerTambourine))).m_TambourineHitSound);
			
		} else if(EventName == "PlayTambourineShakeSound") {
			
			PlaySFXSound(((ZGSoundContainerTambourine)m_SoundContainer.GetComponent(typeof(ZGSoundContainerTambourine))).m_TambourineShakeSound);
			
		} else if(EventName == "PlayTambourineShakeDownSound") {
			
			PlaySFXSound(((ZGSoundContainerTambourine)m_SoundContainer.GetComponent(typeof(ZGSoundContainerTambourine))).m_TambourineShakeDownSound);
			
		} else if(EventName == "PlayWaterBalloonSound") {
			
			// The water balloon sound is read from its own container type, like the other item
			// clips.
			PlaySFXSound(((ZGSoundContainerWaterBalloon)m_SoundContainer.GetComponent(typeof(ZGSoundContainerWaterBalloon))).m_WaterBalloonSound);

		} else if(EventName == "PlayNailGunSound") {
			
			PlaySFXSound(((ZGSoundContainerNailGun)m_SoundContainer.GetComponent(typeof(ZGSoundContainerNailGun))).m_NailGunSound);

		} else if(EventName == "PlayFleshHitSound") {
			
			PlaySFXSound(m_AssetsDB.m_FleshHitSound);

		} else if(EventName == "PlayCarrotSound") {
			
			PlaySFXSound(((ZGSoundContainerCarrot)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCarrot))).m_CarrotSound);

		} else if(EventName == "PlayBucketSearchSound") {
			
			PlaySFXSound(((ZGSoundContainerBucketOfGore)m_SoundContainer.GetComponent(typeof(ZGSoundContainerBucketOfGore))).m_BucketSearchSound);

		} else if(EventName == "PlayBucketFallSound") {
			
			PlaySFXSound(((ZGSoundContainerBucketOfGore)m_SoundContainer.GetComponent(typeof(ZGSoundContainerBucketOfGore))).m_BucketFallSound);

		} else if(EventName == "PlayGrabForkSound") {
			
			PlaySFXSound(((ZGSoundContainerBucketOfGore)m_SoundContainer.GetComponent(typeof(ZGSoundContainerBucketOfGore))).m_GrabForkSound);

		} else if(EventName == "PlayRadioFallSound") {
			
			PlaySFXSound(m_AssetsDB.m_RadioFallSound);

		} else if(EventName == "PlayRadioSound") {
			
			// The radio, radio tuning, tooth brush, dog pant, fan, cat pur, cellphone, taser and
			// chainsaw sources are started with true as the last argument. Each of them has a Stop
			// branch that passes the same field.
			PlaySFXSoundSource(((ZGSoundContainerRadio)m_SoundContainer.GetComponent(typeof(ZGSoundContainerRadio))).m_RadioSound,0.1f,true);
			
		} else if(EventName == "StopRadioSound") {
			
			StopSFXSoundSource(((ZGSoundContainerRadio)m_SoundContainer.GetComponent(typeof(ZGSoundContainerRadio))).m_RadioSound,0.1f);

		} else if(EventName == "PlayRadioTuningSound") {
			
			PlaySFXSoundSource(((ZGSoundContainerRadio)m_SoundContainer.GetComponent(typeof(ZGSoundContainerRadio))).m_RadioTuningSound,0.1f,true);
			
		} else if(EventName == "StopRadioTuningSound") {
			
			StopSFXSoundSource(((ZGSoundContainerRadio)m_SoundContainer.GetComponent(typeof(ZGSoundContainerRadio))).m_RadioTuningSound,0.1f);

		} else if(EventName == "PlayRadioPunchSound") {

			// The radio punch is played through PlaySFXSound rather than started as a source,
			// unlike the two radio sources above it.
			PlaySFXSound(((ZGSoundContainerRadio)m_SoundContainer.GetComponent(typeof(ZGSoundContainerRadio))).m_RadioPunchSound);

		} else if(EventName == "PlayToothBrushSound") {
			
			PlaySFXSoundSource(((ZGSoundContainerElectricToothBrush)m_SoundContainer.GetComponent(typeof(ZGSoundContainerElectricToothBrush))).m_ToothBrushSound,0.1f,true);
			
		} else if(EventName == "StopToothBrushSound") {
			
			StopSFXSoundSource(((ZGSoundContainerElectricToothBrush)m_SoundContainer.GetComponent(typeof(ZGSoundContainerElectricToothBrush))).m_ToothBrushSound,0.1f);
			
		} else if(EventName == "PlayButtonSound") {
			
			PlaySFXSound(m_AssetsDB.m_ButtonSound);
		
		} else if(EventName == "PlayDrumQuietSound") {
			
			PlaySFXSound(((ZGSoundContainerDrum)m_SoundContainer.GetComponent(typeof(ZGSoundContainerDrum))).m_DrumQuietSound);
			
		} else if(EventName == "PlayDrumLoudSound") {
			
			PlaySFXSound(((ZGSoundContainerDrum)m_SoundContainer.GetComponent(typeof(ZGSoundContainerDrum))).m_DrumLoudSound);
			
		} else if(EventName == "PlayForkFallSound") {
			
			PlaySFXSound(((ZGSoundContainerFork)m_SoundContainer.GetComponent(typeof(ZGSoundContainerFork))).m_ForkFallSound);
			
		} else if(EventName == "PlayMachineGunSound") {
			
			PlaySFXSound(((ZGSoundContainerMachineGun)m_SoundContainer.GetComponent(typeof(ZGSoundContainerMachineGun))).m_MachineGunSound);
			
		} else if(EventName == "PlaySquirtGunSound") {
			
			PlaySFXSound(((ZGSoundContainerSquirtGun)m_SoundContainer.GetComponent(typeof(ZGSoundContainerSquirtGun))).m_SquirtGunSound);
			
		} else if(EventName == "PlayCrossbowSound") {
			
			PlaySFXSound(((ZGSoundContainerCrossbow)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCrossbow))).m_CrossbowSound);

		} else if(EventName == "PlayDogBarkSound") {
			
			PlaySFXSound(((ZGSoundContainerDogAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerDogAlive))).m_AllDogBarkSounds);
			
		} else if(EventName == "PlayDogPainSound") {
			
			PlaySFXSound(((ZGSoundContainerDogAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerDogAlive))).m_AllDogPainSounds);

		} else if(EventName == "PlayDogGrowlSound") {
			
			PlaySFXSound(((ZGSoundContainerDogAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerDogAlive))).m_DogGrowlSound);

		} else if(EventName == "PlayDogPantSound") {
			
			PlaySFXSoundSource(((ZGSoundContainerDogAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerDogAlive))).m_DogPantSound,0.1f,true);

		} else if(EventName == "StopDogPantSound") {
			
			StopSFXSoundSource(((ZGSoundContainerDogAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerDogAlive))).m_DogPantSound,0.1f);
        
        } else if(EventName == "PlayTeddyBearFallSound") {
            
            PlaySFXSound(m_AssetsDB.m_TeddyBearFallSound);

		} else if(EventName == "PlayTeddyBearRipSound") {
			
			PlaySFXSound(((ZGSoundContainerTeddyBear)m_SoundContainer.GetComponent(typeof(ZGSoundContainerTeddyBear))).m_TeddyBearRipSound);

		} else if(EventName == "PlayFanSound") {
			
			// The normal and fast fan sources are separate fields. Each has its own Stop branch,
			// so stopping one here does nothing to the other.
			PlaySFXSoundSource(((ZGSoundContainerHandheldFan)m_SoundContainer.GetComponent(typeof(ZGSoundContainerHandheldFan))).m_FanSound,0.1f,true);
			
		} else if(EventName == "StopFanSound") {
			
			StopSFXSoundSource(((ZGSoundContainerHandheldFan)m_SoundContainer.GetComponent(typeof(ZGSoundContainerHandheldFan))).m_FanSound,0.1f);

		} else if(EventName == "PlayFanFastSound") {
			
			PlaySFXSoundSource(((ZGSoundContainerHandheldFan)m_SoundContainer.GetComponent(typeof(ZGSoundContainerHandheldFan))).m_FanFastSound,0.1f,true);
			
		} else if(EventName == "StopFanFastSound") {
			
			StopSFXSoundSource(((ZGSoundContainerHandheldFan)m_SoundContainer.GetComponent(typeof(ZGSoundContainerHandheldFan))).m_FanFastSound,0.1f);

		} else if(EventName == "PlayFanBreakSound") {
			
			PlaySFXSound(((ZGSoundContainerHandheldFan)m_SoundContainer.GetComponent(typeof(ZGSoundContainerHandheldFan))).m_FanBreakSound);

		} else if(EventName == "PlayGuitarBadSound") {
			
			PlaySFXSound(((ZGSoundContainerGuitar)m_SoundContainer.GetComponent(typeof(ZGSoundContainerGuitar))).m_GuitarBadSound);

		} else if(EventName == "PlayGuitarGoodSound") {
			
			PlaySFXSound(((ZGSoundContainerGuitar)m_SoundContainer.GetComponent(typeof(ZGSoundContainerGuitar))).m_GuitarGoodSound);

		} else if(EventName == "PlayGuitarPerfectShortSound") {
			
			// The long perfect-guitar source is stopped with 0 before the short clip plays, so the
			// two are not started together. This is the stop for the source started by
			// PlayGuitarPerfectLongSound, which has no Stop branch of its own.
			StopSFXSoundSource(((ZGSoundContainerGuitar)m_SoundContainer.GetComponent(typeof(ZGSoundContainerGuitar))).m_GuitarPerfectLongSound,0);
			PlaySFXSound(((ZGSoundContainerGuitar)m_SoundContainer.GetComponent(typeof(ZGSoundContainerGuitar))).m_GuitarPerfectShortSound);

		} else if(EventName == "PlayGuitarPerfectLongSound") {
			
			// Started with 0 and false; it is stopped by the PlayGuitarPerfectShortSound branch
			// above.
			PlaySFXSoundSource(((ZGSoundContainerGuitar)m_SoundContainer.GetComponent(typeof(ZGSoundContainerGuitar))).m_GuitarPerfectLongSound,0,false);
			
		} else if(EventName == "PlayGuitarFallSound") {
			
			PlaySFXSound(((ZGSoundContainerGuitar)m_SoundContainer.GetComponent(typeof(ZGSoundContainerGuitar))).m_GuitarFallSound);

		} else if(EventName == "PlayGuitarFallRingSound") {
			
			PlaySFXSound(((ZGSoundContainerGuitar)m_SoundContainer.GetComponent(typeof(ZGSoundContainerGuitar))).m_GuitarFallRingSound);

		} else if(EventName == "PlayGuitarBreakSound") {
			
			PlaySFXSound(((ZGSoundContainerGuitar)m_SoundContainer.GetComponent(typeof(ZGSoundContainerGuitar))).m_GuitarBreakSound);

		} else if(EventName == "PlayGuitarChewSound") {
			
			PlaySFXSound(((ZGSoundContainerGuitar)m_SoundContainer.GetComponent(typeof(ZGSoundContainerGuitar))).m_GuitarChewSound);

		} else if(EventName == "PlayGrenadeBounceSound") {
			
			PlaySFXSound(((ZGSoundContainerGrenade)m_SoundContainer.GetComponent(typeof(ZGSoundContainerGrenade))).m_GrenadeBounceSound);

		} else if(EventName == "PlayGrenadeExplodeSound") {
			
			PlaySFXSound(((ZGSoundContainerGrenade)m_SoundContainer.GetComponent(typeof(ZGSoundContainerGrenade))).m_GrenadeExplodeSound);

		} else if(EventName == "PlayTaserFireSound") {
			
			PlaySFXSound(((ZGSoundContainerTaser)m_SoundContainer.GetComponent(typeof(ZGSoundContainerTaser))).m_TaserFireSound);

		} else if(EventName == "PlayTaserSound") {
			// The taser source comes from m_AssetsDB rather than from an item container, so this
			// pair does not depend on which sound container is loaded.
			PlaySFXSoundSource(m_AssetsDB.m_TaserSound,0,true);

		} else if(EventName == "StopTaserSound") {
			StopSFXSoundSource(m_AssetsDB.m_TaserSound,0);
			
		} else if(EventName == "PlayChainsawSound") {

			// Starting the chainsaw plays the start clip once and starts the idle source with
			// 0.2f. StopChainsawSound stops that idle source, also with 0.2f.
			PlaySFXSound(((ZGSoundContainerChainsaw)m_SoundContainer.GetComponent(typeof(ZGSoundContainerChainsaw))).m_ChainsawStartSound);
			PlaySFXSoundSource(((ZGSoundContainerChainsaw)m_SoundContainer.GetComponent(typeof(ZGSoundContainerChainsaw))).m_ChainsawIdleSound,0.2f,true);
			
		} else if(EventName == "StopChainsawSound") {
			
			StopSFXSoundSource(((ZGSoundContainerChainsaw)m_SoundContainer.GetComponent(typeof(ZGSoundContainerChainsaw))).m_ChainsawIdleSound,0.2f);

		} else if(EventName == "PlayChainsawCutSound") {

			// A cut swaps sources: the idle source is stopped and the cut source is started, both
			// with 0.1f.
			StopSFXSoundSource(((ZGSoundContainerChainsaw)m_SoundContainer.GetComponent(typeof(ZGSoundContainerChainsaw))).m_ChainsawIdleSound,0.1f);
			PlaySFXSoundSource(((ZGSoundContainerChainsaw)m_SoundContainer.GetComponent(typeof(ZGSoundContainerChainsaw))).m_ChainsawCutSound,0.1f,true);
			
		} else if(EventName == "StopChainsawCutSound") {

			// Ending a cut reverses the swap: the end-cut clip plays once, the cut source stops,
			// and the idle source starts again. For example, Play, PlayCut, StopCut leaves the
			// idle source running until StopChainsawSound arrives.
			PlaySFXSound(((ZGSoundContainerChainsaw)m_SoundContainer.GetComponent(typeof(ZGSoundContainerChainsaw))).m_ChainsawEndCutSound);
			StopSFXSoundSource(((ZGSoundContainerChainsaw)m_SoundContainer.GetComponent(typeof(ZGSoundContainerChainsaw))).m_ChainsawCutSound,0.1f);
			PlaySFXSoundSource(((ZGSoundContainerChainsaw)m_SoundContainer.GetComponent(typeof(ZGSoundContainerChainsaw))).m_ChainsawIdleSound,0.1f,true);
			
		} else if(EventName == "PlayCellphoneInsideSound") {
			
			// The inside and outside cellphone sources are separate fields. Each is started with 0
			// and true and stopped with 0 by its own event.
			PlaySFXSoundSource(((ZGSoundContainerCellPhone)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCellPhone))).m_CellphoneInsideSound,0,true);

		} else if(EventName == "StopCellphoneInsideSound") {

			StopSFXSoundSource(((ZGSoundContainerCellPhone)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCellPhone))).m_CellphoneInsideSound,0);
			
		} else if(EventName == "PlayCellphoneOutsideSound") {
			
			PlaySFXSoundSource(((ZGSoundContainerCellPhone)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCellPhone))).m_CellphoneOutsideSound,0,true);
			
		} else if(EventName == "StopCellphoneOutsideSound") {
			
			StopSFXSoundSource(((ZGSoundContainerCellPhone)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCellPhone))).m_CellphoneOutsideSound,0);
			
		} else if(EventName == "PlayFirecrackersSound") {
			
			PlaySFXSound(((ZGSoundContainerFireCrackers)m_SoundContainer.GetComponent(typeof(ZGSoundContainerFireCrackers))).m_FirecrackersSound);
		
		} else if(EventName == "PlayCatCalmSound") {

			// The cat container supplies collection fields for calm and angry sounds, a single
			// pain clip and a pur source that has a matching Stop branch.
			PlaySFXSound(((ZGSoundContainerCatAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCatAlive))).m_AllCatCalmSounds);

		} else if(EventName == "PlayCatAngrySound") {

			PlaySFXSound(((ZGSoundContainerCatAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCatAlive))).m_AllCatAngrySounds);

		} else if(EventName == "PlayCatPainSound") {
			
			PlaySFXSound(((ZGSoundContainerCatAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCatAlive))).m_CatPainSound);

		} else if(EventName == "PlayCatPurSound") {
			
			PlaySFXSoundSource(((ZGSoundContainerCatAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCatAlive))).m_CatPurSound,0.1f,true);

		} else if(EventName == "StopCatPurSound") {
			
			StopSFXSoundSource(((ZGSoundContainerCatAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCatAlive))).m_CatPurSound,0.1f);
		
		} else if(EventName == "PlayFallSound") {
			
			PlaySFXSound(m_AssetsDB.m_FallSound);
			
		} else if(EventName == "PlayChainSound") {
			
			PlaySFXSound(m_AssetsDB.m_ChainSound);
			
		} else if(EventName == "PlayAngryShortMoan") {
			
			// Zombie moans draw a clip with GetRandomValue from the matching collection, and the
			// as cast turns any value that is not an AudioClip into null. These moans pass false
			// as the second argument.
			PlayZombieVoice(m_AngryShortMoans.GetRandomValue() as AudioClip,false);
			
		} else if(EventName == "PlayAngryLongMoan") {
			
			PlayZombieVoice(m_AngryLongMoans.GetRandomValue() as AudioClip,false);
			
		} else if(EventName == "PlayAngryShriek") {
			
			PlayZombieVoice(m_AngryShrieks.GetRandomValue() as AudioClip,false);
			
		} else if(EventName == "PlayNormalShortMoan") {
			
			PlayZombieVoice(m_NormalShortMoans.GetRandomValue() as AudioClip,false);
			
		} else if(EventName == "PlayNormalLongMoan") {
			
			PlayZombieVoice(m_NormalLongMoans.GetRandomValue() as AudioClip,false);
			
		} else if(EventName == "PlayPassiveShortMoan") {
			
			PlayZombieVoice(m_PassiveShortMoans.GetRandomValue() as AudioClip,false);

		} else if(EventName == "PlayPassiveLongMoan") {
			
			PlayZombieVoice(m_PassiveLongMoans.GetRandomValue() as AudioClip,false);

		} else if(EventName == "PlayCuriousMoan") {
			
			PlayZombieVoice(m_CuriousMoans.GetRandomValue() as AudioClip,false);
			
		} else if(EventName == "PlayPainShriek") {
			
			// The pain shriek passes true as the second argument to PlayZombieVoice, as does the
			// bark voice further down; the other zombie voice branches pass false.
			PlayZombieVoice(m_PainShrieks.GetRandomValue() as AudioClip,true);

		} else if(EventName == "PlayNormalFanVoice") {
			
			// The fan voices use single clip fields directly instead of drawing from a collection.
			PlayZombieVoice(m_NormalFanVoice,false);
			
		} else if(EventName == "PlayAngryFanVoice") {
			
			PlayZombieVoice(m_AngryFanVoice,false);
			
		} else if(EventName == "PlayPassiveLongFanVoice") {
			
			PlayZombieVoice(m_PassiveLongFanVoice,false);
			
		} else if(EventName == "PlayPassiveShortFanVoice") {
			
			PlayZombieVoice(m_PassiveShortFanVoice,false);
			
		} else if(EventName == "PlayPassiveShortFanFastVoice") {
			
			// The fast fan and bark voices use GetValue rather than GetRandomValue.
			PlayZombieVoice(m_PassiveShortFanFastVoices.GetValue() as AudioClip,false);
			
		} else if(EventName == "PlayBarkVoice") {
			
			PlayZombieVoice(m_BarkVoices.GetValue() as AudioClip,true);

        } else if(EventName == "PlayHelloVoice1") {
			
			PlayZombieVoice(m_HelloVoice1,false);
			
		} else if(EventName == "PlayHelloVoice2") {
			
			PlayZombieVoice(m_HelloVoice2,false);
			
		} else if(EventName == "StopZombieVoice") {
			
			// Stops the current zombie voice, passing 0.
			StopZombieVoice(0);
			
		} else if(EventName == "EggOff") {
			
			// Animation events can also change the player's damage state; these two set the egg
			// and pie flags in m_HeadDamageInfo to false.
			m_PlayerInfo.m_HeadDamageInfo.m_bHasEgg = false;

		} else if(EventName == "PieOff") {
			
			m_PlayerInfo.m_HeadDamageInfo.m_bHasPie = false;

		} else if(EventName == "DoStomachHole") {
			
			// Each DoStomachHole event adds one to the shotgun shot count, so an animation that
			// fires it twice counts two shots.
			m_PlayerInfo.m_TorsoDamageInfo.m_iShotgunShots++;

		} else if(EventName == "DestroyJaw") {
			
			// Jaw health is set to 0 directly rather than reduced, so the result is the same
			// however much health was left.
			m_PlayerInfo.m_JawDamageInfo.m_iHealth = 0;

		} else if(EventName == "PlayImpressedVoice") {
			
			// These voices go through PlayVoice, not PlayZombieVoice, and pick their clip with
			// GetValue.
			PlayVoice(m_ImpressedVoices.GetValue() as AudioClip);

		} else if(EventName == "PlayApprovalVoice") {
			
			PlayVoice(m_ApprovalVoices.GetValue() as AudioClip);

		} else if(EventName == "PlayGruntVoice") {
			
			PlayVoice(m_SwingGruntVoices.GetValue() as AudioClip);

		} else if(EventName == "PlayAdvancedVoiceDeadRat") {
			
			// Advanced voice lines come from the loaded item's container, using the same lookup as
			// the item sounds. Living and dead variants of an item read different container types,
			// so the event must match whichever of the two is loaded.
			PlayVoice(((ZGSoundContainerRatDead)m_SoundContainer.GetComponent(typeof(ZGSoundContainerRatDead))).m_AdvancedVoiceDeadRat);

		} else if(EventName == "PlayAdvancedVoiceLivingRat1") {
			
			PlayVoice(((ZGSoundContainerRatAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerRatAlive))).m_AdvancedVoiceLivingRat1);

		} else if(EventName == "PlayAdvancedVoiceLivingRat2") {
			
			PlayVoice(((ZGSoundContainerRatAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerRatAlive))).m_AdvancedVoiceLivingRat2);

		} else if(EventName == "PlayAdvancedVoiceMeatChunk") {
			
			PlayVoice(((ZGSoundContainerChunkOfMeat)m_SoundContainer.GetComponent(typeof(ZGSoundContainerChunkOfMeat))).m_AdvancedVoiceMeatChunk);

		} else if(EventName == "PlayAdvancedVoiceKebab") {
			
			PlayVoice(((ZGSoundContainerKebab)m_SoundContainer.GetComponent(typeof(ZGSoundContainerKebab))).m_AdvancedVoiceKebab);

		} else if(EventName == "PlayAdvancedVoiceApple") {
			
			PlayVoice(((ZGSoundContainerApple)m_SoundContainer.GetComponent(typeof(ZGSoundContainerApple))).m_AdvancedVoiceApple);

		} else if(EventName == "PlayAdvancedVoiceSalute") {
			
			// The salute line is read from the ZGSoundContainerPistolLoaded component.
			PlayVoice(((ZGSoundContainerPistolLoaded)m_SoundContainer.GetComponent(typeof(ZGSoundContainerPistolLoaded))).m_AdvancedVoiceSalute);

		} else if(EventName == "PlayAdvancedVoiceToyPlane") {
			
			PlayVoice(((ZGSoundContainerToyPlane)m_SoundContainer.GetComponent(typeof(ZGSoundContainerToyPlane))).m_AdvancedVoiceToyPlane);

		} else if(EventName == "PlayAdvancedVoiceBone") {
			
			PlayVoice(((ZGSoundContainerBone)m_SoundContainer.GetComponent(typeof(ZGSoundContainerBone))).m_AdvancedVoiceBone);

		} else if(EventName == "PlayAdvancedVoiceBunnyAlive") {
			
			PlayVoice(((ZGSoundContainerBunnyAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerBunnyAlive))).m_AdvancedVoiceBunnyAlive);

		} else if(EventName == "PlayAdvancedVoiceBunnyDead") {
			
			PlayVoice(((ZGSoundContainerBunnyDead)m_SoundContainer.GetComponent(typeof(ZGSoundContainerBunnyDead))).m_AdvancedVoiceBunnyDead);

		} else if(EventName == "PlayAdvancedVoiceBucket") {
			
			PlayVoice(((ZGSoundContainerBucketOfGore)m_SoundContainer.GetComponent(typeof(ZGSoundContainerBucketOfGore))).m_AdvancedVoiceBucket);
			
		} else if(EventName == "PlayAdvancedVoiceCellPhone1") {
			
			PlayVoice(((ZGSoundContainerCellPhone)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCellPhone))).m_AdvancedVoiceCellPhone1);
			
		} else if(EventName == "PlayAdvancedVoiceCellPhone2") {
			
			PlayVoice(((ZGSoundContainerCellPhone)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCellPhone))).m_AdvancedVoiceCellPhone2);
			
		} else if(EventName == "PlayAdvancedVoiceChocolateBar") {
			
			PlayVoice(((ZGSoundContainerChocolateBar)m_SoundContainer.GetComponent(typeof(ZGSoundContainerChocolateBar))).m_AdvancedVoiceChocolateBar);
			
		} else if(EventName == "PlayAdvancedVoiceKittenAlive") {
			
			PlayVoice(((ZGSoundContainerCatAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCatAlive))).m_AdvancedVoiceKittenAlive);
			
		} else if(EventName == "PlayAdvancedVoiceKittenDead") {
			
			PlayVoice(((ZGSoundContainerCatDead)m_SoundContainer.GetComponent(typeof(ZGSoundContainerCatDead))).m_AdvancedVoiceKittenDead);
			
		} else if(EventName == "PlayAdvancedVoiceLollipop") {
			
			PlayVoice(((ZGSoundContainerLollipop)m_SoundContainer.GetComponent(typeof(ZGSoundContainerLollipop))).m_AdvancedVoiceLollipop);
			
		} else if(EventName == "PlayAdvancedVoiceDogAlive") {
			
			PlayVoice(((ZGSoundContainerDogAlive)m_SoundContainer.GetComponent(typeof(ZGSoundContainerDogAlive))).m_AdvancedVoiceDogAlive);
			
		} else if(EventName == "PlayAdvancedVoiceDogDead") {
			
			PlayVoice(((ZGSoundContainerDogDead)m_SoundContainer.GetComponent(typeof(ZGSoundContainerDogDead))).m_AdvancedVoiceDogDead);
			
		} else if(EventName == "PlayAdvancedVoiceTaser") {
			
			PlayVoice(((ZGSoundContainerTaserObject)m_SoundContainer.GetComponent(typeof(ZGSoundContainerTaserObject))).m_AdvancedVoiceTaser);
			
		} else if(EventName == "PlayAdvancedVoiceStick") {
			
			PlayVoice(((ZGSoundContainerStickObject)m_SoundContainer.GetComponent(typeof(ZGSoundContainerStickObject))).m_AdvancedVoiceStick);

		} else if(EventName == "PlayAdvancedVoiceGuitar") {
			
			// The chain has no final else. Adding an event means adding another else-if branch
			// with its exact name.
			PlayVoice(((ZGSoundContainerGuitar)m_SoundContainer.GetComponent(typeof(ZGSoundContainerGuitar))).m_AdvancedVoiceGuitar);

		}
	}	
}
