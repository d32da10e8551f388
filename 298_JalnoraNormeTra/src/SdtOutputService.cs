/*
 * Forwards output operations from GeneXus code to one OutputService proxy. These cover writing
 * text, lines, warnings and errors, opening and closing named sections, clearing, showing, and
 * reading messages back. Every method creates a default proxy if none was injected through
 * ExternalInstance, so all calls on one wrapper reach the same proxy. The numbered names
 * startsection1 to startsection3 and endsection1 each map to the StartSection or EndSection
 * overload with the matching parameter list.
 */
using System;
using System.Collections;
 
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;

namespace Jalnora.NormeTra {
	[Serializable]
	public class SdtOutputService : GxUserType, IGxExternalObject
	{
		public SdtOutputService( )
		{
		}

		public SdtOutputService( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Every key maps to null: the static mapper is created empty and nothing here fills it.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (string)mapper[value]; ;
		}
		#endregion
public GXExternalCollection<SdtOutputMessage> popmessageforsession( String gxTp_sessionId )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			GXExternalCollection<SdtOutputMessage> returntb = new GXExternalCollection<SdtOutputMessage>(context, "SdtOutputMessage", "Jalnora.NormeTra");
			// The proxy's list of messages for the given session id is converted into a new
			// SdtOutputMessage collection.
			System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Output.OutputMessage> externalParm6 = OutputService_externalReference.PopMessageForSession(gxTp_sessionId);
			returntb.ExternalInstance = (IList) CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Output.OutputMessage>), externalParm6);
			return returntb;
		}

		public Object getcurrentmessages( )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			Object returt;
			// The OutputMessageList is returned as a plain Object without wrapping, so callers get
			// the proxy's own type and must cast it to use it.
			Jalnora.Elderen.WebIdeProxy.Output.OutputService.OutputMessageList externalParm7 = OutputService_externalReference.GetCurrentMessages();
			returt = externalParm7;
			return returt;
		}

		public Object getmessages( String gxTp_id )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			Object returt;
			// Same as getcurrentmessages but for the given id; the list is again returned
			// unwrapped.
			Jalnora.Elderen.WebIdeProxy.Output.OutputService.OutputMessageList externalParm8 = OutputService_externalReference.GetMessages(gxTp_id);
			returt = externalParm8;
			return returt;
		}

		public void startsection( String gxTp_name )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			// Opens a section named only by gxTp_name; startsection2 and startsection3 also take a
			// separate section id.
			OutputService_externalReference.StartSection(gxTp_name);
			return  ;
		}

		public void startsection1( String gxTp_name ,
		                                 bool gxTp_reuseSection )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			// gxTp_reuseSection goes to the two-argument StartSection overload, for example
			// startsection1("Build", true).
			OutputService_externalReference.StartSection(gxTp_name, gxTp_reuseSection);
			return  ;
		}

		public void endsection( String gxTp_name ,
		                               bool gxTp_success )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			// gxTp_success goes to EndSection together with the name; endsection1 passes an id, a
			// name and the flag instead.
			OutputService_externalReference.EndSection(gxTp_name, gxTp_success);
			return  ;
		}

		public void clear( )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			// Clear, the Add methods and Show each go straight to the proxy with the value
			// unchanged; nothing is trimmed or checked here.
			OutputService_externalReference.Clear();
			return  ;
		}

		public void addtext( String gxTp_value )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			OutputService_externalReference.AddText(gxTp_value);
			return  ;
		}

		public void addline( String gxTp_value )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			OutputService_externalReference.AddLine(gxTp_value);
			return  ;
		}

		public void addwarningline( String gxTp_value )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			// Warning and error lines differ from addline only in which proxy method receives the
			// text.
			OutputService_externalReference.AddWarningLine(gxTp_value);
			return  ;
		}

		public void adderrorline( String gxTp_value )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			OutputService_externalReference.AddErrorLine(gxTp_value);
			return  ;
		}

		public void show( )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			OutputService_externalReference.Show();
			return  ;
		}

		public void startsection2( String gxTp_sectionId ,
		                                 String gxTp_sectionName )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			// The id comes first, then the name, in the order the two-string overload takes them.
			OutputService_externalReference.StartSection(gxTp_sectionId, gxTp_sectionName);
			return  ;
		}

		public void startsection3( String gxTp_sectionId ,
		                                 String gxTp_sectionName ,
		                                 bool gxTp_reuseSection )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			// Three-argument overload: id, name and reuse flag, in that order.
			OutputService_externalReference.StartSection(gxTp_sectionId, gxTp_sectionName, gxTp_reuseSection);
			return  ;
		}

		public void endsection1( String gxTp_sectionId ,
		                               String gxTp_sectionName ,
		                               bool gxTp_success )
		{
			if ( OutputService_externalReference == null )
			{
				OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
			}
			// Passes the id, name and success flag to the three-argument EndSection.
			OutputService_externalReference.EndSection(gxTp_sectionId, gxTp_sectionName, gxTp_success);
			return  ;
		}

		public object ExternalInstance
		{
			get {
				if ( OutputService_externalReference == null )
				{
					OutputService_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputService();
				}
				return OutputService_externalReference;
			}
			set {
				// Injected values must be OutputService proxies; anything else throws
				// InvalidCastException, and after a successful set every method above uses the
				// injected proxy.
				OutputService_externalReference = (Jalnora.Elderen.WebIdeProxy.Output.OutputService)(value);
			}
		}

		public void initialize( )
		{
			return  ;
		}



		#region ExternalReferences

		protected Jalnora.Elderen.WebIdeProxy.Output.OutputService OutputService_externalReference=null ;
		#endregion


	}

}
