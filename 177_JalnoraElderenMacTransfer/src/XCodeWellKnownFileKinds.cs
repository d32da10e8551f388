/*
 * String constants for Xcode file kinds, usable as XCodeProjectFileItem.Kind values; the abstract
 * class is never instantiated.
 */
namespace Jalnora.Elderen.MacTransfer
{
	public abstract class XCodeWellKnownFileKinds
	{
		public const string sourcecode_c_h = "sourcecode.c.h";
		public const string sourcecode_c_objc = "sourcecode.c.objc";
		public const string file_xib = "file.xib";
		public const string text_plist_xml = "text.plist.xml";
		public const string wrapper_framework = "wrapper.framework";
		public const string wrapper_application = "wrapper.application";
	}
}
