/*
 * Places content in its box on a grid of top, middle and bottom rows; None and NotSet are both 0,
 * so they compare equal.
 */
using System;


namespace Jalnora.Elderen.Common.Parts.Layout
{
	[Serializable]
	public enum Alignment
	{
		None = 0,
		TopLeft = 1,
		TopCenter = 2,
		TopRight = 4,
		MiddleLeft = 16,
		MiddleCenter = 32,
		MiddleRight = 64,
		BottomLeft = 256,
		BottomCenter = 512,
		BottomRight = 1024,
		TopJustify = 2048,
		MiddleJustify = 4096,
		BottomJustify = 8096,
		// No bit: an alignment not set yet.
		NotSet = 0
	}
}
