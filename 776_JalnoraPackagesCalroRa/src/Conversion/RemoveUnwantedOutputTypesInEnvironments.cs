/*
 * For each environment model, copies every reserved output type whose range is marked for models
 * and specific environments from a KBModel built with id -1 into that environment. UdmKBExposer is
 * built once from the design model and reused for every environment. Each output type is copied on
 * its own, so a failed copy is logged and reported and makes the result false, while the remaining
 * types and environments still run.
 */
using System.Linq;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	class RemoveUnwantedOutputTypesInEnvironments : BaseConversion
	{
		class UdmKBExposer : Entity
		{
			private readonly KBModel m_NonModel;
			private readonly System.Collections.Generic.List<int[]> m_OutputToDelete;

			private UdmKBExposer(KBModel model) : base(model, model.Key.Type)
			{
				m_NonModel = new KBModel(model.KB, -1);

				// Flattens the reserved ranges into single ids, each wrapped as a one-element
				// array, so a range of 10 to 12 becomes {10}, {11} and {12}.
				m_OutputToDelete = Jalnora.Architecture.Common.Packages.PackageManager.Manager
					.ReservedOutputTypes()
					.Where(range => range.CopyToTarget == Architecture.Common.Packages.CopyToTarget.ModelsAndSpecificEnvironments)
					.SelectMany(range => range.ReservedRange())
					.Select(outputTypeId => new []{outputTypeId})
					.ToList();
			}


			public static UdmKBExposer Initialize(KnowledgeBase kb)
			{
				return new UdmKBExposer(kb.DesignModel);
			}

			public bool CleanUnwantedOutputs(KBModel model)
			{
				bool allOk = true;
				foreach(var outputTypeToDelete in m_OutputToDelete)
				{
					try
					{
						KB.CopyModelOutput(m_NonModel, model, outputTypeToDelete);
					}
					catch (System.Exception ex)
					{
						ExceptionManager.LogException(ex);
						CommonServices.Output.AddErrorLine(ex);
						allOk = false;
					}
				}
				return allOk;
			}
		}

		public override string Id
		{
			get { return "RemoveUnwantedOutputTypesInEnvironments3"; }
		}

		public override bool Execute(KnowledgeBase kb)
		{
			var udm = UdmKBExposer.Initialize(kb);
			var allGood = true;

			foreach (var model in kb.Models.Where(m => m.Type == ModelType.Environment))
			{
				// The &= keeps processing later environments after a failure while the result
				// stays false.
				allGood &= udm.CleanUnwantedOutputs(model);
			}

			return allGood;
		}
	}
}
