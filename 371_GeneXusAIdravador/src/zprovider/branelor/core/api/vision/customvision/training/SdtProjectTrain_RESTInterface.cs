/*
 * Presents a ProjectTrain object to the REST layer as a data contract. Each member reads and
 * writes straight through to the wrapped object, and the DataMember names and Order set the wire
 * names and their sequence. Two kinds of member do more than pass values through: the reserved
 * budget travels as text, and the exportable-to list and the error are left out when the wrapped
 * object reports nothing to serialize. Before a deserializer fills members, checkSdt makes sure
 * there is a wrapped object to write into.
 */
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Notifications;
using GeneXus.Http.Server;
using Newtonsoft.Json;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training {
	[GxJsonSerialization("default")]
	[DataContract(Name=@"ProjectTrain", Namespace="DravaDor")]
	public class SdtProjectTrain_RESTInterface : GxGenericCollectionItem<SdtProjectTrain>, IRequiresSessionState
	{
		public SdtProjectTrain_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Wraps the given instance, so the setters below write through sdt into that object.
		/// </summary>
		public SdtProjectTrain_RESTInterface( SdtProjectTrain psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name=@"id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;
			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name=@"name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;
			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name=@"status", Order=2)]
		public  string gxTpr_Status
		{
			get { 
				return sdt.gxTpr_Status;
			}
			set { 
				 sdt.gxTpr_Status = value;
			}
		}

		[DataMember(Name=@"created", Order=3)]
		public  string gxTpr_Created
		{
			get { 
				return sdt.gxTpr_Created;
			}
			set { 
				 sdt.gxTpr_Created = value;
			}
		}

		[DataMember(Name=@"lastModified", Order=4)]
		public  string gxTpr_Lastmodified
		{
			get { 
				return sdt.gxTpr_Lastmodified;
			}
			set { 
				 sdt.gxTpr_Lastmodified = value;
			}
		}

		[DataMember(Name=@"trainedAt", Order=5)]
		public  string gxTpr_Trainedat
		{
			get { 
				return sdt.gxTpr_Trainedat;
			}
			set { 
				 sdt.gxTpr_Trainedat = value;
			}
		}

		[DataMember(Name=@"projectId", Order=6)]
		public  string gxTpr_Projectid
		{
			get { 
				return sdt.gxTpr_Projectid;
			}
			set { 
				 sdt.gxTpr_Projectid = value;
			}
		}

		[DataMember(Name=@"exportable", Order=7)]
		public  bool gxTpr_Exportable
		{
			get { 
				return sdt.gxTpr_Exportable;
			}
			set { 
				 sdt.gxTpr_Exportable = value;
			}
		}

		[DataMember(Name=@"exportableTo", Order=8, EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Exportableto
		{
			get { 
				// Returns null when the wrapped object says the list should not be serialized.
				// Because EmitDefaultValue is false, the member is then left out of the output
				// instead of being written as null.
				return sdt.ShouldSerializegxTpr_Exportableto_GxSimpleCollection_Json()? sdt.gxTpr_Exportableto : null;
			}
			set { 
				 sdt.gxTpr_Exportableto = value;
			}
		}

		[DataMember(Name=@"domainId", Order=9)]
		public  string gxTpr_Domainid
		{
			get { 
				return sdt.gxTpr_Domainid;
			}
			set { 
				 sdt.gxTpr_Domainid = value;
			}
		}

		[DataMember(Name=@"classificationType", Order=10)]
		public  string gxTpr_Classificationtype
		{
			get { 
				return sdt.gxTpr_Classificationtype;
			}
			set { 
				 sdt.gxTpr_Classificationtype = value;
			}
		}

		[DataMember(Name=@"trainingType", Order=11)]
		public  string gxTpr_Trainingtype
		{
			get { 
				return sdt.gxTpr_Trainingtype;
			}
			set { 
				 sdt.gxTpr_Trainingtype = value;
			}
		}

		/// <summary>
		/// The number travels as text. The getter formats it with Str (length 10, 5 decimals) and
		/// LTrim drops the left padding. The setter parses with "." passed as the decimal
		/// separator, so incoming text must use a period.
		/// </summary>
		[DataMember(Name=@"reservedBudgetInHours", Order=12)]
		public  string gxTpr_Reservedbudgetinhours
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Reservedbudgetinhours, 10, 5));
			}
			set { 
				 sdt.gxTpr_Reservedbudgetinhours =  NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name=@"publishName", Order=13)]
		public  string gxTpr_Publishname
		{
			get { 
				return sdt.gxTpr_Publishname;
			}
			set { 
				 sdt.gxTpr_Publishname = value;
			}
		}

		[DataMember(Name=@"originalPublishResourceId", Order=14)]
		public  string gxTpr_Originalpublishresourceid
		{
			get { 
				return sdt.gxTpr_Originalpublishresourceid;
			}
			set { 
				 sdt.gxTpr_Originalpublishresourceid = value;
			}
		}

		[DataMember(Name=@"error", Order=15, EmitDefaultValue=false)]
		public  SdtProjectTrain_error_RESTInterface gxTpr_Error
		{
			get { 
				// Builds a fresh error wrapper on every read. It returns null when the wrapped
				// object reports no error to serialize, which drops the member from the output.
				return sdt.ShouldSerializegxTpr_Error_Json()? new SdtProjectTrain_error_RESTInterface(sdt.gxTpr_Error): null;
			}
			set { 
				 // Expects a non-null wrapper, since it reads value.sdt.
				 sdt.gxTpr_Error = value.sdt;
			}
		}


		#endregion

		public SdtProjectTrain sdt
		{
			get { 
				return (SdtProjectTrain)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// OnDeserializing runs before any member is set. If no wrapped object is present yet, an
		/// empty one is created so the setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtProjectTrain() ;
			}
		}
	}
}
