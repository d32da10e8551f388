/*
 * Holds an internal compile-time constant naming the flag that avoids deserialization.
 */
namespace Jalnora.Elderen.Common.Parts.WebForm
{
	internal static class WebTagConstants
	{
		public const string AVOID_DESERIALIZATION = "AvoidDeserializationFlag";
	}
}
