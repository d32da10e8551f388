/*
 * Empty marker type whose attributes tell the property grid to edit it with OpenWikiPropsEditor.
 */
using Jalnora.Common.Controls;
using Jalnora.Common.Properties;
using Jalnora.Wiki.Services;


namespace Jalnora.Packages.WikiEngine
{
	[CustomPropertyFeel(PropertyFeel = CustomPropertyFeelAttribute.Feel.UseEditorInPropertyGrid)]
	[System.ComponentModel.Editor(typeof(OpenWikiPropsEditor), typeof(System.Drawing.Design.UITypeEditor))]
	public class OpenWikiProps { }
}
