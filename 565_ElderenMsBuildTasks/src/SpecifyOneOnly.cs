/*
 * Specifies only the named objects of a chosen model. Names arrive as one semicolon-separated
 * string, and options are held as BuildOptions flags that can be set whole or one flag at a time.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Commands;
using Jalnora.Common.Services;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// This task performs the specification of the given objects in the KB.
	/// </summary>
	public class SpecifyOneOnly : SpecifyOnlyBase
	{
		private BuildOptions m_Options;

		/// <summary>
		/// Assigning Options overwrites all flags, so the booleans keep their effect only when they
		/// are set after it.
		/// </summary>
		public int Options
		{
			get => (int)m_Options;
			set => m_Options = (BuildOptions)value;
		}

		public bool ForceRebuild
		{
			get => (m_Options & BuildOptions.ForceRebuild) != 0;
			set
			{
				if (value)
					m_Options |= BuildOptions.ForceRebuild;
				else
					m_Options &= ~BuildOptions.ForceRebuild;
			}
		}

		public bool DetailedNavigation
		{
			get => (m_Options & BuildOptions.DetailedNavigation) != 0;
			set
			{
				if (value)
					m_Options |= BuildOptions.DetailedNavigation;
				else
					m_Options &= ~BuildOptions.DetailedNavigation;
			}
		}

		public bool CheckSpecification { get => false; set { } }

		[Required]
		public string ObjectNames { get; set; }

		protected override bool Specify()
		{
			KBModel model = GetModel(Model);
			// Names that resolve to no key are dropped, so if none resolve, an empty set is passed
			// to SpecifyObjects instead of failing the task.
			IEnumerable<EntityKey> keys = GetObjects(model, ObjectNames);
			if (keys == null) return false;

			return CalroRaServices.Specifier.SpecifyObjects(model, keys, m_Options);
		}
	}
}
