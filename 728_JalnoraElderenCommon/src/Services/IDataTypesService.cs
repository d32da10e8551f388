/*
 * Returns the data types open to an object Type in a KBModel in one of three forms:
 * ITypedObjectInfo entries, names, or DataTypeCaps in plain or sorted order. Every form except the
 * first takes a flag for including domains.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Services
{
	public interface IDataTypesService : IGxService
	{
		IEnumerable<ITypedObjectInfo> GetTypes(KBModel model, Type objType);
		IEnumerable<string> GetTypeNames(KBModel model, Type objType, bool includeDomains);
		IEnumerable<DataTypeCaps> GetTypes(KBModel model, Type objType, bool includeDomains);
		IEnumerable<DataTypeCaps> GetSortedTypes(KBModel model, Type objType, bool includeDomains);
	}
}
