/*
 * Event data for a font that failed to convert on an object, with Abort starting false for
 * handlers to set.
 */
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Architecture.Common.Events
{
	public class OnFontConversionFailureArgs : KBObjectEventArgs
	{
		public bool Abort { get; set; }
		public string FailedFont { get; private set; }
		public OnFontConversionFailureArgs(KBObject obj, string font) : base(obj)
		{
			this.FailedFont = font;
			this.Abort = false;
		}
	}
}
