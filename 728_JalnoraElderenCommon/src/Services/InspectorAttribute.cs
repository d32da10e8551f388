/*
 * Attribute that names an inspector class and, optionally, a feature-flag file that controls
 * whether the inspector is active.
 */
using Jalnora.Common.Helpers.IO;
using System;

namespace Jalnora.Elderen.Common.Services
{
	public class InspectorAttribute : Attribute
	{
		private readonly Type m_InspectorClass;
		private readonly string m_FeatureFlagFileName;

		public InspectorAttribute(Type inspectorClass) : this(inspectorClass, null)
		{ }
		public InspectorAttribute(Type inspectorClass, string featureFlagFileName)
		{
			m_InspectorClass = inspectorClass;
			m_FeatureFlagFileName = featureFlagFileName;
		}

		public Type InspectorClassType { get { return m_InspectorClass; } }

		/// <summary>
		/// With no flag file name the inspector is always enabled; otherwise the result comes from
		/// HiddenFeatureFlag.GetFileFlag on that name.
		/// </summary>
		public bool Enabled { get { return (m_FeatureFlagFileName == null || HiddenFeatureFlag.GetFileFlag(m_FeatureFlagFileName)); } }
	}
}
