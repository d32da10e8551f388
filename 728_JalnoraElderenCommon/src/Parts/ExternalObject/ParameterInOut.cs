/*
 * Sets how a parameter passes: In is 0, that is no bit, while InOut and Out are separate bits.
 */
using System;


namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	[Flags]
	public enum ParameterInOut
	{
		In = 0,
		InOut = 1,
		Out = 2
	}
}
