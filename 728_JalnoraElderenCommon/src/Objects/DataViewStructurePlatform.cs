/*
 * Platform settings for data view structures: it reports its descriptive type and takes its
 * property definitions, data store description and friendly name from the factory's data view
 * definition for the given DBMS.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.ModelParts;

namespace Jalnora.Elderen.Common.Objects
{
	public class DataViewStructurePlatform : DataViewPlatform
	{
        public DataViewStructurePlatform(KBModel model) : base(model) { }

		#region Implementación de IDescriptive

		public override string Type
		{
			get { return "Data View Platform"; }
		}
		#endregion

		protected override PropDefinitionCollection GetPropDefinitionCollection(int dbms, out string dataStoreDescription, out string friendlyName)
		{
			return DataStoreDefinitionFactory.GetDataViewDefinition(dbms, out dataStoreDescription, out friendlyName);
		}
    }
}
