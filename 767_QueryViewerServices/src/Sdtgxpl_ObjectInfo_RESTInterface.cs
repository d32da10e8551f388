/*
 * Wraps a Sdtgxpl_ObjectInfo for data-contract JSON services, passing each of its six text
 * properties through unchanged on write and right-trimmed on read. The sdt property casts the base
 * class's stored object. checkSdt creates that object before deserialization, because every setter
 * forwards to it.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Procedure;
using System.Web.SessionState;
namespace QueryViewer.Services
{
   [DataContract(Name = @"gxpl_ObjectInfo", Namespace = "QueryViewerServices")]
    [GxJsonSerialization("default")]
	public class Sdtgxpl_ObjectInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_ObjectInfo>, System.Web.SessionState.IRequiresSessionState
	{
      public Sdtgxpl_ObjectInfo_RESTInterface( ) : base()      {	}

      public Sdtgxpl_ObjectInfo_RESTInterface( Sdtgxpl_ObjectInfo psdt ) : base(psdt)
      {        
      }

	  #region Json

      /// <summary>
      /// The Order values fix the member sequence in the output, from Name at 0 to PermissionPrefix
      /// at 5. Trimming applies only on reading, so trailing spaces sent in are stored as they are.
      /// </summary>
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
      [DataMember( Name = "Type" ,Order = 1 )]
      public  String gxTpr_Type
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }

         set { 
            sdt.gxTpr_Type = value;
         }
      }
      [DataMember( Name = "OutputType" ,Order = 2 )]
      public  String gxTpr_Outputtype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Outputtype) ;
         }

         set { 
            sdt.gxTpr_Outputtype = value;
         }
      }

      [DataMember( Name = "ChartType" ,Order = 3 )]
      public  String gxTpr_Charttype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Charttype) ;
         }

         set { 
            sdt.gxTpr_Charttype = value;
         }
      }

      [DataMember( Name = "IntegratedSecurityLevel" ,Order = 4 )]
      public  String gxTpr_Integratedsecuritylevel
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Integratedsecuritylevel) ;
         }

         set { 
            sdt.gxTpr_Integratedsecuritylevel = value;
         }
      }
      [DataMember( Name = "PermissionPrefix" ,Order = 5 )]
      public  String gxTpr_Permissionprefix
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Permissionprefix) ;
         }

         set { 
            sdt.gxTpr_Permissionprefix = value;
         }
      }
      #endregion
      
      public Sdtgxpl_ObjectInfo sdt
      {
         get { 
            // The cast throws InvalidCastException if the base holder contains any other type.
            return (Sdtgxpl_ObjectInfo)Sdt;
         }

         set { 
            Sdt = value;
         }
      }
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Needed because the data-contract serializer skips constructors, which would leave sdt
         // null when the first setter runs. An instance that is already present is kept.
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_ObjectInfo() ;
         }
      }
   }
}
