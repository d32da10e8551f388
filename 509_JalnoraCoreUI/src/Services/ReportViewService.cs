/*
 * Builds report views from XSL files kept in a gxxml folder beside the executing assembly, and
 * fails early when the named file is absent.
 */
using System;
using System.IO;
using System.Reflection;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Controls;
using Jalnora.Core.UI.Resources;

namespace Jalnora.Core.UI.Services
{
	/// <summary> Provides service to interact with View reports. </summary>
	public class ReportViewService : AbstractService, IReportViewService
	{
		#region IViewService Members

		public IReportView CreateReportView(string xslFileName, string title)
		{
			// Enables the status strip.
			return CreateReportView(xslFileName, title, true);
		}

		public IReportView CreateReportView(string xslFileName, string title, bool enableStatusStrip)
		{
			// Example: with the assembly in bin and xslFileName "a.xsl", the path becomes
			// bin\gxxml\a.xsl.
			string sXslFile = Path.Combine(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "gxxml"), xslFileName);
			// Checked before ReportView is built, so a missing file surfaces as a
			// FileNotFoundException that carries the full path.
			if (!File.Exists(sXslFile))
			{
				throw new FileNotFoundException(InternalResources.Xslfilenotfound, sXslFile);
			}

			return new ReportView(sXslFile, title, enableStatusStrip);
		}

		#endregion

		#region GuidId Members

		public override Guid Id
		{
			get { return UIServicesGuid.SReportViewService; }
		}

		#endregion
	}
}
