/*
 * Indexes a component's data definitions by their DataProvider name. For a detail definition it
 * recurses into each section, so providers declared in sections are indexed too. When a name
 * repeats, the first definition reached is kept, and the component's own data is reached before
 * its sections. FindNestedLevel and IsNestedSublevel search a provider's sublevel tree
 * depth-first. They look for a level whose control-form name equals the requested one and report
 * its raw level name and item type.
 */
using System.Collections.Generic;
using System.Linq;

using Jalnora.Core;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Ext = Jalnora.Generators.Extensions;

using Jalnora.Generators.Metadata.WWSD.Common;




using Jalnora.Architecture.UI.Framework.Packages;

using Jalnora.Generators;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;



namespace SolneTo.SmartDevices.Extensions.Transform.Helpers
{
    public class DataProviderCollection
    {
        /// <summary>
        /// Created by initialize on its first non-null call; a null component passed to the
        /// constructor leaves it null.
        /// </summary>
        Dictionary<string, DataDefinition> dataProviders;

        public DataProviderCollection(ComponentDefinition comp)
        {
            initialize(comp);
        }
        
        void initialize(ComponentDefinition comp)
        {
            if (comp == null)
                return;

            // The null check lets recursive calls for sections add into the same dictionary
            // instead of replacing it.
            if (dataProviders == null)
                dataProviders = new Dictionary<string, DataDefinition>();
            foreach (DataDefinition data in comp.Data)
            {
                // Duplicate provider names are ignored after the first.
                if (!dataProviders.ContainsKey(data.DataProvider))
                    dataProviders.Add(data.DataProvider, data);
            }

            if (comp is WWDetailDefinition)
            {
                foreach (WWSectionDefinition section in ((WWDetailDefinition)comp).Sections.Section)
                {
                    initialize(section);
                }
            }
        }

        public int Count
        {
                get
                {
                    return dataProviders.Count;
                }
        }

		/// <summary>
		/// Returns whichever entry the dictionary enumerates first, or null when it holds no
		/// providers.
		/// </summary>
		public DataDefinition First()
		{
			return dataProviders.Count > 0 ?
				dataProviders.First().Value : null;
		}

        public DataDefinition this[string name]
        {
            get
            {
                // An unknown name throws KeyNotFoundException from the dictionary indexer.
                return dataProviders[name];
            }
        }

        /// <returns>Indicates if the level is actually a nested one; Indicates where the sublevel item is located</returns>
        public bool FindNestedLevel(string dataProvider, string level, out string sublevelName, out string sublevelItemType)
        {
			// A null dataProvider yields false. A name not in the dictionary throws from the
			// indexer. At each sublevel a direct match is tested before descending into its
			// children, so the first match in depth-first order wins. The match compares
			// ToControl(dl.Level) with level, but the raw dl.Level is what gets returned.
			if (dataProvider != null)
			{
				foreach (DataDefinitionSublevel dl in dataProviders[dataProvider].Data)
				{
					if (MetadataVariablesManager.ToControl(dl.Level) == level)
					{
						sublevelName = dl.Level;
						sublevelItemType = dl.ItemGeneratorType;
						return true;
					}
					else if (IsNestedSublevel(dl, level, out sublevelName, out sublevelItemType))
					{
						return true;
					}
				}
			}

			sublevelName = null;
			sublevelItemType = null;
			return false; 
        }

        /// <summary>
        /// Recursive helper with the same matching rule as FindNestedLevel, applied to the children
        /// of one sublevel.
        /// </summary>
        bool IsNestedSublevel(DataDefinitionSublevel sublevel, string level, out string sublevelName, out string sublevelItemType)
        {
			foreach (DataDefinitionSublevel dl in sublevel.Data)
			{
				if (MetadataVariablesManager.ToControl(dl.Level) == level)
				{
					sublevelName = dl.Level;
					sublevelItemType = dl.ItemGeneratorType;
					return true;
				}
				else if (IsNestedSublevel(dl, level, out sublevelName, out sublevelItemType))
				{
					return true;
				}
			}
			// Out parameters must be set on every path, so a miss reports nulls alongside false.
			sublevelName = null;
			sublevelItemType = null;
			return false;
        }
    }
}
