/*
 * Wraps a SdtTWFTaskAppMap so it can be serialized as a data contract, exposing five of its fields
 * as named, ordered members plus a cached hash. Each property reads from and writes to the wrapped
 * object held by the base class. Numeric setters turn null into zero, and string getters
 * right-trim. Before deserialization fills the members, a hook makes sure a wrapped object exists
 * for the setters to write into.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;				
using System.Web.SessionState;
using EldeRen.Utils;
using GeneXus.Utils;

namespace GXflow.Programs
  {
  	[DataContract(Name = "TWFTaskAppMap", Namespace = "GXflow")]
  
	public class SdtTWFTaskAppMap_RESTInterface : GxGenericCollectionItem<SdtTWFTaskAppMap> , System.Web.SessionState.IRequiresSessionState
  {
  		public SdtTWFTaskAppMap_RESTInterface( ) : base() {	
  		}
  
  		public SdtTWFTaskAppMap_RESTInterface( SdtTWFTaskAppMap psdt ) : base(psdt)
  		{	
  		}
  
  
       [DataMember(Name="WFPrcId", Order=0)]
       [GxSeudo()] 
       public Nullable<int> gxTpr_Wfprcid
       {
          get {
           	return sdt.gxTpr_Wfprcid;		
          }
          
          set {
           	// A null value is stored as 0, so after a round trip null and zero look the same.
           	sdt.gxTpr_Wfprcid = (int)(value.GetValueOrDefault(0));
          }
       
       }
       
  
       [DataMember(Name="WFTaskCod", Order=1)]
       [GxSeudo()] 
       public Nullable<short> gxTpr_Wftaskcod
       {
          get {
           	return sdt.gxTpr_Wftaskcod;		
          }
          
          set {
           	sdt.gxTpr_Wftaskcod = (short)(value.GetValueOrDefault(0));
          }
       
       }
       
  
       [DataMember(Name="WFAppUID", Order=2)]
       [GxSeudo()] 
       public  string gxTpr_Wfappuid
       {
          get {
           	// The value is right-trimmed when read, so trailing blanks are not serialized; the
           	// setter stores its input unchanged.
           	return StringUtil.RTrim( sdt.gxTpr_Wfappuid) ;		
          }
          
          set {
           	sdt.gxTpr_Wfappuid = value;
          }
       
       }
       
  
       [DataMember(Name="WFAppParmIndex", Order=3)]
       [GxSeudo()] 
       public Nullable<short> gxTpr_Wfappparmindex
       {
          get {
           	return sdt.gxTpr_Wfappparmindex;		
          }
          
          set {
           	sdt.gxTpr_Wfappparmindex = (short)(value.GetValueOrDefault(0));
          }
       
       }
       
  
       [DataMember(Name="WFAttId", Order=4)]
       [GxSeudo()] 
       public  string gxTpr_Wfattid
       {
          get {
           	return StringUtil.RTrim( sdt.gxTpr_Wfattid) ;		
          }
          
          set {
           	sdt.gxTpr_Wfattid = value;
          }
       
       }
       
  
       public SdtTWFTaskAppMap sdt
  		{
  			get { 
  				// This casts the base class's Sdt, so sdt and Sdt always refer to the same object.
  				return (SdtTWFTaskAppMap)Sdt;
  			}
  			set { 
  				Sdt = value;
  			}
  		}
  
  		[OnDeserializing]
  		void checkSdt( StreamingContext ctx )
  		{
  			// DataContractSerializer does not run constructors, so without this check the property
  			// setters would dereference a null sdt.
  			if ( sdt == null )
  			{
  				sdt = new SdtTWFTaskAppMap() ;
  			}
  		}
  
  		[DataMember(Name="gx_md5_hash", Order=12)]
  		public string Hash
  		{
  		   get{ 
  					// The hash is computed by getHash on first read and cached from then on; a
  					// value that was set directly, including one read from the payload, is
  					// returned as it is.
  					if (StringUtil.StrCmp(md5Hash, null) == 0) 
  					{
  					    md5Hash =  getHash();
  					}
  				    return md5Hash ;
  				}
  
  		   set{ 
  					md5Hash = value ;
  				}
  
  		}
  
  		private string md5Hash ;
  
  }
}
