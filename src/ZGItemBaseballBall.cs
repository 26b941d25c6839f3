/// <summary>
/// Configures the baseballs as a level-2 weapon with three head-targeted reactions at default zoom.
/// Every reaction forces the aggressive idle.
/// </summary>
[System.Serializable]
public class ZGItemBaseballBall : ZGItemWeapon
{
	public ZGItemBaseballBall()
	{
		m_szName = "BaseballBall";
		m_szActualName = "Baseballs";
		m_szDescription = "A couple baseballs that I found in one of the private lockers down in the military section of the complex.";
		m_iLevel = 2;
		// With level 2, unlock costs 100 and research costs 200 and 500.
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon( "Baseball" );
		AddReaction( "Agressive", 35, 0, 50, "baseball_angry", -1, 0, 1, ZGGame.Target_Head );
		AddReaction( "Passive", 65, 0, 50, "baseball_good", -1, 0, 1, ZGGame.Target_Head );
		AddReaction( "Neutral", 50, 0, 50, "baseball_middle", -1, 0, 1, ZGGame.Target_Head );
	}
	override public void OnDoReaction( ZGReaction reaction )
	{
		// The flag is set for all three reactions, whatever their mood requirement.
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
	}
	override public void Main()
	{
	}
}
