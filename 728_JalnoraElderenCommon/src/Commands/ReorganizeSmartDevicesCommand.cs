/*
 * Creates or updates the database behind the working model's enabled front-end generators. Do runs
 * PreReorg on each generator, asks the specifier to analyse the database, and, when changes are
 * found, regenerates each generator and runs a create-only reorganization that stamps a date per
 * generator. The finally block then runs PostReorg on each generator and copies the reorganization
 * script into the web folder. MissingReorganization compares those stamps against a base date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Udm.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Helpers;
using System.IO;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Commands
{
	public class ReorganizeSmartDevicesCommand : ReorganizeCommandBase
	{
		/// <summary>
		/// Each generator's date is stored under this base id plus its generator number, so
		/// generator 26 uses 1626. The base id itself holds the date that MissingReorganization
		/// compares against.
		/// </summary>
		private const int ReorganizationBeginPropertyId = 1600;
		private const int ReorganizationPropertySubId = 1;

		private readonly EntityKey m_MainSDKey;
		public ReorganizeSmartDevicesCommand(Jalnora.Architecture.Common.Objects.DevelopmentWorkingSet modelSet, BuildOptions options, EntityKey mainSDKey)
			: base(modelSet, options)
		{
			// A key whose type is not OfflineDatabase is dropped and the field stays null, so it
			// behaves like passing null.
			if (mainSDKey == null || mainSDKey.Type.Equals(ObjClass.OfflineDatabase))
			{
				m_MainSDKey = mainSDKey;
			}
		}

		#region IGxCommand Members

		public override CommandKey Key
		{
			get { return CommandKeys.IxroRen.ExecuteReorganization; }
		}

		public override bool Do()
		{
			List<GxGenerator> envs = GetSDEnvironments(m_ModelSet.WorkingModel).ToList();
			if (!envs.Any())
				return true; //Disable command...

			bool res = false;
			try
			{
				//the operation is performed on the base working modle, that is of target type.
				foreach (var env in envs)
				{
					PreReorg(env);
				}
				// Cancellation is pointed at the service running the current stage: the specifier
				// here, then the generators, then the reorganizer. It is reset after each stage.
				SetCancelation(new Action(CalroRaServices.Specifier.Cancel));
				var analysisResult = CalroRaServices.Specifier.CreateSmartDevicesDatabase(m_ModelSet.DesignModel, m_ModelSet.WorkingModel, envs, m_MainSDKey);

				ResetCancelation();
				// Results the switch does not handle keep the command successful, as do the change
				// results when DoNotExecuteReorg is set.
				res = true;

				switch (analysisResult)
				{
					case AnalysisResult.ErrorInSomeTable:
						CommonServices.Output.AddErrorLine(Messages.ErrorInSomeTable);
						res = false;
						break;

					case AnalysisResult.ChangesInDB:
					case AnalysisResult.ChangesInDBForced:
						if ((m_Options & BuildOptions.DoNotExecuteReorg) == 0)
						{
							SetCancelation(new Action(CalroRaServices.Generators.Cancel));
							// The non-short-circuit & runs every generator even after one fails,
							// and res still ends false if any generator failed.
							res = envs.Aggregate(true, (s, gen) => s & CalroRaServices.Generators.Generate(m_ModelSet.WorkingModel, gen.Generator, false)); //Calling explicitly the base generator.
							if (res)
							{
								SetCancelation(new Action(CalroRaServices.Run.Cancel));
								foreach (var gen in envs)
								{
									// Every generator is reorganized even after an earlier
									// failure, and only the successful ones get a fresh UTC stamp.
									if (CalroRaServices.Run.Reorganize(m_ModelSet.WorkingModel, gen, ReorganizeOptions.CreateDB | ReorganizeOptions.DontExecute))
									{
										m_ModelSet.WorkingModel.SaveVersionIndependentDate(ReorganizationBeginPropertyId + gen.Generator, ReorganizationPropertySubId, DateTime.UtcNow);
									}
									else
										res = false;
								}
							}
							ResetCancelation();
							if (!res)
								CommonServices.Output.AddErrorLine(Messages.ErrorInReorganization);
						}
						break;
					// An analysis that finds nothing to change counts as a failure here.
					case AnalysisResult.NoChanges:
						CommonServices.Output.AddErrorLine(Messages.UnexpectedErrorInDBCreationReorganizationAnalysis);
						res = false;
						break;
				}
				return res;
			}
			catch
			{
				// This makes PostReorg in the finally block see a failure even when the exception
				// came after res was set to true.
				res = false;
				throw;
			}
			finally
			{
				// The first environment supplies the data path for the script. envs is not empty
				// here, because the empty case returns before the try.
				GxGenerator tableGenerator = null;
				foreach (var env in envs)
				{
					PostReorg(res, env, ReorganizeOptions.None);

					if (tableGenerator == null)
					{
						tableGenerator = env;
					}
				}

				//Copy the scrip fileto web folder to complete the flow RC-37733
				try
				{
					string targetPath = m_ModelSet.WorkingModel.GetAs<BeldeLia>().TargetFullPath;
					// For target path T, the script is read from T\<data
					// suffix>\ReorganizationScript.txt and written over
					// T\web\ReorganizationScriptMobile.txt. Copy errors become warnings only.
					string scriptPath = targetPath + @"\" + GeneratorHelper.DataPathSuffix(tableGenerator.GeneratorType) + @"\ReorganizationScript.txt";
					if (System.IO.File.Exists(scriptPath))
					{
						System.IO.File.Copy(scriptPath, targetPath + @"\web\ReorganizationScriptMobile.txt", true);
					}
				}
				catch (Exception e)
				{
					CommonServices.Output.AddWarningLine(e.ToString());
				}
			}
		}

		private static IEnumerable<GxGenerator> GetSDEnvironments(KBModel target)
		{
			return target.GetAs<BeldeLia>().Generators.Where(gen => GeneratorHelper.IsFrontendGenerator(gen.GeneratorType)).Where(GeneratorHelper.IsFrontendGeneratorEnabled);
		}

		public static bool MissingReorganization(KBModel target)
		{
			// Without the base date there is nothing to compare against, so nothing is reported as
			// missing.
			if (!target.LoadVersionIndependentDate(ReorganizationBeginPropertyId, ReorganizationPropertySubId, out DateTime webReorganization))
			{
				return false;
			}
			// Returns true if any enabled front-end generator has no stamp or a stamp older than
			// the base date. No generators gives false.
			return GetSDEnvironments(target)
				.Select(gen => new { gen, sdReorganization = target.LoadVersionIndependentDate(ReorganizationBeginPropertyId + gen.Generator, ReorganizationPropertySubId) })
				.Where(a => a.sdReorganization == null || a.sdReorganization < webReorganization).Select(a => a.gen).Any();
		}

		#endregion //IGxCommand Members

	}
}
