[System.Serializable]
public class ZGItemBaseballBall : ZGItemWeapon
{
	public ZGItemBaseballBall()
	{
		m_szName = "BaseballBall";
		m_szActualName = "Baseballs";
		m_szDescription = "A couple baseballs that I found in one of the private lockers down in the military section of the complex.";
		m_iLevel = 2;
		m_iUnlockCost = checked( 50 * m_iLevel );
		m_iResearchCost1 = checked( 100 * m_iLevel );
		m_iResearchCost2 = checked( 250 * m_iLevel );
		SetIcon( "Baseball" );
		// All three reactions hit the head and lower mood by 1.
		AddReaction( "Agressive", (float)35, (float)0, (float)50, "baseball_angry", (float)-1, (float)0, (float)1, ZGGame.Target_Head );
		AddReaction( "Passive", (float)65, (float)0, (float)50, "baseball_good", (float)-1, (float)0, (float)1, ZGGame.Target_Head );
		AddReaction( "Neutral", (float)50, (float)0, (float)50, "baseball_middle", (float)-1, (float)0, (float)1, ZGGame.Target_Head );
	}
	override public void OnDoReaction( ZGReaction reaction )
	{
		// Every throw forces the aggressive idle, whatever the mood requirement was.
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
	}
	override public void Main()
	{
	}
}
