/*
 * For each user control node, moves the before-show scripts whose Angular location is class body
 * into the class-body script list. It then declares Angular lifecycle interfaces for the scripts
 * that remain: leftover before-show scripts add OnInit, and any after-show scripts add
 * AfterViewInit. Each interface also gets a matching import from @angular/core.
 */
using System;
using System.Linq;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Metadata.UC.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using Jalnora.Generators;
using static Jalnora.Generators.Metadata.WWSD.Common.Statement;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.BC.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class PrepareAngularUserControl : MetadataVisitor
	{
		public override bool Visitor(string path,Type t,  object o, out object oNew)
		{
			oNew = o;
			if (o is UserControlMetadata)
			{
				var ucMetadata = o as UserControlMetadata;
				foreach (var ucScript in ucMetadata.Scripts.BeforeShow)
				{
					if (IsClassBodyScript(ucScript))
					{
						ucMetadata.ClassBodyScripts.Add(ucScript);
					}
				}
				// The list is rebuilt after the loop instead of being edited inside it. The OnInit
				// check below therefore sees only the scripts that are not class-body scripts.
				ucMetadata.Scripts.BeforeShow = ucMetadata.Scripts.BeforeShow
					.Where(script => !IsClassBodyScript(script)).ToList();

				if (ucMetadata.Scripts.BeforeShow.Count > 0)
				{
					AddLifecycleInterfaceImplementation(ucMetadata, "OnInit");
				}
				if (ucMetadata.Scripts.AfterShow.Count > 0)
				{
					AddLifecycleInterfaceImplementation(ucMetadata, "AfterViewInit");
				}
			}

			return false;
		}

		private static bool IsClassBodyScript(UserControlScript ucScript)
		{
			// The comparison ignores case, so "ClassBody" and "classbody" both match.
			return ucScript.AngularLocation.ToLower() == "classbody";
		}

		private static void AddLifecycleInterfaceImplementation(UserControlMetadata ucMetadata, String interfaceName)
		{
			// The interface name goes into both the implements list and an import line. For
			// example, "OnInit" gives "import { OnInit } from "@angular/core"".
			ucMetadata.ComponentImplements.Add(interfaceName);
			ucMetadata.LocalImports.Add(new UserControlImport()
			{
				Source = "import { " + interfaceName + " } from \"@angular/core\""
			});
		}
	}
}
