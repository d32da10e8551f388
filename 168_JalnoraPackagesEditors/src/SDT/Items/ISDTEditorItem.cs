/*
 * Contract for SDT editor items that expose their data, a base image key and, through
 * IGetObjectModule, their module.
 */
using Jalnora.Packages.Editors.Common.Items;

namespace Jalnora.Packages.Editors.SDT.Items
{
	internal interface ISDTEditorItem : IGetObjectModule
	{
		object Data { get; }
		string GetBaseImageKey();
	}
}
