/*
 * Wraps an error object for DataContract serialization and forwards Type, Code and Message, in
 * that member order, to the wrapped instance. Reads and writes through this class therefore change
 * that instance directly.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using Jayrock.Json;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.sns
{
   [DataContract(Name = @"TopicResponse.ErrorResponse.Error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTopicResponse_ErrorResponse_Error_RESTInterface : GxGenericCollectionItem<SdtTopicResponse_ErrorResponse_Error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTopicResponse_ErrorResponse_Error_RESTInterface( ) : base()
		{	
		}

		public SdtTopicResponse_ErrorResponse_Error_RESTInterface( SdtTopicResponse_ErrorResponse_Error psdt ) : base(psdt)
		{	
		}

		[DataMember(Name = @"Type", Order = 0)]
		public string gxTpr_Type
		{
			get {
				return sdt.gxTpr_Type;
			}
			set {
				sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name = @"Code", Order = 1)]
		public string gxTpr_Code
		{
			get {
				return sdt.gxTpr_Code;
			}
			set {
				sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name = @"Message", Order = 2)]
		public string gxTpr_Message
		{
			get {
				return sdt.gxTpr_Message;
			}
			set {
				sdt.gxTpr_Message = value;
			}
		}

		/// <summary>
		/// Casts the object stored by the base item; it stays null until a constructor or checkSdt
		/// supplies one.
		/// </summary>
		public SdtTopicResponse_ErrorResponse_Error sdt
		{
			get { 
				return (SdtTopicResponse_ErrorResponse_Error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped
		/// object before members are read. Without it, the property setters would dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTopicResponse_ErrorResponse_Error() ;
			}
		}
	}
}
