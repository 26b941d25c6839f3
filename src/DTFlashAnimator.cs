/*
 * Plays keyframed 2D animations, stored as arrays of track data under a name, by posing the child
 * objects found under a "Parts" transform. Awake gathers those children into parallel name and
 * transform lists plus a name-to-part table. The default animation starts from Start or, if asked,
 * from OnEnable. Each Update turns elapsed time into a whole frame number. UpdateAnimationForward
 * then steps every track's current and next keyframe up to that frame and dispatches keyframe
 * events. UpdateParts blends position, rotation, scale and alpha onto the matching parts and
 * deactivates unused ones. Event handlers may call PlayAnim or StopAnim mid-update, and the
 * m_bAnimChanged flag makes the remaining steps stop working on stale state.
 */
using UnityEngine;
using UnityScript.Lang;
using System.Collections;

[System.Serializable]
public class DTFlashAnimator : DTMonoBehaviour {

      /// <summary>
      /// Flash positions are multiplied by this over 1000 in UpdateParts; with 1.0, a Flash x of
      /// 500 becomes 0.5 units.
      /// </summary>
      public float     m_fFlashToUnityScale    = 1.0f;                        // Scale at which flash units will be converted to uniyt units;
      /// <summary>
      /// Multiplies Time.deltaTime before it is added to the cumulative time, so 2.0 plays twice as
      /// fast.
      /// </summary>
      public float     m_fAnimationSpeed       = 1.0f;                        // Speed factor for the animations;
      /// <summary>
      /// Played by StartDefaultAnim only if a matching name was registered through AddAnimation.
      /// </summary>
      public string    m_szDefaultAnim;
      public bool      m_bLoopAnim             = true;
      /// <summary>
      /// When set, OnEnable restarts the default animation each time the object is enabled again.
      /// </summary>
      public bool      m_bResetAnimOnActivate;
      public bool      m_bIsManaged            = true;                        // Are the parts' draw layers managed by their sprite managers;
      /// <summary>
      /// Distance along local z between successive tracks, used only when m_bIsManaged is false.
      /// </summary>
      public float     m_fNonManagedSpread     = 5.0f;                        // Spread of the parts when the mc is not managed;

      /// <summary>
      /// Child named "Parts" that the animated parts live under; AddParts reparents registered
      /// parts to it.
      /// </summary>
      private Transform     m_Parts;
      /// <summary>
      /// m_AllParts and m_AllNamedParts are parallel lists: the same index holds a part's transform
      /// and its unique name.
      /// </summary>
      private Array         m_AllParts;
      /// <summary>
      /// Unique name to DTFlashAnimationPart, or to null for children without that component.
      /// </summary>
      private Hashtable     m_NamedParts;
      private Array         m_AllNamedParts;
      /// <summary>
      /// Rebuilt in every UpdateParts call with the names posed in that call; registered names
      /// missing from it get deactivated.
      /// </summary>
      private Hashtable     m_ActiveParts;
      private Hashtable     m_Anims                 = new Hashtable();      // Place holder for all the animations: Anim Name/Track Datas;
      private string        m_szCurrentAnim;
      /// <summary>
      /// Reused instance; PlayAnimFromData reloads its data rather than creating a new one.
      /// </summary>
      private         DTFlashAnimation      m_CurrentAnim;
      /// <summary>
      /// Scaled seconds since the animation started, reduced by one loop length on each wrap.
      /// </summary>
      private         float                 m_fCummulativeTime;
      /// <summary>
      /// Current time in whole Flash frames, derived from m_fCummulativeTime in Update.
      /// </summary>
      private         float                 m_fTime;
      /// <summary>
      /// Set by PlayAnimFromData and StopAnim and cleared at the top of Update, so when an event
      /// handler restarts or stops the animation, the rest of that Update is skipped.
      /// </summary>
      private         bool                  m_bAnimChanged;
      private         bool                  m_bPlaying;
      public  static  string                Event_AnimEnded         = "Event_AnimEnded";
      public  static  string                Event_AnimEvent         = "Event_AnimEvent";
      /// <summary>
      /// Single event object reinitialized for every dispatch rather than allocated each time.
      /// </summary>
      private         DTFlashAnimationEvent m_AnimEvent;
      private         DTEvent               m_AnimEndedEvent;

      // Flash plays at 30 fps, so one flash frame lasts 1/30 of a second;
      // animations are played at whatever fps framerate our device will play, so this needs to be a fixed, specified number!
      private const   float TimePerFlashFrame = 0.033333335f;
      


      #region Animation Methods

      public override void Awake()
      {
            // Must be found before InitAnimatedParts, which enumerates this transform's children.
            m_Parts = transform.Find("Parts");

            InitAnimatedParts();

            // Created empty so m_CurrentAnim is non-null before the first PlayAnim.
            m_CurrentAnim  = ScriptableObject.CreateInstance(typeof(DTFlashAnimation)) as DTFlashAnimation;
      }

      /// <summary>
      /// Resets all part tables, collects the children of m_Parts and creates the two event
      /// objects; calling it again discards previously added parts.
      /// </summary>
      public virtual void InitAnimatedParts()
      {
            // m_NamedParts Name/Obj;
            m_NamedParts = new Hashtable();
            m_AllNamedParts = new Array();
            m_AllParts = new Array();

            AddParts(m_Parts);

            m_ActiveParts = new Hashtable();

            m_AnimEvent = new DTFlashAnimationEvent();

            m_AnimEndedEvent = new DTEvent();
            m_AnimEndedEvent.Init(Event_AnimEnded);
      }

      /// <summary>
      /// Registers each child of parts under a name unique within m_NamedParts, then makes every
      /// registered transform a child of m_Parts.
      /// </summary>
      public virtual void AddParts(Transform parts)
      {
            foreach (Transform ch in parts)
            {
                  string originalName = ch.gameObject.name;

                  // Find the first unique name scheme available for this part;
                  string chName = originalName;
                  int i = 1;
                  // Duplicates get a numeric suffix starting at 2: three children named Arm become
                  // Arm, Arm_2 and Arm_3. UpdateParts follows the same scheme when one keyframe
                  // name is drawn on several tracks.
                  while( m_NamedParts.ContainsKey( chName ) )
                  {
                       i++;
                       chName = originalName + "_" + i;
                  }

                  // The stored value is null when the child has no DTFlashAnimationPart; UpdateParts
                  // then neither poses nor hides it.
                  m_NamedParts[ chName ] = ch.gameObject.GetComponent( typeof(DTFlashAnimationPart) ) as DTFlashAnimationPart;

                 // Add the name to the list;
                 m_AllNamedParts.Add( chName );
                 m_AllParts.Add( ch );
            }

            // Reparenting runs in a separate pass after the children of parts have been
            // enumerated; parts already under m_Parts are left as they are.
            for (int i = 0; i < m_AllParts.length; i++)
            {
                  Transform tCh = m_AllParts[i] as Transform;
                  if (tCh.parent != m_Parts)
                        tCh.parent = m_Parts;
            }
      }

      /// <summary>
      /// Unregisters each given transform from all three part tables; with bDestroy set, it also
      /// destroys the part's materials and game object. Transforms that are not registered are
      /// ignored.
      /// </summary>
      public virtual void RemoveParts(Array parts, bool bDestroy)
      {
            for (int j = 0; j < parts.length; j++)
            {
                  Transform tPart = parts[j] as Transform;

                  // The parallel lists share indexes, so one index removes both entries, and the
                  // name then clears the table entry; break ends the search at the first match.
                  for (int i = 0; i < m_AllNamedParts.length; i++)
                  {
                        Transform tCh = m_AllParts[i] as Transform;

                        if (tCh == tPart)
                        {
                              m_AllParts.RemoveAt(i);
                              string strName = m_AllNamedParts[i] as string;
                              m_AllNamedParts.RemoveAt(i);
                              m_NamedParts.Remove(strName);

                              if (bDestroy)
                              {
                                    TryDestroyMaterialRecursively(tPart.transform);
                                    Destroy(tPart.gameObject);
                              }
                              break;
                        }
                  }
            }
      }

      public override void OnEnable()
      {
            if( m_bResetAnimOnActivate )
                  StartDefaultAnim();
      }

      /// <summary>
      /// Always tries the default animation once at start, regardless of m_bResetAnimOnActivate.
      /// </summary>
      public override void Start()
      {
            StartDefaultAnim();
      }

      /// <summary>
      /// Nothing plays when the default name is empty or unregistered, so AddAnimation calls must
      /// come before Start for the default to play there.
      /// </summary>
      public virtual void StartDefaultAnim()
      {
            if (m_szDefaultAnim != string.Empty && m_Anims.ContainsKey(m_szDefaultAnim))
                  PlayAnim( m_szDefaultAnim );
      }

      /// <summary>
      /// Hashtable.Add throws if the name is already registered, so each animation name can be
      /// added only once.
      /// </summary>
      public virtual void AddAnimation( string szAnimName, Array trackDatas)
      {
            m_Anims.Add(szAnimName, trackDatas);
      }

      public virtual string GetCurrentAnim()
      {
            return m_szCurrentAnim;
      }

      /// <summary>
      /// Unknown names are ignored and leave the current animation running.
      /// </summary>
      public virtual void PlayAnim( string szName )
      {
            // If the gameobject is not active, then don't play the animations;
            // This is called for instance by auto played timelines;
            if (!gameObject.active)
                  return;

            if (m_Anims.ContainsKey( szName) )
            {
                  Array anim = m_Anims[szName] as Array;
                  PlayAnimFromData(szName, anim);
            }
      }

      /// <summary>
      /// Loads the data into the reused m_CurrentAnim and rewinds time. It then sets each track's
      /// first keyframe, fires events of keyframes at time 0 and poses the parts at once, so the
      /// first frame shows before the next Update.
      /// </summary>
      public virtual void PlayAnimFromData( string szName, Array animData )
      {
            // If the gameobject is not active, then don't play the animations;
            // This is called for instance by auto played timelines;
            if (!gameObject.active)
                  return;

            m_szCurrentAnim   = szName;
            m_CurrentAnim.LoadData(animData);

            m_fCummulativeTime  = 0.0f;
            m_fTime             = 0.0f;

            ResetAnim();
            TriggerInitialEvents();
            UpdateParts();

            // Flags the change so that an Update whose event triggered this call stops working on
            // the replaced animation's state.
            m_bAnimChanged = true;
            m_bPlaying     = true;
      }

      public virtual void StopAnim()
      {
            // Update stops advancing, and the parts keep their last pose.
            m_bPlaying = false;

            m_bAnimChanged = true;
      }

      /// <summary>
      /// Puts every track back before its first keyframe; a first keyframe later than time 0 is
      /// picked up by UpdateAnimationForward once m_fTime reaches it.
      /// </summary>
      public virtual void ResetAnim()
      {
            for (int i = 0; i < m_CurrentAnim.m_Tracks.length; i++)
            {
                  DTFlashAnimationTrack track = m_CurrentAnim.m_Tracks[ i ] as DTFlashAnimationTrack;
                  
                  track.m_iCurrentFrame   = -1;
                  track.m_CurrentFrame    = null;
                  track.m_NextFrame       = null;

                  if (track.m_KeyFrames.length > 0)
                  {
                      // First we update the current frame for this track;
                      DTFlashAnimationKeyFrame kFrame = track.m_KeyFrames[0] as DTFlashAnimationKeyFrame;

                      // Only a first keyframe at exactly time 0 becomes current right away.
                      if (kFrame.m_fTime == 0)
                      {
                          track.m_iCurrentFrame   = 0;
                          track.m_CurrentFrame    = kFrame;
                      }

                      // Now we get the next frame;
                      if (track.m_iCurrentFrame != -1 && track.m_iCurrentFrame < (track.m_KeyFrames.length - 1))
                      {
                          // A track with a single keyframe keeps m_NextFrame null, so the Get
                          // methods hold that keyframe's values.
                          kFrame = (track.m_KeyFrames[track.m_iCurrentFrame + 1]) as DTFlashAnimationKeyFrame;
                          track.m_NextFrame  = kFrame;
                      }
                  }
            }
      }

      /// <summary>
      /// Dispatches the events of keyframes that ResetAnim made current, i.e. those at time 0,
      /// because UpdateAnimationForward only fires events when it makes a frame current itself.
      /// </summary>
      public virtual void TriggerInitialEvents()
      {
            int nTracks = m_CurrentAnim.m_Tracks.length;
            for (int i = 0; i < nTracks; i++)
            {
                  DTFlashAnimationTrack track = m_CurrentAnim.m_Tracks[i] as DTFlashAnimationTrack;

                  if( track.m_CurrentFrame && track.m_CurrentFrame.m_Events != null && track.m_CurrentFrame.m_Events.length > 0 )
                  {
                        for (int j = 0; j < track.m_CurrentFrame.m_Events.length; j++)
                        {
                              string ev = track.m_CurrentFrame.m_Events[j] as string;

                              DispatchAnimEvent(ev);
                        }
                  }
            }
      }
      
      // Update loop;
      public override void Update()
      {
            // Cleared first so that any change made by event handlers during this Update can be
            // detected below.
            m_bAnimChanged = false;

            if (m_CurrentAnim && m_bPlaying)
            {
                  // Example: 0.05 s at speed 1 gives m_fCummulativeTime 0.05, and 0.05 / 0.0333 =
                  // 1.5, which rounds up to frame 2.
                  double frameDelta     = Time.deltaTime * m_fAnimationSpeed;
                  m_fCummulativeTime    += (float)frameDelta;

                  // TimePerFlashFrame * 30 = 1 second;
                  m_fTime = Mathf.Ceil(m_fCummulativeTime / TimePerFlashFrame);
                  
                  UpdateAnimationForward();
                  // On reaching the duration, the ended event is always sent first. If its handler
                  // starts or stops an animation, neither the loop nor the stop below runs.
                  if (m_fTime >= m_CurrentAnim.m_fDuration)
                  {
                        // Trigger anim ended event;
                        DispatchEvent(m_AnimEndedEvent);

                        if (!m_bAnimChanged && m_bLoopAnim)
                        {
                              // Subtracting one loop length keeps the overshoot: frame 63 of a
                              // 60-frame animation continues at frame 3 rather than 0.
                              m_fCummulativeTime -= m_CurrentAnim.m_fDuration*TimePerFlashFrame;
                              m_fTime -= m_CurrentAnim.m_fDuration;

                              // Tracks are rewound and stepped forward again to the wrapped time,
                              // firing the time-0 events and any events up to that time.
                              ResetAnim();
                              TriggerInitialEvents();
                              UpdateAnimationForward();
                        }
                        // A non-looping anim stops on its last frame, so its end is sent once.
                        else if (!m_bAnimChanged)
                              m_bPlaying = false;
                  }

                  // Skipped when an event handler played or stopped an animation during this
                  // Update; PlayAnimFromData has already posed the new one.
                  if (!m_bAnimChanged)
                        UpdateParts();
            }
      }

      /// <summary>
      /// Moves each track's current keyframe forward until its next keyframe lies beyond m_fTime,
      /// dispatching every event of each keyframe passed. It only moves forward, which is why
      /// looping calls ResetAnim first.
      /// </summary>
      public virtual void UpdateAnimationForward()
      {
            // declare outside of loop;
            int i = 0;
            string szEvent = null;

            int nTracks = m_CurrentAnim.m_Tracks.length;
            for (int iTrack = 0; iTrack < nTracks; iTrack++)
            {
                  DTFlashAnimationTrack track = m_CurrentAnim.m_Tracks[ iTrack ] as DTFlashAnimationTrack;

                  // If the current frame hasn't be considered yet, check it out;
                  if (track.m_CurrentFrame == false)
                  {
                        // A track whose first keyframe starts later stays without a current frame
                        // until m_fTime reaches that keyframe.
                        DTFlashAnimationKeyFrame cframe = track.m_KeyFrames[0] as DTFlashAnimationKeyFrame;

                        if (m_fTime >= cframe.m_fTime)
                        {
                              track.m_iCurrentFrame = 0;
                              track.m_CurrentFrame  = cframe;

                              if (track.m_CurrentFrame.m_Events != null && track.m_CurrentFrame.m_Events.length > 0)
                              {
                                    for (i = 0; i < track.m_CurrentFrame.m_Events.length; i++)
                                    {
                                          szEvent = track.m_CurrentFrame.m_Events[i] as string;
                                          DispatchAnimEvent( szEvent );

                                          // A handler that played another animation has reloaded
                                          // m_CurrentAnim, so the remaining tracks of the old one
                                          // are abandoned.
                                          if(m_bAnimChanged)
                                                return;
                                    }
                              }
                        }

                        if (track.m_iCurrentFrame != -1 && track.m_iCurrentFrame < track.m_KeyFrames.length-1)
                        {
                              cframe = track.m_KeyFrames[track.m_iCurrentFrame+1] as DTFlashAnimationKeyFrame;
                              track.m_NextFrame = cframe;
                        }
                  }

                  // Get the next frames;
                  // For each frames we check that we have passed it's timeslot;
                  // If so we update the current frame...etc;
                  while (track.m_NextFrame && m_fTime >= track.m_NextFrame.m_fTime)
                  {
                        // Several keyframes can be passed in one Update when frames are skipped,
                        // and each passed keyframe's events still fire in order.
                        track.m_iCurrentFrame++;
                        track.m_CurrentFrame = track.m_KeyFrames[ track.m_iCurrentFrame ] as DTFlashAnimationKeyFrame;
                        if (track.m_iCurrentFrame < track.m_KeyFrames.length - 1)
                              track.m_NextFrame = track.m_KeyFrames[ track.m_iCurrentFrame+1 ] as DTFlashAnimationKeyFrame;
                        else
                              track.m_NextFrame = null;

                        // Check to see if there are events associated with this frame;
                        if( track.m_CurrentFrame.m_Events != null && track.m_CurrentFrame.m_Events.length > 0 )
                        {
                              for (i = 0; i < track.m_CurrentFrame.m_Events.length; i++)
                              {
                                    szEvent = track.m_CurrentFrame.m_Events[i] as string;
                                    DispatchAnimEvent( szEvent );

                                    if(m_bAnimChanged)
                                          return;
                              }
                        }
                  }
            }
      }

      /// <summary>
      /// Applies each track's current pose to its named part, then deactivates every registered
      /// part that no track used in this call.
      /// </summary>
      public virtual void UpdateParts()
      {
            // Clear the active parts list;
            m_ActiveParts.Clear();

            int nTracks = m_CurrentAnim.m_Tracks.length;
            for (int iTrack = 0; iTrack < nTracks; iTrack++)
            {
                  DTFlashAnimationTrack track = m_CurrentAnim.m_Tracks[ iTrack ] as DTFlashAnimationTrack;

                  if( track.m_CurrentFrame && track.m_CurrentFrame.m_szObjectName != string.Empty )
                  {
                        // Get the animated object;
                        int i = 1;
                        string chName = track.m_CurrentFrame.m_szObjectName;

                        // Get the named object; We are only interested in animating DTFlashAnimationPart (sanity check);
                        string chName2 = chName;
                        // Children without a DTFlashAnimationPart are stored as null and skipped
                        // here.
                        DTFlashAnimationPart part = m_NamedParts[ chName2 ] as DTFlashAnimationPart;
                        
                        if (part == null)
                        {
                              continue;
                        }

                        // If an earlier track already used this name in this call, tries name_2,
                        // name_3 and so on, matching the AddParts suffixes. The loop ends on an
                        // unused name, or on a missing part, which is then not posed.
                        for (; part != null && m_ActiveParts.ContainsKey(chName2); chName2 = chName + "_" + i, part = m_NamedParts[ chName2 ] as DTFlashAnimationPart)
                        {
                              i++;
                        }

                        // Sanity check;
                        if( part )
                        {
                              if (part.m_Transform == null)
                              {
                                    continue;
                              }

                              if (!part.gameObject.active)
                                    part.gameObject.SetActiveRecursively(true);

                              m_ActiveParts[ chName2 ] = part;

                              // Earlier tracks get higher draw layers: with 3 tracks, track 0 gets
                              // 3000, track 1 gets 2000 and track 2 gets 1000.
                              if (m_bIsManaged)
                              {
                                    // Set the draw layer depending on the current track number;
                                    int drawLayer = (m_CurrentAnim.m_Tracks.length * 1000) - iTrack * 1000;
                                    PackedSprite sprite = part.GetComponent(typeof(PackedSprite)) as PackedSprite;
                                    
                                    if ( sprite && sprite.managed && sprite.manager)
                                          sprite.SetDrawLayer(drawLayer);

                                    foreach (Transform t in part.m_Transform)
                                    {
                                          PackedSprite child = t.GetComponent(typeof(PackedSprite)) as PackedSprite;

                                          if (child && child.managed && child.manager)
                                          {
                                                // Child sprites are offset from the part's layer by
                                                // their local z in hundredths: a z of -0.05 adds 5,
                                                // so a more negative z draws higher.
                                                child.SetDrawLayer((int)(drawLayer + Mathf.Round(-t.localPosition.z * 100)));
                                          }
                                    }
                              }
                              else
                              {
                                    // Spread;
                                    float depth = iTrack * m_fNonManagedSpread;
                                    // Without managers, depth comes from local z instead: track 2
                                    // with a spread of 5 sits at z 10.
                                    part.m_Transform.localPosition = new Vector3(part.m_Transform.localPosition.x, part.m_Transform.localPosition.y, depth);
                              }

                              // Each Get method either holds the current keyframe's value or
                              // blends it with the next keyframe's at m_fTime.
                              Vector2 pos   = GetPosition( track );
                              float rot     = GetRotation( track );
                              Vector2 scale = GetScale( track );
                              float alpha   = GetAlpha( track );

                              // Only x and y are written here; z keeps the depth set just above.
                              part.m_Transform.localPosition   = new Vector3(pos.x * (m_fFlashToUnityScale / 1000), part.m_Transform.localPosition.y, part.m_Transform.localPosition.z);
                              part.m_Transform.localPosition   = new Vector3(part.m_Transform.localPosition.x, pos.y * (m_fFlashToUnityScale / 1000), part.m_Transform.localPosition.z);
                              part.m_Transform.localRotation   = Quaternion.Euler(0, 0, rot);
                              part.m_Transform.localScale      = new Vector3(scale.x, part.m_Transform.localScale.y, part.m_Transform.localScale.z);
                              part.m_Transform.localScale      = new Vector3(part.m_Transform.localScale.x, scale.y, part.m_Transform.localScale.z);
                              SetAlphaRecursively(part, alpha);
                        }
                  }
            }


            // Deactivate all parts that are not active anymore;
            int nParts = m_AllNamedParts.length;
            for (int iPart = 0; iPart < nParts; iPart++)
            {
                  // Names not posed in this call are turned off; null entries, from children
                  // without a part component, are never touched.
                  string chName = m_AllNamedParts[iPart] as string;
                  if( m_ActiveParts.ContainsKey( chName ) == false )
                  {
                        DTFlashAnimationPart part = m_NamedParts[ chName ] as DTFlashAnimationPart;
                        if (part != null && part.gameObject.active == true)
                              part.gameObject.SetActiveRecursively(false);
                  }
            }
      }

      /// <summary>
      /// Holds the current keyframe's values when there is no next keyframe or the next one has an
      /// empty object name; otherwise it blends linearly. Example: keyframes at frames 10 and 20
      /// with x of 0 and 100 give d = 0.5 and x = 50 at m_fTime 15.
      /// </summary>
      public virtual Vector2 GetPosition( DTFlashAnimationTrack track )
      {
            Vector2 ret;
            
            if (!track.m_NextFrame || track.m_NextFrame.m_szObjectName == string.Empty)
                  ret = new Vector2(track.m_CurrentFrame.m_fPosX, track.m_CurrentFrame.m_fPosY);
            else
            {
                  float d = (m_fTime - track.m_CurrentFrame.m_fTime) / (track.m_NextFrame.m_fTime - track.m_CurrentFrame.m_fTime);
                  Vector2 pos = new Vector2((1-d) * track.m_CurrentFrame.m_fPosX + d * track.m_NextFrame.m_fPosX, (1-d) * track.m_CurrentFrame.m_fPosY + d * track.m_NextFrame.m_fPosY);
                  
                  return pos;
            }

            return ret;
      }

      public virtual float GetRotation( DTFlashAnimationTrack track )
      {
            float ret;

            if (!track.m_NextFrame || track.m_NextFrame.m_szObjectName == string.Empty)
                  ret = track.m_CurrentFrame.m_fRot;
            else
            {
                  float d = (m_fTime - track.m_CurrentFrame.m_fTime) / (track.m_NextFrame.m_fTime - track.m_CurrentFrame.m_fTime);
                  // DeltaAngle blends along the shorter way around: from 350 to 10 the delta is
                  // 20, so halfway gives 360, the same as 0, rather than 180.
                  float rot = track.m_CurrentFrame.m_fRot + d * Mathf.DeltaAngle(track.m_CurrentFrame.m_fRot, track.m_NextFrame.m_fRot);

                  return rot;
            }

            return ret;
      }

      /// <summary>
      /// Same hold-or-blend rule as GetPosition, applied to each axis.
      /// </summary>
      public virtual Vector2 GetScale( DTFlashAnimationTrack track )
      {
            Vector2 ret;

            if (!track.m_NextFrame || track.m_NextFrame.m_szObjectName == string.Empty)
                  ret = new Vector2(track.m_CurrentFrame.m_fScaleX, track.m_CurrentFrame.m_fScaleY);
            else
            {
                  float d = (m_fTime - track.m_CurrentFrame.m_fTime) / (track.m_NextFrame.m_fTime - track.m_CurrentFrame.m_fTime);
                  Vector2 scale = new Vector2((1-d) * track.m_CurrentFrame.m_fScaleX + d * track.m_NextFrame.m_fScaleX,
                                              (1-d) * track.m_CurrentFrame.m_fScaleY + d * track.m_NextFrame.m_fScaleY);
                  
                  return scale;
            }

            return ret;
      }

      /// <summary>
      /// Alpha stays on a 0 to 100 scale here and is converted in SetAlphaRecursively.
      /// </summary>
      public virtual float GetAlpha( DTFlashAnimationTrack track )
      {
            float ret;

            if (!track.m_NextFrame || track.m_NextFrame.m_szObjectName == string.Empty)
                  ret = track.m_CurrentFrame.m_fAlpha;
            else
            {
                  float d = (m_fTime - track.m_CurrentFrame.m_fTime) / (track.m_NextFrame.m_fTime - track.m_CurrentFrame.m_fTime);
                  float alpha = (1-d) * track.m_CurrentFrame.m_fAlpha + d * track.m_NextFrame.m_fAlpha;

                  return alpha;
            }

            return ret;
      }

      /// <summary>
      /// Sends the keyframe's event string through the shared m_AnimEvent object via the base
      /// DispatchEvent.
      /// </summary>
      public virtual void DispatchAnimEvent( string szEvent)
      {
            m_AnimEvent.Init(Event_AnimEvent, szEvent);
            base.DispatchEvent( m_AnimEvent );
      }

      /// <summary>
      /// Applies alpha, on a 0 to 100 scale, to the part's renderer, then recurses into every child
      /// transform that has its own DTFlashAnimationPart.
      /// </summary>
      public virtual void SetAlphaRecursively( DTFlashAnimationPart partObject, float fAlpha )
      {
            if (partObject.m_Renderer)
            {
                  // At exactly 100, the color alpha is forced to 1 if the cached m_fAlpha differs,
                  // then the renderer is pointed back at its shared material. Any other value
                  // writes alpha / 100 into the material color, so 40 becomes 0.4.
                  if( fAlpha == 100.0f)
                  {
                        if (partObject.m_fAlpha != 1.0f)
                        {    
                           Color c         = partObject.m_Renderer.material.color;
                           c.a             = 1.0f;
                           partObject.m_Renderer.material.color   = c;
                           partObject.m_fAlpha                    = 1.0f;
                        }

                        partObject.m_Renderer.material = partObject.m_Renderer.sharedMaterial;
                  }
                  else
                  {
                        float alpha       = fAlpha / 100.0f;
                        Color c           = partObject.m_Renderer.material.color;
                        c.a               = alpha;
                        partObject.m_Renderer.material.color = c;
                        // Cached so that a later full-opacity call can skip the color write when
                        // the alpha is already 1.
                        partObject.m_fAlpha    = partObject.m_Renderer.material.color.a;
                  }
            }
            

            // Recurse the part's children;
            foreach(Transform t in partObject.m_Transform)
            {
                  DTFlashAnimationPart child = t.GetComponent(typeof(DTFlashAnimationPart)) as DTFlashAnimationPart;

                  if (child)
                        SetAlphaRecursively(child, fAlpha);
            }
      }
      #endregion
}
