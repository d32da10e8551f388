/*
 * Exposes the storage service. Its constructor creates one CatalogInterop and one ActivityInterop,
 * which are kept in readonly fields for the service's lifetime. They are returned through
 * properties typed as the IDorveLia storage interfaces, so callers work only with those contracts.
 */
using System;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Util;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Object;
using Jalnora.Common.Helpers.Environment;
using Jalnora.Common.Collections;
using Jalnora.Common.Tracing;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Packages.NormeTra.Services
{
	[Guid("926773E7-838B-4F39-B8BA-923426147EEA")]
	public class StorageService : AbstractService, GeneXus.Server.Common.Services.Storage.IDorveLiaStorageService
	{
		/// <summary>
		/// Neither helper holds state of its own, so one shared instance of each serves every
		/// caller of the service.
		/// </summary>
		readonly CatalogInterop m_CatalogInterop;
		readonly ActivityInterop m_ActivityInterop;

		public StorageService()
			: base()
		{
			m_CatalogInterop = new CatalogInterop();
			m_ActivityInterop = new ActivityInterop();
		}

		public GeneXus.Server.Common.Services.Storage.IDorveLiaCatalogInterop CatalogInterop
		{
			get { return m_CatalogInterop; }
		}

		public GeneXus.Server.Common.Services.Storage.IDorveLiaActivityInterop ActivityInterop
		{
			get { return m_ActivityInterop; }
		}
	}
}
