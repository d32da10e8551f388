// Stand-in for System.Drawing.IconLib.IconOutputFormat of IconLib.dll: the icon formats to create.
namespace System.Drawing.IconLib
{
	[Flags]
	public enum IconOutputFormat
	{
		None = 0,
		Vista = 1
	}
}
