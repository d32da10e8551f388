/*
 * Holds a user GUID, a repository id and an int role id as a serializable GeneXus user type, with
 * XML, SOAP and JSON names UserGUID, RepId and RoleId. Each setter stores the value and then
 * reports the property name through SetDirty. ToJSON writes the same three properties.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra.conversion.gam20to306
{
	/// <summary>
	/// XmlRoot and XmlType make XML output use the name UserRoleToAdd rather than the class name.
	/// </summary>
	[XmlRoot(ElementName="UserRoleToAdd")]
	[XmlType(TypeName="UserRoleToAdd" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtUserRoleToAdd : GxUserType
	{
		/// <summary>
		/// Used by serializers: sets both strings to empty, leaves RoleId at the int default 0, and
		/// sets no context.
		/// </summary>
		public SdtUserRoleToAdd( )
		{
			/* Constructor for serialization */
			gxTv_SdtUserRoleToAdd_Userguid = "";

			gxTv_SdtUserRoleToAdd_Repid = "";

		}

		/// <summary>
		/// Stores the context and then calls initialize, which empties the same two strings; RoleId
		/// stays 0.
		/// </summary>
		public SdtUserRoleToAdd(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		protected string gxTv_SdtUserRoleToAdd_Userguid;
		[XmlElement(ElementName="UserGUID")]
		[SoapElement(ElementName="UserGUID")]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtUserRoleToAdd_Userguid; 
			}
			// SetDirty runs after the store on every assignment, even when the new value equals
			// the old one.
			set {
				gxTv_SdtUserRoleToAdd_Userguid = value;
				SetDirty("Userguid");
			}
		}

		protected string gxTv_SdtUserRoleToAdd_Repid;
		[XmlElement(ElementName="RepId")]
		[SoapElement(ElementName="RepId")]
		public string gxTpr_Repid
		{
			get {
				return gxTv_SdtUserRoleToAdd_Repid; 
			}
			set {
				gxTv_SdtUserRoleToAdd_Repid = value;
				SetDirty("Repid");
			}
		}

		protected int gxTv_SdtUserRoleToAdd_Roleid;
		[XmlElement(ElementName="RoleId")]
		[SoapElement(ElementName="RoleId")]
		public int gxTpr_Roleid
		{
			get {
				return gxTv_SdtUserRoleToAdd_Roleid; 
			}
			set {
				gxTv_SdtUserRoleToAdd_Roleid = value;
				SetDirty("Roleid");
			}
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created on the first JsonMap call. Only an empty table is
		/// ever built here, and a Hashtable indexer returns null for a missing key, so JsonMap
		/// returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the three properties under their wire names in UserGUID, RepId, RoleId order,
		/// with RoleId as a number rather than text.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("UserGUID", gxTpr_Userguid, false);
			AddObjectProperty("RepId", gxTpr_Repid, false);
			AddObjectProperty("RoleId", gxTpr_Roleid, false);
			return;
		}
		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return (true);
		}

		public void initialize( )
		{
			gxTv_SdtUserRoleToAdd_Userguid = "";
			gxTv_SdtUserRoleToAdd_Repid = "";
			return;
		}
	}
}
