/*
 * Wraps a GeneXusXmlSignature DSigOptions object so that generated code can set signature options
 * through the gxTpr_ properties. Every property getter and setter, and the ExternalInstance
 * getter, first creates the wrapped object if the field is null. Setters write through to that
 * object and then pass the changed field's name to SetDirty. SdtXmlDSigSigner reads
 * ExternalInstance to hand this same wrapped object to each of its sign and verify calls, so
 * options set here reach the library unchanged.
 */
using System;
   using System.Net.Mail;
   using GeneXus;
   using GeneXus.Utils;
   using GeneXus.Application;

namespace GeneXus.Programs.genexusxmlsignature
{
   [Serializable]
   public class SdtDSigOptions : GeneXus.Utils.GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Created empty on the first JsonMap call, and nothing in this class adds entries.
      /// </summary>
      static System.Collections.Hashtable mapper;
      /// <summary>
      /// Static, so one value is shared by every SdtDSigOptions, and the TypeInfo setter on any
      /// instance changes it for all of them. It is excluded from XML and SOAP serialization.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      static GXTypeInfo _typeProps;
      /// <summary>
      /// Starts null and is built by whichever member touches it first. All five properties read
      /// and write this one instance.
      /// </summary>
      protected GeneXusXmlSignature.GeneXusCommons.DSigOptions GeneXusXmlSignature_DSigOptions_externalReference=null ;
      public SdtDSigOptions( )
      {
      }

      /// <summary>
      /// Stores the context and then runs initialize, which does nothing. The parameterless
      /// constructor leaves context unset.
      /// </summary>
      public SdtDSigOptions( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         // The Hashtable indexer returns null for a missing key, and with the table left empty
         // that is every key.
         return (String)(mapper[value]) ;
      }

      /// <summary>
      /// Reading before any set still creates the wrapped object, so the value returned is whatever
      /// a new DSigOptions holds, not an error.
      /// </summary>
      public virtual  String gxTpr_Dsigsignaturetype
      {
			get {
   if ( GeneXusXmlSignature_DSigOptions_externalReference == null )
            {
               GeneXusXmlSignature_DSigOptions_externalReference = new GeneXusXmlSignature.GeneXusCommons.DSigOptions();
            }
				return GeneXusXmlSignature_DSigOptions_externalReference.DSigSignatureType ;
			}
			set {
				if ( GeneXusXmlSignature_DSigOptions_externalReference == null )
            {
               GeneXusXmlSignature_DSigOptions_externalReference = new GeneXusXmlSignature.GeneXusCommons.DSigOptions();
            }
				GeneXusXmlSignature_DSigOptions_externalReference.DSigSignatureType = value;
				// The string passed to SetDirty is the property name without its gxTpr_ prefix, as
				// in each setter here.
				SetDirty("Dsigsignaturetype");
			}
      }

      public virtual  String gxTpr_Canonicalization
      {
			get {
   if ( GeneXusXmlSignature_DSigOptions_externalReference == null )
            {
               GeneXusXmlSignature_DSigOptions_externalReference = new GeneXusXmlSignature.GeneXusCommons.DSigOptions();
            }
				return GeneXusXmlSignature_DSigOptions_externalReference.Canonicalization ;
			}
			set {
				if ( GeneXusXmlSignature_DSigOptions_externalReference == null )
            {
               GeneXusXmlSignature_DSigOptions_externalReference = new GeneXusXmlSignature.GeneXusCommons.DSigOptions();
            }
				GeneXusXmlSignature_DSigOptions_externalReference.Canonicalization = value;
				SetDirty("Canonicalization");
			}
      }

      public virtual  String gxTpr_Keyinfotype
      {
			get {
   if ( GeneXusXmlSignature_DSigOptions_externalReference == null )
            {
               GeneXusXmlSignature_DSigOptions_externalReference = new GeneXusXmlSignature.GeneXusCommons.DSigOptions();
            }
				return GeneXusXmlSignature_DSigOptions_externalReference.KeyInfoType ;
			}
			set {
				if ( GeneXusXmlSignature_DSigOptions_externalReference == null )
            {
               GeneXusXmlSignature_DSigOptions_externalReference = new GeneXusXmlSignature.GeneXusCommons.DSigOptions();
            }
				GeneXusXmlSignature_DSigOptions_externalReference.KeyInfoType = value;
				SetDirty("Keyinfotype");
			}
      }

      public virtual  String gxTpr_Xmlschemapath
      {
			get {
   if ( GeneXusXmlSignature_DSigOptions_externalReference == null )
            {
               GeneXusXmlSignature_DSigOptions_externalReference = new GeneXusXmlSignature.GeneXusCommons.DSigOptions();
            }
				return GeneXusXmlSignature_DSigOptions_externalReference.XmlSchemaPath ;
			}
			set {
				if ( GeneXusXmlSignature_DSigOptions_externalReference == null )
            {
               GeneXusXmlSignature_DSigOptions_externalReference = new GeneXusXmlSignature.GeneXusCommons.DSigOptions();
            }
				GeneXusXmlSignature_DSigOptions_externalReference.XmlSchemaPath = value;
				SetDirty("Xmlschemapath");
			}
      }

      public virtual  String gxTpr_Identifierattribute
      {
			get {
   if ( GeneXusXmlSignature_DSigOptions_externalReference == null )
            {
               GeneXusXmlSignature_DSigOptions_externalReference = new GeneXusXmlSignature.GeneXusCommons.DSigOptions();
            }
				return GeneXusXmlSignature_DSigOptions_externalReference.IdentifierAttribute ;
			}
			set {
				if ( GeneXusXmlSignature_DSigOptions_externalReference == null )
            {
               GeneXusXmlSignature_DSigOptions_externalReference = new GeneXusXmlSignature.GeneXusCommons.DSigOptions();
            }
				GeneXusXmlSignature_DSigOptions_externalReference.IdentifierAttribute = value;
				SetDirty("Identifierattribute");
			}
      }

      /// <summary>
      /// The getter returns the field itself, not a copy, so changes the library makes to that
      /// object show through these properties. The setter casts, so a value of any other type
      /// throws InvalidCastException. Null clears the field, and the next access builds a fresh
      /// DSigOptions.
      /// </summary>
      public  Object ExternalInstance
      {
         get {
    if ( GeneXusXmlSignature_DSigOptions_externalReference == null )
            {
               GeneXusXmlSignature_DSigOptions_externalReference = new GeneXusXmlSignature.GeneXusCommons.DSigOptions();
            }
            return GeneXusXmlSignature_DSigOptions_externalReference ; }
         set { GeneXusXmlSignature_DSigOptions_externalReference = (GeneXusXmlSignature.GeneXusCommons.DSigOptions)(value); }
      }

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      /// <summary>
      /// Does nothing; the context constructor calls it.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

   }

}
