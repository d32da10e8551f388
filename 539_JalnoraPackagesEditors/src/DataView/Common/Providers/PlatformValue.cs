/*
 * Builds, once per application domain, a fixed table pairing each data-store platform's DbmsType
 * with a display text, and lets editors look entries up either way. The static constructor fills
 * the table from the model definitions manager before any member is used. The GetBy overloads and
 * PlatformValues then only read it.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using ModelParts = Jalnora.Elderen.Common.ModelParts;
using Entities = Jalnora.Elderen.Common.Entities;
using Genexus = Jalnora.Elderen;

namespace Jalnora.Packages.Editors.DataView.Common.Providers
{
	internal sealed class PlatformValue
	{
		/// <summary>
		/// Runs once before first use. Static field initializers run first, so the null assigned to
		/// m_items is replaced here.
		/// </summary>
		static PlatformValue()
		{
            List<PlatformValue> list = new List<PlatformValue>();

            foreach (ModelParts.DataStoreDefinition dataStore in Genexus.Common.ModelParts.ModelDefinitionsManager.GetDataStores(false))
            {
                if (dataStore != null)
                {
                    // The display text falls back from FriendlyName to Constant, then to the
                    // identifier's text. For example, an empty FriendlyName with Constant "X"
                    // gives "X".
                    string description = string.IsNullOrEmpty(dataStore.FriendlyName) ?
                        string.IsNullOrEmpty(dataStore.Constant) ?
                        dataStore.Identifier.ToString() :
                        dataStore.Constant : dataStore.FriendlyName;

                    list.Add(new PlatformValue((Entities.DbmsType)dataStore.Identifier, description));
                }
            }

            m_items = list.ToArray();
		}

		internal static PlatformValue GetBy(Entities.DbmsType dbms)
		{
			// Linear search: the first entry with a matching DBMS wins, and null means the
			// platform was not in the list.
			for (int i = 0; i < m_items.Length; ++i)
			{
				if (m_items[i].DBMS == dbms)
				{
					return m_items[i];
				}
			}

			return null;
		}

		internal static PlatformValue GetBy(string description)
		{
			for (int i = 0; i < m_items.Length; ++i)
			{
				// The match is exact and case-sensitive.
				if (m_items[i].Description == description)
				{
					return m_items[i];
				}
			}

			return null;
		}

		internal static IEnumerable<PlatformValue> PlatformValues
		{
			get
			{
				foreach (PlatformValue value in m_items)
				{
					yield return value;
				}
			}
		}



		private static PlatformValue[] m_items = null;

		private PlatformValue(Entities.DbmsType dbms, string description)
		{
			m_dbms = dbms;
			m_description = description;
		}

		internal Entities.DbmsType DBMS
		{
			get
			{
				return m_dbms;
			}
		}

		public string Description
		{
			get
			{
				return m_description;
			}
		}

		public override string ToString()
		{
			return m_description;
		}

		private Entities.DbmsType m_dbms;
		private string m_description;
	}
}
