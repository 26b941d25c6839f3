/*
 * Holds a track's key frames in order together with playback fields: the current-frame index
 * starts at -1, and the current and next frame references start null.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[System.Serializable]
public class DTFlashAnimationTrack : ScriptableObject
{
    public Array m_KeyFrames;
    public int m_iCurrentFrame = -1;
    public DTFlashAnimationKeyFrame m_CurrentFrame;
    public DTFlashAnimationKeyFrame m_NextFrame;

    public DTFlashAnimationTrack()
    {
        m_iCurrentFrame = -1;
        m_KeyFrames = new Array();
    }

    public virtual void Main() { }
}
