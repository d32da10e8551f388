/*
 * Holds pipeline settings serialized under lowercase names: a friendly name, three boolean
 * switches, a default string and an optional list of strings. Two properties share the one list
 * field. gxTpr_Genexus_GxSimpleCollection carries the XML and SOAP attributes, while gxTpr_Genexus
 * is ignored by them and is the one that calls SetDirty. A _N flag records whether the list counts
 * as null: initialize sets it, and assigning the list through either property, or reading it
 * through gxTpr_Genexus, clears it.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Permissions;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
	[XmlSerializerFormat]
	[XmlRoot(ElementName="InitializationPipelineSDT")]
	[XmlType(TypeName="InitializationPipelineSDT", Namespace="Jalnora.NormeTra")]
	[Serializable]
	public class SdtInitializationPipelineSDT : GxUserType
	{
		/// <summary>
		/// Empties both strings but, unlike initialize, leaves _N false and the context unset.
		/// </summary>
		public SdtInitializationPipelineSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtInitializationPipelineSDT_Friendlyname = "";
			gxTv_SdtInitializationPipelineSDT_Genexusdefault = "";
		}

		public SdtInitializationPipelineSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}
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
			return  ;
		}

		/// <summary>
		/// The list is added only when non-null. Reading either list property before this call is
		/// enough to add an empty genexus entry.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("friendlyname", gxTpr_Friendlyname, false);


			AddObjectProperty("deploytocloud", gxTpr_Deploytocloud, false);


			AddObjectProperty("runtest", gxTpr_Runtest, false);


			AddObjectProperty("forcerebuild", gxTpr_Forcerebuild, false);


			AddObjectProperty("genexusdefault", gxTpr_Genexusdefault, false);

			if (gxTv_SdtInitializationPipelineSDT_Genexus != null)
			{
				AddObjectProperty("genexus", gxTv_SdtInitializationPipelineSDT_Genexus, false);
			}
			return;
		}

		[SoapElement(ElementName="friendlyname")]
		[XmlElement(ElementName="friendlyname")]
		public string gxTpr_Friendlyname
		{
			get { 
				return gxTv_SdtInitializationPipelineSDT_Friendlyname; 
			}

			set { 
				gxTv_SdtInitializationPipelineSDT_Friendlyname = value;
				SetDirty("Friendlyname");
			}
		}

		[SoapElement(ElementName="deploytocloud")]
		[XmlElement(ElementName="deploytocloud")]
		public bool gxTpr_Deploytocloud
		{
			get { 
				return gxTv_SdtInitializationPipelineSDT_Deploytocloud; 
			}

			set { 
				gxTv_SdtInitializationPipelineSDT_Deploytocloud = value;
				SetDirty("Deploytocloud");
			}
		}

		[SoapElement(ElementName="runtest")]
		[XmlElement(ElementName="runtest")]
		public bool gxTpr_Runtest
		{
			get { 
				return gxTv_SdtInitializationPipelineSDT_Runtest; 
			}

			set { 
				gxTv_SdtInitializationPipelineSDT_Runtest = value;
				SetDirty("Runtest");
			}
		}

		[SoapElement(ElementName="forcerebuild")]
		[XmlElement(ElementName="forcerebuild")]
		public bool gxTpr_Forcerebuild
		{
			get { 
				return gxTv_SdtInitializationPipelineSDT_Forcerebuild; 
			}

			set { 
				gxTv_SdtInitializationPipelineSDT_Forcerebuild = value;
				SetDirty("Forcerebuild");
			}
		}

		[SoapElement(ElementName="genexusdefault")]
		[XmlElement(ElementName="genexusdefault")]
		public string gxTpr_Genexusdefault
		{
			get { 
				return gxTv_SdtInitializationPipelineSDT_Genexusdefault; 
			}

			set { 
				gxTv_SdtInitializationPipelineSDT_Genexusdefault = value;
				SetDirty("Genexusdefault");
			}
		}

		/// <summary>
		/// This is the member XML and SOAP serialization read and assign. Neither accessor calls
		/// SetDirty, and the getter leaves _N unchanged.
		/// </summary>
		[SoapElement(ElementName="genexus" )]
		[XmlArray(ElementName="genexus"  )]
		[XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
		public GxSimpleCollection<String> gxTpr_Genexus_GxSimpleCollection
		{
			get { 
				if ( gxTv_SdtInitializationPipelineSDT_Genexus == null )
				{
					gxTv_SdtInitializationPipelineSDT_Genexus = new GxSimpleCollection<String>();
				}
				return gxTv_SdtInitializationPipelineSDT_Genexus; 
			}

			set { 
				gxTv_SdtInitializationPipelineSDT_Genexus_N = false;
				gxTv_SdtInitializationPipelineSDT_Genexus = value;
			}
		}

		/// <summary>
		/// The getter creates the list if needed and clears _N, so merely reading it marks the list
		/// as present. The setter also records Genexus as dirty.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<String> gxTpr_Genexus
		{
			get { 
				if ( gxTv_SdtInitializationPipelineSDT_Genexus == null )
				{
					gxTv_SdtInitializationPipelineSDT_Genexus = new GxSimpleCollection<String>();
				}
				gxTv_SdtInitializationPipelineSDT_Genexus_N = false;
				return gxTv_SdtInitializationPipelineSDT_Genexus; 
			}

			set { 
				gxTv_SdtInitializationPipelineSDT_Genexus_N = false;
				gxTv_SdtInitializationPipelineSDT_Genexus = value;
				SetDirty("Genexus");
			}
		}

		/// <summary>
		/// Sets _N and drops the list. A later read through gxTpr_Genexus creates a new empty list
		/// and clears _N again.
		/// </summary>
		public void gxTv_SdtInitializationPipelineSDT_Genexus_SetNull()
		{
			gxTv_SdtInitializationPipelineSDT_Genexus_N = true;
			gxTv_SdtInitializationPipelineSDT_Genexus = null;
			return  ;
		}

		/// <summary>
		/// Looks at the reference only and ignores _N.
		/// </summary>
		public bool gxTv_SdtInitializationPipelineSDT_Genexus_IsNull()
		{
			return (gxTv_SdtInitializationPipelineSDT_Genexus == null) ;
		}

		/// <summary>
		/// True only for a non-null list with at least one entry.
		/// </summary>
		public bool ShouldSerializegxTpr_Genexus_GxSimpleCollection_Json()
		{
			return (gxTv_SdtInitializationPipelineSDT_Genexus != null && gxTv_SdtInitializationPipelineSDT_Genexus.Count > 0);
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Runs from the context constructor: it empties both strings and sets _N, while the three
		/// switches stay false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtInitializationPipelineSDT_Friendlyname = "";
			gxTv_SdtInitializationPipelineSDT_Genexusdefault = "";
			gxTv_SdtInitializationPipelineSDT_Genexus_N = true;
			return  ;
		}



		protected string gxTv_SdtInitializationPipelineSDT_Friendlyname;
		protected bool gxTv_SdtInitializationPipelineSDT_Deploytocloud;
		protected bool gxTv_SdtInitializationPipelineSDT_Runtest;
		protected bool gxTv_SdtInitializationPipelineSDT_Forcerebuild;
		protected string gxTv_SdtInitializationPipelineSDT_Genexusdefault;
		protected bool gxTv_SdtInitializationPipelineSDT_Genexus_N;
		protected  GxSimpleCollection<String>  gxTv_SdtInitializationPipelineSDT_Genexus=null ;
	}


}
