/*
 * Runs one build step as a command. Do first decides whether the step must run, then opens an
 * output section and calls the subclass's InternalDo. Any exception becomes a false result: it is
 * written as error output and optionally logged. The section is then closed with that result.
 * Subclasses supply Key and InternalDo, and may override GetExecutionRequired, the section name
 * and the error header.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using System;

namespace Jalnora.Aldanix.BL.Build
{
	internal abstract class BaseBuildCommand : IGxCommand
	{
		#region Atributos
		/// <summary>
		/// When true, Do runs InternalDo even if GetExecutionRequired returns false.
		/// </summary>
		private bool m_ForceExecution = false;
		public abstract Jalnora.Common.Framework.Commands.CommandKey Key{ get;}
		private bool m_LogExceptions = true;
		/// <summary>
		/// Defaults to the shared output service. A null target makes Do skip all section and error
		/// output.
		/// </summary>
		private IOutputTargetPlus m_OutputTarget = CommonServices.Output;
		#endregion

		#region Construtores
		public BaseBuildCommand ( )
		{
		}
		public BaseBuildCommand(IOutputTargetPlus outputTarget )
		{
			m_OutputTarget = outputTarget;
		}
		#endregion

		#region Propriedades
		public bool ForceExecution{ get{ return m_ForceExecution;} set{ m_ForceExecution = value;}}
		public bool LogExceptions{ get{ return m_LogExceptions;} set{ m_LogExceptions = value;}}
		public IOutputTargetPlus OutputTarget{ get{ return m_OutputTarget;} set{ m_OutputTarget = value;}}

		public virtual string OutputSectionName{ get{ return null;}}
		public virtual string OutputErrorHeader{ get{ return null;}}
		#endregion

		#region Metodos internos
		/// <summary>
		/// The base version throws, and Do catches that and reports a failed run, so each concrete
		/// command has to override it.
		/// </summary>
		protected virtual bool InternalDo()
		{
			throw new Exception ("The method or operation is not implemented.");
		}
		protected virtual bool InternalUnDo ( )
		{
			throw new Exception ("The method or operation is not implemented.");
		}
		protected virtual bool GetExecutionRequired()
		{
			return true;
		}
		#endregion

		#region Metodos de IGxCommand
		public bool Do()
		{
			//Antes de executar ,vemos se é necessário fazê-lo
			bool bRet = true;
			// A skipped step counts as success and opens no output section.
			if ( !m_ForceExecution && !GetExecutionRequired() )
				return true;

			if ( m_OutputTarget != null && OutputSectionName != null)
				m_OutputTarget.StartSection(OutputSectionName,OutputSectionName);

			try
			{
				bRet = InternalDo();
			}
			catch(Exception excep)
			{
				bRet = false;
				if ( m_OutputTarget != null)
				{
					if ( OutputErrorHeader != null)
						m_OutputTarget.AddErrorLine(OutputErrorHeader);
					m_OutputTarget.AddErrorLine(excep);
				}
				if ( m_LogExceptions)
					ExceptionManager.LogException(excep);
			}
			finally
			{
				// Runs on success and on failure alike, so every section that was started is
				// closed and marked with the final result; the condition matches the one that
				// opened it.
				if ( m_OutputTarget != null && OutputSectionName != null)
					m_OutputTarget.EndSection(OutputSectionName,OutputSectionName,bRet);
			}
			return bRet;
		}
		public virtual bool Undo()
		{
			throw new Exception ("The method or operation is not implemented.");
		}
		#endregion
	}
}
