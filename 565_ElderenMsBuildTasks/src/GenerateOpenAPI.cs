/*
 * Generates an OpenAPI description of REST services from the knowledge base's target model.
 * Optional semicolon-separated lists select the objects and the configuration flags. When an
 * output file is given, a different generator overload receives it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.MsBuild.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;

namespace Elderen.MsBuild.Tasks
{
	public class GenerateOpenAPI : JalnoraTask
	{
		public GenerateOpenAPI()
		{
		}

		public string ObjectList { get; set; }
		public string OutputFile { get; set; }
		public string ConfigFlags { get; set; }

		public override bool Execute()
		{
			bool success = true;
			if (KB != null)
			{
				OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Generate Open API Task");

					KBModel model = KB.DesignModel.Environment.TargetModel;

					// Stays null when ObjectList is empty, and the generator then receives null.
					IEnumerable<string> workingSet = null;

					List<string> configFlags = new List<string>();

					if (!string.IsNullOrEmpty(ObjectList))
					{
						workingSet = ObjectNameListHelper.SafeSplitBy(ObjectList, ';');
					}
					
					if (!string.IsNullOrEmpty(ConfigFlags))
					{
						// A plain split keeps empty entries: "a;;b" gives "a", "" and "b".
						configFlags = ConfigFlags.Split(';').ToList();
					}

					// The version comes from the design model, while generation runs on the target
					// model.
					KBVersion version = KB.DesignModel.Environment.DesignModel.KBVersion;

					if (string.IsNullOrEmpty(OutputFile))
					{
						success = CalroRaServices.RestServiceDLGenerator.Generate(model, version, workingSet, configFlags);
					}
					else
					{
						success = CalroRaServices.RestServiceDLGenerator.Generate(model, version, workingSet, configFlags, OutputFile);
					}
				}
				catch (Exception e)
				{
					ExceptionManager.LogException(e);
					CommonServices.Output.AddErrorLine(e);
					success = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Generate Open API Task", success);
					OutputUnsubscribe();
				}
			}

			return success;
		}

		private static IEnumerable<EntityKey> GetEntityKeyAsEnumerable(EntityKey key)
		{
			yield return key;
		}
	}
}
