/*
 * Generates application help for the knowledge base through the help generator service. Each
 * MSBuild parameter setter writes straight into an options object that is created lazily from KB
 * on first access. Several setters translate friendly values into option identifiers or ignore
 * empty or out-of-range input, which leaves the option as the new object had it. Execute hands the
 * options to the service. Its finally block then drops the cached object, so any later use builds
 * a fresh one from KB.
 */
using System;
using System.Collections.Generic;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Elderen.MsBuild.Tasks.Resources;
using Jalnora.Elderen.Common.CustomTypes;
using System.Diagnostics.CodeAnalysis;

namespace Elderen.MsBuild.Tasks
{
	public class HelpGenerator : JalnoraTask
	{
		private ApplicationHelpGeneratorOptions m_Options;
		/// <summary>
		/// Created from KB on the first read, which is usually the first parameter setter MSBuild
		/// calls. Assigning null makes the next access build a new instance.
		/// </summary>
		private ApplicationHelpGeneratorOptions Options
		{
			get
			{
				if (m_Options == null)
				{
					m_Options = new ApplicationHelpGeneratorOptions(this.KB);
				}
				return m_Options;
			}
			set { m_Options = value; }
		}

		public string OutputType
		{
			set
			{
				// Only "chm", in any case, selects CHM output. Any other value, including null or
				// empty, selects HTML.
				if (!string.IsNullOrEmpty(value) && value.ToLower() == "chm")
					Options.SetPropertyValue("HelpGeneratorType", "HelpGeneratorTypeCHM");
				else
					Options.SetPropertyValue("HelpGeneratorType", "HelpGeneratorTypeHtml");
			}
		}
		public string Language
		{
			set { Options.SetPropertyValue("BatchLanguageReference", value); }
		}
		public string ObjectGeneration
		{
			set
			{
				if (!string.IsNullOrEmpty(value))
				{
					// Matched case-insensitively. Values other than All or Modified leave the
					// option untouched.
					if (string.Compare(value, "All", true) == 0)
						Options.SetPropertyValue("HelpGeneratorObjectsOptions", "idHGObjOpt_AllObjects");
					else if (string.Compare(value, "Modified", true) == 0)
						Options.SetPropertyValue("HelpGeneratorObjectsOptions", "idHGObjOpt_UpdObjects");
				}
			}
		}
		public bool IncludeTitle
		{
			set
			{
				Options.SetPropertyValue("HelpHtmlPageIncludeTitle", value);
			}
		}
		public string CSS
		{
			set
			{
				if (!string.IsNullOrEmpty(value))
				{
					Options.SetPropertyValue("HelpHtmlPageCss", value);
				}
			}
		}
		public string SeeAlsoTitle
		{
			set
			{
				if (!string.IsNullOrEmpty(value))
				{
					Options.SetPropertyValue("HelpHtmlPageSeeAlsoText", value);
				}
			}
		}
		public string SeeAlsoFormat
		{
			set
			{
				if (!string.IsNullOrEmpty(value))
				{
					if (string.Compare(value, "Table", true) == 0)
						Options.SetPropertyValue("HelpHtmlPageSeeAlsoFormat", "idHLPSeeAlsoFormatTable");
					else if (string.Compare(value, "List", true) == 0)
						Options.SetPropertyValue("HelpHtmlPageSeeAlsoFormat", "idHLPSeeAlsoFormatList");
				}
			}
		}
		public int SeeAlsoColumns
		{
			set
			{
				// Only 1 to 6 columns are accepted. For example, 0 or 7 is ignored and the default
				// stays.
				if (value > 0 && value <= 6)
					Options.SetPropertyValue("HelpHtmlPageSeeAlsoTableColumns", value);
			}
		}
		public bool VarRef
		{
			set { Options.SetPropertyValue("HelpHtmlPageIncludeVarRef", value); }
		}
		public bool AttRef
		{
			set { Options.SetPropertyValue("HelpHtmlPageIncludeAttRef", value); }
		}
		public bool ObjRef
		{
			set { Options.SetPropertyValue("HelpHtmlPageIncludeObjRef", value); }
		}
		public string CHMCompilerPath
		{
			set
			{
				// An empty path clears the compiler option by setting it to null, rather than
				// leaving the previous value.
				if (!string.IsNullOrEmpty(value))
					Options.SetPropertyValue("HelpGeneratorCHMCompiler", new ExeFileType(value));
				else
					Options.SetPropertyValue("HelpGeneratorCHMCompiler", null);
			}
		}
		public string CHMFullTextSearch
		{
			set { Options.SetPropertyValue("ChmIncludeFullTextSearch", value); }
		}
		public string CHMMainPagePath
		{
			set { Options.SetPropertyValue("ChmCustomMainPage", value); }
		}
		public string CHMCustomContentPath
		{
			set { Options.SetPropertyValue("ChmCustomContent", value); }
		}
		public string CHMCustomIndexPath
		{
			set { Options.SetPropertyValue("ChmCustomIndex", value); }
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public override bool Execute()
		{
			bool ret = true;

			// When KB is null, nothing runs and true is returned, because ret starts as true.
			if (KB != null)
			{
				this.OutputSubscribe();

				try
				{
					CommonServices.Output.StartSection("Application Help Generation", Messages.HelpGeneration);
					IHelpGeneratorService helpGenerator = BLServices.HelpGenerator;
					// A missing service is reported as an error line and fails the task instead of
					// throwing.
					if (helpGenerator == null)
					{
						ret = false;
						CommonServices.Output.AddErrorLine(Resources.Messages.HelpGenerationNoService);
					}
					else
					{
						ret = helpGenerator.Generate(Options);
					}
				}
				catch (System.Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex);
					ret = false;
				}
				finally
				{
					// Clears the cached options so the next access creates them again from KB.
					Options = null;
					CommonServices.Output.EndSection("Application Help Generation", Messages.HelpGeneration, ret);
					this.OutputUnsubscribe();
				}
			}

			return ret;
		}


	}
}
