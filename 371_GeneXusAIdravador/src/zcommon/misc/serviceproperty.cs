/*
 * Reads a setting from the application's configured GeneXus services and logs the lookup. The
 * group name is normalised to an initial capital and compared with a fixed list of names. For a
 * matching group, the service is fetched from ServiceFactory and its name, type, class name and
 * property collection are copied. The requested name then selects the class name, the service
 * name, or the first property whose key matches a pattern built from the name's words. The result,
 * or an empty string, is returned, and a JSON entry with the input, service details, pattern and
 * either the output or an error goes to the debug log.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Encryption;
using System;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zcommon.misc
{
	public class serviceproperty : GXProcedure
	{
		public serviceproperty( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		public serviceproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_group ,
                             string aP1_name ,
                             out string aP2_value )
		{
			this.AV8group = aP0_group;
			this.AV20name = aP1_name;
			this.AV21value = "" ;
			initialize();
			ExecutePrivate();
			aP2_value=this.AV21value;
		}

		public string executeUdp( string aP0_group ,
                                  string aP1_name )
		{
			execute(aP0_group, aP1_name, out aP2_value);
			return AV21value ;
		}

		public void executeSubmit( string aP0_group ,
                                   string aP1_name ,
                                   out string aP2_value )
		{
			this.AV8group = aP0_group;
			this.AV20name = aP1_name;
			this.AV21value = "" ;
			SubmitImpl();
			aP2_value=this.AV21value;
		}

		protected override void ExecutePrivate( )
		{
			AV18logProperties = new PrireNor();
			AV18logProperties.Set("Input", StringUtil.Format( "{\"group\":\"%1\",\"name\":\"%2\"}", AV8group, AV20name, "", "", "", "", "", "", ""));
			AV10gxGroup = AV8group;
			AV10gxGroup = StringUtil.Lower( AV10gxGroup);
			// Lowercases the group and then capitalises its first letter, so "STORAGE" and
			// "storage" both become "Storage".
			AV10gxGroup = StringUtil.Upper( StringUtil.CharAt( AV10gxGroup, 1)) + StringUtil.Substring( AV10gxGroup, 2, -1);
			if ( StringUtil.StrCmp(AV10gxGroup, "Storage") == 0 || StringUtil.StrCmp(AV10gxGroup, "Notifications") == 0 || StringUtil.StrCmp(AV10gxGroup, "WebNotifications") == 0 || StringUtil.StrCmp(AV10gxGroup, "Cache") == 0 )
			{
				// Any failure while reading the service is swallowed and the fields keep their
				// empty initial values. A null service or property collection has the same effect,
				// so all these cases are logged as "not enabled" with an empty result.
				try
				{
					GXService gxService = ServiceFactory.GetGXServices().Get(AV10gxGroup);
					if(gxService != null && gxService.Properties != null){
						AV12gxName = gxService.Name;
						AV17gxType = gxService.Type;
						AV9gxClassName = gxService.ClassName;
						AV13prireNor = gxService.Properties;
					}
				}
				catch ( Exception )
				{
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17gxType)) )
				{
					AV18logProperties.Set("Error", StringUtil.Format( "Group '%1' not enabled", AV10gxGroup, "", "", "", "", "", "", "", ""));
				}
				else
				{
					AV18logProperties.Set("Type", StringUtil.Lower( AV17gxType));
					AV18logProperties.Set("Name", StringUtil.Lower( AV12gxName));
					AV18logProperties.Set("Props", AV13prireNor.ToJSonString());
					// "class" or "classname", in any case, returns the class name.
					if ( GxRegex.IsMatch(StringUtil.Lower( AV20name),"^class(name)?$") )
					{
						AV21value = AV9gxClassName;
					}
					else
					{
						// An empty name, "name", or the group name as passed, all compared in
						// lowercase, return the lowercased service name.
						if ( GxRegex.IsMatch(StringUtil.Lower( AV20name),"^(|name|" + StringUtil.Lower( AV8group)+")$") )
						{
							AV21value = StringUtil.Lower( AV12gxName);
						}
						else
						{
							AV15gxRegex = AV20name;
							AV15gxRegex = StringUtil.Lower( AV15gxRegex);
							// The name is split on spaces, the words are joined with "|", and the
							// template "(%1).*" is repeated once per word. For "access key" this
							// gives "(access|key).*(access|key).*", wrapped to
							// "^.*(access|key).*(access|key).*$". A key matches only if it
							// contains as many word occurrences as the name has words.
							AV11gxItems = GxRegex.Split(StringUtil.Lower( AV15gxRegex)," ");
							GXt_char1 = AV15gxRegex;
							new GeneXus.AI.dravador.zcommon.strings.join(context ).execute(  AV11gxItems,  "|", out  GXt_char1) ;
							AV15gxRegex = GXt_char1;
							AV16gxTempl = "(%1).*";
							AV16gxTempl = StringUtil.PadL( "", (short)(AV11gxItems.Count*StringUtil.Len( AV16gxTempl)), AV16gxTempl);
							AV15gxRegex = StringUtil.Format( AV16gxTempl, AV15gxRegex, "", "", "", "", "", "", "", "");
							AV15gxRegex = StringUtil.Format( ".*%1", AV15gxRegex, "", "", "", "", "", "", "", "");
							AV15gxRegex = StringUtil.Format( "^%1$", AV15gxRegex, "", "", "", "", "", "", "", "");
							AV18logProperties.Set("Pattern", AV15gxRegex);
							// Keys are lowercased before matching, and the first matching property
							// in iteration order wins.
							AV14gxProperty = AV13prireNor.GetFirst();
							while ( ! AV13prireNor.Eof() )
							{
								if ( GxRegex.IsMatch(StringUtil.Lower( AV14gxProperty.Key),AV15gxRegex) )
								{
									AV21value = AV14gxProperty.Value;
									 break;
								}
								AV14gxProperty = AV13prireNor.GetNext();
							}
						}
					}
					// An empty result, including an empty class or service name, is logged as "not
					// found".
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21value)) )
					{
						AV18logProperties.Set("Error", StringUtil.Format( "Property '%1' not found", AV20name, "", "", "", "", "", "", "", ""));
					}
					else
					{
						AV18logProperties.Set("Output", AV21value);
					}
				}
			}
			else
			{
				AV18logProperties.Set("Error", StringUtil.Format( "Group '%1' unrecognized", AV10gxGroup, "", "", "", "", "", "", "", ""));
			}
			AV19logPropertiesJson = AV18logProperties.ToJSonString();
			// The log entry is written for every outcome, including unrecognised groups.
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute( AV19logPropertiesJson,  AV22Pgmname) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV21value = "" ;
			AV18logProperties = new PrireNor();
			AV10gxGroup = "" ;
			AV12gxName = "" ;
			AV17gxType = "" ;
			AV9gxClassName = "" ;
			AV13prireNor = new PrireNor();
			AV15gxRegex = "" ;
			AV11gxItems = new GxSimpleCollection<string>();
			GXt_char1 = "" ;
			AV16gxTempl = "" ;
			AV14gxProperty = new GxKeyValuePair( );
			AV19logPropertiesJson = "" ;
			AV22Pgmname = "" ;
			/* GeneXus formulas. */
			AV22Pgmname = "DravaDor.zCommon.Misc.ServiceProperty" ;
		}

		private string GXt_char1 ;
		private string AV22Pgmname ;
		private string AV8group ;
		private string AV20name ;
		private string AV21value ;
		private string AV10gxGroup ;
		private string AV12gxName ;
		private string AV17gxType ;
		private string AV9gxClassName ;
		private string AV15gxRegex ;
		private string AV16gxTempl ;
		private string AV19logPropertiesJson ;
		private PrireNor AV18logProperties ;
		private PrireNor AV13prireNor ;
		private GxKeyValuePair AV14gxProperty ;
		private GxSimpleCollection<string> AV11gxItems ;
		private string aP2_value ;
	}

}
