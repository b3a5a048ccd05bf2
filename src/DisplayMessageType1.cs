 
/*
 * Distinguishes two license messages: already expired, or days still remaining.
 */
namespace AudioLooper
{
   public enum DisplayMessageType1
   {
      License_Expired,
      License_N_Days_Remaining
   }
}
