// Written for this build from its caller (marcas_bc, the Marcas business component): no part holds the
// record of the business component; its members are the ones marcas_bc reads and writes (the brand's
// code, name, short name and state, their old values and null flags, and the mode), and its Load and
// transaction, as the other records of business components hold them.
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   [XmlRootAttribute(ElementName="Marcas")]
   [XmlTypeAttribute(TypeName="Marcas" , Namespace="GeneXus" )]
   [Serializable]
   public class SdtMarcas : GxSilentTrnSdt
   {
      public SdtMarcas( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>Reads the brand of the code.</summary>
      public void Load( string AV1020MarcaCodigo )
      {
         getTransaction().LoadKey(new Object[] {(string)AV1020MarcaCodigo});
      }

      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"MarcaCodigo", typeof(string)}}) ;
      }

      [XmlElement(ElementName="MarcaCodigo")]
      public string gxTpr_Marcacodigo
      {
         get {
            return gxTv_SdtMarcas_Marcacodigo ;
         }
         set {
            // A changed key is another record: the mode goes back to insert and the old values are cleared.
            if ( StringUtil.StrCmp(gxTv_SdtMarcas_Marcacodigo, value) != 0 )
            {
               gxTv_SdtMarcas_Mode = "INS";
               gxTv_SdtMarcas_Marcacodigo_Z = "";
               gxTv_SdtMarcas_Marcanombre_Z = "";
               gxTv_SdtMarcas_Marcanombrecorto_Z = "";
               gxTv_SdtMarcas_Marcaestado_Z = 0;
            }
            gxTv_SdtMarcas_Marcacodigo = value;
            SetDirty("Marcacodigo");
         }
      }

      [XmlElement(ElementName="MarcaNombre")]
      public string gxTpr_Marcanombre
      {
         get {
            return gxTv_SdtMarcas_Marcanombre ;
         }
         set {
            gxTv_SdtMarcas_Marcanombre = value;
            SetDirty("Marcanombre");
         }
      }

      [XmlElement(ElementName="MarcaNombreCorto")]
      public string gxTpr_Marcanombrecorto
      {
         get {
            return gxTv_SdtMarcas_Marcanombrecorto ;
         }
         set {
            gxTv_SdtMarcas_Marcanombrecorto = value;
            SetDirty("Marcanombrecorto");
         }
      }

      [XmlElement(ElementName="MarcaEstado")]
      public short gxTpr_Marcaestado
      {
         get {
            return gxTv_SdtMarcas_Marcaestado ;
         }
         set {
            gxTv_SdtMarcas_Marcaestado = value;
            SetDirty("Marcaestado");
         }
      }

      [XmlElement(ElementName="MarcaCodigo_Z")]
      public string gxTpr_Marcacodigo_Z
      {
         get {
            return gxTv_SdtMarcas_Marcacodigo_Z ;
         }
         set {
            gxTv_SdtMarcas_Marcacodigo_Z = value;
         }
      }

      [XmlElement(ElementName="MarcaNombre_Z")]
      public string gxTpr_Marcanombre_Z
      {
         get {
            return gxTv_SdtMarcas_Marcanombre_Z ;
         }
         set {
            gxTv_SdtMarcas_Marcanombre_Z = value;
         }
      }

      [XmlElement(ElementName="MarcaNombre_N")]
      public short gxTpr_Marcanombre_N
      {
         get {
            return gxTv_SdtMarcas_Marcanombre_N ;
         }
         set {
            gxTv_SdtMarcas_Marcanombre_N = value;
         }
      }

      [XmlElement(ElementName="MarcaNombreCorto_Z")]
      public string gxTpr_Marcanombrecorto_Z
      {
         get {
            return gxTv_SdtMarcas_Marcanombrecorto_Z ;
         }
         set {
            gxTv_SdtMarcas_Marcanombrecorto_Z = value;
         }
      }

      [XmlElement(ElementName="MarcaNombreCorto_N")]
      public short gxTpr_Marcanombrecorto_N
      {
         get {
            return gxTv_SdtMarcas_Marcanombrecorto_N ;
         }
         set {
            gxTv_SdtMarcas_Marcanombrecorto_N = value;
         }
      }

      [XmlElement(ElementName="MarcaEstado_Z")]
      public short gxTpr_Marcaestado_Z
      {
         get {
            return gxTv_SdtMarcas_Marcaestado_Z ;
         }
         set {
            gxTv_SdtMarcas_Marcaestado_Z = value;
         }
      }

      [XmlElement(ElementName="MarcaEstado_N")]
      public short gxTpr_Marcaestado_N
      {
         get {
            return gxTv_SdtMarcas_Marcaestado_N ;
         }
         set {
            gxTv_SdtMarcas_Marcaestado_N = value;
         }
      }

      [XmlElement(ElementName="Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtMarcas_Mode ;
         }
         set {
            gxTv_SdtMarcas_Mode = value;
         }
      }

      public void initialize( )
      {
         gxTv_SdtMarcas_Marcacodigo = "";
         gxTv_SdtMarcas_Marcacodigo_Z = "";
         gxTv_SdtMarcas_Marcanombre = "";
         gxTv_SdtMarcas_Marcanombre_Z = "";
         gxTv_SdtMarcas_Marcanombrecorto = "";
         gxTv_SdtMarcas_Marcanombrecorto_Z = "";
         gxTv_SdtMarcas_Mode = "";
         IGxSilentTrn obj = (IGxSilentTrn)ClassLoader.FindInstance("marcas","GeneXus.Programs.marcas_bc", new Object[] {context}, constructorCallingAssembly);
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         obj.SetMode("INS");
      }

      private string gxTv_SdtMarcas_Mode ;
      private string gxTv_SdtMarcas_Marcacodigo ;
      private string gxTv_SdtMarcas_Marcacodigo_Z ;
      private string gxTv_SdtMarcas_Marcanombre ;
      private string gxTv_SdtMarcas_Marcanombre_Z ;
      private short gxTv_SdtMarcas_Marcanombre_N ;
      private string gxTv_SdtMarcas_Marcanombrecorto ;
      private string gxTv_SdtMarcas_Marcanombrecorto_Z ;
      private short gxTv_SdtMarcas_Marcanombrecorto_N ;
      private short gxTv_SdtMarcas_Marcaestado ;
      private short gxTv_SdtMarcas_Marcaestado_Z ;
      private short gxTv_SdtMarcas_Marcaestado_N ;
   }
}
