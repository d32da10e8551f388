// Written from its callers (182 importrepository.5.cs, 182 importrepository.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "RepositoryQuestionUser" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "RepositoryQuestionUser" )]
	[Serializable]
	public class SdtRepositoryQuestionUser : GxUserType
	{
		public SdtRepositoryQuestionUser( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtRepositoryQuestionUser( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Lng", gxTv_SdtRepositoryQuestionUser_Lng, false);
		}

		[SoapElement(ElementName = "Lng" )]
		[XmlArray(ElementName = "Lng"  )]
		[XmlArrayItemAttribute(typeof( SdtRepositoryQuestionUser_Language ), ElementName = "RepositoryQuestionUser.Language" , IsNullable = false )]
		public GXBaseCollection<SdtRepositoryQuestionUser_Language> gxTpr_Lng
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Lng ;
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Lng = value;
				SetDirty("Lng");
			}
		}

		public void initialize( )
		{
			gxTv_SdtRepositoryQuestionUser_Lng = new GXBaseCollection<SdtRepositoryQuestionUser_Language>(context, "RepositoryQuestionUser.Language", "GAM");
		}

		protected GXBaseCollection<SdtRepositoryQuestionUser_Language> gxTv_SdtRepositoryQuestionUser_Lng ;

		// Read and written by 162's SdtRepositoryQuestionUser_RESTInterface.cs (typed as it converts them).
		[SoapElement(ElementName = "QstUserCreDate" )]
		[XmlElement(ElementName = "QstUserCreDate"   )]
		public DateTime gxTpr_Qstusercredate
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Qstusercredate ;
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Qstusercredate = value;
				SetDirty("Qstusercredate");
			}
		}

		[SoapElement(ElementName = "QstUserCreUser" )]
		[XmlElement(ElementName = "QstUserCreUser"   )]
		public string gxTpr_Qstusercreuser
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Qstusercreuser ;
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Qstusercreuser = value;
				SetDirty("Qstusercreuser");
			}
		}

		[SoapElement(ElementName = "QstUserDsc" )]
		[XmlElement(ElementName = "QstUserDsc"   )]
		public string gxTpr_Qstuserdsc
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Qstuserdsc ;
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Qstuserdsc = value;
				SetDirty("Qstuserdsc");
			}
		}

		[SoapElement(ElementName = "QstUserGUID" )]
		[XmlElement(ElementName = "QstUserGUID"   )]
		public string gxTpr_Qstuserguid
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Qstuserguid ;
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Qstuserguid = value;
				SetDirty("Qstuserguid");
			}
		}

		[SoapElement(ElementName = "QstUserId" )]
		[XmlElement(ElementName = "QstUserId"   )]
		public int gxTpr_Qstuserid
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Qstuserid ;
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Qstuserid = value;
				SetDirty("Qstuserid");
			}
		}

		[SoapElement(ElementName = "QstUserName" )]
		[XmlElement(ElementName = "QstUserName"   )]
		public string gxTpr_Qstusername
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Qstusername ;
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Qstusername = value;
				SetDirty("Qstusername");
			}
		}

		[SoapElement(ElementName = "QstUserUpdDate" )]
		[XmlElement(ElementName = "QstUserUpdDate"   )]
		public DateTime gxTpr_Qstuserupddate
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Qstuserupddate ;
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Qstuserupddate = value;
				SetDirty("Qstuserupddate");
			}
		}

		[SoapElement(ElementName = "QstUserUpdUser" )]
		[XmlElement(ElementName = "QstUserUpdUser"   )]
		public string gxTpr_Qstuserupduser
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Qstuserupduser ;
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Qstuserupduser = value;
				SetDirty("Qstuserupduser");
			}
		}

		[SoapElement(ElementName = "RepId" )]
		[XmlElement(ElementName = "RepId"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Repid ;
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Repid = value;
				SetDirty("Repid");
			}
		}
		protected DateTime gxTv_SdtRepositoryQuestionUser_Qstusercredate ;
		protected string gxTv_SdtRepositoryQuestionUser_Qstusercreuser = "" ;
		protected string gxTv_SdtRepositoryQuestionUser_Qstuserdsc = "" ;
		protected string gxTv_SdtRepositoryQuestionUser_Qstuserguid = "" ;
		protected int gxTv_SdtRepositoryQuestionUser_Qstuserid ;
		protected string gxTv_SdtRepositoryQuestionUser_Qstusername = "" ;
		protected DateTime gxTv_SdtRepositoryQuestionUser_Qstuserupddate ;
		protected string gxTv_SdtRepositoryQuestionUser_Qstuserupduser = "" ;
		protected int gxTv_SdtRepositoryQuestionUser_Repid ;
	}
}
