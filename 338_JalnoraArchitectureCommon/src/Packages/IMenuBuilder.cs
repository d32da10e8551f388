/*
 * AddMenus collects menus, commands and groups along with the resolver for their resources;
 * BuildMenus builds the menus.
 */
using Jalnora.Packages.Definition;
using System.Diagnostics.CodeAnalysis;

namespace Jalnora.Architecture.Common.Packages
{
	public interface IMenuBuilder
	{
		void AddMenus(Menu[] menus, CommandDefinition[] commands, Group[] groups, IMenuResolver resolver);
		void BuildMenus();
	}
}
