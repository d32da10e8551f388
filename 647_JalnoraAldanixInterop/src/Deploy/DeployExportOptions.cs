/*
 * Options for the deploy export. The four Include flags show in a property grid under General.
 * Full-deploy mode and the platform directory are hidden and set by code. The IDescriptive members
 * return fixed text.
 */
using System.ComponentModel;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Interop.Deploy
{
	public class DeployExportOptions : IDescriptive
	{
		[ Browsable( false ) ]
		public bool CreateFullDeployFile { get; set; }

		[ Browsable( false ) ]
		public string PlatformDirectory { get; set; }

		[ Category( "\\General" ) ]
		[ DisplayName( "Include organizational units" ) ]
		public bool IncludeOrgUnits { get; set; }

		[ Category( "\\General" ) ]
		[ DisplayName( "Include calendars" ) ]
		public bool IncludeCalendars { get; set; }

		[ Category( "\\General" ) ]
		[ DisplayName( "Include templates" ) ]
		public bool IncludeTemplates { get; set; }

		[ Category( "\\General" ) ]
		[ DisplayName( "Include settings" ) ]
		public bool IncludeSettings { get; set; }

		/// <summary>
		/// True when any of the four Include flags is set. DeployExportManager checks it together
		/// with CreateFullDeployFile before adding the runtime metadata step.
		/// </summary>
		[ Browsable( false ) ]
		public bool IncludeRuntimeInfo { get { return IncludeCalendars || IncludeOrgUnits || IncludeSettings || IncludeTemplates; } }

		#region IDescriptive Members

		[ Browsable( false ) ]
		public string Type { get { return "Options"; } }

		[ Browsable( false ) ]
		public string Description { get { return "Create Business Processes Deploy File Options"; } }

		[ Browsable( false ) ]
		public bool IsReadOnly { get { return false; } }

		#endregion
	}
}
