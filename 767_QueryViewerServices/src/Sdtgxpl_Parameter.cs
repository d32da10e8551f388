/*
 * Describes a named parameter with a description, a type, a structured-type name, a collection
 * flag and a text value, and adds a data-contract wrapper for JSON services. Sdtgxpl_Parameter
 * keeps the fields, marks each change through SetDirty and writes the members to JSON in a fixed
 * order. Sdtgxpl_Parameter_RESTInterface forwards every member to a wrapped instance and
 * right-trims text when reading. The wrapper's checkSdt creates that instance before
 * deserialization, since its setters depend on it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	[XmlRoot(ElementName="gxpl_Parameter")]
	[XmlType(TypeName="gxpl_Parameter" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_Parameter : GxUserType
	{
		public Sdtgxpl_Parameter()
		{
			/* Constructor **/
			initialize();
		}

		public Sdtgxpl_Parameter(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// The static map starts empty and is never filled here, so this returns null for every
			// key.
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);
			AddObjectProperty("Description", gxTpr_Description, false);
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("SDTName", gxTpr_Sdtname, false);
			AddObjectProperty("IsCollection", gxTpr_Iscollection, false);
			// Value is written as a string for every Type, and no conversion to the declared type
			// happens in this class.
			AddObjectProperty("Value", gxTpr_Value, false);
		}

		#endregion

		#region Properties

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_Sdtgxpl_Parameter_Name ;
			}

			set {
				gxTv_Sdtgxpl_Parameter_Name = value;
				// Each setter assigns the value and then records the member name with SetDirty,
				// even when the value is unchanged.
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="Description" )]
		[XmlElement(ElementName="Description" )]
		public string gxTpr_Description
		{
			get {
				return gxTv_Sdtgxpl_Parameter_Description ;
			}

			set {
				gxTv_Sdtgxpl_Parameter_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type" )]
		public string gxTpr_Type
		{
			get {
				return gxTv_Sdtgxpl_Parameter_Type ;
			}

			set {
				gxTv_Sdtgxpl_Parameter_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="SDTName" )]
		[XmlElement(ElementName="SDTName" )]
		public string gxTpr_Sdtname
		{
			get {
				return gxTv_Sdtgxpl_Parameter_Sdtname ;
			}

			set {
				gxTv_Sdtgxpl_Parameter_Sdtname = value;
				// The dirty marker is spelled "Sdtname", which differs from the serialized name
				// "SDTName".
				SetDirty("Sdtname");
			}
		}

		[SoapElement(ElementName="IsCollection" )]
		[XmlElement(ElementName="IsCollection" )]
		public bool gxTpr_Iscollection
		{
			get {
				return gxTv_Sdtgxpl_Parameter_Iscollection ;
			}

			set {
				gxTv_Sdtgxpl_Parameter_Iscollection = value;
				SetDirty("Iscollection");
			}
		}

		[SoapElement(ElementName="Value" )]
		[XmlElement(ElementName="Value" )]
		public string gxTpr_Value
		{
			get {
				return gxTv_Sdtgxpl_Parameter_Value ;
			}

			set {
				gxTv_Sdtgxpl_Parameter_Value = value;
				SetDirty("Value");
			}
		}

		#endregion

		#region Initialization

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			// Every string field starts empty. IsCollection is not set here, so it keeps the C#
			// default and reads false on a new parameter.
			gxTv_Sdtgxpl_Parameter_Name = "";
			gxTv_Sdtgxpl_Parameter_Description = "";
			gxTv_Sdtgxpl_Parameter_Type = "";
			gxTv_Sdtgxpl_Parameter_Sdtname = "";
			gxTv_Sdtgxpl_Parameter_Value = "";
			return  ;
		}



		#endregion

		#region Declaration

		protected string gxTv_Sdtgxpl_Parameter_Name;
		protected string gxTv_Sdtgxpl_Parameter_Description;
		protected string gxTv_Sdtgxpl_Parameter_Type;
		protected string gxTv_Sdtgxpl_Parameter_Sdtname;
		protected bool gxTv_Sdtgxpl_Parameter_Iscollection;
		protected string gxTv_Sdtgxpl_Parameter_Value;

		#endregion

		/// <summary>
		/// Backed by a static field, so all instances share one type-info value.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}

			set {
				_typeProps = value ;
			}
		}
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		private static GXTypeInfo _typeProps ;
	}

    /// <summary>
    /// The contract name gxpl_Parameter matches the XML type name declared above, so the JSON and
    /// XML forms use the same name.
    /// </summary>
    [DataContract(Name = @"gxpl_Parameter", Namespace = "QueryViewerServices")]
    [GxJsonSerialization("default")]
	public class Sdtgxpl_Parameter_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Parameter>, System.Web.SessionState.IRequiresSessionState
	{
      public Sdtgxpl_Parameter_RESTInterface( ) : base()      {	}

      public Sdtgxpl_Parameter_RESTInterface( Sdtgxpl_Parameter psdt ) : base(psdt)
      {        
      }

	  #region Json

      [DataMember( Name = "Name" ,Order = 0 )]
      public  String gxTpr_Name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set { 
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember( Name = "Description" ,Order = 1 )]
      public  String gxTpr_Description
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }

         set { 
            sdt.gxTpr_Description = value;
         }
      }

      [DataMember( Name = "Type" ,Order = 2 )]
      public  String gxTpr_Type
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }

         set { 
            sdt.gxTpr_Type = value;
         }
      }
      [DataMember( Name = "SDTName" ,Order = 3 )]
      public  String gxTpr_Sdtname
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Sdtname) ;
         }

         set { 
            sdt.gxTpr_Sdtname = value;
         }
      }

      /// <summary>
      /// The boolean passes through with no trimming or conversion, unlike the string members.
      /// </summary>
      [DataMember( Name = "IsCollection" ,Order = 4 )]
      public  bool gxTpr_Iscollection
      {
         get { 
            return sdt.gxTpr_Iscollection ;
         }

         set { 
            sdt.gxTpr_Iscollection = value;
         }
      }

      [DataMember( Name = "Value" ,Order = 5 )]
      public  String gxTpr_Value
      {
         get { 
            // Read back right-trimmed, so a value sent as "abc  " comes back as "abc", although
            // the wrapped object keeps the spaces.
            return StringUtil.RTrim( sdt.gxTpr_Value) ;
         }

         set { 
            sdt.gxTpr_Value = value;
         }
      }
      #endregion
      
      public Sdtgxpl_Parameter sdt
      {
         get { 
            // The cast throws InvalidCastException if the base holder contains any other type.
            return (Sdtgxpl_Parameter)Sdt;
         }

         set { 
            Sdt = value;
         }
      }
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // The data-contract serializer creates the wrapper without running a constructor, so this
         // fills sdt before the first setter forwards to it.
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_Parameter() ;
         }
      }
   }
}
