using System;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common;

namespace Jalnora.Specifier.Helper.ToProlog
{
	internal class MenubarSpec
	{
		/// <summary>
		/// Handle 1 is the fixed main menu root; options are numbered from 2 in the order asserted,
		/// then the toolbar takes the next handle and its buttons follow.
		/// </summary>
		public static void AssertMenubar(Menubar menubar)
		{
			// Fijo definido (por ahora no hay menú desde hijo)
			string menuInfo = AssertLines.menu_i(1, 0, 'm', String.Empty, String.Empty, null, true, false, true, false);

			Global.Prolog.Assert(menuInfo);

			//Correlativo auxiliar (para mantener las assertas secuenciales).
			int idx = 2;

			// Menu Bar general.
			foreach (MenuBarOption item in menubar.MenubarStructure.Mainbar)
			{
				AssertMenuOption(item, ref idx, 1);
			}

			// Toolbar.
			int toolbarHandle = idx++;
			menuInfo = AssertLines.menu_i(toolbarHandle, 0, 't', String.Empty, String.Empty, null, true, false, true, false);
			Global.Prolog.Assert(menuInfo);

			foreach (MenuBarOption item in menubar.MenubarStructure.Toolbar)
			{
				AssertNodePad(item, idx++, toolbarHandle);
			}
		}

		/// <summary>
		/// Writes the Prolog fact for the menu.
		/// </summary>
		/// <param name="option">The menu bar option where parsing.</param>
		/// <param name="idx">The idx to set.</param>
		/// <param name="parent">The menu bar handle of the parent.</param>
		private static void AssertMenuOption(MenuBarOption option, ref int idx, int parent)
		{
			string fmt;
			if (option.Separator)
			{
				fmt = AssertLines.menu_i(idx++, parent, 'm', null, null, null, false, true, true, false);
				Global.Prolog.Assert(fmt);
			}
			else
			{
				if (option.Commands.Count > 0)
				{
					// The submenu takes the current handle before its children are numbered, so
					// children get larger handles and point back to it as parent.
					fmt = AssertLines.menu_i(idx, parent, 'm', option.Id, option.Caption, null, true, false, option.Enable, false);
					Global.Prolog.Assert(fmt);

					int parMenu = idx++;

					foreach (MenuBarOption subOption in option.Commands)
					{
						AssertMenuOption(subOption, ref idx, parMenu);
					}
				}
				else
				{
					// A shortcut is written only when a key is set and the converter yields a
					// SpecString.
					SpecString spec = (option.ShortCutKey.Key == ShortcutKeys.Keys.None ? null :
							System.ComponentModel.TypeDescriptor.GetConverter(typeof(ShortcutKeys)).ConvertTo(option.ShortCutKey, typeof(SpecString)) as SpecString);
					fmt = AssertLines.menu_i(idx++, parent, 'm', option.Id, option.Caption,
							spec != null ? spec.Value : null, false, false, option.Enable, option.Checked);
					Global.Prolog.Assert(fmt);
				}
			}
		}

		/// <summary>
		/// Writes the Prolog fact for the menu for prefnodepad.
		/// </summary>
		/// <param name="option">The man bar option where parsing.</param>
		/// <param name="idx">The idx to set.</param>
		/// <param name="parent">The menu bar handle of the parent.</param>
		private static void AssertNodePad(MenuBarOption option, int idx, int parent)
		{
			string fmt;

			if (option.Separator)
			{
				fmt = AssertLines.menu_i(idx++, parent, null, null, null, true, true);
			}
			else
			{
				string image = null;
				if (option.Image != null)
				{
					SpecString spec = (new Jalnora.Elderen.Common.CustomTypes.LocalizableImageConverter().ConvertTo(new Jalnora.Common.Properties.TypeDescriptorContext((System.ComponentModel.PropertyDescriptor)option.GetPropertyDescriptor(MenuBarOption.name_Image), option.Menubar), System.Globalization.CultureInfo.CurrentCulture, option.Image, typeof(SpecString)) as SpecString);
					if (spec != null)
					{
						image = spec.ToString();
					}
				}
				fmt = AssertLines.menu_i(idx++, parent, option.Id, option.Caption, image, false, option.Enable);
			}

			// Print the text for each option.
			Global.Prolog.Assert(fmt);
		}
	}
}
