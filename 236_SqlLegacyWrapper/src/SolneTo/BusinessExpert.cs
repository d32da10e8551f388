/*
 * Implements IGenerator around a native generator pointer, and is reachable across application
 * domains. The constructor sets the spec listener and stores the progress listener in a static
 * field, so the latest instance's listener is the one used. Cancel stops the Prolog side and
 * raises a static flag shared by all instances. Dispose follows the standard pattern and calls cas
 * only on explicit disposal.
 */
using System;
using Jalnora.Elderen.Common.Services;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;

namespace SolneTo
{
	public unsafe partial class BusinessExpert : MarshalByRefObject, IGenerator, IDisposable
	{
		#region Generators API Implementation
		CGxGenerator* m_Generator;
		bool m_Initialized = false;
		/// <summary>
		/// Static, so one Cancel affects every instance, and nothing shown here resets it.
		/// </summary>
		static bool m_Canceled = false;
		int genId;
		/// <summary>
		/// Overwritten by each constructor call.
		/// </summary>
		internal static IProgressListener Listener;

		public BusinessExpert(IProgressListener pListener, int genId)
		{
			Module1.SetSpecListener();
			Listener = pListener;
		    this.genId = genId;
		    m_Initialized = false;
		}

	    public virtual void FinalizeGenerator()
	    {
	    }

	    public virtual void Cancel()
	    {
	        Module1.CancelProlog();
	        m_Canceled = true;
	    }

	    public virtual void ClosingKB(KnowledgeBase kb)
		{
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// cas runs only on explicit Dispose, not from a finalizer path.
				cas();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Disposal already ran, so finalization is skipped.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
