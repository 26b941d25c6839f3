/*
 * Holds references to audio clips and declares no logic, so the clips are assigned through Unity
 * serialization. They come as arrays of angry, normal, passive, curious and pain sounds, fan
 * voices, barks and mic moans, plus single fan and hello clips.
 */
using System;
using UnityEngine;

[Serializable]
public class ZGZombieVoices : MonoBehaviour
{
	public AudioClip[] m_AllAngryShortMoans;

	public AudioClip[] m_AllAngryLongMoans;

	public AudioClip[] m_AllAngryShrieks;

	public AudioClip[] m_AllNormalShortMoans;

	public AudioClip[] m_AllNormalLongMoans;

	public AudioClip[] m_AllPassiveShortMoans;

	public AudioClip[] m_AllPassiveLongMoans;

	public AudioClip[] m_AllCuriousMoans;

	public AudioClip[] m_AllPainShrieks;

	public AudioClip m_NormalFanVoice;

	public AudioClip m_AngryFanVoice;

	public AudioClip m_PassiveLongFanVoice;

	public AudioClip m_PassiveShortFanVoice;

	public AudioClip[] m_AllPassiveShortFanFastVoices;

	public AudioClip[] m_AllBarkVoices;
	
	public AudioClip m_HelloVoice1;
	
	public AudioClip m_HelloVoice2;
	
	public AudioClip[] m_AllMicMoanSounds;
	
	public ZGZombieVoices()
	{
	}

	public virtual void Main()
	{
	}
}
