/*
 * Empty marker type flagged to use an editor in the property grid.
 */
using Jalnora.Common.Controls;
using Jalnora.Common.Properties;


namespace Jalnora.Packages.WikiEngine
{
	[CustomPropertyFeel(PropertyFeel = CustomPropertyFeelAttribute.Feel.UseEditorInPropertyGrid)]
	public class SynchronizeExternal { }
}
