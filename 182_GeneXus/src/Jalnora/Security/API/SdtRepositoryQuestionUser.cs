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
	}
}
