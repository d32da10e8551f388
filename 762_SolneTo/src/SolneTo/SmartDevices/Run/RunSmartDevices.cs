/*
 * Works out which mobile targets the environment enables (Android and iOS flags), then compiles
 * them or runs one of them, with each step reported in its own output section. Compile and Execute
 * each call SetCurrentPlatforms first, which rebuilds the shared mobilePlatforms list and captures
 * the output name that later output calls use. Compile goes through every platform that accepts
 * the object, but only the platform matching the main-platform property decides the returned
 * result. Execute runs only that main platform. Cancel stops whichever platforms the last Compile
 * or Execute set up.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using SolneTo.SmartDevices.Android;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Run;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace SolneTo.SmartDevices.Run
{
	public class RunSmartDevices : RunBase
	{
		/// <summary>
		/// Refilled on every Compile or Execute. Cancel iterates whatever list was built last, so
		/// before any run it has nothing to cancel.
		/// </summary>
		readonly List<ITargetPlatform> mobilePlatforms;

		string selectedOutput;

		public RunSmartDevices(GxEnvironment environment)
			: base(environment)
		{
			mobilePlatforms = new List<ITargetPlatform>();
		}

        public override string ReorgPgmName(KBModel model)
        {
            return "";
        }

        void SetCurrentPlatforms()
		{
			selectedOutput = CommonServices.Output.SelectedOutput;

			CommonServices.Output.AddLine(selectedOutput, Strings.FormatCalculatingTargets(m_CurrentEnvironment.Description));

			// Clearing first keeps repeated runs from adding duplicate platform instances.
			mobilePlatforms.Clear();

			// Each enabled flag adds a new platform instance. With both flags off the list is
			// empty: Compile then returns true without compiling anything, and Execute returns
			// early.
			if (m_CurrentEnvironment.Properties.GetPropertyValue<bool>(Properties.Sections.STD_TARGET_ANDROID))
				mobilePlatforms.Add(new AndroidBase());

			if (m_CurrentEnvironment.Properties.GetPropertyValue<bool>(Properties.Sections.STD_TARGET_IOS))
				mobilePlatforms.Add(new IOSBase());
		}

		public override bool Compile(KBModel model, EntityKey objKey, bool rebuild)
		{
			bool result = true;

			SetCurrentPlatforms();

            string mainPlatform = m_CurrentEnvironment.Properties.GetPropertyValue<string>(Properties.Sections.STD_MAIN_PLATFORM);

            foreach (ITargetPlatform platform in mobilePlatforms)
            {
                // A null key means compile everything. Otherwise a platform that rejects the
                // object's type is skipped with no output section.
                if ((objKey == null) || platform.ValidObjectTypeToCompile(objKey.Type))
                {
                    bool opResult = true;
                    string sectionMessage = Strings.FormatCompilationSection(platform.Name);

                    CommonServices.Output.StartSection(selectedOutput, sectionMessage, sectionMessage);

                    try
                    {
                        if (platform.Setup(m_CurrentEnvironment, objKey, SetupKind.COMPILATION))
                        {
                            // For example, a target path of C:\T and the platform Android give
                            // C:\T\Android. Only the compile-all branch uses it.
                            var projectPath = System.IO.Path.Combine(model.GetAs<BeldeLia>().MobileTargetFullPath, platform.Name);
                            if (objKey != null)
                            {
                                var obj = new KBObjectReference(objKey);
                                opResult = platform.CompileApplication(model, obj, rebuild);
                            }
                            else
                            {
                                opResult = platform.CompileAllApplications(model, projectPath, rebuild);
                            }

                        }
                        else
                            opResult = false;
                    }
                    catch (Exception e)
                    {
                        CommonServices.Output.AddErrorLine(e.Message);
                        opResult = false;
                    }
                    finally
                    {
                        // Runs in finally so every StartSection is closed, even when setup or
                        // compilation throws.
                        CommonServices.Output.EndSection(sectionMessage, opResult);

                        // The names are compared without regard to case. A failure on a non-main
                        // platform only appears in the output: if Android is the main platform and
                        // iOS fails, Compile still returns true.
                        if (platform.Name.ToUpper() == mainPlatform.ToUpper())
                            result = opResult;
                    }
                }
            }
			return result;
		}

		public override bool Execute(KBModel model, EntityKey objKey, string execParams)
		{
			bool result = true;

			bool validMainPlatform = false;

			try
			{
				SetCurrentPlatforms();

				if (mobilePlatforms.Count == 0)
				{
					// No targets is not treated as an invalid main platform, so no error is
					// written.
					validMainPlatform = true;
					return result;
				}

				string mainPlatform = m_CurrentEnvironment.Properties.GetPropertyValue<string>(Properties.Sections.STD_MAIN_PLATFORM);

				foreach (ITargetPlatform platform in mobilePlatforms)
				{
					if (platform.Name.ToUpper() == mainPlatform.ToUpper())
					{
						validMainPlatform = true;

						string sectionMessage = Strings.FormatExecutionSection(platform.Name);

						CommonServices.Output.StartSection(selectedOutput, sectionMessage, sectionMessage);

						try
						{
							if (platform.Setup(m_CurrentEnvironment, objKey, SetupKind.EXECUTION))
							{
								var projectPath = System.IO.Path.Combine(model.GetAs<BeldeLia>().MobileTargetFullPath, platform.Name);
								if (objKey != null)
								{
									var obj = new KBObjectReference(objKey);
									// Dots in the qualified name become underscores, so
									// Module.Main runs from <projectPath>\Module_Main.
									var applicationPath = System.IO.Path.Combine(projectPath, obj.GetFullQualifiedName(model).Replace(".", "_"));
									// The && keeps an earlier failure from being overwritten.
									result = platform.RunApplication(model, obj, applicationPath) && result;
								}
								else
								{
									// Without an object, at least one object marked as main must
									// be an SD object. Otherwise only a warning is written and the
									// result stays true.
									if (!model.Objects.GetByPropertyValue(Properties.KBObject.IS_MAIN, true).Any(obj => obj.Key.IsSDObject()))
									{
										CommonServices.Output.AddWarningLine(Strings.MainSDNotFound);
									}
									else result = platform.RunApplication(model, null, projectPath) && result;
								}
							}
							else
								result = false;
						}
						catch
						{
							// The failure is recorded before the rethrow, so the finally block
							// closes the section as failed. The outer catch then reports the
							// message.
							result = false;
							throw;
						}
						finally
						{
							CommonServices.Output.EndSection(sectionMessage, result);
						}
					}
				}
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e.Message);
				result = false;
			}
			finally
			{
				// This also fires when an exception is thrown before any platform was matched.
				// When no platform matched at all, the error is written but Execute still returns
				// true.
				if (!validMainPlatform)
				{
					var currentMainPlatform = m_CurrentEnvironment.Properties.GetPropertyValueString(Properties.Sections.STD_MAIN_PLATFORM);
					CommonServices.Output.AddErrorLine(Strings.FormatInvalidMainPlatform(currentMainPlatform));
				}
			}
			return result;
		}

		public override void Cancel()
		{
			try
			{
				foreach (ITargetPlatform platform in mobilePlatforms)
				{
					platform.Cancel();
				}
			}
			catch (Exception e)
			{
				// Exceptions are logged and not propagated, but a throw skips cancelling the
				// platforms after it.
				ExceptionManager.LogException(e);
			}
		}
	}
}
