/*
 * Specifies the named objects and their navigation as a specify-only task, created by BuildWait or
 * set up from a project.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Commands;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;

using System.Collections.Generic;

using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
	public class NavigationOnly : SpecifyOnlyBase
	{
		private BuildOptions m_Options;
		private int m_ModelInfoId;
		private string m_Objects;

		/// <summary>
		/// DetailedNavigation reads and writes one bit of this same field, so setting Options
		/// afterward replaces it. Example: DetailedNavigation=true then Options=0 leaves it off.
		/// </summary>
		public int Options
		{
			get { return (int)m_Options; }
			set { m_Options = (BuildOptions)value; }
		}

		public bool DetailedNavigation
		{
			get { return (m_Options & BuildOptions.DetailedNavigation) != 0; }
			set
			{
				if (value)
					m_Options |= BuildOptions.DetailedNavigation;
				else
					m_Options &= ~BuildOptions.DetailedNavigation;
			}
		}

		public int ModelInfo
		{
			get { return this.m_ModelInfoId; }
			set { this.m_ModelInfoId = value; }
		}

		[Required]
		public string ObjectNames
		{
			get { return this.m_Objects; }
			set { this.m_Objects = value; }
		}

		/// <summary>
		/// Resolves the names against the model with id Model and fails on null. It always adds
		/// Clean and passes the model with id ModelInfo as the first argument.
		/// </summary>
		protected override bool Specify()
		{
			KBModel DesignModel = GetModel(Model);
			IEnumerable<EntityKey> keys = GetObjects(DesignModel, this.m_Objects);

			if (keys == null)
				return false;

			var options = m_Options | BuildOptions.Clean;
			return CalroRaServices.Specifier.SpecifyObjects(GetModel(this.m_ModelInfoId), DesignModel, keys, options);
		}
	}
}
