/*
 * MSBuild task that applies a pattern directly to a parent object given by type and name. It
 * checks that KB is set, resolves the pattern and the parent through PatternHelper, and then
 * checks that the parent's type is one of the pattern's allowed parent types before calling the
 * pattern engine. Each failure path writes an error line and returns false.
 */
using System;
using System.Linq;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Elderen.MsBuild.Tasks.Patterns.Resources;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Engine;

namespace Elderen.MsBuild.Tasks.Patterns
{
	public class ApplyPatternOnParent : JalnoraTask
	{
		private string m_Pattern;
		private string m_ParentType;
		private string m_ParentName;

		public string Pattern 
		{
			get { return m_Pattern; }
			set { m_Pattern = value; }
		}

		public string ParentType
		{
			get { return m_ParentType; }
			set { m_ParentType = value; }
		}

		public string ParentName
		{
			get { return m_ParentName; }
			set { m_ParentName = value; }
		}

		public override bool Execute()
		{
			OutputSubscribe();
			try
			{
				if (KB == null)
				{
					CommonServices.Output.AddErrorLine( Messages.KnowledgeBaseClosed );
					return false;
				}

				PatternDefinition pattern = PatternHelper.GetPattern( Pattern );
				if (pattern == null)
				{
					return false;
				}
				KBObject parent = PatternHelper.GetObject(KB.DesignModel, ParentType, ParentName);
				if (parent == null)
				{
					return false;
				}
				if (!pattern.ParentTypes.Contains(parent.TypeDescriptor))
				{
					CommonServices.Output.AddErrorLine( Messages.FormatPatternNotApplicableOnParent( pattern.Description, parent.TypeDescriptor.Description ) );
					return false;
				}
				// The engine call's result is not inspected, so reaching this line always reports
				// success.
				PatternEngine.ApplyPattern(parent, pattern);
				return true;
			}
			finally
			{
				// This runs on every exit, including the early returns, so the output subscription
				// made at entry is always released.
				OutputUnsubscribe();
			}
		}
	}
}
