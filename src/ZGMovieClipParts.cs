/*
 * Turns the per-region damage counters held by the ZGPlayerInfo singleton into visual state. Each
 * class's ApplyZombiePart reads one region's damage record and switches decal objects, or its own
 * object, on or off. Decal classes derived from ZGMovieClipZombiePart compare hit counts with
 * thresholds of 1, 2 or 3 and pass the result to SetActiveRecursively, so more hits reveal more
 * decals instead of swapping them. Limb decal classes first show or hide their own object from the
 * region's health and ripped-off flag, and set decals only while it stays active. Classes derived
 * from ZGMovieClipZombieType gate their base behaviour the same way, or report through IsBlown
 * whether their region is gone.
 */
using System;
[System.Serializable]
public class ZGMovieClipDecalsHead : ZGMovieClipZombiePart
{

	/// <summary>
	/// Weapons with a single head decal, from drill through arrow, appear on the first hit. Nails
	/// and slashes each have three tiers, which ApplyZombiePart sets from the counters.
	/// </summary>
	public UnityEngine.GameObject drill;
	public UnityEngine.GameObject egg;
	public UnityEngine.GameObject pie;
	public UnityEngine.GameObject pistol;
	public UnityEngine.GameObject machineguns;
	public UnityEngine.GameObject rifle;
	public UnityEngine.GameObject arrow;
	public UnityEngine.GameObject nail1;
	public UnityEngine.GameObject nail2;
	public UnityEngine.GameObject nail3;
	public UnityEngine.GameObject slash1;
	public UnityEngine.GameObject slash2;
	public UnityEngine.GameObject slash3;

	/// <summary>
	/// This method does not check head health and does not hide its own object. It only sets each
	/// decal from the current head counters, so repeated calls with unchanged damage give the same
	/// result.
	/// </summary>
	public override void ApplyZombiePart()
	{
		SetActiveRecursively(drill, ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_bDrilled);
		SetActiveRecursively(egg, ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_bHasEgg);
		SetActiveRecursively(pie, ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_bHasPie);
		SetActiveRecursively(pistol, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iBullets >= 1));
		SetActiveRecursively(machineguns, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iMGBursts >= 1));
		SetActiveRecursively(rifle, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iRifleShots >= 1));
		SetActiveRecursively(arrow, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iArrows >= 1));
		// Nails add one decal per hit up to three. For example, 2 nails show nail1 and nail2, and
		// any count from 3 up shows all three.
		SetActiveRecursively(nail1, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iNails >= 1));
		SetActiveRecursively(nail2, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iNails >= 2));
		SetActiveRecursively(nail3, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iNails >= 3));
		// Slashes are not revealed in name order. The first slash shows slash2, the second adds
		// slash3 and the third adds slash1. With 2 slashes, slash2 and slash3 are on and slash1 is
		// off.
		SetActiveRecursively(slash1, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iSlashes >= 3));
		SetActiveRecursively(slash2, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iSlashes >= 1));
		SetActiveRecursively(slash3, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iSlashes >= 2));
		return;
	}

	/// <summary>
	/// Empty, like every Main override here; the class does all its work in ApplyZombiePart.
	/// </summary>
	public override void Main()
	{
		return;
	}
}

[System.Serializable]
public class ZGMovieClipDecalsHeadPartial : ZGMovieClipZombiePart
{
	public UnityEngine.GameObject drill;
	public UnityEngine.GameObject nail1;
	public UnityEngine.GameObject nail2;
	public UnityEngine.GameObject nail3;
	public UnityEngine.GameObject slash1;
	public UnityEngine.GameObject slash2;
	public UnityEngine.GameObject slash3;

	/// <summary>
	/// A reduced head set with the same counters and thresholds as ZGMovieClipDecalsHead, including
	/// the out-of-order slash ladder, but without egg, pie, gun or arrow decals.
	/// </summary>
	public override void ApplyZombiePart()
	{
		SetActiveRecursively(drill, ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_bDrilled);
		SetActiveRecursively(nail1, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iNails >= 1));
		SetActiveRecursively(nail2, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iNails >= 2));
		SetActiveRecursively(nail3, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iNails >= 3));
		SetActiveRecursively(slash1, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iSlashes >= 3));
		SetActiveRecursively(slash2, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iSlashes >= 1));
		SetActiveRecursively(slash3, (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iSlashes >= 2));
		return;
	}

	public override void Main()
	{
		return;
	}
}

[System.Serializable]
public class ZGMovieClipDecalsLeftArm : ZGMovieClipZombiePart
{

	public UnityEngine.GameObject pistol1;
	public UnityEngine.GameObject pistol2;
	public UnityEngine.GameObject machinegun;
	public UnityEngine.GameObject arrow1;
	public UnityEngine.GameObject arrow2;
	public UnityEngine.GameObject nail1;
	public UnityEngine.GameObject nail2;
	public UnityEngine.GameObject slash1;
	public UnityEngine.GameObject slash2;

	public override void ApplyZombiePart()
	{
		// The upper arm shows only while left-arm health is above zero and the arm is not ripped
		// off. A health of 0 or below, or the flag, hides it.
		SetActiveRecursively(this.gameObject, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth > 0 && !ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_bRippedOff));
		// Decals are set only if the object ended up active. When it is hidden these calls are
		// skipped, so the decals keep whatever states the last visible call gave them.
		if (this.gameObject.active)
		{
			// Arrow hits alternate between this upper arm and ZGMovieClipDecalsLeftForearm: arrow1
			// appears at 1, the forearm's arrow3 at 2 and arrow2 at 3. The nail and slash pairs
			// below use the same 1 and 3 split, with the forearm taking 2.
			SetActiveRecursively(arrow1, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iArrows >= 1));
			SetActiveRecursively(arrow2, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iArrows >= 3));
			// Pistol holes count pistol bullets and rifle shots together, so a single rifle hit
			// also shows pistol1. For example, 1 bullet plus 2 rifle shots gives 3, which shows
			// pistol1 and pistol2, and the forearm's pistol3.
			SetActiveRecursively(pistol1, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iBullets + ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iRifleShots >= 1));
			SetActiveRecursively(pistol2, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iBullets + ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iRifleShots >= 3));
			// The machine gun has one decal on the upper arm and none on the forearm, shown from
			// the first burst.
			SetActiveRecursively(machinegun, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iMGBursts >= 1));
			SetActiveRecursively(nail1, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iNails >= 1));
			SetActiveRecursively(nail2, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iNails >= 3));
			SetActiveRecursively(slash1, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iSlashes >= 1));
			SetActiveRecursively(slash2, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iSlashes >= 3));
		}
		return;
	}

	public override void Main()
	{
		return;
	}
}

[System.Serializable]
public class ZGMovieClipDecalsLeftForearm : ZGMovieClipZombiePart
{

	public UnityEngine.GameObject pistol3;
	public UnityEngine.GameObject arrow3;
	public UnityEngine.GameObject nail3;
	public UnityEngine.GameObject slash3;

	public override void ApplyZombiePart() 
	{
		// The forearm checks only that health is above zero, not the ripped-off flag. With the arm
		// ripped off but health still positive, the forearm stays visible while
		// ZGMovieClipDecalsLeftArm hides itself.
		SetActiveRecursively(this.gameObject, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth > 0));
		if (this.gameObject.active)
		{
			// Supplies the second-hit decal of each ladder shared with ZGMovieClipDecalsLeftArm.
			// For example, 2 arrows show arrow1 on the upper arm and arrow3 here.
			SetActiveRecursively(arrow3, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iArrows >= 2));
			// Same combined bullets-plus-rifle count as the upper arm.
			SetActiveRecursively(pistol3, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iBullets + ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iRifleShots >= 2));
			SetActiveRecursively(nail3, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iNails >= 2));
			SetActiveRecursively(slash3, (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iSlashes >= 2));
		}
	}

	public override void Main() 
	{
	}
}

[System.Serializable]
public class ZGMovieClipDecalsLeftLeg : ZGMovieClipZombiePart
{

	public UnityEngine.GameObject pistol1;
	public UnityEngine.GameObject pistol2;
	public UnityEngine.GameObject pistol3;
	public UnityEngine.GameObject machinegun;
	public UnityEngine.GameObject arrow1;
	public UnityEngine.GameObject arrow2;
	public UnityEngine.GameObject arrow3;
	public UnityEngine.GameObject nail1;
	public UnityEngine.GameObject nail2;
	public UnityEngine.GameObject nail3;
	public UnityEngine.GameObject slash1;
	public UnityEngine.GameObject slash2;
	public UnityEngine.GameObject slash3;
	public UnityEngine.GameObject rifle1;
	public UnityEngine.GameObject rifle2;
	public UnityEngine.GameObject rifle3;

	public override void ApplyZombiePart()
	{
		// Gated like the arm, on left-leg health and the ripped-off flag. Unlike the arms, every
		// weapon has its whole ladder on this one object.
		SetActiveRecursively(this.gameObject, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iHealth > 0 && !ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_bRippedOff));
		if (this.gameObject.active)
		{
			SetActiveRecursively(arrow1, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iArrows >= 1));
			SetActiveRecursively(arrow2, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iArrows >= 2));
			SetActiveRecursively(arrow3, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iArrows >= 3));
			// Pistol tiers count bullets alone, because rifle shots get their own rifle decals
			// below. For example, 2 bullets and 1 rifle shot show pistol1, pistol2 and rifle1.
			SetActiveRecursively(pistol1, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iBullets >= 1));
			SetActiveRecursively(pistol2, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iBullets >= 2));
			SetActiveRecursively(pistol3, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iBullets >= 3));
			// The machine gun has one leg decal, shown from the first burst; higher burst counts
			// add nothing.
			SetActiveRecursively(machinegun, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iMGBursts >= 1));
			SetActiveRecursively(nail1, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iNails >= 1));
			SetActiveRecursively(nail2, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iNails >= 2));
			SetActiveRecursively(nail3, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iNails >= 3));
			SetActiveRecursively(slash1, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iSlashes >= 1));
			SetActiveRecursively(slash2, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iSlashes >= 2));
			SetActiveRecursively(slash3, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iSlashes >= 3));
			// Rifle tiers follow the same 1, 2, 3 ladder as the other weapons.
			SetActiveRecursively(rifle1, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iRifleShots >= 1));
			SetActiveRecursively(rifle2, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iRifleShots >= 2));
			SetActiveRecursively(rifle3, (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iRifleShots >= 3));
		}
		return;
	}

	public override void Main()
	{
		return;
	}
}

[System.Serializable]
public class ZGMovieClipDecalsLowerTorso : ZGMovieClipZombiePart
{
	public UnityEngine.GameObject shotgun;

	public override void ApplyZombiePart() 
	{
		// Reads the torso damage record, since this class has no record of its own. It shows its
		// single decal from the first shotgun shot, with no health gate.
		SetActiveRecursively(shotgun, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iShotgunShots >= 1));
	}

	public override void Main() 
	{
	}
}

[System.Serializable]
public class ZGMovieClipDecalsRightArm : ZGMovieClipZombiePart
{

	public UnityEngine.GameObject pistol1;
	public UnityEngine.GameObject pistol2;
	public UnityEngine.GameObject machinegun;
	public UnityEngine.GameObject arrow1;
	public UnityEngine.GameObject arrow2;
	public UnityEngine.GameObject nail1;
	public UnityEngine.GameObject nail2;
	public UnityEngine.GameObject slash1;
	public UnityEngine.GameObject slash2;

	public override void ApplyZombiePart()
	{
		// Mirrors ZGMovieClipDecalsLeftArm on m_RightArmDamageInfo, with the same gate and
		// thresholds and the same bullets-plus-rifle count for pistol holes.
		SetActiveRecursively(this.gameObject, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth > 0 && !ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_bRippedOff));
		if (this.gameObject.active)
		{
			SetActiveRecursively(arrow1, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iArrows >= 1));
			// As on the left, arrow2 needs 3 arrows because the second arrow goes to the forearm's
			// arrow3.
			SetActiveRecursively(arrow2, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iArrows >= 3));
			SetActiveRecursively(pistol1, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iBullets + ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iRifleShots >= 1));
			SetActiveRecursively(pistol2, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iBullets + ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iRifleShots >= 3));
			SetActiveRecursively(machinegun, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iMGBursts >= 1));
			SetActiveRecursively(nail1, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iNails >= 1));
			SetActiveRecursively(nail2, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iNails >= 3));
			SetActiveRecursively(slash1, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iSlashes >= 1));
			SetActiveRecursively(slash2, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iSlashes >= 3));
		}
		return;
	}

	public override void Main()
	{
		return;
	}
}

[System.Serializable]
public class ZGMovieClipDecalsRightForearm : ZGMovieClipZombiePart
{

	public UnityEngine.GameObject pistol3;
	public UnityEngine.GameObject arrow3;
	public UnityEngine.GameObject nail3;
	public UnityEngine.GameObject slash3;

	public override void ApplyZombiePart()
	{
		// Like the left forearm, this is gated on right-arm health alone and supplies the
		// second-hit arrow, pistol, nail and slash decals.
		SetActiveRecursively(this.gameObject, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth > 0));
		if (this.gameObject.active)
		{
			SetActiveRecursively(arrow3, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iArrows >= 2));
			// Bullets and rifle shots are added before the comparison. For example, 1 bullet and 1
			// rifle shot reach 2 and show pistol3.
			SetActiveRecursively(pistol3, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iBullets + ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iRifleShots >= 2));
			SetActiveRecursively(nail3, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iNails >= 2));
			SetActiveRecursively(slash3, (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iSlashes >= 2));
		}
	}

	public override void Main()
	{
	}
}

[System.Serializable]
public class ZGMovieClipDecalsRightLeg : ZGMovieClipZombiePart
{

	public UnityEngine.GameObject pistol1;
	public UnityEngine.GameObject pistol2;
	public UnityEngine.GameObject pistol3;
	public UnityEngine.GameObject machinegun;
	public UnityEngine.GameObject arrow1;
	public UnityEngine.GameObject arrow2;
	public UnityEngine.GameObject arrow3;
	public UnityEngine.GameObject nail1;
	public UnityEngine.GameObject nail2;
	public UnityEngine.GameObject nail3;
	public UnityEngine.GameObject slash1;
	public UnityEngine.GameObject slash2;
	public UnityEngine.GameObject slash3;
	public UnityEngine.GameObject rifle1;
	public UnityEngine.GameObject rifle2;
	public UnityEngine.GameObject rifle3;

	public override void ApplyZombiePart()
	{
		// Same layout and thresholds as ZGMovieClipDecalsLeftLeg, reading m_RightLegDamageInfo and
		// hidden when the leg is ripped off or out of health.
		SetActiveRecursively(this.gameObject, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iHealth > 0 && !ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_bRippedOff));
		if (this.gameObject.active)
		{
			SetActiveRecursively(arrow1, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iArrows >= 1));
			SetActiveRecursively(arrow2, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iArrows >= 2));
			SetActiveRecursively(arrow3, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iArrows >= 3));
			SetActiveRecursively(pistol1, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iBullets >= 1));
			SetActiveRecursively(pistol2, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iBullets >= 2));
			SetActiveRecursively(pistol3, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iBullets >= 3));
			SetActiveRecursively(machinegun, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iMGBursts >= 1));
			SetActiveRecursively(nail1, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iNails >= 1));
			SetActiveRecursively(nail2, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iNails >= 2));
			SetActiveRecursively(nail3, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iNails >= 3));
			SetActiveRecursively(slash1, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iSlashes >= 1));
			SetActiveRecursively(slash2, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iSlashes >= 2));
			SetActiveRecursively(slash3, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iSlashes >= 3));
			SetActiveRecursively(rifle1, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iRifleShots >= 1));
			SetActiveRecursively(rifle2, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iRifleShots >= 2));
			SetActiveRecursively(rifle3, (ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iRifleShots >= 3));
		}
		return;
	}

	public override void Main()
	{
		return;
	}
}

[System.Serializable]
public class ZGMovieClipDecalsTorso : ZGMovieClipZombiePart
{

	public UnityEngine.GameObject pistol1;
	public UnityEngine.GameObject pistol2;
	public UnityEngine.GameObject pistol3;
	public UnityEngine.GameObject machinegun1;
	public UnityEngine.GameObject machinegun2;
	public UnityEngine.GameObject machinegun3;
	public UnityEngine.GameObject arrow1;
	public UnityEngine.GameObject arrow2;
	public UnityEngine.GameObject arrow3;
	public UnityEngine.GameObject nail1;
	public UnityEngine.GameObject nail2;
	public UnityEngine.GameObject nail3;
	public UnityEngine.GameObject slash1;
	public UnityEngine.GameObject slash2;
	public UnityEngine.GameObject slash3;
	public UnityEngine.GameObject rifle1;
	public UnityEngine.GameObject rifle2;
	public UnityEngine.GameObject rifle3;

	public override void ApplyZombiePart()
	{
		// The torso has no health or ripped-off gate, so these decals are set on every call. Every
		// weapon here, machine gun included, has three tiers at counts 1, 2 and 3. For example, 4
		// bursts and 1 rifle shot show all three machinegun decals and rifle1 only.
		SetActiveRecursively(arrow1, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iArrows >= 1));
		SetActiveRecursively(arrow2, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iArrows >= 2));
		SetActiveRecursively(arrow3, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iArrows >= 3));
		SetActiveRecursively(pistol1, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iBullets >= 1));
		SetActiveRecursively(pistol2, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iBullets >= 2));
		SetActiveRecursively(pistol3, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iBullets >= 3));
		// Unlike the head, arms and legs, the torso reveals a second and third machine gun decal
		// as bursts add up.
		SetActiveRecursively(machinegun1, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iMGBursts >= 1));
		SetActiveRecursively(machinegun2, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iMGBursts >= 2));
		SetActiveRecursively(machinegun3, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iMGBursts >= 3));
		SetActiveRecursively(rifle1, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iRifleShots >= 1));
		SetActiveRecursively(rifle2, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iRifleShots >= 2));
		SetActiveRecursively(rifle3, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iRifleShots >= 3));
		SetActiveRecursively(nail1, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iNails >= 1));
		SetActiveRecursively(nail2, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iNails >= 2));
		SetActiveRecursively(nail3, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iNails >= 3));
		SetActiveRecursively(slash1, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iSlashes >= 1));
		SetActiveRecursively(slash2, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iSlashes >= 2));
		SetActiveRecursively(slash3, (ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iSlashes >= 3));
		return;
	}

	public override void Main()
	{
		return;
	}
}

[System.Serializable]
public class ZGMovieClipHead : ZGMovieClipZombieType
{
	public override void ApplyZombiePart()
	{
		// Assigns active on this object directly rather than through SetActiveRecursively. The
		// base behaviour then runs only while head health is above zero; at zero or below the base
		// call is skipped.
		this.gameObject.active = (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iHealth > 0);
		if (this.gameObject.active)
		{
			base.ApplyZombiePart();
		}
	}

	public override void Main()
	{
	}
}

[System.Serializable]
public class ZGMovieClipJaw : ZGMovieClipZombieType
{
	public override void ApplyZombiePart()
	{
		// Visibility follows head health, not jaw health. The jaw's own record is read only by
		// IsBlown.
		this.gameObject.active = (ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iHealth > 0);
		if (this.gameObject.active)
		{
			base.ApplyZombiePart();
		}
	}

	public override bool IsBlown()
	{
		// Only a jaw health of exactly zero counts as blown; any other value, negative included,
		// returns false.
		return (ZGPlayerInfo.GetInstance().m_JawDamageInfo.m_iHealth == 0);
	}

	public override void Main()
	{
	}
}

[System.Serializable]
public class ZGMovieClipJawBlood : ZGMovieClipZombiePart
{
	public override void ApplyZombiePart()
	{
		// Driven by the ZGGame singleton's m_bBreakingJaw flag rather than by any damage record,
		// so the blood shows exactly while that flag is set.
		SetActiveRecursively(this.gameObject, ZGGame.GetInstance().m_bBreakingJaw);
	}

	public override void Main()
	{
	}
}

[System.Serializable]
public class ZGMovieClipLeftArm : ZGMovieClipZombieType
{
	public override bool IsBlown()
	{
		// Only IsBlown is overridden here; ApplyZombiePart comes from ZGMovieClipZombieType
		// unchanged. The arm counts as blown at health exactly 0 or when ripped off.
		return (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth == 0 || ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_bRippedOff);
	}

	public override void Main()
	{
	}
}

[System.Serializable]
public class ZGMovieClipLeftFoot : ZGMovieClipZombieType
{
	public override void ApplyZombiePart() 
	{
		// Shown while left-leg health is above zero. The ripped-off flag is not checked, so a
		// ripped-off leg with health left keeps its foot active while ZGMovieClipLeftThigh reports
		// blown.
		this.gameObject.active = ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iHealth > 0;
		if (this.gameObject.active)
		{
			base.ApplyZombiePart();
		}
	}

	public override void Main()
	{
	}
}

[System.Serializable]
public class ZGMovieClipLeftForearm : ZGMovieClipZombieType
{
	public override void ApplyZombiePart() 
	{
		// Forearm and hand both follow left-arm health alone, so they hide and reappear together
		// and ignore the ripped-off flag.
		this.gameObject.active = (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth > 0);
		if (this.gameObject.active)
		{
			base.ApplyZombiePart();
		}
	}

	public override void Main()
	{
	}
}

[System.Serializable]
public class ZGMovieClipLeftHand : ZGMovieClipZombieType
{
	public override void ApplyZombiePart() 
	{
		// Same left-arm health rule as ZGMovieClipLeftForearm; the base behaviour runs only while
		// health is above zero.
		this.gameObject.active = (ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth > 0);
		if (this.gameObject.active)
		{
			base.ApplyZombiePart();
		}
	}

	public override void Main()
	{
		return;
	}
}

[System.Serializable]
public class ZGMovieClipLeftLeg : ZGMovieClipZombieType
{
	public override void ApplyZombiePart() 
	{
		// Same left-leg health rule as ZGMovieClipLeftFoot, so leg and foot switch together.
		this.gameObject.active = ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iHealth > 0;
		if (this.gameObject.active)
		{
			base.ApplyZombiePart();
		}
	}

	public override void Main()
	{
	}
}

[System.Serializable]
public class ZGMovieClipLeftThigh : ZGMovieClipZombieType
{
	public override bool IsBlown()
	{
		// Blown at left-leg health exactly 0 or when ripped off, the same two fields that gate
		// ZGMovieClipDecalsLeftLeg.
		return (ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iHealth == 0 || ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_bRippedOff);
	}

	public override void Main ()
	{
	}
}

[System.Serializable]
public class ZGMovieClipRightArm : ZGMovieClipZombieType
{
	public override bool IsBlown()
	{
		// Right-side counterpart of ZGMovieClipLeftArm.IsBlown, reading m_RightArmDamageInfo with
		// the same zero-or-ripped-off rule.
		return (ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth == 0 || ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_bRippedOff);
	}

	public override void Main ()
	{
		return;
	}
}
