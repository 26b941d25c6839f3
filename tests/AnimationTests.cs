/*
 * Checks the game's keyframe animator and a few small helpers by running them on the static
 * Player, which advances game time by a fixed 1/30 s per frame. The animator and spinner tests
 * first reset the Player. They then advance frames with Step or Run and read positions, scales,
 * alphas, rotations and the events a Listener collected. The RandomHat and SequentialArray tests
 * draw straight from fresh instances. Every test shares the Player's clock and objects, so the
 * assembly attribute runs the tests one at a time.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using Array = UnityScript.Lang.Array;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AnimationTests
{
    /// <summary>
    /// Records each event it is sent: the event type for a flash animation event, otherwise the
    /// event's name, so the order of arrival can be compared.
    /// </summary>
    class Listener : DTMonoBehaviour
    {
        public List<string> Heard = new List<string>();

        public override void OnEvent(DTEvent e)
        {
            DTFlashAnimationEvent anim = e as DTFlashAnimationEvent;
            Heard.Add(anim != null ? anim.GetEventType() : e.GetName());
        }
    }

    /// <summary>
    /// Passes when actual lies within 0.001 of expected on either side, which absorbs float error
    /// from interpolation and trigonometry.
    /// </summary>
    static void Near(float expected, float actual) { Assert.InRange(actual, expected - 0.001f, expected + 0.001f); }

    /// <summary>
    /// Builds a Splat root with a Parts child holding blood1 to blood8, each with a Renderer and a
    /// DTFlashAnimationPart. It hands back those parts by name and returns the animator, which is
    /// added to the root last.
    /// </summary>
    static ZGFlashAnimatorBloodSplats Splat(out Dictionary<string, Transform> parts)
    {
        Player.Reset();
        GameObject go = new GameObject("Splat");
        Transform partsRoot = new GameObject("Parts").transform;
        partsRoot.parent = go.transform;
        parts = new Dictionary<string, Transform>();
        for (int i = 1; i <= 8; i++)
        {
            GameObject part = new GameObject("blood" + i);
            part.AddComponent<Renderer>();
            part.transform.parent = partsRoot;
            part.AddComponent<DTFlashAnimationPart>();
            parts[part.name] = part.transform;
        }
        new GameObject("Shadow").transform.parent = partsRoot; // not a part: the animator leaves it alone
        return go.AddComponent<ZGFlashAnimatorBloodSplats>();
    }

    [Fact]
    public void BloodSplatPlaysItsKeyframesFrameByFrameAndEnds()
    {
        ZGFlashAnimatorBloodSplats splat = Splat(out var parts);
        Listener listener = new GameObject("Listener").AddComponent<Listener>();
        splat.AddEventListener(DTFlashAnimator.Event_AnimEnded, listener);
        splat.m_szDefaultAnim = "bloodsplat1";
        splat.m_bLoopAnim = false;

        Player.Step(); // Start plays the default anim at frame 0, then Update moves to frame 1
        Transform blood4 = parts["blood4"];
        // Halfway between the keys at frames 0 and 2: x (-1.85 + 45.2) / 2, in flash units / 1000.
        Near(21.675f, blood4.localPosition.x * 1000);
        Near((8.6f + 76.3f) / 2, blood4.localPosition.y * 1000);
        Near((0.618f + 1.4f) / 2, blood4.localScale.x);
        Assert.True(blood4.gameObject.active);
        Assert.False(parts["blood5"].gameObject.active);
        Assert.Equal(1f, blood4.GetComponent<Renderer>().material.color.a);

        Player.Run(15 / 30f); // frame 16: halfway between the keys at 13 and 19, alpha 100 -> 0
        Near(0.5f, blood4.GetComponent<Renderer>().material.color.a);
        Near((64.1f + 64.75f) / 2, blood4.localPosition.x * 1000);
        Assert.Empty(listener.Heard);

        Player.Run(3 / 30f); // the end, at frame 19 (or 18, as game time adds up in floats)
        Assert.Equal(new[] { DTFlashAnimator.Event_AnimEnded }, listener.Heard);
        Player.Run(3 / 30f); // it does not loop, and ends once
        Assert.Single(listener.Heard);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void KeyframeEventsReachListenersWhenTheirTimeComes()
    {
        ZGFlashAnimatorBloodSplats splat = Splat(out var parts);
        Listener listener = new GameObject("Listener").AddComponent<Listener>();
        splat.AddEventListener(DTFlashAnimator.Event_AnimEvent, listener);
        // After the leading 6 come keyframes split by "|" and then events by frame. blood1 moves
        // from x 0 at frame 0 to x 60 at frame 6. Frame 0 fires Start, and frame 3 fires five
        // events.
        splat.PlayAnimFromData("hit", new Array(6f, "0,blood1,0,0,0,1,1,100|6,blood1,60,0,0,1,1,100", "0,Start|3,Impact,Shake,Dust,Crack,Fall"));
        Assert.Equal(new[] { "Start" }, listener.Heard);
        Player.Run(2 / 30f);
        Assert.Single(listener.Heard);
        // One more frame reaches frame 3, whose events arrive in the order they are listed.
        Player.Step();
        Assert.Equal(new[] { "Start", "Impact", "Shake", "Dust", "Crack", "Fall" }, listener.Heard);
        // At frame 3, halfway through the move, x is 30 flash units, which is 0.03 after the
        // division by 1000.
        Near(0.03f, parts["blood1"].localPosition.x);

        splat.RemoveEventListener(DTFlashAnimator.Event_AnimEvent, listener);
        Player.Run(4 / 30f); // loops back to frame 0: "Start" fires again, but no one listens
        Assert.Equal(6, listener.Heard.Count);
    }

    [Fact]
    public void TheLoadingSpinnerTurnsSteadily()
    {
        Player.Reset();
        ZGSpinner spinner = new GameObject("Spinner").AddComponent<ZGSpinner>();
        spinner.m_fSpeed = 90;
        Player.Run(1); // a quarter turn
        // One second at speed 90 turns 90 degrees about z. A quaternion holds half the angle, so z
        // = sin 45° and w = cos 45°, both about 0.7071.
        Near(0.7071f, spinner.transform.localRotation.z);
        Near(0.7071f, spinner.transform.localRotation.w);
        Player.Run(2); // three quarters: past the half turn, and on
        // After three seconds in all the turn is 270 degrees. Half of that is 135, so z = sin 135°
        // ≈ 0.7071 and w = cos 135° ≈ -0.7071.
        Near(0.7071f, spinner.transform.localRotation.z);
        Near(-0.7071f, spinner.transform.localRotation.w);
    }

    [Fact]
    public void RandomHatDrawsEveryValueOnceBeforeAnyAgain()
    {
        RandomHat hat = (RandomHat)ScriptableObject.CreateInstance(typeof(RandomHat));
        Assert.Null(hat.GetRandomValue());
        foreach (string s in new[] { "a", "b", "c", "d" }) hat.AddValue(s);
        for (int round = 0; round < 5; round++)
        {
            HashSet<object> drawn = new HashSet<object>();
            // HashSet.Add returns false on a repeat, so each round of four draws must give all
            // four values, and five rounds check that this holds after each round is used up.
            for (int i = 0; i < 4; i++) Assert.True(drawn.Add(hat.GetRandomValue()));
        }
    }

    [Fact]
    public void SequentialArrayGivesItsValuesInOrderAndWraps()
    {
        SequentialArray array = (SequentialArray)ScriptableObject.CreateInstance(typeof(SequentialArray));
        Assert.Null(array.GetValue());
        array.AddValue("a");
        array.AddValue("b");
        Assert.Equal(new object[] { "a", "b", "a", "b" }, new[] { array.GetValue(), array.GetValue(), array.GetValue(), array.GetValue() });
    }
}
