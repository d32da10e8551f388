/*
 * Lists a model's data types as type info, display names or DataTypeCaps, optionally followed by
 * domains. The base GetTypes chooses where the types come from. The other methods build on it, and
 * GetSortedTypes sorts the caps within runs of the same base type.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Elderen.UI.TypeEditors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Objects;

using System.Runtime.InteropServices;

namespace Jalnora.Packages.Elderen.UI.Services
{
	[Guid("6101A6F4-310C-4083-BB5E-3D4E6DCBCA67")]
	public class DataTypesService : AbstractService, IDataTypesService
	{
		public IEnumerable<ITypedObjectInfo> GetTypes(KBModel model, Type objType)
		{
			// For the current model, types come from the type-editor cache's provider. For any
			// other model, they are read from the model itself.
			if (UIServices.KB.CurrentModel != null && UIServices.KB.CurrentModel == model)
				return DataTypeProvider.GetProvider(model).GetTypes(DataTypeEditorCache.CreateTypeProvider(), objType);
			else
				return DataTypeProvider.GetProvider(model).GetTypes(model, objType);
		}

		public IEnumerable<string> GetTypeNames(KBModel model, Type objType, bool includeDomains)
		{
			foreach (var item in GetTypes(model, objType))
				yield return GetDescription(item);

			if (includeDomains)
			{
				// Domains are always looked up against the current model, even when a different
				// model was passed.
				foreach (var item in DataTypeProvider.GetProvider(model).GetDomainsTypes(UIServices.KB.CurrentModel, objType))
					yield return item.Name;
			}
		}

		public IEnumerable<DataTypeCaps> GetTypes(KBModel model, Type objType, bool includeDomains)
		{
			foreach (var item in GetTypes(model, objType))
				yield return DataType.ConstructDataTypeCaps(item, true);

			if (includeDomains)
			{
				foreach (var item in DataTypeProvider.GetProvider(model).GetDomainsTypes(UIServices.KB.CurrentModel, objType))
					yield return new DataTypeCaps(eDBType.DOMAIN, item.QualifiedName);
			}
		}

		public IEnumerable<DataTypeCaps> GetSortedTypes(KBModel model, Type objType, bool includeDomains)
		{
			// Consecutive items with the same base type form a run. Each run is sorted by its
			// string form and yielded before the next run starts, so runs keep their original
			// order. A duplicate string within one run makes SortedList.Add throw.
			var typesList = new SortedList<string, DataTypeCaps>();
			var currentType = eDBType.INT8;

			foreach (var typeItem in GetTypes(model, objType, includeDomains))
			{
				if (currentType != typeItem.Key.Type)
				{
					foreach (var item in typesList.Values)
						yield return item;
					typesList.Clear();
					currentType = typeItem.Key.Type;
				}

				typesList.Add(typeItem.ToString(), typeItem);
			}

			foreach (var item in typesList.Values)
				yield return item;
		}

		/// <summary>
		/// Types without a namespace are shown by bare name. Otherwise DataTypeHelper combines
		/// namespace and name.
		/// </summary>
		private string GetDescription(ITypedObjectInfo obj)
		{
			if (string.IsNullOrEmpty(obj.Namespace))
				return obj.Name;
			else
				return DataTypeHelper.GetTypeText(obj.Namespace, obj.Name);
		}
	}
}
