/*
 * Specifies every object of a chosen model through the specifier service; build options can be set
 * as one whole integer or one flag at a time.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Commands;
using Jalnora.Common.Services;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// This task performs the specification of all the objects in the KB.
	/// </summary>
	public class SpecifyAllOnly : SpecifyOnlyBase
	{
		private BuildOptions m_Options;

		/// <summary>
		/// Assigning Options replaces every bit, including any set earlier through ForceRebuild or
		/// DetailedNavigation.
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

		/// <summary>
		/// Always reads false and discards writes, so setting it from a project has no effect.
		/// </summary>
		public bool CheckSpecification { get => false; set { } }

		protected override bool Specify()
		{
			KBModel model = GetModel(Model);
			return CalroRaServices.Specifier.SpecifyAll(model, m_Options);
		}
	}
}
