/*
 * Builds IntelliPrompt entries from qualified object names, stripping a base module prefix from
 * the module path. Items that keep a module show "name, module" and rejoin them as "module.name"
 * through FullName; those left without one become plain items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.UI.Common.Controls
{
	public class IntelliPromptObjectItem : IntelliPromptItem
	{
		public string ModuleName { get; set;}
		public string Name { get; set;}

		private IntelliPromptObjectItem(string moduleName, string name, Bitmap icon)
			: base(name + ", " + moduleName, icon)
		{
			this.ModuleName = moduleName;
			this.Name = name;
		}

		public string FullName
		{
			get
			{
				return this.ModuleName + "." + this.Name;
			}
		}

		public static IntelliPromptItem Create(QualifiedName objName, string baseModule, Bitmap icon)
		{
			string moduleName = objName.ModuleName;
			// With base "A", module "A" becomes null and "A.B" becomes "B", the extra character
			// removed being the separator dot.
			if (moduleName != null && !string.IsNullOrEmpty(baseModule) && moduleName.StartsWith(baseModule))
			{
				if (moduleName.Length == baseModule.Length)
				{
					moduleName = null;
				}
				else
				{
					moduleName = moduleName.Remove(0, baseModule.Length + 1);
				}
			}

			if (!string.IsNullOrEmpty(moduleName))
			{
				return new IntelliPromptObjectItem(moduleName, objName.ObjectName, icon);
			}

			// With no module part left, a plain item is returned and GetResult uses its Text.
			return new IntelliPromptItem(objName.ObjectName, icon);
		}
    }
}
