/*
 * Wraps an SdtCAPkiCertApiParmsSDT so that its fields can be serialized as the JSON data contract
 * "CAPkiCertApiParmsSDT". Every property reads and writes through sdt, which casts the base
 * class's Sdt. Nullable flags are stored as 0 when they arrive as null. ApplicationId travels as
 * text. The checkSdt hook makes sure an inner object exists before the property setters run during
 * deserialization.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
	[DataContract(Name = @"CAPkiCertApiParmsSDT", Namespace = "GXflow")]
	public class SdtCAPkiCertApiParmsSDT_RESTInterface : GxGenericCollectionItem<SdtCAPkiCertApiParmsSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCAPkiCertApiParmsSDT_RESTInterface( ) : base()
		{	
		}

		public SdtCAPkiCertApiParmsSDT_RESTInterface( SdtCAPkiCertApiParmsSDT psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="Mode", Order=0)]
		public Nullable<short> gxTpr_Mode
		{
			get { 
				return sdt.gxTpr_Mode;
			}

			set { 
				// A missing JSON value becomes 0 rather than staying null, because the inner field
				// is a plain short.
				sdt.gxTpr_Mode = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="ApplicationId", Order=1)]
		public string gxTpr_Applicationid
		{
			get { 
				// The long is formatted with width 10 and no decimals, then left-trimmed, so 42 is
				// sent as "42" without padding.
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Applicationid), 10, 0));
			}

			set { 
				// The text is parsed with "." as the decimal separator and then cast to long.
				sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="Commit", Order=2)]
		public Nullable<short> gxTpr_Commit
		{
			get { 
				return sdt.gxTpr_Commit;
			}

			set { 
				sdt.gxTpr_Commit = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="SaveCertificateOnDisk", Order=3)]
		public Nullable<short> gxTpr_Savecertificateondisk
		{
			get { 
				return sdt.gxTpr_Savecertificateondisk;
			}

			set { 
				sdt.gxTpr_Savecertificateondisk = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="CertificatePath", Order=4)]
		public string gxTpr_Certificatepath
		{
			get { 
				return sdt.gxTpr_Certificatepath;
			}

			set { 
				sdt.gxTpr_Certificatepath = value;
			}
		}

		[DataMember(Name="LogicalDelete", Order=5)]
		public Nullable<short> gxTpr_Logicaldelete
		{
			get { 
				return sdt.gxTpr_Logicaldelete;
			}

			set { 
				sdt.gxTpr_Logicaldelete = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="Error", Order=6)]
		public GXflow.Programs.SdtCAErrSDT_RESTInterface gxTpr_Error
		{
			get { 
				// Each read builds a fresh REST wrapper around the inner error object.
				return new GXflow.Programs.SdtCAErrSDT_RESTInterface(sdt.gxTpr_Error);
			}

			set { 
				sdt.gxTpr_Error = value.sdt;
			}
		}


		#endregion

		public SdtCAPkiCertApiParmsSDT sdt
		{
			get { 
				return (SdtCAPkiCertApiParmsSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is set during deserialization, so the setters above always have
		/// an inner object to write to.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCAPkiCertApiParmsSDT() ;
			}
		}
	}
}
