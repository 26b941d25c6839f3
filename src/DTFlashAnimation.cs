/*
 * Rebuilds an animation's tracks and key frames from a packed data array whose first element is
 * the duration and whose later elements are each a string of key frames for one track. LoadData
 * first destroys the existing tracks and their key frames, then creates a new ScriptableObject for
 * each track and each frame. Within a track string, frames are split on '|' and fields on ','.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[System.Serializable]
public class DTFlashAnimation : ScriptableObject
{
    public float m_fDuration = 0;
    public Array m_Tracks = new Array();

    public DTFlashAnimation()
    {
    }

    public virtual void LoadData(Array trackDatas)
    {
        int i = 0;
        int j = 0;
        DTFlashAnimationTrack track = null;
        DTFlashAnimationKeyFrame frame = null;

        // Tracks and frames are ScriptableObjects, so they are destroyed one by one before the
        // list is cleared.
        for (i = 0; i < m_Tracks.length; i++)
        {
            track = (m_Tracks[i] as DTFlashAnimationTrack);
            for (j = 0; j < track.m_KeyFrames.length; j++)
            {
                frame = (track.m_KeyFrames[j] as DTFlashAnimationKeyFrame);
                Destroy(frame);
            }
            Destroy(track);
        }
        m_Tracks.Clear();

        // Element 0 must be a boxed float, which UnboxSingle unwraps as the duration.
        m_fDuration = RuntimeServices.UnboxSingle(trackDatas[0]);

        // The loop starts at 1 because element 0 holds the duration, and each further element
        // becomes one track.
        for (i = 1; i < trackDatas.length; i++)
        {
            track = (DTFlashAnimationTrack)ScriptableObject.CreateInstance(typeof(DTFlashAnimationTrack));
            string trackData = (trackDatas[i] as string);
            string[] frameDatas = trackData.Split("|"[0]);
            for (j = 0; j < frameDatas.Length; j++)
            {
                frame = (DTFlashAnimationKeyFrame)ScriptableObject.CreateInstance(typeof(DTFlashAnimationKeyFrame));
                string frameData = frameDatas[j];
                string[] frameElements = frameData.Split(","[0]);
                int length = frameElements.Length;
                int x = 0;
                // The time is always read, so a frame of just "1.5" keeps zero position, scale and
                // alpha, an empty name and no events.
                frame.m_fTime = UnityBuiltins.parseFloat(frameElements[x++]);
                if (x < length)
                {
                    // Eight or more fields mean name, position, rotation, scale and alpha follow the
                    // time; anything beyond them is an event name.
                    if (length > 7)
                    {
                        frame.m_szObjectName = frameElements[x++];
                        // The order matters: "zzz_head" becomes "zombie_head" here, whereas
                        // replacing "z_" first would give "zzzombie_head".
                        frame.m_szObjectName = frame.m_szObjectName.Replace("zzz_", "zombie_");
                        frame.m_szObjectName = frame.m_szObjectName.Replace("z_", "zombie_");
                        frame.m_fPosX = UnityBuiltins.parseFloat(frameElements[x++]);
                        frame.m_fPosY = UnityBuiltins.parseFloat(frameElements[x++]);
                        frame.m_fRot = UnityBuiltins.parseFloat(frameElements[x++]);
                        frame.m_fScaleX = UnityBuiltins.parseFloat(frameElements[x++]);
                        frame.m_fScaleY = UnityBuiltins.parseFloat(frameElements[x++]);
                        frame.m_fAlpha = UnityBuiltins.parseFloat(frameElements[x++]);
                    }
                    // With seven or fewer fields, every field after the time becomes an event, e.g.
                    // "0.5,hit,end" gives the events "hit" and "end".
                    if (x < length)
                    {
                        // m_Events is only created when event fields remain, so frames without
                        // events keep it null.
                        frame.m_Events = new Array();
                        for (; x < length; x++)
                        {
                            string frameEvent = (frameElements[x] as string);
                            frame.m_Events.Add(frameEvent);
                        }
                    }
                }
                track.m_KeyFrames.Add(frame);
            }
            m_Tracks.Add(track);
        }
    }

    public virtual void Main() { }
}
