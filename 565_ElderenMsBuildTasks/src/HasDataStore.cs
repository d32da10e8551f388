/*
 * Reports through MSBuild outputs whether a data store with the given category name exists and, if
 * it does, the friendly name of its DBMS definition.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.MsBuild.Common;
using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
    public class HasDataStore : KBTask
    {
		#region Overrides
		protected override string Name
		{
			get { return Resources.Messages.HasDataStore_Name; }
		}
		#endregion
		#region Inputs

		[Required]
		public string DataStoreName { get; set; }

        #endregion
        #region Outputs

		[Output]
		public bool Found { get; private set; }

		[Output]
		public string DataStoreType { get; private set; }

        #endregion
        /// <summary>
        /// Always returns true, so a missing store never fails the build and callers test Found
        /// instead. GetDataStore still writes an error line when no store matches.
        /// </summary>
        protected override bool ExecuteTask()
		{
			if (SetDataStoreProperty.GetDataStore(this.KB, DataStoreName, out KBModel model, out Jalnora.Elderen.Common.Entities.GxDataStore gxDataStore, out PropertiesObject dsPropObj))
			{
                Found = true;

				//Get Data store friendly name to know the actual type
				DataStoreDefinition dbms = ModelDefinitionsManager.GetDataStoreDefinition(gxDataStore.Dbms);
                DataStoreType = dbms.FriendlyName;
			}
			else
			{
				Found = false;
				DataStoreType = ""; 
			}

            return true;
        }
    }
}
