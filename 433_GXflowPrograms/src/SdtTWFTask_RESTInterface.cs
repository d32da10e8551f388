/*
 * Exposes a workflow task record, held in an SdtTWFTask, as a data contract named TWFTask by
 * wrapping the record and forwarding each scalar member to the matching gxTpr_ property on it.
 * Reads and writes go through the sdt property, which casts the base class's Sdt. Plain text
 * members are returned through StringUtil.RTrim. Nullable numbers become 0 when null is written.
 * Two decimal members and two long members travel as formatted strings. Four nested item lists are
 * exposed as collections of their own REST wrappers, checkSdt supplies a fresh record before
 * deserialization fills the members, and Hash is computed lazily and cached.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Services;
using GeneXus.Utils;

namespace GXflow.Programs
{
   /// <summary>
   /// The serializer writes and expects the contract name TWFTask and the namespace GXflow, not the
   /// CLR class name. Renaming the class leaves the wire format unchanged, but changing either
   /// attribute value breaks clients that use the old names. IRequiresSessionState is the ASP.NET
   /// marker interface that asks for read-write session state.
   /// </summary>
   [DataContract(Name = @"TWFTask", Namespace = "GXflow")]
   public class SdtTWFTask_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtTWFTask>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves the wrapped record to whatever the base constructor sets in Sdt. During
      /// deserialization no constructor runs, and checkSdt is what creates the record.
      /// </summary>
      public SdtTWFTask_RESTInterface() : base()
      {
      }

      /// <summary>
      /// Hands psdt to the base constructor. The sdt property later reads the record back from Sdt
      /// and casts it to SdtTWFTask, so every forwarding member below acts on that object.
      /// </summary>
      public SdtTWFTask_RESTInterface( SdtTWFTask psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Each DataMember pairs a contract name with an Order. The serializer emits members sorted
      /// by Order, so WFPrcId comes first, and members that share an Order fall back to
      /// alphabetical order. Clients match on the Name string, not on the gxTpr_ property name.
      /// </summary>
      [DataMember( Name = "WFPrcId", Order = 0 )]
      [GxSeudo()]
      public Nullable<int> gxTpr_Wfprcid
      {
         get {
            // Forwards the record's value unchanged. The Nullable<int> type matters on the
            // incoming side, where a client may send null for the member.
            return sdt.gxTpr_Wfprcid ;
         }

         set {
            // Null collapses to 0, so a request carrying WFPrcId as null stores the same value on
            // the record as a request carrying 0. After this setter runs the two cannot be told
            // apart. Both branches are already int, so the cast changes nothing here.
            sdt.gxTpr_Wfprcid = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskCod", Order = 1 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskcod
      {
         get {
            return sdt.gxTpr_Wftaskcod ;
         }

         set {
            // Unlike the int case, this conditional mixes a short with the int literal 0, so its
            // type is int and the (short) cast is needed to narrow it back. The value arrived as a
            // short, so the cast cannot lose digits. Null again stores 0.
            sdt.gxTpr_Wftaskcod = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFPrcName", Order = 2 )]
      [GxSeudo()]
      public string gxTpr_Wfprcname
      {
         get {
            // Returns the stored text passed through StringUtil.RTrim, while the setter below
            // stores the incoming string untouched. A value written with trailing spaces can
            // therefore read back differently from how it was sent.
            return StringUtil.RTrim( sdt.gxTpr_Wfprcname) ;
         }

         set {
            // No length check, trimming or null handling happens here. Whatever the client sent,
            // null included, is assigned straight to the record.
            sdt.gxTpr_Wfprcname = value;
         }

      }

      [DataMember( Name = "WFTaskName", Order = 3 )]
      [GxSeudo()]
      public string gxTpr_Wftaskname
      {
         get {
            // RTrim runs on every read rather than once on write. The record itself keeps any
            // trailing spaces, and code that reads sdt.gxTpr_Wftaskname directly sees them.
            return StringUtil.RTrim( sdt.gxTpr_Wftaskname) ;
         }

         set {
            sdt.gxTpr_Wftaskname = value;
         }

      }

      [DataMember( Name = "WFTaskDsc", Order = 4 )]
      [GxSeudo()]
      public string gxTpr_Wftaskdsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskdsc) ;
         }

         set {
            sdt.gxTpr_Wftaskdsc = value;
         }

      }

      [DataMember( Name = "WFTaskType", Order = 5 )]
      [GxSeudo()]
      public string gxTpr_Wftasktype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftasktype) ;
         }

         set {
            sdt.gxTpr_Wftasktype = value;
         }

      }

      [DataMember( Name = "WFTaskApp", Order = 6 )]
      [GxSeudo()]
      public string gxTpr_Wftaskapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskapp) ;
         }

         set {
            sdt.gxTpr_Wftaskapp = value;
         }

      }

      [DataMember( Name = "WFTaskUndo", Order = 7 )]
      [GxSeudo()]
      public string gxTpr_Wftaskundo
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskundo) ;
         }

         set {
            sdt.gxTpr_Wftaskundo = value;
         }

      }

      [DataMember( Name = "WFTaskComTrn", Order = 8 )]
      [GxSeudo()]
      public string gxTpr_Wftaskcomtrn
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskcomtrn) ;
         }

         set {
            sdt.gxTpr_Wftaskcomtrn = value;
         }

      }

      [DataMember( Name = "WFTaskSkip", Order = 9 )]
      [GxSeudo()]
      public string gxTpr_Wftaskskip
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskskip) ;
         }

         set {
            sdt.gxTpr_Wftaskskip = value;
         }

      }

      /// <summary>
      /// WFTaskNRol and WFPrcId are the only members typed Nullable&lt;int&gt;; the other numeric
      /// codes use Nullable&lt;short&gt;. A JSON number above 32767 fits these two but not the
      /// short-typed members.
      /// </summary>
      [DataMember( Name = "WFTaskNRol", Order = 10 )]
      [GxSeudo()]
      public Nullable<int> gxTpr_Wftasknrol
      {
         get {
            return sdt.gxTpr_Wftasknrol ;
         }

         set {
            sdt.gxTpr_Wftasknrol = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskWhoNot", Order = 11 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskwhonot
      {
         get {
            return sdt.gxTpr_Wftaskwhonot ;
         }

         set {
            sdt.gxTpr_Wftaskwhonot = (short)(value.HasValue ? value.Value : 0);
         }

      }

      /// <summary>
      /// From here on, the text members repeat the forward-and-RTrim pattern and differ only in
      /// contract name and Order. Adding a member means copying one block and choosing an Order
      /// that keeps the intended output position.
      /// </summary>
      [DataMember( Name = "WFTaskPreHTMLApp", Order = 12 )]
      [GxSeudo()]
      public string gxTpr_Wftaskprehtmlapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskprehtmlapp) ;
         }

         set {
            sdt.gxTpr_Wftaskprehtmlapp = value;
         }

      }

      [DataMember( Name = "WFTaskPreApp", Order = 13 )]
      [GxSeudo()]
      public string gxTpr_Wftaskpreapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskpreapp) ;
         }

         set {
            sdt.gxTpr_Wftaskpreapp = value;
         }

      }

      [DataMember( Name = "WFTaskCnsHTMLApp", Order = 14 )]
      [GxSeudo()]
      public string gxTpr_Wftaskcnshtmlapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskcnshtmlapp) ;
         }

         set {
            sdt.gxTpr_Wftaskcnshtmlapp = value;
         }

      }

      [DataMember( Name = "WFTaskCnsApp", Order = 15 )]
      [GxSeudo()]
      public string gxTpr_Wftaskcnsapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskcnsapp) ;
         }

         set {
            sdt.gxTpr_Wftaskcnsapp = value;
         }

      }

      [DataMember( Name = "WFTaskCns", Order = 16 )]
      [GxSeudo()]
      public string gxTpr_Wftaskcns
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskcns) ;
         }

         set {
            sdt.gxTpr_Wftaskcns = value;
         }

      }

      [DataMember( Name = "WFTaskMsvApp", Order = 17 )]
      [GxSeudo()]
      public string gxTpr_Wftaskmsvapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskmsvapp) ;
         }

         set {
            sdt.gxTpr_Wftaskmsvapp = value;
         }

      }

      [DataMember( Name = "WFTaskHTMLApp", Order = 18 )]
      [GxSeudo()]
      public string gxTpr_Wftaskhtmlapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskhtmlapp) ;
         }

         set {
            sdt.gxTpr_Wftaskhtmlapp = value;
         }

      }

      [DataMember( Name = "WFTaskComm", Order = 19 )]
      [GxSeudo()]
      public string gxTpr_Wftaskcomm
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskcomm) ;
         }

         set {
            sdt.gxTpr_Wftaskcomm = value;
         }

      }

      [DataMember( Name = "WFTaskCls", Order = 20 )]
      [GxSeudo()]
      public string gxTpr_Wftaskcls
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskcls) ;
         }

         set {
            sdt.gxTpr_Wftaskcls = value;
         }

      }

      [DataMember( Name = "WFTaskObj", Order = 21 )]
      [GxSeudo()]
      public string gxTpr_Wftaskobj
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskobj) ;
         }

         set {
            sdt.gxTpr_Wftaskobj = value;
         }

      }

      /// <summary>
      /// The contract name WFTaskEMail keeps its capitals while the property is gxTpr_Wftaskemail.
      /// JSON member matching by the data contract serializers is case sensitive, so a client
      /// sending wftaskemail would not fill this member.
      /// </summary>
      [DataMember( Name = "WFTaskEMail", Order = 22 )]
      [GxSeudo()]
      public string gxTpr_Wftaskemail
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskemail) ;
         }

         set {
            sdt.gxTpr_Wftaskemail = value;
         }

      }

      [DataMember( Name = "WFTaskExeAuto", Order = 23 )]
      [GxSeudo()]
      public string gxTpr_Wftaskexeauto
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskexeauto) ;
         }

         set {
            sdt.gxTpr_Wftaskexeauto = value;
         }

      }

      [DataMember( Name = "WFTaskNxtAuto", Order = 24 )]
      [GxSeudo()]
      public string gxTpr_Wftasknxtauto
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftasknxtauto) ;
         }

         set {
            sdt.gxTpr_Wftasknxtauto = value;
         }

      }

      [DataMember( Name = "WFTaskDesNxt", Order = 25 )]
      [GxSeudo()]
      public string gxTpr_Wftaskdesnxt
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskdesnxt) ;
         }

         set {
            sdt.gxTpr_Wftaskdesnxt = value;
         }

      }

      /// <summary>
      /// Nullable&lt;short&gt; limits incoming numbers to -32768..32767 at deserialization. A
      /// number outside that range cannot be bound as a short, so it never reaches this setter.
      /// </summary>
      [DataMember( Name = "WFTaskAmtRoles", Order = 26 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskamtroles
      {
         get {
            return sdt.gxTpr_Wftaskamtroles ;
         }

         set {
            sdt.gxTpr_Wftaskamtroles = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskDead", Order = 27 )]
      [GxSeudo()]
      public string gxTpr_Wftaskdead
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskdead) ;
         }

         set {
            sdt.gxTpr_Wftaskdead = value;
         }

      }

      [DataMember( Name = "WFTaskSbmCal", Order = 28 )]
      [GxSeudo()]
      public string gxTpr_Wftasksbmcal
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftasksbmcal) ;
         }

         set {
            sdt.gxTpr_Wftasksbmcal = value;
         }

      }

      [DataMember( Name = "WFTaskCalId", Order = 29 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskcalid
      {
         get {
            return sdt.gxTpr_Wftaskcalid ;
         }

         set {
            sdt.gxTpr_Wftaskcalid = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskTimUnt", Order = 30 )]
      [GxSeudo()]
      public string gxTpr_Wftasktimunt
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftasktimunt) ;
         }

         set {
            sdt.gxTpr_Wftasktimunt = value;
         }

      }

      /// <summary>
      /// WFTaskWrn travels as text rather than as a number. The getter formats the record's value
      /// with StringUtil.Str at width 8 with 1 decimal place, and LTrim then strips the left
      /// padding that the fixed width adds.
      /// </summary>
      [DataMember( Name = "WFTaskWrn", Order = 31 )]
      [GxSeudo()]
      public string gxTpr_Wftaskwrn
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wftaskwrn), 8, 1)) ;
         }

         set {
            // Parses the incoming text with NumberUtil.Val, passing "." as the decimal separator
            // argument, so a client writes "2.5" with a point. This setter applies no rounding,
            // although the getter shows only one decimal place.
            sdt.gxTpr_Wftaskwrn = NumberUtil.Val( value, ".");
         }
      }

      /// <summary>
      /// Uses the same text round trip as WFTaskWrn. A value sent with more decimals, such as 1.25,
      /// is stored as parsed, but a read formats it to a single decimal place again.
      /// </summary>
      [DataMember( Name = "WFTaskDln", Order = 32 )]
      [GxSeudo()]
      public string gxTpr_Wftaskdln
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wftaskdln), 8, 1)) ;
         }

         set {
            sdt.gxTpr_Wftaskdln = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "WFTaskDlnData", Order = 33 )]
      [GxSeudo()]
      public string gxTpr_Wftaskdlndata
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskdlndata) ;
         }

         set {
            sdt.gxTpr_Wftaskdlndata = value;
         }

      }

      [DataMember( Name = "WFTaskDlnIdData", Order = 34 )]
      [GxSeudo()]
      public string gxTpr_Wftaskdlniddata
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskdlniddata) ;
         }

         set {
            sdt.gxTpr_Wftaskdlniddata = value;
         }

      }

      [DataMember( Name = "WFTaskIncPty", Order = 35 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskincpty
      {
         get {
            return sdt.gxTpr_Wftaskincpty ;
         }

         set {
            sdt.gxTpr_Wftaskincpty = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskConAftDln", Order = 36 )]
      [GxSeudo()]
      public string gxTpr_Wftaskconaftdln
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskconaftdln) ;
         }

         set {
            sdt.gxTpr_Wftaskconaftdln = value;
         }

      }

      [DataMember( Name = "WFTaskAutRsgn", Order = 37 )]
      [GxSeudo()]
      public string gxTpr_Wftaskautrsgn
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskautrsgn) ;
         }

         set {
            sdt.gxTpr_Wftaskautrsgn = value;
         }

      }

      [DataMember( Name = "WFTaskSndEml", Order = 38 )]
      [GxSeudo()]
      public string gxTpr_Wftasksndeml
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftasksndeml) ;
         }

         set {
            sdt.gxTpr_Wftasksndeml = value;
         }

      }

      [DataMember( Name = "WFTaskRolUp", Order = 39 )]
      [GxSeudo()]
      public string gxTpr_Wftaskrolup
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskrolup) ;
         }

         set {
            sdt.gxTpr_Wftaskrolup = value;
         }

      }

      [DataMember( Name = "WFTaskLoc", Order = 40 )]
      [GxSeudo()]
      public string gxTpr_Wftaskloc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskloc) ;
         }

         set {
            sdt.gxTpr_Wftaskloc = value;
         }

      }

      /// <summary>
      /// Despite its contract name, this member is a Nullable&lt;short&gt;, so JSON carries it as a
      /// number and not as text. Null stores 0.
      /// </summary>
      [DataMember( Name = "WFTaskPrcDefURN", Order = 41 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskprcdefurn
      {
         get {
            return sdt.gxTpr_Wftaskprcdefurn ;
         }

         set {
            sdt.gxTpr_Wftaskprcdefurn = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskStartTask", Order = 42 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskstarttask
      {
         get {
            return sdt.gxTpr_Wftaskstarttask ;
         }

         set {
            sdt.gxTpr_Wftaskstarttask = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskPrcNested", Order = 43 )]
      [GxSeudo()]
      public string gxTpr_Wftaskprcnested
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskprcnested) ;
         }

         set {
            sdt.gxTpr_Wftaskprcnested = value;
         }

      }

      [DataMember( Name = "WFTaskAAPO", Order = 44 )]
      [GxSeudo()]
      public string gxTpr_Wftaskaapo
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskaapo) ;
         }

         set {
            sdt.gxTpr_Wftaskaapo = value;
         }

      }

      [DataMember( Name = "WFTaskAAPUsr", Order = 45 )]
      [GxSeudo()]
      public string gxTpr_Wftaskaapusr
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskaapusr) ;
         }

         set {
            sdt.gxTpr_Wftaskaapusr = value;
         }

      }

      [DataMember( Name = "WFTaskAAP", Order = 46 )]
      [GxSeudo()]
      public string gxTpr_Wftaskaap
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskaap) ;
         }

         set {
            sdt.gxTpr_Wftaskaap = value;
         }

      }

      [DataMember( Name = "WFTaskAAPTaskCod", Order = 47 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskaaptaskcod
      {
         get {
            return sdt.gxTpr_Wftaskaaptaskcod ;
         }

         set {
            sdt.gxTpr_Wftaskaaptaskcod = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskAAULW", Order = 48 )]
      [GxSeudo()]
      public string gxTpr_Wftaskaaulw
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskaaulw) ;
         }

         set {
            sdt.gxTpr_Wftaskaaulw = value;
         }

      }

      [DataMember( Name = "WFTaskAAA", Order = 49 )]
      [GxSeudo()]
      public string gxTpr_Wftaskaaa
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskaaa) ;
         }

         set {
            sdt.gxTpr_Wftaskaaa = value;
         }

      }

      [DataMember( Name = "WFTaskAAAttId", Order = 50 )]
      [GxSeudo()]
      public string gxTpr_Wftaskaaattid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskaaattid) ;
         }

         set {
            sdt.gxTpr_Wftaskaaattid = value;
         }

      }

      [DataMember( Name = "WFTaskLevAsd", Order = 51 )]
      [GxSeudo()]
      public string gxTpr_Wftasklevasd
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftasklevasd) ;
         }

         set {
            sdt.gxTpr_Wftasklevasd = value;
         }

      }

      [DataMember( Name = "WFTaskPCApp", Order = 52 )]
      [GxSeudo()]
      public string gxTpr_Wftaskpcapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskpcapp) ;
         }

         set {
            sdt.gxTpr_Wftaskpcapp = value;
         }

      }

      [DataMember( Name = "WFTaskPCMsg", Order = 53 )]
      [GxSeudo()]
      public string gxTpr_Wftaskpcmsg
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskpcmsg) ;
         }

         set {
            sdt.gxTpr_Wftaskpcmsg = value;
         }

      }

      [DataMember( Name = "WFTaskMasOp", Order = 54 )]
      [GxSeudo()]
      public string gxTpr_Wftaskmasop
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskmasop) ;
         }

         set {
            sdt.gxTpr_Wftaskmasop = value;
         }

      }

      [DataMember( Name = "WFTaskAloClb", Order = 55 )]
      [GxSeudo()]
      public string gxTpr_Wftaskaloclb
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskaloclb) ;
         }

         set {
            sdt.gxTpr_Wftaskaloclb = value;
         }

      }

      [DataMember( Name = "WFTaskAAOne", Order = 56 )]
      [GxSeudo()]
      public string gxTpr_Wftaskaaone
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskaaone) ;
         }

         set {
            sdt.gxTpr_Wftaskaaone = value;
         }

      }

      [DataMember( Name = "WFTaskWait", Order = 57 )]
      [GxSeudo()]
      public string gxTpr_Wftaskwait
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskwait) ;
         }

         set {
            sdt.gxTpr_Wftaskwait = value;
         }

      }

      [DataMember( Name = "WFTaskVisible", Order = 58 )]
      [GxSeudo()]
      public string gxTpr_Wftaskvisible
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskvisible) ;
         }

         set {
            sdt.gxTpr_Wftaskvisible = value;
         }

      }

      [DataMember( Name = "WFTaskVisType", Order = 59 )]
      [GxSeudo()]
      public string gxTpr_Wftaskvistype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskvistype) ;
         }

         set {
            sdt.gxTpr_Wftaskvistype = value;
         }

      }

      [DataMember( Name = "WFTaskAloDlg", Order = 60 )]
      [GxSeudo()]
      public string gxTpr_Wftaskalodlg
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskalodlg) ;
         }

         set {
            sdt.gxTpr_Wftaskalodlg = value;
         }

      }

      [DataMember( Name = "WFTaskDlgPRst", Order = 61 )]
      [GxSeudo()]
      public string gxTpr_Wftaskdlgprst
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskdlgprst) ;
         }

         set {
            sdt.gxTpr_Wftaskdlgprst = value;
         }

      }

      [DataMember( Name = "WFTaskDlgType", Order = 62 )]
      [GxSeudo()]
      public string gxTpr_Wftaskdlgtype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskdlgtype) ;
         }

         set {
            sdt.gxTpr_Wftaskdlgtype = value;
         }

      }

      /// <summary>
      /// WFTaskEstDur is formatted at width 10 with zero decimals, so the outgoing text has no
      /// decimal point. LTrim removes the left padding from the fixed width.
      /// </summary>
      [DataMember( Name = "WFTaskEstDur", Order = 63 )]
      [GxSeudo()]
      public string gxTpr_Wftaskestdur
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wftaskestdur), 10, 0)) ;
         }

         set {
            // NumberUtil.Val parses the text, and the (long) cast then truncates any fraction
            // toward zero, so "12.7" is stored as 12 and "-3.9" as -3.
            sdt.gxTpr_Wftaskestdur = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "WFTaskAdHoc", Order = 64 )]
      [GxSeudo()]
      public string gxTpr_Wftaskadhoc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskadhoc) ;
         }

         set {
            sdt.gxTpr_Wftaskadhoc = value;
         }

      }

      [DataMember( Name = "WFTaskAHSel", Order = 65 )]
      [GxSeudo()]
      public string gxTpr_Wftaskahsel
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskahsel) ;
         }

         set {
            sdt.gxTpr_Wftaskahsel = value;
         }

      }

      [DataMember( Name = "WFTaskAHApp", Order = 66 )]
      [GxSeudo()]
      public string gxTpr_Wftaskahapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskahapp) ;
         }

         set {
            sdt.gxTpr_Wftaskahapp = value;
         }

      }

      [DataMember( Name = "WFTaskAHHTMLApp", Order = 67 )]
      [GxSeudo()]
      public string gxTpr_Wftaskahhtmlapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskahhtmlapp) ;
         }

         set {
            sdt.gxTpr_Wftaskahhtmlapp = value;
         }

      }

      [DataMember( Name = "WFTaskAssApp", Order = 68 )]
      [GxSeudo()]
      public string gxTpr_Wftaskassapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskassapp) ;
         }

         set {
            sdt.gxTpr_Wftaskassapp = value;
         }

      }

      [DataMember( Name = "WFTaskAssHTMLApp", Order = 69 )]
      [GxSeudo()]
      public string gxTpr_Wftaskasshtmlapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskasshtmlapp) ;
         }

         set {
            sdt.gxTpr_Wftaskasshtmlapp = value;
         }

      }

      [DataMember( Name = "WFTaskMulChoice", Order = 70 )]
      [GxSeudo()]
      public string gxTpr_Wftaskmulchoice
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskmulchoice) ;
         }

         set {
            sdt.gxTpr_Wftaskmulchoice = value;
         }

      }

      [DataMember( Name = "WFTaskClbType", Order = 71 )]
      [GxSeudo()]
      public string gxTpr_Wftaskclbtype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskclbtype) ;
         }

         set {
            sdt.gxTpr_Wftaskclbtype = value;
         }

      }

      [DataMember( Name = "WFTaskClbPRst", Order = 72 )]
      [GxSeudo()]
      public string gxTpr_Wftaskclbprst
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskclbprst) ;
         }

         set {
            sdt.gxTpr_Wftaskclbprst = value;
         }

      }

      [DataMember( Name = "WFTaskClbApp", Order = 73 )]
      [GxSeudo()]
      public string gxTpr_Wftaskclbapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskclbapp) ;
         }

         set {
            sdt.gxTpr_Wftaskclbapp = value;
         }

      }

      [DataMember( Name = "WFTaskClbHTMLApp", Order = 74 )]
      [GxSeudo()]
      public string gxTpr_Wftaskclbhtmlapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskclbhtmlapp) ;
         }

         set {
            sdt.gxTpr_Wftaskclbhtmlapp = value;
         }

      }

      [DataMember( Name = "WFTaskDlgApp", Order = 75 )]
      [GxSeudo()]
      public string gxTpr_Wftaskdlgapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskdlgapp) ;
         }

         set {
            sdt.gxTpr_Wftaskdlgapp = value;
         }

      }

      [DataMember( Name = "WFTaskDlgHTMLApp", Order = 76 )]
      [GxSeudo()]
      public string gxTpr_Wftaskdlghtmlapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskdlghtmlapp) ;
         }

         set {
            sdt.gxTpr_Wftaskdlghtmlapp = value;
         }

      }

      [DataMember( Name = "WFTaskDlgMax", Order = 77 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskdlgmax
      {
         get {
            return sdt.gxTpr_Wftaskdlgmax ;
         }

         set {
            sdt.gxTpr_Wftaskdlgmax = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskDim", Order = 78 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskdim
      {
         get {
            return sdt.gxTpr_Wftaskdim ;
         }

         set {
            sdt.gxTpr_Wftaskdim = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskCnt", Order = 79 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskcnt
      {
         get {
            return sdt.gxTpr_Wftaskcnt ;
         }

         set {
            sdt.gxTpr_Wftaskcnt = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskCntData", Order = 80 )]
      [GxSeudo()]
      public string gxTpr_Wftaskcntdata
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskcntdata) ;
         }

         set {
            sdt.gxTpr_Wftaskcntdata = value;
         }

      }

      [DataMember( Name = "WFTaskBchAsync", Order = 81 )]
      [GxSeudo()]
      public string gxTpr_Wftaskbchasync
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskbchasync) ;
         }

         set {
            sdt.gxTpr_Wftaskbchasync = value;
         }

      }

      /// <summary>
      /// Uses the same width-10, zero-decimal formatting and truncating long cast as WFTaskEstDur.
      /// No range check precedes the cast, so whatever NumberUtil.Val returns is converted to long
      /// directly.
      /// </summary>
      [DataMember( Name = "WFTaskAsyncMaxWait", Order = 82 )]
      [GxSeudo()]
      public string gxTpr_Wftaskasyncmaxwait
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wftaskasyncmaxwait), 10, 0)) ;
         }

         set {
            sdt.gxTpr_Wftaskasyncmaxwait = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "WFTaskCmpAsync", Order = 83 )]
      [GxSeudo()]
      public string gxTpr_Wftaskcmpasync
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskcmpasync) ;
         }

         set {
            sdt.gxTpr_Wftaskcmpasync = value;
         }

      }

      [DataMember( Name = "WFTaskCmpApp", Order = 84 )]
      [GxSeudo()]
      public string gxTpr_Wftaskcmpapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskcmpapp) ;
         }

         set {
            sdt.gxTpr_Wftaskcmpapp = value;
         }

      }

      /// <summary>
      /// Held as plain text with no format check in either direction, so any string the client
      /// sends is stored on the record.
      /// </summary>
      [DataMember( Name = "WFTaskUID", Order = 85 )]
      [GxSeudo()]
      public string gxTpr_Wftaskuid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskuid) ;
         }

         set {
            sdt.gxTpr_Wftaskuid = value;
         }

      }

      [DataMember( Name = "WFTaskEvnType", Order = 86 )]
      [GxSeudo()]
      public string gxTpr_Wftaskevntype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskevntype) ;
         }

         set {
            sdt.gxTpr_Wftaskevntype = value;
         }

      }

      [DataMember( Name = "WFTaskEvnThr", Order = 87 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskevnthr
      {
         get {
            return sdt.gxTpr_Wftaskevnthr ;
         }

         set {
            sdt.gxTpr_Wftaskevnthr = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskParentId", Order = 88 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskparentid
      {
         get {
            return sdt.gxTpr_Wftaskparentid ;
         }

         set {
            sdt.gxTpr_Wftaskparentid = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskLopType", Order = 89 )]
      [GxSeudo()]
      public string gxTpr_Wftaskloptype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskloptype) ;
         }

         set {
            sdt.gxTpr_Wftaskloptype = value;
         }

      }

      /// <summary>
      /// Carried as a string. Unlike the numeric text members that go through Str and Val, no time
      /// parsing or formatting happens here.
      /// </summary>
      [DataMember( Name = "WFTaskLoopTestTime", Order = 90 )]
      [GxSeudo()]
      public string gxTpr_Wftasklooptesttime
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftasklooptesttime) ;
         }

         set {
            sdt.gxTpr_Wftasklooptesttime = value;
         }

      }

      [DataMember( Name = "WFTaskLopApp", Order = 91 )]
      [GxSeudo()]
      public string gxTpr_Wftasklopapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftasklopapp) ;
         }

         set {
            sdt.gxTpr_Wftasklopapp = value;
         }

      }

      [DataMember( Name = "WFTaskLopMax", Order = 92 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftasklopmax
      {
         get {
            return sdt.gxTpr_Wftasklopmax ;
         }

         set {
            sdt.gxTpr_Wftasklopmax = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskHasAttEvn", Order = 93 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskhasattevn
      {
         get {
            return sdt.gxTpr_Wftaskhasattevn ;
         }

         set {
            sdt.gxTpr_Wftaskhasattevn = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskEvnTarget", Order = 94 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskevntarget
      {
         get {
            return sdt.gxTpr_Wftaskevntarget ;
         }

         set {
            sdt.gxTpr_Wftaskevntarget = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskEvnInt", Order = 95 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskevnint
      {
         get {
            return sdt.gxTpr_Wftaskevnint ;
         }

         set {
            sdt.gxTpr_Wftaskevnint = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskEvnError", Order = 96 )]
      [GxSeudo()]
      public string gxTpr_Wftaskevnerror
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskevnerror) ;
         }

         set {
            sdt.gxTpr_Wftaskevnerror = value;
         }

      }

      [DataMember( Name = "WFTaskGatType", Order = 97 )]
      [GxSeudo()]
      public string gxTpr_Wftaskgattype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskgattype) ;
         }

         set {
            sdt.gxTpr_Wftaskgattype = value;
         }

      }

      [DataMember( Name = "WFTaskGatExcType", Order = 98 )]
      [GxSeudo()]
      public string gxTpr_Wftaskgatexctype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskgatexctype) ;
         }

         set {
            sdt.gxTpr_Wftaskgatexctype = value;
         }

      }

      [DataMember( Name = "WFTaskIsForComp", Order = 99 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskisforcomp
      {
         get {
            return sdt.gxTpr_Wftaskisforcomp ;
         }

         set {
            sdt.gxTpr_Wftaskisforcomp = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskIsSubTrn", Order = 100 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskissubtrn
      {
         get {
            return sdt.gxTpr_Wftaskissubtrn ;
         }

         set {
            sdt.gxTpr_Wftaskissubtrn = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFTaskMIOrd", Order = 101 )]
      [GxSeudo()]
      public string gxTpr_Wftaskmiord
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskmiord) ;
         }

         set {
            sdt.gxTpr_Wftaskmiord = value;
         }

      }

      [DataMember( Name = "WFTaskMIFlowCond", Order = 102 )]
      [GxSeudo()]
      public string gxTpr_Wftaskmiflowcond
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskmiflowcond) ;
         }

         set {
            sdt.gxTpr_Wftaskmiflowcond = value;
         }

      }

      [DataMember( Name = "WFTaskMICpxFlowCnd", Order = 103 )]
      [GxSeudo()]
      public string gxTpr_Wftaskmicpxflowcnd
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskmicpxflowcnd) ;
         }

         set {
            sdt.gxTpr_Wftaskmicpxflowcnd = value;
         }

      }

      [DataMember( Name = "WFTaskCpxIncCond", Order = 104 )]
      [GxSeudo()]
      public string gxTpr_Wftaskcpxinccond
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskcpxinccond) ;
         }

         set {
            sdt.gxTpr_Wftaskcpxinccond = value;
         }

      }

      [DataMember( Name = "WFTaskCpxOutCond", Order = 105 )]
      [GxSeudo()]
      public string gxTpr_Wftaskcpxoutcond
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskcpxoutcond) ;
         }

         set {
            sdt.gxTpr_Wftaskcpxoutcond = value;
         }

      }

      [DataMember( Name = "WFTaskAHOrd", Order = 106 )]
      [GxSeudo()]
      public string gxTpr_Wftaskahord
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskahord) ;
         }

         set {
            sdt.gxTpr_Wftaskahord = value;
         }

      }

      [DataMember( Name = "WFTaskEvnTimType", Order = 107 )]
      [GxSeudo()]
      public string gxTpr_Wftaskevntimtype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskevntimtype) ;
         }

         set {
            sdt.gxTpr_Wftaskevntimtype = value;
         }

      }

      [DataMember( Name = "WFTaskEvnCmpTarget", Order = 108 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskevncmptarget
      {
         get {
            return sdt.gxTpr_Wftaskevncmptarget ;
         }

         set {
            sdt.gxTpr_Wftaskevncmptarget = (short)(value.HasValue ? value.Value : 0);
         }

      }

      /// <summary>
      /// Level1 and the other lists carry no GxSeudo attribute, unlike the scalar members. Each
      /// read builds a new GxGenericCollection of SdtTWFTask_Level1Item_RESTInterface over
      /// sdt.gxTpr_Level1, so two reads return different collection objects.
      /// </summary>
      [DataMember( Name = "Level1", Order = 109 )]
      public GxGenericCollection<SdtTWFTask_Level1Item_RESTInterface> gxTpr_Level1
      {
         get {
            return new GxGenericCollection<SdtTWFTask_Level1Item_RESTInterface>(sdt.gxTpr_Level1) ;
         }

         set {
            // This setter never assigns sdt.gxTpr_Level1. It passes the record's existing list to
            // LoadCollection on the incoming collection. A null value throws
            // NullReferenceException here, because the method is called on it.
            value.LoadCollection(sdt.gxTpr_Level1);
         }

      }

      /// <summary>
      /// Level2 follows Level1's read-wraps, write-loads pattern with its own item wrapper type.
      /// Order 110 places it directly after Level1.
      /// </summary>
      [DataMember( Name = "Level2", Order = 110 )]
      public GxGenericCollection<SdtTWFTask_Level2Item_RESTInterface> gxTpr_Level2
      {
         get {
            return new GxGenericCollection<SdtTWFTask_Level2Item_RESTInterface>(sdt.gxTpr_Level2) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Level2);
         }

      }

      /// <summary>
      /// Level3 and Level4 repeat the same pattern with their own item wrappers. Orders 111 and 112
      /// make the four lists the last record members emitted, ahead of gx_md5_hash.
      /// </summary>
      [DataMember( Name = "Level3", Order = 111 )]
      public GxGenericCollection<SdtTWFTask_Level3Item_RESTInterface> gxTpr_Level3
      {
         get {
            return new GxGenericCollection<SdtTWFTask_Level3Item_RESTInterface>(sdt.gxTpr_Level3) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Level3);
         }

      }

      [DataMember( Name = "Level4", Order = 112 )]
      public GxGenericCollection<SdtTWFTask_Level4Item_RESTInterface> gxTpr_Level4
      {
         get {
            return new GxGenericCollection<SdtTWFTask_Level4Item_RESTInterface>(sdt.gxTpr_Level4) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Level4);
         }

      }

      /// <summary>
      /// Each forwarding member reaches the record through this property, so the record it returns
      /// is the single place the values live.
      /// </summary>
      public SdtTWFTask sdt
      {
         get {
            // The cast throws InvalidCastException if Sdt holds an object of some other type. The
            // setter stores straight into the base class's Sdt.
            return (SdtTWFTask )Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before the serializer assigns any member. The data contract serializers create the
      /// object without calling a constructor, so without this step the first setter would
      /// dereference a null sdt and fail with NullReferenceException.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Creates a record only when none is present, so an instance that already wraps one keeps
         // it.
         if ( sdt == null )
         {
            sdt = new SdtTWFTask() ;
         }
      }

      /// <summary>
      /// Order 283 is higher than every record member's Order, so the hash is emitted after all of
      /// them.
      /// </summary>
      [DataMember( Name = "gx_md5_hash", Order = 283 )]
      public string Hash
      {
         get {
            // Computes the hash lazily on the first read, when StringUtil.StrCmp finds md5Hash
            // equal to null, and caches it. Later reads return the cached string even if record
            // members have changed since, because no setter clears it.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               // getHash is called at most once per cached value. Its result is stored before
               // returning, so repeated serializations reuse it.
               md5Hash = (string)((string)getHash());
            }
            return md5Hash ;
         }

         // A value sent by a client is stored as is. Because it is then not null, the getter
         // returns it instead of calling getHash.
         set {
            md5Hash = value;
         }

      }

      /// <summary>
      /// Cache behind Hash. No member of this class resets it, so it stays null only until the
      /// first read or write of Hash.
      /// </summary>
      private string md5Hash ;
   }

}
