/*
 * Wraps a single object id string as a serializable user type with a REST wrapper that forwards to
 * it. checkSdt supplies the wrapped instance before data-contract deserialization sets the id.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;

namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName = "ObjectSelection")]
	[XmlType(TypeName = "ObjectSelection", Namespace = "Jalnora.NormeTra")]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtObjectSelection : GxUserType
	{
		/// <summary>
		/// Private, static and never filled here, so JsonMap returns null for any name.
		/// </summary>
		private static Hashtable mapper;
		protected string gxTv_SdtObjectSelection_Objectid;
		public SdtObjectSelection()
		{
			gxTv_SdtObjectSelection_Objectid = "";
		}

		public SdtObjectSelection( IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}

		 public override void ToJSON()
		 {
			 ToJSON(true) ;
			 return;
		 }

		 public override void ToJSON(bool includeState)
		 {
			// includeState is ignored. The JSON name is "ObjectId", while the setter passes
			// "Objectid" to SetDirty.
			AddObjectProperty("ObjectId", gxTpr_Objectid, false);



		 }

		#region Properties

		[SoapElement(ElementName = "ObjectId" )]
		[XmlElement(ElementName = "ObjectId"   )]
		public string gxTpr_Objectid
		{
			get { 
				return gxTv_SdtObjectSelection_Objectid; 
			}
			set { 
				gxTv_SdtObjectSelection_Objectid = value;
				SetDirty("Objectid");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#endregion

		public void initialize()
		{
			gxTv_SdtObjectSelection_Objectid = "";
			return  ;
		}
	}
	[DataContract(Name = @"ObjectSelection", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtObjectSelection_RESTInterface : GxGenericCollectionItem<SdtObjectSelection>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtObjectSelection_RESTInterface() : base()
		{	
		}

		public SdtObjectSelection_RESTInterface( SdtObjectSelection psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="ObjectId", Order=0)]
		public  string gxTpr_Objectid
		{
			get { 
				// Trailing spaces are trimmed on output only, so "obj1  " is read back as "obj1"
				// while the setter stores input unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Objectid);
			}
			set { 
				sdt.gxTpr_Objectid = value;
			}
		}

		#endregion

		public SdtObjectSelection sdt
		{
			get { 
				return (SdtObjectSelection)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Needed because data-contract deserialization skips constructors and would otherwise
		/// leave sdt null when the id setter runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtObjectSelection() ;
			}
		}
	}
}
