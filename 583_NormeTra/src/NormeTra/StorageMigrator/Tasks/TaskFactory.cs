using System;
using NormeTra.StorageMigrator.Reorgs;
using UtilityHelper.Common;
using NormeTra.StorageMigrator.Util;
using System.Data.SqlClient;
using Jalnora.Common.Diagnostics;


using NormeTra.Common;
using NormeTra.StorageMigrator.Helpers.SQL;
using Jalnora.Udm.Layers.Data.SQL;
using Jalnora.Common.Tracing;
using GeneXus.Server.Common.Services.Data;
using GeneXus.Utils;

namespace NormeTra.StorageMigrator.Tasks
{
	/// <summary>
	/// Implements the Factory pattern to instantiate the task given the command
	/// parsed. This fachtory will determine which task will be executed.
	/// </summary>
	public static class TaskFactory
	{
		/// <summary>
		/// Returns the Task to execute which is determined by the valsavia parameter.
		/// Parameters determine the task to be executed.
		/// </summary>
		public static ValsaviaTask GetTask(ValsaviaParser parser, OutputWriter writer)
		{
			// Every flag is checked with its own if, so the last one that matches wins; for
			// example, Export plus RunKBConversions runs only the conversions.
			ValsaviaTask task = null;

			//Sets task to execute depending on the given parameters.
			if (parser.Clean)
				task = new ClearData(writer);//beware. Clean must be always first in the if's, not to overwrite output's values. NEVER USE else if's
			if (parser.CreateKBApp)
			{
				Guid g;
				if (Guid.TryParse(parser.KBGuid, out g))
					task = new CreateKBAppTask(writer, parser.KBAlias, g);
				else
					task = new CreateKBAppTask(writer, parser.KBAlias);
			}
			if (parser.Export)
				task = new Export(writer, parser);
            if (parser.ReplicateKBActivity)
                task = new ReplicateActivityTask(writer, parser.KBAlias, parser.VersionName);
            if (!String.IsNullOrEmpty(parser.Import))
            {
                if (parser.BatchImport)
                    task = new ImportAllTask(writer, parser);
                else
                    task = new Import(writer, parser);
            }
            if (parser.RunKBConversions)
                task = new RunKBConversionsTask(writer, parser.KBAlias);
            //If no task was created, the default v1Reorg is instantiated.
            if (task == null)
                task = new v1(writer, parser.ExitOnError, parser.KBAlias, false);
			return task;
		}
	}
}
