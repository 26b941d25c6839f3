/*
 * Plays item use on the specimen, both through whole sessions and through direct calls to the
 * game's reaction logic. The weapon, food and object tests type menu picks, target taps and waits.
 * They then check the section, the saved Info state, animations, parts and on-screen messages. The
 * refill and points tests follow research points through payments, the maximum, and the falling
 * reward for a repeated reaction. The reaction test calls TestReaction and FindReaction on a save
 * that is never resumed.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ItemTests
{
    /// <summary>A part of the zombie by name, or null (Find would make up a missing one on the placeholder zombie).</summary>
    public static Transform Part(Session s, string name)
    {
        // Enumerating a Transform yields its direct children, so only the immediate children of
        // Parts are searched.
        return s.Game.m_Zombie.transform.Find("Parts").Cast<Transform>().FirstOrDefault(part => part.name == name);
    }

    [Fact]
    public void AnAxeOnTheLeftArmRipsItOff()
    {
        Session s = new Session().Saved(2, info => info.UnlockItem("Axe", 1)).Resume();
        s.Type("pick ListMenu 1", "wait 1", "pick ListWeapons 3", "wait 1");
        string screen = s.Type("show");
        Assert.Contains("Game/LeftArmTarget/Text: Left Arm", screen);
        Assert.DoesNotContain("Torso", screen); // the axe has no chest reaction
        s.Type("tap LeftArmTarget");
        // Tapping a target blocks input at once.
        Assert.True(s.Game.m_UIManager.blockInput);
        s.Type("wait 1.5");
        // By 1.5 s the axe's left-arm animation is playing and input is open again.
        Assert.Equal("axe_leftarm", s.Game.m_Zombie.GetCurrentAnim());
        Assert.False(s.Game.m_UIManager.blockInput);
        ZGFlashAnimatorBloodSplats splat = (ZGFlashAnimatorBloodSplats)Part(s, "BloodSplat").GetComponent(typeof(ZGFlashAnimatorBloodSplats));
        Assert.Equal("bloodsplat1", splat.GetCurrentAnim());
        // Two seconds on, the reaction has ended: the arm is off, the game is back on the weapons
        // list, the splat part is gone and the arm's sprite shows frame 1.
        s.Type("wait 2");
        Assert.True(s.Info.m_LeftArmDamageInfo.m_bRippedOff);
        Assert.Equal(0, s.Info.m_LeftArmDamageInfo.m_iHealth); // OnEndReaction
        Assert.Equal(ZGGame.Section_Weapons, s.Section);
        Assert.StartsWith("Idle_", s.Game.m_Zombie.GetCurrentAnim());
        Assert.Null(Part(s, "BloodSplat"));
        Assert.Equal(1, ((PackedSprite)Part(s, "LeftArm").GetComponent(typeof(PackedSprite))).CurrentFrame);
        Assert.False(Part(s, "DecalsLeftArm").gameObject.active);
        // The points were stored under m_iPoints as a float, which is read back and cast to int.
        Assert.Equal(s.Info.m_iPoints, (int)PlayerPrefs.GetFloat("m_iPoints"));
        s.Type("wait 2");
        screen = s.Type("show");
        Assert.Contains("UpdateMessagePrefab: New Basic Reaction", screen);
        Assert.Contains("UpdateMessagePrefab: Research Points: 60", screen); // a first reaction: 20 RP x3
    }

    [Fact]
    public void FoodAndObjectsReactAtOnceAndShowANewReaction()
    {
        Session s = new Session().Saved(3).Resume();
        // Picking a food enters the reaction section at once, with no target to tap.
        s.Type("pick ListMenu 2", "wait 1", "pick ListFood 0");
        Assert.Equal(ZGGame.Section_Reaction, s.Section);
        s.Type("wait 1.2");
        Assert.Contains("Game/Camera/NewReaction/Name: Neutral", s.Type("show"));
        s.Type("wait 2");
        Assert.Equal(ZGGame.Section_Food, s.Section);
        Assert.True(s.Info.HasSeenReaction("Apple_Neutral"));

        s.Type("tap BackToMenuButton", "wait 1", "pick ListMenu 3", "wait 1", "pick ListObjects 0", "wait 3.5");
        Assert.Equal(ZGGame.Section_Objects, s.Section);
        Assert.True(s.Info.HasSeenReaction("Book_Neutral"));
        // One action is counted per item used: the apple and the book.
        Assert.Equal(2, s.Info.m_iTotalActions);
    }

    [Fact]
    public void AnEmptyItemIsRefilledWithPointsOrRefused()
    {
        Session s = new Session().Saved(5, info =>
        {
            info.SetItemAmmo("Pistol", 0);
            info.UnlockItem("Chainsaw", 1);
            info.UnlockTechnique(ZGGame.Technique_MaxRP, 0); // a maximum of 100 RP
            info.m_iPoints = 30;
        }).Resume();
        s.Type("pick ListMenu 1", "wait 5"); // the objectives hint's box goes
        // The empty pistol offers a refill for 25 RP.
        Assert.Contains("Game/ListWeapons/ListItem/RefillPanelPrefab/Name: Refill | 25 RP", s.Type("show"));
        s.Type("pick ListWeapons 3"); // the chainsaw: a refill of 125 RP, past the maximum
        Assert.Equal(ZGGame.Section_Weapons, s.Section);
        Assert.True(s.Game.m_VoicesSoundSource.isPlaying); // the not-enough-points voice
        s.Type("wait 0.5");
        Assert.Contains("Game/MessageBox/Title: Maximum RP Exceeded", s.Type("show"));
        s.Type("pick ListWeapons 0");
        // The pistol refill is paid from 30 RP, leaving 30 - 25 = 5; its ammo becomes 12 and
        // targeting starts.
        Assert.Equal(5, s.Info.m_iPoints);
        Assert.Equal(12, s.Info.m_ItemsAmmo[s.Info.m_Items.IndexOf("Pistol")]);
        Assert.Equal(ZGGame.Section_WeaponTargeting, s.Section);
    }

    /// <summary>
    /// Looks up the type "ZGItem" + name in the assembly that holds ZGItem, so "Drum" gives
    /// ZGItemDrum, and creates it as a ScriptableObject.
    /// </summary>
    static ZGItem Item(string name) { return (ZGItem)ScriptableObject.CreateInstance(typeof(ZGItem).Assembly.GetType("ZGItem" + name)); }

    [Fact]
    public void ReactionsAreChosenByTheSpecimensStateAndTheirPrerequisites()
    {
        // The save is not resumed: the test sets Info values and calls the game's reaction checks
        // directly.
        Session s = new Session().Saved(2);
        ZGItem drum = Item("Drum");
        ZGReaction passive = (ZGReaction)drum.m_Reactions[1]; // mood 81 at least, humanity 26 at least
        s.Info.m_fMood = 80;
        s.Info.m_fHumanity = 30;
        // Mood 80 is one below the minimum of 81, so the passive reaction fails.
        Assert.False(s.Game.TestReaction(passive, ZGGame.Target_Item));
        s.Info.m_fMood = 81;
        Assert.True(s.Game.TestReaction(passive, ZGGame.Target_Item));
        // The same reaction does not pass for the head target.
        Assert.False(s.Game.TestReaction(passive, ZGGame.Target_Head));
        s.Info.m_fHumanity = 25;
        // Humanity 25 is one below its minimum of 26.
        Assert.False(s.Game.TestReaction(passive, ZGGame.Target_Item));
        s.Info.m_fMood = 18; // an aggressive reaction's mood is a maximum: 19
        s.Info.m_fHumanity = 30;
        // Mood 18 is within the aggressive reaction's maximum of 19, so FindReaction returns that
        // reaction, the first in the list.
        Assert.Same(drum.m_Reactions[0], s.Game.FindReaction(drum, ZGGame.Target_Item, ZGGame.Section_Objects));

        // The advanced reaction comes first once the item is fully researched, every basic reaction
        // seen, and what it asks for seen too: the wooden stick handled passively.
        s.Info.m_fMood = 90;
        s.Info.m_fHumanity = 70;
        foreach (ZGReaction r in drum.m_Reactions) s.Info.SeeReaction("Drum_" + r.m_szName);
        // Seeing every basic reaction is not enough while research is below the maximum.
        Assert.Same(passive, s.Game.FindReaction(drum, ZGGame.Target_Item, ZGGame.Section_Objects));
        s.Info.UnlockItem("Drum", ZGGame.MaxItemResearchLevel);
        // At full research the stick's passive reaction is still unseen, so the passive reaction
        // is chosen again.
        Assert.Same(passive, s.Game.FindReaction(drum, ZGGame.Target_Item, ZGGame.Section_Objects));
        s.Info.SeeReaction("StickObject_Passive");
        Assert.Same(drum.m_AdvancedReaction, s.Game.FindReaction(drum, ZGGame.Target_Item, ZGGame.Section_Objects));

        ZGItem kitten = Item("KittenDead"); // it asks for the dead rat, bunny and puppy
        s.Info.m_fMood = 100;
        s.Info.m_fHumanity = 90;
        s.Info.m_fHunger = 30;
        s.Info.UnlockItem("KittenDead", ZGGame.MaxItemResearchLevel);
        foreach (string seen in new[] { "KittenDead_Agressive", "KittenDead_Passive", "KittenDead_Neutral", "RatDead_Passive", "BunnyDead_Passive", "PuppyDead_Passive" })
            s.Info.SeeReaction(seen);
        // With the kitten fully researched, its three basic reactions seen and the three passive
        // reactions it asks for seen, its advanced reaction is chosen.
        Assert.Same(kitten.m_AdvancedReaction, s.Game.FindReaction(kitten, ZGGame.Target_Item, ZGGame.Section_Food));
    }

    [Fact]
    public void PointsStopAtTheMaximumAndARepeatedReactionIsOverused()
    {
        Session s = new Session().Saved(2, info => info.m_iPoints = 245).Resume();
        s.Type("pick ListMenu 2", "wait 1", "pick ListFood 0", "wait 3.5");
        // Starting from 245, one reward takes the points up to the cap: MaxPoints times the MaxRP
        // technique modifier, rounded.
        Assert.Equal(Mathf.RoundToInt(ZGGame.MaxPoints * s.Game.GetTechniqueModifier(ZGGame.Technique_MaxRP)), s.Info.m_iPoints);
        s.Info.m_iPoints = 0;
        // Points restart at 0 so that the next rewards can be counted on their own.
        s.Type("pick ListFood 0", "wait 3.5", "pick ListFood 0", "wait 3.5");
        Assert.Equal(11, s.Info.GetReactionUses("Apple_Neutral"));
        Assert.Equal(40, s.Info.m_iPoints); // 20 RP each
        // A quarter of 20 is 5, so 40 + 5 = 45.
        s.Type("pick ListFood 0", "wait 3.5");
        Assert.Equal(45, s.Info.m_iPoints); // the fourth in a row: a quarter
        Assert.Equal(2, s.Info.m_UsedReactions.length); // one name and count for the reaction
    }

    [Fact]
    public void AGrenadeIsUsedUp()
    {
        ZGItem grenade = Item("Grenade");
        // This is the same 125 RP chainsaw refill that the refill test refuses against a 100 RP
        // maximum.
        Assert.Equal(125, Item("Chainsaw").m_iRefillCost);
        Session s = new Session().Saved(2, info => { info.UnlockItem("Grenade", 1); info.SetItemAmmo("Grenade", 3); }).Resume();
        s.Type("pick ListMenu 1", "wait 1", "pick ListWeapons 3", "wait 1", "tap TorsoTarget", "wait 4");
        // Using the grenade once takes its ammo from 3 to 2.
        Assert.Equal(2, s.Info.m_ItemsAmmo[s.Info.m_Items.IndexOf("Grenade")]);
        Assert.Equal(ZGGame.Section_ReadyToSelectZombie, s.Section); // the torso grenade killed it
    }
}
