/*
 * Carries a Type and Key string pair as a GxUserType with XML, SOAP and JSON serialization. A REST
 * wrapper class further down exposes it to DataContract JSON. Setters mark fields through
 * SetDirty. ToJSON always writes both fields, and the wrapper trims them on read.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Security;
using System.Reflection;

namespace QueryViewer.Services
{
	[XmlRoot(ElementName = "gxpl_CacheKey")]
	[XmlType(TypeName = "gxpl_CacheKey" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]	public class Sdtgxpl_CacheKey : GxUserType
	{
		/// <summary>
		/// Both strings start as "" so they are never null, and context is not set by this
		/// constructor.
		/// </summary>
		public Sdtgxpl_CacheKey( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_CacheKey_Type = "";
			gxTv_Sdtgxpl_CacheKey_Key = "";

		}

		public Sdtgxpl_CacheKey(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		static Hashtable mapper;
		/// <summary>
		/// Returns null for any key, since the shared static table is created empty here.
		/// </summary>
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

		public override void ToJSON(bool includeState)
		{
			// The includeState argument is ignored; Type and Key are added in this order every
			// time.
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("Key", gxTpr_Key, false);
			return;
		}

		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_Sdtgxpl_CacheKey_Type; 
			}
			set {
				 
				gxTv_Sdtgxpl_CacheKey_Type = value;
				// Any assignment marks "Type" dirty, even one that stores the same text again.
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="Key" )]
		[XmlElement(ElementName="Key"   )]
		public string gxTpr_Key
		{
			get {
				return gxTv_Sdtgxpl_CacheKey_Key; 
			}
			set {
				 
				gxTv_Sdtgxpl_CacheKey_Key = value;
				SetDirty("Key");
			}
		}



		/// <summary>
		/// Always true, so a key with two empty strings is still serialized.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}


		public void initialize( )
		{

			gxTv_Sdtgxpl_CacheKey_Type = "";
			gxTv_Sdtgxpl_CacheKey_Key = "";
			return  ;
		}

		protected string gxTv_Sdtgxpl_CacheKey_Type;
		 
		protected string gxTv_Sdtgxpl_CacheKey_Key;
		 

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Every member reads and writes the wrapped Sdtgxpl_CacheKey, so writes go through its
	/// dirty-marking setters.
	/// </summary>
	[DataContract(Name = @"gxpl_CacheKey", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_CacheKey_RESTInterface : GxGenericCollectionItem<Sdtgxpl_CacheKey>, System.Web.SessionState.IRequiresSessionState
	{
	    public Sdtgxpl_CacheKey_RESTInterface( ) : base()
	    {	
	    }

	    public Sdtgxpl_CacheKey_RESTInterface( Sdtgxpl_CacheKey psdt ) : base(psdt)
	    {	
	    }

	    [DataMember( Name = "Type" , Order = 0 )]
	    public  string gxTpr_Type
	    {
	       get { 
	               // Trailing spaces are removed only on output; a written value is stored as
	               // given.
	               return StringUtil.RTrim( sdt.gxTpr_Type);

	       }
	       set { 
	                sdt.gxTpr_Type = value;
	       }
	    }

	    [DataMember( Name = "Key" , Order = 1 )]
	    public  string gxTpr_Key
	    {
	       get { 
	               return StringUtil.RTrim( sdt.gxTpr_Key);

	       }
	       set { 
	                sdt.gxTpr_Key = value;
	       }
	    }
	

	#region Wrapper methods
        public Sdtgxpl_CacheKey sdt
        {
            get { 
                return (Sdtgxpl_CacheKey)Sdt;
            }
            set { 
                Sdt = value;
            }
        }

        /// <summary>
        /// Deserialization skips constructors, so an empty key object is created before members are
        /// assigned.
        /// </summary>
        [OnDeserializing]
        private void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new Sdtgxpl_CacheKey();
            }
        }
        #endregion
	}
	#endregion
}
