/*
 * Collects autocomplete suggestions for a query editor. It takes the names of the Attribute
 * objects cached for the current model, then adds the Sum, Count and Average openers. The list is
 * built once, in the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.GXplorer.UI.OthersEditors.QueryAutoComplete
{
    public class QueryLanguajeProvider : OptionProvider<string>
    {
		System.Collections.Generic.IList<string> m_objcollection; 

		
        /// <summary>
        /// Constructor of the class
        /// </summary>
        public QueryLanguajeProvider()
        {            
            m_objcollection= new System.Collections.Generic.List<string>();
            // Without an open KB or an available object cache, only the three function entries are
            // offered.
            if (UIServices.KB.CurrentKB != null && UIServices.Objects.Cache.IsAvailable)
            {
                //now we only take the attributes
                IList<IKBObject> lobjects = new List<IKBObject>(UIServices.Objects.Cache.GetAll(UIServices.KB.CurrentModel, typeof(Jalnora.Elderen.Common.Objects.Attribute).GUID));

                foreach (IKBObject item in lobjects)
                {
					// Names are added in the order the cache returns them and without filtering,
					// so repeated names stay repeated.
					m_objcollection.Add(item.Name);
                }
            }
            //agregamos los simbolos alcance , count
            m_objcollection.Add("Sum (");
            m_objcollection.Add("Count (");
            m_objcollection.Add("Average (");
        }

        public override IEnumerable<string> Items
        {
            get { return m_objcollection; }
        }
        public override string GetString(string obj)
        {
            // Suggestions are plain strings, so each one is shown exactly as stored.
            return obj;
        }
    }
}
