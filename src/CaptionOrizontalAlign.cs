/*
 * Defines three horizontal caption alignments with fixed integer values 0 to 2.
 */
#pragma warning disable 1591

namespace AudioLooper
{
	public enum CaptionOrizontalAlign
	{
		Left = 0,
		Center = 1,
		Right = 2
	}
}
