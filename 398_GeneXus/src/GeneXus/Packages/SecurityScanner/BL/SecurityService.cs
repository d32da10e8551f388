/*
 * Exposes the security scanner as a service by forwarding each call to a SecurityScannerService
 * created in Initialize. Command lookup and scanning first load commands from a Security/Commands
 * folder under the startup path, once, on first use. Initialize must run before any other member,
 * because the implementation field stays null until then.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using GeneXus.SecurityScanner.Common.Services;

namespace GeneXus.Packages.SecurityScanner.BL
{
	[Guid("75415573-606A-43DD-826B-2CB6BE7A070C")]
	public class SecurityService : AbstractService, ISecurityScannerService
	{
		SecurityScannerService m_Implementation;
		/// <summary>
		/// Set after the first load, so later lookups and scans skip reloading the folder.
		/// </summary>
		bool m_Initialized;

		public override void Initialize()
		{
			base.Initialize();
			m_Implementation = new SecurityScannerService();
		}

		/// <summary>
		/// Forwards without calling EnsureLoad, so registering a command does not read the commands
		/// folder.
		/// </summary>
		public void RegisterSecurityCommand(GeneXus.SecurityScanner.Common.ISecurityCommand command)
		{
			m_Implementation.RegisterSecurityCommand(command);
		}

		public GeneXus.SecurityScanner.Common.ISecurityCommand GetCommand(int code)
		{
			EnsureLoad();
			return m_Implementation.GetCommand(code);
		}

		public void Scan(KBObjectQuery query, SecurityScanPlan plan, GeneXus.SecurityScanner.Common.IScannerOuput output)
		{
			EnsureLoad();
			m_Implementation.Scan(query, plan, output);
		}

		void EnsureLoad()
		{
			if (!m_Initialized)
			{
				m_Implementation.Initialize(System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.StartupPath, "Security", "Commands"));
				m_Initialized = true;
			}
		}
	}
}
