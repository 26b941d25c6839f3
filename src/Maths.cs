/*
 * Static float helpers for stepping a value toward a target at constant or proportional speed,
 * loose comparison, random integers, clamping and rounding to a step.
 */
using UnityEngine;

[System.Serializable]
public class Maths {

		public static float EPSILON            = 0.00001f;
		public static float PI_ON_180          = (Mathf.PI / 180.0f);
		public static float TWO_PI             = Mathf.PI * 2.0f;
		public static float BigNumber          = 16777214.0f;

      /// <summary>
      /// Moves at a constant rate and never overshoots: from 0 toward 1 at speed 2 with delta 0.1
      /// it gives 0.2, and the final step is clamped to exactly 1.
      /// </summary>
      public static float InterpolateNumber( float fActualValue, float fTargetValue, float fSpeed, float fDeltaTime )
      {
            if (fTargetValue > fActualValue)
            {
                  fActualValue   += fSpeed * fDeltaTime;
                  fActualValue = Mathf.Min(fActualValue, fTargetValue);
                  return fActualValue;
            }
            else if (fTargetValue < fActualValue)
            {
                  fActualValue   -= fSpeed * fDeltaTime;
                  fActualValue = Mathf.Max(fActualValue, fTargetValue);
                  return fActualValue;
            }
            else
            {
                  return fTargetValue;
            }
      }

      /// <summary>
      /// Moves a fraction of the remaining distance on each call, so it slows near the target: from
      /// 0 toward 10 with speed 5 and delta 0.1 it moves 5. The step is capped at the full distance
      /// and snaps to the target once it is 0.0001 or less.
      /// </summary>
      public static float DeltaInterpolateTo( float fActualValue, float fTargetValue, float fDeltaTime, float fInterpSpeed )
      {
            if( fDeltaTime == 0.0f )
            {
                  return fActualValue;
            }

            if( Mathf.Abs(fTargetValue - fActualValue) < 0.0001f )
            {
                  return fTargetValue;
            }

            float dist = fTargetValue - fActualValue;

            float deltaMove = fInterpSpeed * dist;
            float pendingMove = deltaMove * fDeltaTime;

            if (pendingMove * pendingMove > dist * dist)
                  pendingMove = dist;

            if (Mathf.Abs(pendingMove) <= 0.0001f)
                  return fTargetValue;
            
            return fActualValue + pendingMove;
      }

      /// <summary>
      /// The tolerance is 0.1, far looser than EPSILON.
      /// </summary>
      public static bool Approximately( float a, float b )
      {      
            return (Mathf.Abs(a - b) < 0.1f);
      }

      /// <summary>
      /// Scales Random.value by iRange and floors it to an int.
      /// </summary>
      public static int RandomInt( int iRange )
      {
            return Mathf.FloorToInt( Random.value * iRange );
      }

      public static float Clamp( float fNumber, float fMin, float fMax )
      {
            return Mathf.Clamp( fNumber, fMin, fMax );
      }

      /// <summary>
      /// Rounds to the nearest multiple of fRoundPrecision: with 0.5, 1.3 * 2 = 2.6 rounds to 3,
      /// which divided by 2 gives 1.5.
      /// </summary>
      public static float Round( float fNumber, float fRoundPrecision )
      {
            float fToOnePrecision = 1.0f/fRoundPrecision;
            return (Mathf.RoundToInt(fNumber * fToOnePrecision) / fToOnePrecision);
      }
}
