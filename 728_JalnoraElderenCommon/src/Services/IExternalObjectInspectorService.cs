/*
 * Pairs LoadFrom, which takes a directory path, with an ICollection of IExternalObjectInspector
 * entries.
 */
using Jalnora.Architecture.Common.Services;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Services
{
	public interface IExternalObjectInspectorService : IGxService
	{
		void LoadFrom(string inspectorsDirectory);
		ICollection<IExternalObjectInspector> Inspectors { get;}
	}
}
