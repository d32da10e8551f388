/*
 * Presents an Sdtgxpl_ConditionalStyle as a REST data contract with Operator, Value1, Value2 and
 * Style in that order. Getters right-trim the model's strings and setters store incoming text
 * unchanged, so trailing blanks sent by a client stay in the model.
 */
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Http;
namespace QueryViewer.Services
{
	/// <summary>
	/// SDT method wrapper for gxpl_ConditionalStyle
	/// </summary>
	[DataContract(Name = @"gxpl_ConditionalStyle", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_ConditionalStyle_RESTInterface : GxGenericCollectionItem<Sdtgxpl_ConditionalStyle> , System.Web.SessionState.IRequiresSessionState
	{	
		public  Sdtgxpl_ConditionalStyle_RESTInterface( ): base()
		{	
		}

		public Sdtgxpl_ConditionalStyle_RESTInterface(Sdtgxpl_ConditionalStyle psdt): base(psdt)
		{	
		}

		[DataMember(Name = "Operator" , Order = 0 )]
		public  string gxTpr_Operator
		{
			get {
		        // RTrim removes trailing blanks only; leading blanks pass through to the output.
		        return StringUtil.RTrim(sdt.gxTpr_Operator);
			}
			set  {
				sdt.gxTpr_Operator = (string)(value);
			}
		
		}

		[DataMember(Name = "Value1" , Order = 1 )]
		public  string gxTpr_Value1
		{
			get {
		        return StringUtil.RTrim(sdt.gxTpr_Value1);
			}
			set  {
				sdt.gxTpr_Value1 = (string)(value);
			}
		
		}

		[DataMember(Name = "Value2" , Order = 2 )]
		public  string gxTpr_Value2
		{
			get {
		        return StringUtil.RTrim(sdt.gxTpr_Value2);
			}
			set  {
				sdt.gxTpr_Value2 = (string)(value);
			}
		
		}

		[DataMember(Name = "Style" , Order = 3 )]
		public  string gxTpr_Style
		{
			get {
		        return StringUtil.RTrim(sdt.gxTpr_Style);
			}
			set  {
				sdt.gxTpr_Style = (string)(value);
			}
		
		}


		public Sdtgxpl_ConditionalStyle sdt
		{
			get { 
				return (Sdtgxpl_ConditionalStyle)Sdt;
			}
			set { 
				Sdt=value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Supplies a model before the DataMember setters run during deserialization, since
			// each of them writes through sdt.
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_ConditionalStyle();
			}
		}
	}
	
}
