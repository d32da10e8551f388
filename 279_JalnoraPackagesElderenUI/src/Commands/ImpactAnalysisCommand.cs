/*
 * Runs a database impact analysis for the destination model through the specifier service, passing
 * the build options given at construction. Do returns true whenever the service call returns
 * without throwing.
 */
using System;

using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Commands;

namespace Jalnora.Packages.Elderen.UI.Commands
{
	public class ImpactAnalysisCommand : IGxCommand
	{
		protected KBModel m_ModelFrom;
		protected KBModel m_ModelTo;
		protected BuildOptions m_Options;
		
		/// <summary>
		/// Without explicit options the command analyses with BuildOptions.None.
		/// </summary>
		public ImpactAnalysisCommand (KBModel from, KBModel to) : this (from, to, BuildOptions.None) {}

		public ImpactAnalysisCommand (KBModel from, KBModel to, BuildOptions options)
		{
			m_ModelFrom = from;
			m_ModelTo = to;
			m_Options = options;
		}

		public CommandKey Key
		{
			get { return CommandKeys.IxroRen.ImpactDatabase; }
		}

		public bool Do ()
		{
			CalroRaServices.Specifier.ImpactDatabase (m_ModelTo, m_Options);
			return true;
		}

		public bool Undo ()
		{
			throw new Exception ("The method or operation is not implemented.");
		}
	}
}
