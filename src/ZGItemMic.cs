/*
 * Defines the Mic object item: its constructor fills in display text, level-scaled costs and icon,
 * then registers three plain reactions and one advanced reaction, and its arm check allows any
 * reaction only while the right arm has health.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemMic : ZGItemObject
{
    public ZGItemMic()
    {
        m_szName = "Mic";
        m_szActualName = "Microphone";
		m_szDescription = "A wireless karaoke microphone.  I found it in the entertainement area.  It's hard to believe they could take time off to enjoy karaoke while there were dead people walking in the same building.";
        m_iLevel = 2;
		// With m_iLevel at 2 the costs come to 100 to unlock, then 200 and 500 for the two
		// research steps.
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

        SetIcon("Mic");

        AddReaction( "Agressive", 21, 21, 50, "mic_angry", 1, 1, 0 );
        AddReaction( "Passive", 79, 21, 50, "mic_good", 1, 2, 0 );
        AddReaction( "Neutral", 50, 0, 50, "mic_middle", 2, 1, 0 );
        CreateAdvancedReaction("Advanced", string.Empty, 85, 41, 50, null, "mic_adv", 3, 2, 0);
    }

    public override bool HasEnoughArmsForReaction(ZGReaction reaction)
    {
        return ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth != 0? true : false;
    }

    public override void Main()
    {
    }
}
