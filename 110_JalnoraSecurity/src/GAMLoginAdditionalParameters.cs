/*
 * Wraps the extra login-parameters SDT. The authentication type name, the remember-user type and
 * the batch flag read and write the SDT fields directly, while the property list is held as a
 * separate List of GAMProperty wrappers. CopyCollectionsFromSDT rebuilds that list from the SDT's
 * properties collection. CopyCollectionsToSDT replaces the SDT collection with the inner records
 * from the list. So AddProperty, RemoveProperty or assigning Properties reach the SDT only after
 * the to-SDT hook runs. Static mappers convert 1-based GeneXus collections of these records to and
 * from List instances.
 */
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections.Generic;

namespace Jalnora.Security
{
	public class GAMLoginAdditionalParameters : ExternalObject<SdtLoginAdditionalParametersSDT>
	{
		public GAMLoginAdditionalParameters() {
		}

		public GAMLoginAdditionalParameters(SdtLoginAdditionalParametersSDT sdt) : base(sdt){
		}

		public GAMLoginAdditionalParameters(IGxContext context) : base(context) {
		}

		public GAMLoginAdditionalParameters(IGxContext context, SdtLoginAdditionalParametersSDT sdt) : base(context, sdt) {
		}

		public string AuthenticationTypeName
		{
            get
            {
                return m_Sdt.gxTpr_Authenticationtypename;
            }
            set
            {
                m_Sdt.gxTpr_Authenticationtypename = value;
            }
		}

        /// <summary>
        /// The same List instance serves for the object's lifetime, because the setter refills it
        /// instead of replacing it.
        /// </summary>
        private List<GAMProperty> m_Properties = new List<GAMProperty> ();	
		public List<GAMProperty>  Properties
		{
			get
			{
				return m_Properties;
			}
			set
			{
				// A null assignment empties the list, and otherwise the given items are copied in
				// order.
				m_Properties.Clear();
				if (value == null)
				{
					return;
				}

				foreach (GAMProperty item in value)
				{
					m_Properties.Add(item);
				}
			}
		}

		private void CopyPropertiesToSdt()
		{
			// Clearing first makes the SDT properties collection match m_Properties item for item.
			m_Sdt.gxTpr_Properties.Clear();
			foreach (GAMProperty item in m_Properties)
			{
				m_Sdt.gxTpr_Properties.Add(item.InnerSdt);
			}
		}

		private void CopyPropertiesFromSdt()
		{
			// Rebuilds the list solely from the SDT, which discards local additions not yet
			// written back. Each item is cast to SdtPropertySDT.
			m_Properties.Clear();
			for (int i=1; i<= m_Sdt.gxTpr_Properties.Count; i++)
			{
				SdtPropertySDT item = (SdtPropertySDT)m_Sdt.gxTpr_Properties.Item(i);
				m_Properties.Add(new GAMProperty(Context, item));
			}
		}

		/// <summary>
		/// Passed through as the short the SDT holds, with no range checked here.
		/// </summary>
		public short RememberUserType
		{
            get
            {
                return m_Sdt.gxTpr_Rememberusertype;
            }
            set
            {
                m_Sdt.gxTpr_Rememberusertype = value;
            }
		}

		public bool isBatch
		{
            get
            {
                return m_Sdt.gxTpr_Isbatch;
            }
            set
            {
                m_Sdt.gxTpr_Isbatch = value;
            }
		}

		/// <summary>
		/// Every wrapper gets GxContext.Current; use the overload below to pass a specific context.
		/// </summary>
		internal static List<GAMLoginAdditionalParameters> MapGxCollectionToList(IGxCollection gxCollection)
		{
            List<GAMLoginAdditionalParameters> list = new List<GAMLoginAdditionalParameters>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMLoginAdditionalParameters(GxContext.Current, (SdtLoginAdditionalParametersSDT)gxCollection.Item(i)));
            }
			return list;
		}

		internal static List<GAMLoginAdditionalParameters> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
            List<GAMLoginAdditionalParameters> list = new List<GAMLoginAdditionalParameters>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMLoginAdditionalParameters(context, (SdtLoginAdditionalParametersSDT)gxCollection.Item(i)));
            }
			return list;
		}
		internal static GXBaseCollection<SdtLoginAdditionalParametersSDT> MapListToGxCollection(List<GAMLoginAdditionalParameters> lst)
		{
			GXBaseCollection<SdtLoginAdditionalParametersSDT> gxBaseCollection = new GXBaseCollection<SdtLoginAdditionalParametersSDT>();
			foreach (GAMLoginAdditionalParameters item in lst)
			{
				gxBaseCollection.Add(item.InnerSdt);
			}
			return gxBaseCollection;
		}

		protected override void CopyCollectionsFromSDT()
		{
			CopyPropertiesFromSdt();
		}

		protected override void CopyCollectionsToSDT()
		{
			CopyPropertiesToSdt();
		}

		public void AddProperty(GAMProperty item)
		{
			m_Properties.Add(item);
		}

		/// <summary>
		/// The index is 1-based. GetProperty(1) returns m_Properties[0], and 0 or a value above
		/// Count throws ArgumentOutOfRangeException.
		/// </summary>
		public GAMProperty GetProperty(int i)
		{
			return (GAMProperty)m_Properties[i-1];
		}

		/// <summary>
		/// The same 1-based rule applies. After RemoveProperty(1), what was the second property is
		/// returned by GetProperty(1).
		/// </summary>
		public void RemoveProperty(int i)
		{
			m_Properties.RemoveAt(i-1);
		}
	}
}
