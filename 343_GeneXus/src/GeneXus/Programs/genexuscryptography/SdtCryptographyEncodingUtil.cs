/*
 * Lets GeneXus programs set the text encoding on a CryptographyEncodingUtil that is created on
 * first use and kept by this wrapper. setencoding reaches the setter through the
 * SecurityAPICommons EncodingUtil base. ExternalInstance exposes or replaces the object. This
 * wrapper has no error methods.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXusCryptography;
using SecurityAPICommons;
namespace GeneXus.Programs.genexuscryptography {
   /// <summary>
   /// Holds one cached encoding utility per instance. The JSON map and type info are static.
   /// </summary>
   [Serializable]
	public class SdtCryptographyEncodingUtil : GxUserType, IGxExternalObject
	{
      public SdtCryptographyEncodingUtil( )
		{
		}

      /// <summary>
      /// Stores the context, then calls the empty initialize.
      /// </summary>
      public SdtCryptographyEncodingUtil( IGxContext context )
		{
			this.context = context;
			initialize();
		}

      /// <summary>
      /// The static table is never filled, so lookups return null, and a null key throws.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      /// <summary>
      /// The encoding name is forwarded unchanged to the cached utility. Whether it is accepted is
      /// decided there, and this method returns nothing to report it.
      /// </summary>
      public void setencoding(  String gxTp_encoding )
      {
         if ( GeneXusCryptography_CryptographyEncodingUtil_externalReference == null )
         {
            GeneXusCryptography_CryptographyEncodingUtil_externalReference = new GeneXusCryptography.Config.CryptographyEncodingUtil();
         }
         ((SecurityAPICommons.Config.EncodingUtil)(GeneXusCryptography_CryptographyEncodingUtil_externalReference)).setEncoding(gxTp_encoding);
         return  ;
      }

      /// <summary>
      /// The getter creates the utility if needed. The setter throws InvalidCastException for any
      /// other type.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GeneXusCryptography_CryptographyEncodingUtil_externalReference == null )
            {
               GeneXusCryptography_CryptographyEncodingUtil_externalReference = new GeneXusCryptography.Config.CryptographyEncodingUtil();
            }
            return GeneXusCryptography_CryptographyEncodingUtil_externalReference ;
         }

         set {
            GeneXusCryptography_CryptographyEncodingUtil_externalReference = (GeneXusCryptography.Config.CryptographyEncodingUtil)(value);
         }

      }

      protected override GXTypeInfo TypeInfo
      {
		get {
			return _typeProps ;
		  }
		set {
			_typeProps = value ;
		  }
	   }

      public void  initialize( )
      {
         return  ;
      }

      /// <summary>
      /// The wrapped utility, null until first use or until ExternalInstance assigns it.
      /// </summary>
      protected GeneXusCryptography.Config.CryptographyEncodingUtil GeneXusCryptography_CryptographyEncodingUtil_externalReference=null ;
      private static Hashtable mapper;
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GXTypeInfo _typeProps ;
   }

}
