/*
 * Wraps a SdtClassificationResult_error so that data-contract JSON serialization sees seven
 * members in a fixed order, status through requestId. Each member reads and writes straight
 * through to the wrapped object. The numeric status code is the only member that is converted: it
 * goes out as text and is parsed back on write. A deserialization hook creates the wrapped object
 * before any member setter runs.
 */
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;


namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
	[GxJsonSerialization("default")]
	[DataContract(Name="ClassificationResult.error", Namespace="DravaDor")]
	public class SdtClassificationResult_error_RESTInterface : GxGenericCollectionItem<SdtClassificationResult_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtClassificationResult_error_RESTInterface( ) : base()
		{
		}

		public SdtClassificationResult_error_RESTInterface( SdtClassificationResult_error psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="status", Order=0)]
		public  string gxTpr_Status
		{
			get { 
					return sdt.gxTpr_Status;
				}
				set { 
					sdt.gxTpr_Status = value;
				}
		}

		[DataMember(Name="error", Order=1)]
		public  string gxTpr_Error
		{
			get { 
					return sdt.gxTpr_Error;
				}
				set { 
					sdt.gxTpr_Error = value;
				}
		}

		[DataMember(Name="error_description", Order=2)]
		public  string gxTpr_Error_description
		{
			get { 
					return sdt.gxTpr_Error_description;
				}
				set { 
					sdt.gxTpr_Error_description = value;
				}
		}

		[DataMember(Name="status_code", Order=3)]
		public  string gxTpr_Status_code
		{
			get { 
					// Str formats the value with five decimals in a width of ten, and LTrim strips
					// the left padding, so a status code of 404 is sent as "404.00000".
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Status_code, 10, 5));
				}
				set { 
					// The "." argument fixes the decimal separator, so "404.5" parses the same
					// whatever the thread culture is.
					sdt.gxTpr_Status_code = NumberUtil.Val( value, ".");
				}
		}

		[DataMember(Name="code", Order=4)]
		public  string gxTpr_Code
		{
			get { 
					return sdt.gxTpr_Code;
				}
				set { 
					sdt.gxTpr_Code = value;
				}
		}

		[DataMember(Name="message", Order=5)]
		public  string gxTpr_Message
		{
			get { 
					return sdt.gxTpr_Message;
				}
				set { 
					sdt.gxTpr_Message = value;
				}
		}

		[DataMember(Name="requestId", Order=6)]
		public  string gxTpr_Requestid
		{
			get { 
					return sdt.gxTpr_Requestid;
				}
				set { 
					sdt.gxTpr_Requestid = value;
				}
		}
		#endregion

		#region Sdt

		/// <summary>
		/// Typed view over the base class's Sdt slot. Every REST property goes through it, so the
		/// cast expects the base to hold this exact type.
		/// </summary>
		public SdtClassificationResult_error sdt
		{
			get { 
				return (SdtClassificationResult_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so sdt would still be null when
		/// the first member setter dereferences it; this hook runs before members are set and
		/// supplies an empty object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtClassificationResult_error() ;
			}
		}
		#endregion
	}
}
