/*
 * Wraps a role filter SDT so callers can set filter criteria as ordinary properties, each of which
 * reads and writes the wrapped m_Sdt directly. The static helpers convert between 1-based GeneXus
 * collections of role filter SDTs and .NET lists of wrappers, in both directions.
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
	public class GAMRoleFilter : ExternalObject<Jalnora.Security.API.SdtRoleFilterSDT>
	{
		public GAMRoleFilter ()
		{
		}
		public GAMRoleFilter (Jalnora.Security.API.SdtRoleFilterSDT sdt) : base(sdt)
		{
		}
		public GAMRoleFilter (IGxContext context) : base(context)
		{
		}
		public GAMRoleFilter (IGxContext context, Jalnora.Security.API.SdtRoleFilterSDT sdt) : base(context, sdt)
		{
		}
		/// <summary>
		/// Properties keep no state of their own: every getter and setter goes straight to the
		/// matching field of m_Sdt, so a change shows at once in InnerSdt.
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

		public string ExternalId
		{
			get {
				return m_Sdt.gxTpr_Externalid;
			}

			set {
				m_Sdt.gxTpr_Externalid = value;
			}
		}

		public int SecurityPolicyId
		{
			get {
				return m_Sdt.gxTpr_Securitypolicyid;
			}

			set {
				m_Sdt.gxTpr_Securitypolicyid = value;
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

		public long Id
		{
			get {
				return m_Sdt.gxTpr_Id;
			}

			set {
				m_Sdt.gxTpr_Id = value;
			}
		}

		/// <summary>
		/// Each read builds a new GAMDescription around the SDT's descriptions member, so two reads
		/// return distinct wrapper objects; the setter stores only the given wrapper's InnerSdt.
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

		/// <summary>
		/// Same pattern as Descriptions: a fresh GAMProperty per read, and only InnerSdt kept on
		/// write.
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

		public bool LoadDescriptions
		{
			get {
				return m_Sdt.gxTpr_Loaddescriptions;
			}

			set {
				m_Sdt.gxTpr_Loaddescriptions = value;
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

		#region Static Methods
		/// <summary>
		/// Walks the collection with 1-based indexes, 1 through Count inclusive, so a Count of 3
		/// reads items 1, 2 and 3. Each item is cast to SdtRoleFilterSDT and wrapped with
		/// GxContext.Current; an item of another type makes the cast throw InvalidCastException.
		/// </summary>
		internal static List<GAMRoleFilter> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMRoleFilter> lstRes = new List<GAMRoleFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i += 1)
				lstRes.Add(new GAMRoleFilter(GxContext.Current, (Jalnora.Security.API.SdtRoleFilterSDT)(gxCollection.Item(i))));
			return lstRes;
		}

		/// <summary>
		/// Same mapping, but every wrapper gets the caller's context instead of GxContext.Current.
		/// </summary>
		internal static List<GAMRoleFilter> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMRoleFilter> lstRes = new List<GAMRoleFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i += 1)
				lstRes.Add(new GAMRoleFilter(context, (Jalnora.Security.API.SdtRoleFilterSDT)(gxCollection.Item(i))));
			return lstRes;
		}

		/// <summary>
		/// Unwraps each filter to its InnerSdt, keeping list order; an empty list yields an empty
		/// collection.
		/// </summary>
		internal static GXBaseCollection<Jalnora.Security.API.SdtRoleFilterSDT> MapListToGxCollection(List<GAMRoleFilter> lst)
		{
			var gxRes = new GXBaseCollection<Jalnora.Security.API.SdtRoleFilterSDT>();
			foreach (GAMRoleFilter item in lst)
				gxRes.Add(item.InnerSdt);
			return gxRes;
		}
		#endregion

		#region CollectionsHandling
		/// <summary>
		/// Nothing to sync: this wrapper keeps no local collections, because Descriptions and
		/// Properties read and write the SDT directly.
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
