/*
 * Holds the options for deploying business processes and shows them in a property grid through the
 * DisplayName and Browsable attributes. Its defaults depend on whether AldanixInfoHelper reports
 * standalone mode.
 */
using System;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Helpers;

namespace Jalnora.Aldanix.Common.Services
{
	public class BusinessProcessDeployOptions : IDescriptive
	{
		#region Variables

		private DBReorganizationType m_ReorgType;
		private BusinessProcessDeployCreateNewVersion m_DeployType;
		private ForceDeployType m_ForceDeploy;

		#endregion

		#region Constructors

		public BusinessProcessDeployOptions()
		{
			// In standalone mode a deploy creates new versions and shows the reorganization DDL;
			// otherwise it keeps existing versions and skips reorganization. Force deploy starts
			// off in both cases.
			CreateNewVersion = AldanixInfoHelper.IsStandaloneRunning? BusinessProcessDeployCreateNewVersion.DeployWithNewVersion : BusinessProcessDeployCreateNewVersion.DeployWithoutNewVersion;
			ReorgType = AldanixInfoHelper.IsStandaloneRunning ? DBReorganizationType.ShowDDLS : DBReorganizationType.DontReoganize;
			ForceDeploy = ForceDeployType.No;
		}

		#endregion
 
		#region Properties


		[DisplayName("Create new versions of business processes on deploy")]
		public BusinessProcessDeployCreateNewVersion CreateNewVersion
		{
			get { return m_DeployType; }
			set { m_DeployType = value; }
		}

		[DisplayName("Database reorganization type")]
		public DBReorganizationType ReorgType
		{
			get { return m_ReorgType; }
			set { m_ReorgType = value; }
		}

		[DisplayName("Force deploy of unchanged diagrams")]
		public ForceDeployType ForceDeploy
		{
			get { return m_ForceDeploy; }
			set { m_ForceDeploy = value; }
		}
		#endregion

		#region IDescriptive Members

		/// <summary>
		/// Browsable(false) hides these IDescriptive members from the grid, so only the three
		/// options appear there.
		/// </summary>
		[Browsable(false)]
		public string Type
		{
			get { return "Options"; }
		}

		[Browsable(false)]
		public string Description
		{
			get { return "Deploy Business Processes Options"; }
		}

		[Browsable(false)]
		public bool IsReadOnly
		{
			get { return false; }
		}

		#endregion
	}
}
