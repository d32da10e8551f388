/*
 * Base classes for the tool's tasks. ValsaviaTask holds the output writer, a start of the BL done
 * once per process, and the error handling the tasks share. ValsaviaKBTask adds a catalog alias
 * and opens that KB. ValidateContinue and LogException work together through m_Exit and
 * m_Exception: while m_Exit is set, an error is stored rather than printed, and it is rethrown at
 * the next ValidateContinue call.
 */
using System;
using System.IO;
using System.Reflection;

using UtilityHelper.Common;

using Jalnora.Common;
using Jalnora.Common.Tracing;
using Jalnora.Common.Exceptions;
using Jalnora.Packages;
using Jalnora.Core;
using Jalnora.Common.Helpers.Generics;

using NormeTra.StorageMigrator.Util;

using NormeTra.Common;
using Jalnora.Common.Helpers.IO;

namespace NormeTra.StorageMigrator.Tasks
{
	public abstract class ValsaviaTask
	{
		#region Protected member variables

		/// <summary>
		/// When true, errors are deferred and stop the task at the next ValidateContinue.
		/// </summary>
		protected bool m_Exit;
		protected Exception m_Exception;

		#endregion

		#region Public methods

		/// <summary>
		/// This is the method that executes the task. 
		/// </summary>
		public abstract bool ExecuteOperation();
		#endregion

		#region Properties

		public OutputWriter Writer { get; }

		#endregion

		public ValsaviaTask(OutputWriter writer)
		{
			Writer = writer;
		}

		private static Object m_Lock = new Object();
		/// <summary>
		/// Static, so the BL starts at most once per process across all task instances; the lock
		/// keeps the check and the start together.
		/// </summary>
		private static bool m_IsBLStarted = false;

		protected void StartBLIfNeeded()
		{
			lock (m_Lock)
			{
				if (!m_IsBLStarted)
				{
					Writer.AddLine("Starting BL...");
					ProductVersionHelper.SetProductInfo(BLManager.Instance.PROD_NAME, BLManager.Instance.PROD_VER_NAME, TypeInformation.GetAttribute<AssemblyInformationalVersionAttribute>(Assembly.GetExecutingAssembly()).InformationalVersion, "");
					// BinGenexus is taken as a sibling of the folder that holds this assembly,
					// with the packages folder inside it.
					string curDir = System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.GetAssemblyDirectory(Assembly.GetExecutingAssembly()), @"..\BinGenexus");
					string packagesDir = System.IO.Path.Combine(curDir, "packages");
					ExceptionManager.ConfigurationFile = System.IO.Path.Combine(curDir, "MsBuild.exe.config");
					Jalnora.Core.Connector.StartBL(curDir, packagesDir, false, new WebPackageChooser());
					m_IsBLStarted = true;
				}
			}
		}

        protected void ValidateContinue()
        {
            if (m_Exit && m_Exception != null)
                throw m_Exception;
        }

        protected void LogException(string operationName, Exception ex)
        {            
            if (m_Exit)
            {
                m_Exception = ex;
                return;
            }
            Writer.AddErrorLine(string.Format("ERROR while on '{0}'. {1}", operationName, ex.Message));
            TraceManager.Error("ERROR while on '" + operationName + "'.", ex);
            // Inner exceptions are reported one after another under the same operation name.
            if (ex.InnerException != null)
                LogException(operationName, ex.InnerException);            
        }
	}

	public abstract class ValsaviaKBTask : ValsaviaTask
	{
		/// <summary>
		/// The protected setter lets subclasses switch KBs, as RunKBConversionsTask does while
		/// looping over the catalog.
		/// </summary>
		public string KBAlias { get; protected set; }

		#region Protected Member variables

		protected Jalnora.Architecture.Common.Objects.KnowledgeBase m_KB;

		#endregion

		#region Constructors

		public ValsaviaKBTask(OutputWriter writer, string kbAlias) : base(writer)	
		{
			KBAlias = kbAlias;
		}

		#endregion

		#region Protected methods
		/// <summary>
		/// Opens the KB registered in the catalog under <see cref="KBAlias"/>; throws if it is not found.
		/// </summary>
		protected void SetKB()
		{
			Jalnora.Architecture.Common.Objects.KnowledgeBase.OpenOptions options;
			NormeTra.Common.Catalog.KBCatalogEntry kbe = GeneXus.Server.Common.Services.DorveLiaServices.Storage.CatalogInterop.GetByName(KBAlias);
			if (kbe != null)
			{
				options = new Jalnora.Architecture.Common.Objects.KnowledgeBase.OpenOptions(kbe.Location);
				options.EnableMultiUser = false;
				options.AvoidIndexing = true;
				m_KB = Jalnora.Architecture.Common.Objects.KnowledgeBase.Open(options);
			}
			else
				throw new Jalnora.Common.Diagnostics.GxException("KB not found");
			
		}

		#endregion

	}
}
