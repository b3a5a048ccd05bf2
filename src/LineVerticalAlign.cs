/*
 * Three vertical alignment choices for a line.
 */
namespace AudioLooper
{
   public enum LineVerticalAlign
   {
      /// <summary>
      /// Top is zero, so it is the default.
      /// </summary>
      Top,
      Middle,
      Bottom
   }
}
