/*
 * Task that makes sure an application exists for one KB. It calls GXServicesHelper.CreateKBApp
 * with the KB's GUID, its alias and a fixed admin user inside a reported output section. On any
 * exception it prints the error and stack trace and returns false instead of throwing.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Udm.Framework;
using Jalnora.Packages;
using UtilityHelper.Common;
using NormeTra.Common;
using Jalnora.Common.Tracing;

namespace NormeTra.StorageMigrator.Tasks
{
	public class CreateKBAppTask : ValsaviaKBTask
	{
		/// <summary>
		/// A random GUID unless the second constructor supplies one; TaskFactory passes one only
		/// when the KBGuid argument parses.
		/// </summary>
		System.Guid KBGuid { get; } = System.Guid.NewGuid();

		public CreateKBAppTask(OutputWriter writer, string kbAlias) : base(writer, kbAlias)
		{

		}

		public CreateKBAppTask(OutputWriter writer, string kbAlias, System.Guid kbGuid) : base(writer, kbAlias)
		{
			KBGuid = kbGuid;
		}

		public override bool ExecuteOperation()
		{
			string section = "Check GAM Application for KB " + KBAlias;

			try
			{
				StartBLIfNeeded();

				Writer.StartSection(section);
				NormeTra.Common.GXServicesHelper.CreateKBApp(KBGuid, KBAlias, "local\\admin");
				Writer.EndSection(section, true);
				return true;
			}
			catch(Exception e)
			{
				Writer.AddLine("error creating app: " + e.Message + " " + e.StackTrace);
				Writer.EndSection(section, false);
				return false;
			}
		}
	}
}
