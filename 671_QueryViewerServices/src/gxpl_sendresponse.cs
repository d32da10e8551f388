/*
 * Writes a response string to the current HTTP response and can also save a copy of it to disk. A
 * copy is saved only when SaveFile is true and a file named gxpl_DebugServices exists under
 * BasePath. The saved file's name combines ObjectName with a suffix chosen from ServiceName, and
 * the text is written under BasePath as raw text through a GXXMLWriter. initialize has to run
 * before executePrivate because it creates the response, file and writer objects that
 * executePrivate uses.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
namespace QueryViewer.Services
{
	/// <summary>
	/// Remote Procedure gxpl_sendresponse
	/// </summary>
	public class gxpl_sendresponse : GXProcedure
	{
		private string AV11ResponseString ;
		private string AV8BasePath ;
		private string AV14ObjectName ;
		private string AV20Parameter ;
		private string AV16ServiceName ;
		private string AV12XMLFileName ;
		private bool AV19SaveFile ;
		private GXXMLWriter AV13XMLWriter ;
		private GxHttpResponse AV10HttpResponse ;
		private GxFile AV9File ;

		public gxpl_sendresponse( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_sendresponse( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ResponseString ,
							 bool aP1_SaveFile ,
							 string aP2_BasePath ,
							 string aP3_ObjectName ,
							 string aP4_Parameter ,
							 string aP5_ServiceName )
		{
			this.AV11ResponseString = aP0_ResponseString;
			this.AV19SaveFile = aP1_SaveFile;
			this.AV8BasePath = aP2_BasePath;
			this.AV14ObjectName = aP3_ObjectName;
			this.AV20Parameter = aP4_Parameter;
			this.AV16ServiceName = aP5_ServiceName;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_ResponseString ,
								   bool aP1_SaveFile ,
								   string aP2_BasePath ,
								   string aP3_ObjectName ,
								   string aP4_Parameter ,
								   string aP5_ServiceName )
		{
			gxpl_sendresponse objgxpl_sendresponse;
			objgxpl_sendresponse = new gxpl_sendresponse();
			objgxpl_sendresponse.AV11ResponseString = aP0_ResponseString;
			objgxpl_sendresponse.AV19SaveFile = aP1_SaveFile;
			objgxpl_sendresponse.AV8BasePath = aP2_BasePath;
			objgxpl_sendresponse.AV14ObjectName = aP3_ObjectName;
			objgxpl_sendresponse.AV20Parameter = aP4_Parameter;
			objgxpl_sendresponse.AV16ServiceName = aP5_ServiceName;
			objgxpl_sendresponse.context.SetSubmitInitialConfig(context);
			objgxpl_sendresponse.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_sendresponse);
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gxpl_sendresponse)stateInfo).executePrivate();
			}
			catch (Exception ex)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			// The response is always sent, whatever SaveFile says; saving only adds a copy on
			// disk.
			AV10HttpResponse.AddString(AV11ResponseString);
			if ( AV19SaveFile )
			{
				// BasePath is joined by plain concatenation, so it needs a trailing separator for
				// the marker file and the saved file to sit inside it.
				AV9File.Source = AV8BasePath+"gxpl_DebugServices";
				if ( AV9File.Exists() )
				{
					// Service names are lowercased before matching, so "AGXPL_GetData" also
					// matches. Table and pivot-table page data share one file name, so a later
					// save from either one overwrites the earlier file.
					if ( StringUtil.StrCmp(StringUtil.Lower( AV16ServiceName), "agxpl_getmetadata") == 0 )
					{
						AV12XMLFileName = "Metadata.xml";
					}
					else if ( StringUtil.StrCmp(StringUtil.Lower( AV16ServiceName), "agxpl_getdata") == 0 )
					{
						AV12XMLFileName = "Data.xml";
					}
					else if ( StringUtil.StrCmp(StringUtil.Lower( AV16ServiceName), "agxpl_getpagedatafortable") == 0 )
					{
						AV12XMLFileName = "Pagedata.xml";
					}
					else if ( StringUtil.StrCmp(StringUtil.Lower( AV16ServiceName), "agxpl_getpagedataforpivottable") == 0 )
					{
						AV12XMLFileName = "Pagedata.xml";
					}
					else if ( StringUtil.StrCmp(StringUtil.Lower( AV16ServiceName), "agxpl_getattributevalues") == 0 )
					{
						// %1 is replaced by Parameter, so Parameter "Country" gives
						// "AttributeValues_Country.json".
						AV12XMLFileName = StringUtil.Format( "AttributeValues_%1.json", AV20Parameter, "", "", "", "", "", "", "", "");
					}
					// Example: ObjectName "Sales" with service agxpl_getdata gives
					// "Sales_Data.xml". A service name that matches no branch leaves the suffix
					// empty, which gives "Sales_".
					AV12XMLFileName = AV14ObjectName+"_"+AV12XMLFileName;
					// A name that contains any character from Path.GetInvalidFileNameChars, such
					// as '/', is skipped, and nothing is written.
					if ( IsPlainFileName( AV12XMLFileName) )
					{
						AV12XMLFileName = AV8BasePath+AV12XMLFileName;
						AV13XMLWriter.Open(AV12XMLFileName);
						// The text is written raw, so the saved file holds exactly the string that
						// was sent, whether it is XML or JSON.
						AV13XMLWriter.WriteRawText(AV11ResponseString);
						AV13XMLWriter.Close();
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Returns false for a null or empty name, or for one that contains a character that
		/// Path.GetInvalidFileNameChars lists.
		/// </summary>
		private static bool IsPlainFileName( string name )
		{
			return !string.IsNullOrEmpty(name) && name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV10HttpResponse = new GxHttpResponse(context) ;
			AV9File = new GxFile(context.GetPhysicalPath());
			// The file name starts empty, and only the service-name branches change it before the
			// ObjectName prefix is added.
			AV12XMLFileName = "";
			AV13XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			context.Gx_err = 0;
		}
	}
}
