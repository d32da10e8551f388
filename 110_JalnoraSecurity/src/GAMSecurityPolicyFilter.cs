/*
 * Wraps a security policy filter SDT so search criteria (GUID, name, description, Id, paging
 * values and load flags) can be set as plain properties that read and write m_Sdt directly. The
 * static helpers convert between 1-based GeneXus collections of filter SDTs and .NET lists of
 * wrappers.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Jalnora.Security.API;

namespace Jalnora.Security
{
	[Serializable]
	public class GAMSecurityPolicyFilter : ExternalObject<Jalnora.Security.API.SdtSecurityPolicyFilterSDT>
	{
		public GAMSecurityPolicyFilter ()
		{
		}
		public GAMSecurityPolicyFilter (Jalnora.Security.API.SdtSecurityPolicyFilterSDT sdt) : base(sdt)
		{
		}
		public GAMSecurityPolicyFilter (IGxContext context) : base(context)
		{
		}
		public GAMSecurityPolicyFilter (IGxContext context, Jalnora.Security.API.SdtSecurityPolicyFilterSDT sdt) : base(context, sdt)
		{
		}
		/// <summary>
		/// Each property has no backing field here; get and set go straight to the matching m_Sdt
		/// field.
		/// </summary>
		public string GUID
		{
			get {
				return m_Sdt.gxTpr_Guid;
			}

			set {
				m_Sdt.gxTpr_Guid = value;
			}
		}

		public string Name
		{
			get {
				return m_Sdt.gxTpr_Name;
			}

			set {
				m_Sdt.gxTpr_Name = value;
			}
		}

		public string Description
		{
			get {
				return m_Sdt.gxTpr_Description;
			}

			set {
				m_Sdt.gxTpr_Description = value;
			}
		}

		/// <summary>
		/// A new GAMDescription is built on every read, so repeated reads give distinct wrappers;
		/// the setter keeps only the given wrapper's InnerSdt.
		/// </summary>
		public GAMDescription Descriptions
		{
			get {
				return new GAMDescription(Context, m_Sdt.gxTpr_Descriptions);
			}

			set {
				m_Sdt.gxTpr_Descriptions = value.InnerSdt;
			}
		}

		public bool LoadDescriptions
		{
			get {
				return m_Sdt.gxTpr_Loaddescriptions;
			}

			set {
				m_Sdt.gxTpr_Loaddescriptions = value;
			}
		}

		public int Start
		{
			get {
				return m_Sdt.gxTpr_Start;
			}

			set {
				m_Sdt.gxTpr_Start = value;
			}
		}

		public int Limit
		{
			get {
				return m_Sdt.gxTpr_Limit;
			}

			set {
				m_Sdt.gxTpr_Limit = value;
			}
		}

		public int Id
		{
			get {
				return m_Sdt.gxTpr_Id;
			}

			set {
				m_Sdt.gxTpr_Id = value;
			}
		}

		/// <summary>
		/// Same pattern as Descriptions, for properties.
		/// </summary>
		public GAMProperty Properties
		{
			get {
				return new GAMProperty(Context, m_Sdt.gxTpr_Properties);
			}

			set {
				m_Sdt.gxTpr_Properties = value.InnerSdt;
			}
		}

		public bool LoadProperties
		{
			get {
				return m_Sdt.gxTpr_Loadproperties;
			}

			set {
				m_Sdt.gxTpr_Loadproperties = value;
			}
		}

		#region Static Methods
		/// <summary>
		/// Walks the collection from 1 to Count inclusive, for example items 1 and 2 when Count is
		/// 2, casting each to SdtSecurityPolicyFilterSDT and wrapping it with GxContext.Current; a
		/// foreign item type makes the cast throw.
		/// </summary>
		internal static List<GAMSecurityPolicyFilter> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMSecurityPolicyFilter> lstRes = new List<GAMSecurityPolicyFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i += 1)
				lstRes.Add(new GAMSecurityPolicyFilter(GxContext.Current, (Jalnora.Security.API.SdtSecurityPolicyFilterSDT)(gxCollection.Item(i))));
			return lstRes;
		}

		/// <summary>
		/// Identical mapping, but every wrapper uses the caller's context.
		/// </summary>
		internal static List<GAMSecurityPolicyFilter> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMSecurityPolicyFilter> lstRes = new List<GAMSecurityPolicyFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i += 1)
				lstRes.Add(new GAMSecurityPolicyFilter(context, (Jalnora.Security.API.SdtSecurityPolicyFilterSDT)(gxCollection.Item(i))));
			return lstRes;
		}

		/// <summary>
		/// Unwraps each filter to its InnerSdt, keeping list order; an empty list gives an empty
		/// collection.
		/// </summary>
		internal static GXBaseCollection<Jalnora.Security.API.SdtSecurityPolicyFilterSDT> MapListToGxCollection(List<GAMSecurityPolicyFilter> lst)
		{
			var gxRes = new GXBaseCollection<Jalnora.Security.API.SdtSecurityPolicyFilterSDT>();
			foreach (GAMSecurityPolicyFilter item in lst)
				gxRes.Add(item.InnerSdt);
			return gxRes;
		}
		#endregion

		#region CollectionsHandling
		/// <summary>
		/// Nothing to copy: the filter keeps no local collections, so there is nothing to sync with
		/// the SDT in either direction.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}

		#endregion
	}
}
