// Written for this build from its caller (vinscare_bc, the VINSCARE business component): no part holds the
// record of the business component; its members are the ones vinscare_bc reads and writes (the vehicle's
// VIN and its customer's columns, their old values and null flags, and the mode), and its Load and
// transaction, as the other records of business components (882's SdtMarcas) hold them.
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   [XmlRootAttribute(ElementName="VINSCARE")]
   [XmlTypeAttribute(TypeName="VINSCARE" , Namespace="GeneXus" )]
   [Serializable]
   public class SdtVINSCARE : GxSilentTrnSdt
   {
      public SdtVINSCARE( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>Reads the record of the VIN.</summary>
      public void Load( string AV1464VinsFGNR )
      {
         getTransaction().LoadKey(new Object[] {(string)AV1464VinsFGNR});
      }

      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"VinsFGNR", typeof(string)}}) ;
      }

      [XmlElement(ElementName="VinsFGNR")]
      public string gxTpr_Vinsfgnr
      {
         get {
            return gxTv_SdtVINSCARE_Vinsfgnr ;
         }
         set {
            // A changed key is another record: the mode goes back to insert and the old values are cleared.
            if ( StringUtil.StrCmp(gxTv_SdtVINSCARE_Vinsfgnr, value) != 0 )
            {
               gxTv_SdtVINSCARE_Mode = "INS";
               gxTv_SdtVINSCARE_Vinsfgnr_Z = "";
               gxTv_SdtVINSCARE_Vinsrut_Z = "";
               gxTv_SdtVINSCARE_Vinsnombres_Z = "";
               gxTv_SdtVINSCARE_Vinsapellidos_Z = "";
               gxTv_SdtVINSCARE_Vinsdireccion_Z = "";
               gxTv_SdtVINSCARE_Vinsciudad_Z = "";
               gxTv_SdtVINSCARE_Vinscomuna_Z = "";
               gxTv_SdtVINSCARE_Vinscelular_Z = "";
               gxTv_SdtVINSCARE_Vinscorreo_Z = "";
               gxTv_SdtVINSCARE_Vinsusadofecha_Z = DateTime.MinValue;
               gxTv_SdtVINSCARE_Vinusadohora_Z = "";
               gxTv_SdtVINSCARE_Vinsestado_Z = 0;
               gxTv_SdtVINSCARE_Vinsgiro_Z = "";
               gxTv_SdtVINSCARE_Vinstratamiento_Z = "";
               gxTv_SdtVINSCARE_Vinsnombreempresa_Z = "";
            }
            gxTv_SdtVINSCARE_Vinsfgnr = value;
            SetDirty("Vinsfgnr");
         }
      }

      [XmlElement(ElementName="VinsRut")]
      public string gxTpr_Vinsrut
      {
         get {
            return gxTv_SdtVINSCARE_Vinsrut ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsrut = value;
            SetDirty("Vinsrut");
         }
      }

      [XmlElement(ElementName="VinsNombres")]
      public string gxTpr_Vinsnombres
      {
         get {
            return gxTv_SdtVINSCARE_Vinsnombres ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsnombres = value;
            SetDirty("Vinsnombres");
         }
      }

      [XmlElement(ElementName="VinsApellidos")]
      public string gxTpr_Vinsapellidos
      {
         get {
            return gxTv_SdtVINSCARE_Vinsapellidos ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsapellidos = value;
            SetDirty("Vinsapellidos");
         }
      }

      [XmlElement(ElementName="VinsDireccion")]
      public string gxTpr_Vinsdireccion
      {
         get {
            return gxTv_SdtVINSCARE_Vinsdireccion ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsdireccion = value;
            SetDirty("Vinsdireccion");
         }
      }

      [XmlElement(ElementName="VinsCiudad")]
      public string gxTpr_Vinsciudad
      {
         get {
            return gxTv_SdtVINSCARE_Vinsciudad ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsciudad = value;
            SetDirty("Vinsciudad");
         }
      }

      [XmlElement(ElementName="VinsComuna")]
      public string gxTpr_Vinscomuna
      {
         get {
            return gxTv_SdtVINSCARE_Vinscomuna ;
         }
         set {
            gxTv_SdtVINSCARE_Vinscomuna = value;
            SetDirty("Vinscomuna");
         }
      }

      [XmlElement(ElementName="VinsCelular")]
      public string gxTpr_Vinscelular
      {
         get {
            return gxTv_SdtVINSCARE_Vinscelular ;
         }
         set {
            gxTv_SdtVINSCARE_Vinscelular = value;
            SetDirty("Vinscelular");
         }
      }

      [XmlElement(ElementName="VinsCorreo")]
      public string gxTpr_Vinscorreo
      {
         get {
            return gxTv_SdtVINSCARE_Vinscorreo ;
         }
         set {
            gxTv_SdtVINSCARE_Vinscorreo = value;
            SetDirty("Vinscorreo");
         }
      }

      [XmlElement(ElementName="VinsUsadoFecha")]
      public DateTime gxTpr_Vinsusadofecha
      {
         get {
            return gxTv_SdtVINSCARE_Vinsusadofecha ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsusadofecha = value;
            SetDirty("Vinsusadofecha");
         }
      }

      [XmlElement(ElementName="VinUsadoHora")]
      public string gxTpr_Vinusadohora
      {
         get {
            return gxTv_SdtVINSCARE_Vinusadohora ;
         }
         set {
            gxTv_SdtVINSCARE_Vinusadohora = value;
            SetDirty("Vinusadohora");
         }
      }

      [XmlElement(ElementName="VinsEstado")]
      public short gxTpr_Vinsestado
      {
         get {
            return gxTv_SdtVINSCARE_Vinsestado ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsestado = value;
            SetDirty("Vinsestado");
         }
      }

      [XmlElement(ElementName="VinsGiro")]
      public string gxTpr_Vinsgiro
      {
         get {
            return gxTv_SdtVINSCARE_Vinsgiro ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsgiro = value;
            SetDirty("Vinsgiro");
         }
      }

      [XmlElement(ElementName="VinsTratamiento")]
      public string gxTpr_Vinstratamiento
      {
         get {
            return gxTv_SdtVINSCARE_Vinstratamiento ;
         }
         set {
            gxTv_SdtVINSCARE_Vinstratamiento = value;
            SetDirty("Vinstratamiento");
         }
      }

      [XmlElement(ElementName="VinsNombreEmpresa")]
      public string gxTpr_Vinsnombreempresa
      {
         get {
            return gxTv_SdtVINSCARE_Vinsnombreempresa ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsnombreempresa = value;
            SetDirty("Vinsnombreempresa");
         }
      }

      [XmlElement(ElementName="VinsFGNR_Z")]
      public string gxTpr_Vinsfgnr_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinsfgnr_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsfgnr_Z = value;
         }
      }

      [XmlElement(ElementName="VinsRut_Z")]
      public string gxTpr_Vinsrut_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinsrut_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsrut_Z = value;
         }
      }

      [XmlElement(ElementName="VinsRut_N")]
      public short gxTpr_Vinsrut_N
      {
         get {
            return gxTv_SdtVINSCARE_Vinsrut_N ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsrut_N = value;
         }
      }

      [XmlElement(ElementName="VinsNombres_Z")]
      public string gxTpr_Vinsnombres_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinsnombres_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsnombres_Z = value;
         }
      }

      [XmlElement(ElementName="VinsNombres_N")]
      public short gxTpr_Vinsnombres_N
      {
         get {
            return gxTv_SdtVINSCARE_Vinsnombres_N ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsnombres_N = value;
         }
      }

      [XmlElement(ElementName="VinsApellidos_Z")]
      public string gxTpr_Vinsapellidos_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinsapellidos_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsapellidos_Z = value;
         }
      }

      [XmlElement(ElementName="VinsApellidos_N")]
      public short gxTpr_Vinsapellidos_N
      {
         get {
            return gxTv_SdtVINSCARE_Vinsapellidos_N ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsapellidos_N = value;
         }
      }

      [XmlElement(ElementName="VinsDireccion_Z")]
      public string gxTpr_Vinsdireccion_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinsdireccion_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsdireccion_Z = value;
         }
      }

      [XmlElement(ElementName="VinsDireccion_N")]
      public short gxTpr_Vinsdireccion_N
      {
         get {
            return gxTv_SdtVINSCARE_Vinsdireccion_N ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsdireccion_N = value;
         }
      }

      [XmlElement(ElementName="VinsCiudad_Z")]
      public string gxTpr_Vinsciudad_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinsciudad_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsciudad_Z = value;
         }
      }

      [XmlElement(ElementName="VinsCiudad_N")]
      public short gxTpr_Vinsciudad_N
      {
         get {
            return gxTv_SdtVINSCARE_Vinsciudad_N ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsciudad_N = value;
         }
      }

      [XmlElement(ElementName="VinsComuna_Z")]
      public string gxTpr_Vinscomuna_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinscomuna_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinscomuna_Z = value;
         }
      }

      [XmlElement(ElementName="VinsComuna_N")]
      public short gxTpr_Vinscomuna_N
      {
         get {
            return gxTv_SdtVINSCARE_Vinscomuna_N ;
         }
         set {
            gxTv_SdtVINSCARE_Vinscomuna_N = value;
         }
      }

      [XmlElement(ElementName="VinsCelular_Z")]
      public string gxTpr_Vinscelular_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinscelular_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinscelular_Z = value;
         }
      }

      [XmlElement(ElementName="VinsCelular_N")]
      public short gxTpr_Vinscelular_N
      {
         get {
            return gxTv_SdtVINSCARE_Vinscelular_N ;
         }
         set {
            gxTv_SdtVINSCARE_Vinscelular_N = value;
         }
      }

      [XmlElement(ElementName="VinsCorreo_Z")]
      public string gxTpr_Vinscorreo_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinscorreo_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinscorreo_Z = value;
         }
      }

      [XmlElement(ElementName="VinsCorreo_N")]
      public short gxTpr_Vinscorreo_N
      {
         get {
            return gxTv_SdtVINSCARE_Vinscorreo_N ;
         }
         set {
            gxTv_SdtVINSCARE_Vinscorreo_N = value;
         }
      }

      [XmlElement(ElementName="VinsUsadoFecha_Z")]
      public DateTime gxTpr_Vinsusadofecha_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinsusadofecha_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsusadofecha_Z = value;
         }
      }

      [XmlElement(ElementName="VinsUsadoFecha_N")]
      public short gxTpr_Vinsusadofecha_N
      {
         get {
            return gxTv_SdtVINSCARE_Vinsusadofecha_N ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsusadofecha_N = value;
         }
      }

      [XmlElement(ElementName="VinUsadoHora_Z")]
      public string gxTpr_Vinusadohora_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinusadohora_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinusadohora_Z = value;
         }
      }

      [XmlElement(ElementName="VinUsadoHora_N")]
      public short gxTpr_Vinusadohora_N
      {
         get {
            return gxTv_SdtVINSCARE_Vinusadohora_N ;
         }
         set {
            gxTv_SdtVINSCARE_Vinusadohora_N = value;
         }
      }

      [XmlElement(ElementName="VinsEstado_Z")]
      public short gxTpr_Vinsestado_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinsestado_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsestado_Z = value;
         }
      }

      [XmlElement(ElementName="VinsEstado_N")]
      public short gxTpr_Vinsestado_N
      {
         get {
            return gxTv_SdtVINSCARE_Vinsestado_N ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsestado_N = value;
         }
      }

      [XmlElement(ElementName="VinsGiro_Z")]
      public string gxTpr_Vinsgiro_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinsgiro_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsgiro_Z = value;
         }
      }

      [XmlElement(ElementName="VinsGiro_N")]
      public short gxTpr_Vinsgiro_N
      {
         get {
            return gxTv_SdtVINSCARE_Vinsgiro_N ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsgiro_N = value;
         }
      }

      [XmlElement(ElementName="VinsTratamiento_Z")]
      public string gxTpr_Vinstratamiento_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinstratamiento_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinstratamiento_Z = value;
         }
      }

      [XmlElement(ElementName="VinsTratamiento_N")]
      public short gxTpr_Vinstratamiento_N
      {
         get {
            return gxTv_SdtVINSCARE_Vinstratamiento_N ;
         }
         set {
            gxTv_SdtVINSCARE_Vinstratamiento_N = value;
         }
      }

      [XmlElement(ElementName="VinsNombreEmpresa_Z")]
      public string gxTpr_Vinsnombreempresa_Z
      {
         get {
            return gxTv_SdtVINSCARE_Vinsnombreempresa_Z ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsnombreempresa_Z = value;
         }
      }

      [XmlElement(ElementName="VinsNombreEmpresa_N")]
      public short gxTpr_Vinsnombreempresa_N
      {
         get {
            return gxTv_SdtVINSCARE_Vinsnombreempresa_N ;
         }
         set {
            gxTv_SdtVINSCARE_Vinsnombreempresa_N = value;
         }
      }

      [XmlElement(ElementName="Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtVINSCARE_Mode ;
         }
         set {
            gxTv_SdtVINSCARE_Mode = value;
         }
      }

      public void initialize( )
      {
         gxTv_SdtVINSCARE_Vinsfgnr = "";
         gxTv_SdtVINSCARE_Vinsfgnr_Z = "";
         gxTv_SdtVINSCARE_Vinsrut = "";
         gxTv_SdtVINSCARE_Vinsrut_Z = "";
         gxTv_SdtVINSCARE_Vinsnombres = "";
         gxTv_SdtVINSCARE_Vinsnombres_Z = "";
         gxTv_SdtVINSCARE_Vinsapellidos = "";
         gxTv_SdtVINSCARE_Vinsapellidos_Z = "";
         gxTv_SdtVINSCARE_Vinsdireccion = "";
         gxTv_SdtVINSCARE_Vinsdireccion_Z = "";
         gxTv_SdtVINSCARE_Vinsciudad = "";
         gxTv_SdtVINSCARE_Vinsciudad_Z = "";
         gxTv_SdtVINSCARE_Vinscomuna = "";
         gxTv_SdtVINSCARE_Vinscomuna_Z = "";
         gxTv_SdtVINSCARE_Vinscelular = "";
         gxTv_SdtVINSCARE_Vinscelular_Z = "";
         gxTv_SdtVINSCARE_Vinscorreo = "";
         gxTv_SdtVINSCARE_Vinscorreo_Z = "";
         gxTv_SdtVINSCARE_Vinsusadofecha = DateTime.MinValue;
         gxTv_SdtVINSCARE_Vinsusadofecha_Z = DateTime.MinValue;
         gxTv_SdtVINSCARE_Vinusadohora = "";
         gxTv_SdtVINSCARE_Vinusadohora_Z = "";
         gxTv_SdtVINSCARE_Vinsgiro = "";
         gxTv_SdtVINSCARE_Vinsgiro_Z = "";
         gxTv_SdtVINSCARE_Vinstratamiento = "";
         gxTv_SdtVINSCARE_Vinstratamiento_Z = "";
         gxTv_SdtVINSCARE_Vinsnombreempresa = "";
         gxTv_SdtVINSCARE_Vinsnombreempresa_Z = "";
         gxTv_SdtVINSCARE_Mode = "";
         IGxSilentTrn obj = (IGxSilentTrn)ClassLoader.FindInstance("vinscare","GeneXus.Programs.vinscare_bc", new Object[] {context}, constructorCallingAssembly);
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         obj.SetMode("INS");
      }

      private string gxTv_SdtVINSCARE_Mode ;
      private string gxTv_SdtVINSCARE_Vinsfgnr ;
      private string gxTv_SdtVINSCARE_Vinsfgnr_Z ;
      private string gxTv_SdtVINSCARE_Vinsrut ;
      private string gxTv_SdtVINSCARE_Vinsrut_Z ;
      private short gxTv_SdtVINSCARE_Vinsrut_N ;
      private string gxTv_SdtVINSCARE_Vinsnombres ;
      private string gxTv_SdtVINSCARE_Vinsnombres_Z ;
      private short gxTv_SdtVINSCARE_Vinsnombres_N ;
      private string gxTv_SdtVINSCARE_Vinsapellidos ;
      private string gxTv_SdtVINSCARE_Vinsapellidos_Z ;
      private short gxTv_SdtVINSCARE_Vinsapellidos_N ;
      private string gxTv_SdtVINSCARE_Vinsdireccion ;
      private string gxTv_SdtVINSCARE_Vinsdireccion_Z ;
      private short gxTv_SdtVINSCARE_Vinsdireccion_N ;
      private string gxTv_SdtVINSCARE_Vinsciudad ;
      private string gxTv_SdtVINSCARE_Vinsciudad_Z ;
      private short gxTv_SdtVINSCARE_Vinsciudad_N ;
      private string gxTv_SdtVINSCARE_Vinscomuna ;
      private string gxTv_SdtVINSCARE_Vinscomuna_Z ;
      private short gxTv_SdtVINSCARE_Vinscomuna_N ;
      private string gxTv_SdtVINSCARE_Vinscelular ;
      private string gxTv_SdtVINSCARE_Vinscelular_Z ;
      private short gxTv_SdtVINSCARE_Vinscelular_N ;
      private string gxTv_SdtVINSCARE_Vinscorreo ;
      private string gxTv_SdtVINSCARE_Vinscorreo_Z ;
      private short gxTv_SdtVINSCARE_Vinscorreo_N ;
      private DateTime gxTv_SdtVINSCARE_Vinsusadofecha ;
      private DateTime gxTv_SdtVINSCARE_Vinsusadofecha_Z ;
      private short gxTv_SdtVINSCARE_Vinsusadofecha_N ;
      private string gxTv_SdtVINSCARE_Vinusadohora ;
      private string gxTv_SdtVINSCARE_Vinusadohora_Z ;
      private short gxTv_SdtVINSCARE_Vinusadohora_N ;
      private short gxTv_SdtVINSCARE_Vinsestado ;
      private short gxTv_SdtVINSCARE_Vinsestado_Z ;
      private short gxTv_SdtVINSCARE_Vinsestado_N ;
      private string gxTv_SdtVINSCARE_Vinsgiro ;
      private string gxTv_SdtVINSCARE_Vinsgiro_Z ;
      private short gxTv_SdtVINSCARE_Vinsgiro_N ;
      private string gxTv_SdtVINSCARE_Vinstratamiento ;
      private string gxTv_SdtVINSCARE_Vinstratamiento_Z ;
      private short gxTv_SdtVINSCARE_Vinstratamiento_N ;
      private string gxTv_SdtVINSCARE_Vinsnombreempresa ;
      private string gxTv_SdtVINSCARE_Vinsnombreempresa_Z ;
      private short gxTv_SdtVINSCARE_Vinsnombreempresa_N ;
   }
}
