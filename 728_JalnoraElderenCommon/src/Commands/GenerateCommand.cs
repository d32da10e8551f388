/*
 * Generates a model's objects as a cancelable command, running work only when the object list asks
 * for the generator. Do first stores the object list in an in-process bag under a known key. It
 * then runs resource generation, main generation and static-file compression, and combines their
 * results into one boolean. An end-section event is set up before this work and waited on
 * afterwards, so the parent can handle the last section message. Two private checks decide whether
 * resources are generated and whether a compression failure fails the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Build;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.SharedMemory;
using Jalnora.Udm.Framework;
namespace Jalnora.Elderen.Common.Commands
{
	public class GenerateCommand : ICancelableCommand
	{
		/// <summary>
		/// This user setting is read through ConfigurationHelper and defaults to true.
		/// </summary>
		private const string FAIL_BUILD_IF_COMPRESSION_FAILS = "FailBuildIfStaticFilesCompressionFails";
		private readonly KBModel m_Model;
		private readonly IObjectListCommand m_ObjectListCommand;
        
        public GenerateCommand(KBModel model, IObjectListCommand objectListCommand)
		{
			this.m_Model = model;
			this.m_ObjectListCommand = objectListCommand;
		}
		
		#region IGxCommand Members

		public CommandKey Key
		{
			get { return CommandKeys.IxroRen.Generate; }
		}

		public bool Do()
		{
			if (this.m_ObjectListCommand.CallGenerator)
			{
                // To ensure the last section message is processed by the parent.
                ProcessRunner.EndSectionEvent = new System.Threading.AutoResetEvent(false);
				try
				{
					// The bag named "SpecifyGenerateCommand" carries the object list under
					// "GxObjectList" while generation runs.
					IDictionary<string, object> bag = InProcessBag.GetBag("SpecifyGenerateCommand");

					bag["GxObjectList"] = m_ObjectListCommand;

					// The single & evaluates all three operands, so compression still runs after a
					// failed Generate and the result is then false. Resource generation is called
					// only when ShouldGenerateResources is true. A failed compression counts only
					// when the user setting is true.
					bool generateResources = ( (!this.ShouldGenerateResources() || CalroRaServices.Generators.GenerateResources(this.m_Model)) )
						& CalroRaServices.Generators.Generate(this.m_Model, 0, BuildDaemonClient.IsBuildWithTheseOnly((this.m_ObjectListCommand as ObjectListCalcCommand)?.BuildOptions))
						& (CalroRaServices.Generators.CompressStaticFiles(this.m_Model) || !ShouldFailIfCantCompress() );

					return generateResources;
				}
				finally
				{
					// This runs even when generation throws. It waits at most 5000 ms for the
					// parent's signal and then clears the shared event.
					ProcessRunner.EndSectionEvent.WaitOne(5000);
					ProcessRunner.EndSectionEvent = null;
				}
			}
			else
			{
				// When the generator is not called, the command counts as successful.
				return true;
			}
		}

		public bool Undo()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion

		#region ICancelableCommand Members

		public void Cancel()
		{
			CalroRaServices.Generators.Cancel();
		}

		#endregion

		/// <summary>
		/// Resources are skipped for build-these-only options. Under concurrent generation they are
		/// also skipped when objects to specify are listed, or when that list is null and the model
		/// holds any object of a specifiable type.
		/// </summary>
		private bool ShouldGenerateResources()
		{
			if (BuildDaemonClient.IsBuildWithTheseOnly((m_ObjectListCommand as ObjectListCalcCommand)?.BuildOptions))
				return false;
			
			if (BuildDaemonClient.ConcurrentGeneration)
			{
				if (m_ObjectListCommand.ObjectsToSpecify != null && m_ObjectListCommand.ObjectsToSpecify.Any())
					return false;
				
				if (m_ObjectListCommand.ObjectsToSpecify == null &&
						KBObjectHelper.SpecifiableTypes.SelectMany(type => m_Model.Objects.GetAll(type)).Any())
					return false;
			}

			return true;
		}

		private static bool ShouldFailIfCantCompress()
		{
			return ConfigurationHelper.GetUserSetting(FAIL_BUILD_IF_COMPRESSION_FAILS, true);
		}

		#region IGxCommandDescription Members

		public string Name
		{
			get { return Messages.GenerateCommandName; }
		}

		public string Description
		{
			get { return Messages.GenerateCommandDescription; }
		}
		#endregion
	}
}
