/*
 * Picks the reply that a chatbot user chose from a list of offered suggestions.
 * checkforsuggestions reads a "suggestion" custom property from an analyze response; the property
 * holds the suggestions as JSON. It removes the property from the response, which is passed back
 * by ref, and selects a suggestion in one of two ways: by matching its label against the user's
 * input, or by reading the input as a 1-based position. A selected suggestion comes back with
 * ShouldSet true, and one that lists no intents first gets a single catch-all intent.
 * SdtWatsonCredentials is a serializable type of six strings, exposed through JSON, XML/SOAP and a
 * REST wrapper under the same names.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Programs.chatbot.watson;
namespace GeneXus.Programs.chatbot.watson
{
 using System.Linq;
 using System.Collections;
 using System.Runtime.Serialization;
 public class checkforsuggestions : GXProcedure
 {
  /// <summary>
  /// Standalone constructor: it owns a new context, so IsMain is true and cleanup closes the
  /// connections.
  /// </summary>
  public checkforsuggestions( )
  {
   context = new GxContext( ) ;
   DataStoreUtil.LoadDataStores( context);
   IsMain = true ;
   context . SetDefaultTheme("Carmine" , false);
  }
  /// <summary>
  /// Nested-call constructor: it reuses the caller's context, and cleanup does not close its
  /// connections.
  /// </summary>
  public checkforsuggestions( IGxContext context )
  {
   this.context = context;
   IsMain = false;
  }

  /// <summary>
  /// The selection starts as an empty suggestion and ShouldSet as false, so when nothing matches
  /// the caller receives those defaults.
  /// </summary>
  public void execute( ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse ,
                       out SdtSuggestion aP1_SelectedSuggestion ,
                       out bool aP2_ShouldSet )
  {
   this.AV8AnalyzeResponse = aP0_AnalyzeResponse;
   this.AV9SelectedSuggestion = new SdtSuggestion(context) ;
   this.AV10ShouldSet = false ;
   initialize();
   ExecutePrivate();
   aP0_AnalyzeResponse=this.AV8AnalyzeResponse;
   aP1_SelectedSuggestion=this.AV9SelectedSuggestion;
   aP2_ShouldSet=this.AV10ShouldSet;
  }

  /// <summary>
  /// Function-style variant that returns ShouldSet; the flag's out value goes to a private field.
  /// </summary>
  public bool executeUdp( ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse ,
                          out SdtSuggestion aP1_SelectedSuggestion )
  {
   execute(ref aP0_AnalyzeResponse, out aP1_SelectedSuggestion, out aP2_ShouldSet);
   return AV10ShouldSet ;
  }

  /// <summary>
  /// Same contract as execute, but it runs through SubmitImpl without calling initialize first.
  /// </summary>
  public void executeSubmit( ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse ,
                             out SdtSuggestion aP1_SelectedSuggestion ,
                             out bool aP2_ShouldSet )
  {
   this.AV8AnalyzeResponse = aP0_AnalyzeResponse;
   this.AV9SelectedSuggestion = new SdtSuggestion(context) ;
   this.AV10ShouldSet = false ;
   SubmitImpl();
   aP0_AnalyzeResponse=this.AV8AnalyzeResponse;
   aP1_SelectedSuggestion=this.AV9SelectedSuggestion;
   aP2_ShouldSet=this.AV10ShouldSet;
  }

  protected override void ExecutePrivate( )
  {
   // GXt_char1 is a scratch variable for the out argument, copied back into AV14SuggestionsString
   // after the call.
   GXt_char1 = AV14SuggestionsString;
   new GeneXus.Programs.chatbot.getcustompropertyvalue(context ).execute(  AV8AnalyzeResponse, "suggestion", out  GXt_char1) ;
   AV14SuggestionsString = GXt_char1;
   // If the property is absent or blank, the response is left untouched and the outputs keep their
   // defaults.
   if ( StringUtil.StrCmp(StringUtil.RTrim( AV14SuggestionsString), "") == 0 )
   {
    cleanup();
   }
   else
   {
    new GeneXus.Core.genexus.common.SdtLog(context).debug( "Suggestion found", "SuggestionsDebugging");
    // The property is removed before parsing, so the returned response no longer carries it even
    // when no suggestion matches.
    new GeneXus.Programs.chatbot.removecustomproperty(context ).execute(  "suggestion", ref  AV8AnalyzeResponse) ;
    AV13Suggestions.FromJSonString(AV14SuggestionsString, null);
    AV16GXV1 = 1;
    // Walks items 1..Count and compares trimmed, lower-cased label and input, so "  Yes " matches
    // "yes". S111 always resets returnInSub to false, so the loop keeps going after a match and a
    // later matching label replaces an earlier one.
    while ( AV16GXV1 <= AV13Suggestions.Count )
    {
     AV11Suggestion = ((SdtSuggestion)AV13Suggestions.Item(AV16GXV1));
     if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV11Suggestion.gxTpr_Label)), StringUtil.Lower( StringUtil.Trim( AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxinput))) == 0 )
     {
      /* Execute user subroutine: 'SETSUGGESTION' */
      S111 ();
      if ( returnInSub )
      {
       cleanup();
       if (true) return;
      }
     }
     AV16GXV1 = (int)(AV16GXV1+1);
    }
    // Second path: the input is parsed as a number, rounded half-to-even and cast to short. With
    // three suggestions, input "2" selects the second. Because this runs after the label loop, a
    // valid position overrides any label match.
    AV12SuggestionIndex = (short)(Math.Round(NumberUtil.Val( AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxinput, "."), 18, MidpointRounding.ToEven)) ;
    // The position must lie in 1..Count; with three items, "0" or "5" keeps whatever the label
    // loop selected.
    if ( ( AV12SuggestionIndex > 0 ) && ( AV13Suggestions.Count >= AV12SuggestionIndex ) )
    {
     AV11Suggestion = ((SdtSuggestion)AV13Suggestions.Item(AV12SuggestionIndex));
     /* Execute user subroutine: 'SETSUGGESTION' */
     S111 ();
     if ( returnInSub )
     {
      cleanup();
      if (true) return;
     }
    }
    cleanup();
   }
  }

  /// <summary>
  /// SETSUGGESTION routine: it stores a reference to AV11Suggestion, so the catch-all intent added
  /// below also shows up in the selected suggestion returned to the caller.
  /// </summary>
  protected void S111( )
  {
   /* 'SETSUGGESTION' Routine */
   returnInSub = false;
   AV9SelectedSuggestion = AV11Suggestion;
   AV10ShouldSet = true;
   // A suggestion with no intents gets "gx_anything_else" at confidence 1, so the chosen reply
   // always carries at least one intent.
   if ( AV11Suggestion.gxTpr_Value.gxTpr_Intents.Count == 0 )
   {
    AV15WatsonIntent.gxTpr_Intent = "gx_anything_else";
    AV15WatsonIntent.gxTpr_Confidence = 1;
    AV11Suggestion.gxTpr_Value.gxTpr_Intents.Add(AV15WatsonIntent, 0);
   }
  }

  /// <summary>
  /// Closes cursors, closes connections only when this object owns the context, then calls ExitApp.
  /// </summary>
  public override void cleanup( )
  {
   CloseCursors();
   if ( IsMain )
   {
    context.CloseConnections() ;
   }
   ExitApp();
  }

  /// <summary>
  /// Creates empty working objects before each execute; AV13Suggestions is filled later from the
  /// JSON string.
  /// </summary>
  public override void initialize( )
  {
   AV9SelectedSuggestion = new SdtSuggestion(context);
   AV14SuggestionsString = "";
   GXt_char1 = "";
   AV13Suggestions = new GXBaseCollection<SdtSuggestion>( context, "Suggestion", "Chatbot");
   AV11Suggestion = new SdtSuggestion(context);
   AV15WatsonIntent = new SdtWatsonIntent(context);
  }

  private short AV12SuggestionIndex ;
  private int AV16GXV1 ;
  private string GXt_char1 ;
  private bool AV10ShouldSet ;
  private bool returnInSub ;
  private string AV14SuggestionsString ;
  private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
  private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse ;
  private SdtSuggestion AV9SelectedSuggestion ;
  private SdtSuggestion aP1_SelectedSuggestion ;
  private GXBaseCollection<SdtSuggestion> AV13Suggestions ;
  private SdtSuggestion AV11Suggestion ;
  private SdtWatsonIntent AV15WatsonIntent ;
  private bool aP2_ShouldSet ;
 }

}
namespace GeneXus.Programs.chatbot.watson
{
 using System.Collections;
 using System.Xml.Serialization;
 using System.Runtime.Serialization;
 [System.Xml.Serialization.XmlType(TypeName="WatsonCredentials" , Namespace="Chatbot" )]
 [System.Xml.Serialization.XmlRoot(ElementName="WatsonCredentials")]
 [System.ServiceModel.XmlSerializerFormat]
 [Serializable]
 public class SdtWatsonCredentials : GxUserType
 {
   public SdtWatsonCredentials( )
   {
     /* Constructor for serialization */
     gxTv_SdtWatsonCredentials_User = "";

     gxTv_SdtWatsonCredentials_Password = "";

     gxTv_SdtWatsonCredentials_Workspaceid = "";

     gxTv_SdtWatsonCredentials_Apikey = "";

     gxTv_SdtWatsonCredentials_Authenticationtype = "";

     gxTv_SdtWatsonCredentials_Region = "";

   }

   public SdtWatsonCredentials(IGxContext context)
   {
     this.context = context;
     initialize();
   }

	#region Json
	/// <summary>
	/// Static and shared by every instance; it is created empty on first use and nothing in this
	/// class adds entries, so JsonMap returns null for any name.
	/// </summary>
	private static Hashtable mapper;
	public override string JsonMap(string value)
	{
		if (mapper == null)
		{
			mapper = new Hashtable();
		}
		return (string)mapper[value]; ;
	}

	public override  void ToJSON()
	{
		ToJSON(true) ;
		return;
	}

	/// <summary>
	/// Writes all six fields under camel-case JSON names; includeState is not used.
	/// </summary>
	public override  void ToJSON(bool includeState)
	{
		AddObjectProperty("user", gxTpr_User, false);


		AddObjectProperty("password", gxTpr_Password, false);


		AddObjectProperty("workspaceId", gxTpr_Workspaceid, false);


		AddObjectProperty("apiKey", gxTpr_Apikey, false);


		AddObjectProperty("authenticationType", gxTpr_Authenticationtype, false);


		AddObjectProperty("region", gxTpr_Region, false);
		return;
	}
	#endregion

	#region Properties

   [SoapElement(ElementName="user" )]
   [XmlElement(ElementName="user"   )]
   public string gxTpr_User
   {
      get {
         return gxTv_SdtWatsonCredentials_User ;
      }

      // Each setter also records the field name through SetDirty.
      set {
         gxTv_SdtWatsonCredentials_User = value;
         SetDirty("User");
      }

   }

   [SoapElement(ElementName="password" )]
   [XmlElement(ElementName="password"   )]
   public string gxTpr_Password
   {
      get {
         return gxTv_SdtWatsonCredentials_Password ;
      }

      set {
         gxTv_SdtWatsonCredentials_Password = value;
         SetDirty("Password");
      }

   }

   [SoapElement(ElementName="workspaceId" )]
   [XmlElement(ElementName="workspaceId"   )]
   public string gxTpr_Workspaceid
   {
      get {
         return gxTv_SdtWatsonCredentials_Workspaceid ;
      }

      set {
         gxTv_SdtWatsonCredentials_Workspaceid = value;
         SetDirty("Workspaceid");
      }

   }

   [SoapElement(ElementName="apiKey" )]
   [XmlElement(ElementName="apiKey"   )]
   public string gxTpr_Apikey
   {
      get {
         return gxTv_SdtWatsonCredentials_Apikey ;
      }

      set {
         gxTv_SdtWatsonCredentials_Apikey = value;
         SetDirty("Apikey");
      }

   }

   [SoapElement(ElementName="authenticationType" )]
   [XmlElement(ElementName="authenticationType"   )]
   public string gxTpr_Authenticationtype
   {
      get {
         return gxTv_SdtWatsonCredentials_Authenticationtype ;
      }

      set {
         gxTv_SdtWatsonCredentials_Authenticationtype = value;
         SetDirty("Authenticationtype");
      }

   }

   [SoapElement(ElementName="region" )]
   [XmlElement(ElementName="region"   )]
   public string gxTpr_Region
   {
      get {
         return gxTv_SdtWatsonCredentials_Region ;
      }

      set {
         gxTv_SdtWatsonCredentials_Region = value;
         SetDirty("Region");
      }

   }

	/// <summary>
	/// Always true, so the type takes part in JSON serialization.
	/// </summary>
	public override bool ShouldSerializeSdtJson()
	{
		return true ;
	}

   #endregion

	#region Initialization

  /// <summary>
  /// Sets every field to an empty string, the same state the parameterless constructor produces.
  /// </summary>
  public void initialize( )
  {
	gxTv_SdtWatsonCredentials_User = "";
	gxTv_SdtWatsonCredentials_Password = "";
	gxTv_SdtWatsonCredentials_Workspaceid = "";
	gxTv_SdtWatsonCredentials_Apikey = "";
	gxTv_SdtWatsonCredentials_Authenticationtype = "";
	gxTv_SdtWatsonCredentials_Region = "";
	return  ;
  }


	#endregion

	#region Declaration


   protected string gxTv_SdtWatsonCredentials_User ;
   protected string gxTv_SdtWatsonCredentials_Password ;
   protected string gxTv_SdtWatsonCredentials_Workspaceid ;
   protected string gxTv_SdtWatsonCredentials_Apikey ;
   protected string gxTv_SdtWatsonCredentials_Authenticationtype ;
   protected string gxTv_SdtWatsonCredentials_Region ;

	#endregion

	#region Getters and Setters for TypeInfo property

	/// <summary>
	/// Type metadata is static, so one value is shared by all instances.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	[System.Xml.Serialization.SoapIgnore]
	private static GXTypeInfo _typeProps;

	protected override GXTypeInfo TypeInfo
	{
		get{ return _typeProps ; }
		set{  _typeProps = value ; }
	}
	#endregion

 }

 #region Rest interface
 /// <summary>
 /// REST wrapper: each property forwards to the wrapped SdtWatsonCredentials, and the DataMember
 /// orders 0 to 5 fix the field order on the wire.
 /// </summary>
 [System.Runtime.Serialization.DataContractAttribute(Name="WatsonCredentials", Namespace="Chatbot")]
 [GeneXus.Utils.GxJsonSerialization("default")]
 public  class SdtWatsonCredentials_RESTInterface : GxGenericCollectionItem<SdtWatsonCredentials>, System.Web.SessionState.IRequiresSessionState
 {
    public SdtWatsonCredentials_RESTInterface( ) : base()
    {	
    }

    public SdtWatsonCredentials_RESTInterface( SdtWatsonCredentials psdt ) : base(psdt)
    {	
    }

	#region Rest Properties
	[System.Runtime.Serialization.DataMemberAttribute(Order=0, Name="user")]
	public  string gxTpr_User
	{
		get { 
			return sdt.gxTpr_User;

		}
		set { 
			sdt.gxTpr_User = value;
		}
	}

	[System.Runtime.Serialization.DataMemberAttribute(Order=1, Name="password")]
	public  string gxTpr_Password
	{
		get { 
			return sdt.gxTpr_Password;

		}
		set { 
			sdt.gxTpr_Password = value;
		}
	}

	[System.Runtime.Serialization.DataMemberAttribute(Order=2, Name="workspaceId")]
	public  string gxTpr_Workspaceid
	{
		get { 
			return sdt.gxTpr_Workspaceid;

		}
		set { 
			sdt.gxTpr_Workspaceid = value;
		}
	}

	[System.Runtime.Serialization.DataMemberAttribute(Order=3, Name="apiKey")]
	public  string gxTpr_Apikey
	{
		get { 
			return sdt.gxTpr_Apikey;

		}
		set { 
			sdt.gxTpr_Apikey = value;
		}
	}

	[System.Runtime.Serialization.DataMemberAttribute(Order=4, Name="authenticationType")]
	public  string gxTpr_Authenticationtype
	{
		get { 
			return sdt.gxTpr_Authenticationtype;

		}
		set { 
			sdt.gxTpr_Authenticationtype = value;
		}
	}

	[System.Runtime.Serialization.DataMemberAttribute(Order=5, Name="region")]
	public  string gxTpr_Region
	{
		get { 
			return sdt.gxTpr_Region;

		}
		set { 
			sdt.gxTpr_Region = value;
		}
	}

	#endregion

	/// <summary>
	/// Casts the base Sdt object to the concrete type; the forwarding properties above go through
	/// this accessor.
	/// </summary>
	public SdtWatsonCredentials sdt
	{
		get { 
			return (SdtWatsonCredentials)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// Runs before deserialization fills the properties, so the forwarding setters always have a
	/// wrapped object to write into.
	/// </summary>
	[System.Runtime.Serialization.OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtWatsonCredentials() ;
		}
	}
  }
  #endregion
}
