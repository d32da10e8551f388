/*
 * These routines rebuild workflow definition records from an XML reader by stepping through
 * elements in a fixed order and taking each field from the element's "Value" attribute. No element
 * names are checked, so the number and order of Read calls must match the XML layout exactly. S271
 * builds a task and, for one specific combination of codes, a start timer. S281, S291, S301 and
 * S311 append one role code to a collection of the task S271 built most recently, so they must run
 * after it. S321 builds a network record and S331 a successor link. Each result is appended to a
 * shared collection, and when AV70newVersion is 0 stored records are loaded by key first and then
 * overwritten.
 */
namespace GXflow.Programs
{
   using System;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Procedure;
   using GeneXus.XML;

   public partial class apwfimpact : GXProcedure
   {
      /// <summary>
      /// Reads one task row. The first three Reads move past elements whose values are not used,
      /// and the fourth lands on the task code. Every later field is reached by exactly one Read,
      /// except the two application fields that share one element.
      /// </summary>
      protected void S271( )
      {
         /* 'STARTROW' Routine */
         returnInSub = false;
         // A new object is created on each call, so each task added to AV194WFTasks is a separate
         // instance and earlier entries are not overwritten by later rows.
         AV178WFTask = new SdtTWFTask(context);
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         // The process id comes from AV38currentProcess rather than from the XML, so every task
         // read in this run is keyed to the current process.
         AV178WFTask.gxTpr_Wfprcid = AV38currentProcess;
         AV197xml.Read();
         // Numeric fields follow one pattern: NumberUtil.Val parses the text with "." as the
         // decimal separator, Math.Round to 18 decimals with banker's rounding leaves ordinary
         // values unchanged, and the cast to short drops any fraction. For example, "7.9" becomes
         // 7.
         AV178WFTask.gxTpr_Wftaskcod = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         // With AV70newVersion equal to 0 the stored task is loaded by process and code. The
         // fields read below then overwrite it, while properties not assigned here keep their
         // stored values.
         if ( AV70newVersion == 0 )
         {
            // The code is copied to a separate variable before Load. On a failed Load it is
            // written back together with the process, so the object stays keyed to the row just
            // read whatever state the failed Load left behind.
            AV190WFTaskCod = AV178WFTask.gxTpr_Wftaskcod;
            AV178WFTask.Load(AV38currentProcess, AV190WFTaskCod);
            if ( AV178WFTask.Fail() )
            {
               AV178WFTask.gxTpr_Wfprcid = AV38currentProcess;
               AV178WFTask.gxTpr_Wftaskcod = AV190WFTaskCod;
            }
         }
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskname = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskdsc = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         // Coded fields such as type, class, time unit, dialog type, collaboration type and
         // visibility type are stored as read, without Trim. The exact values of class and type
         // are compared after the row is complete.
         AV198xmlValue = AV197xml.GetAttributeByName("Value");
         AV178WFTask.gxTpr_Wftasktype = AV198xmlValue;
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskapp = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         // There is no Read before this line, so the same element fills both the application and
         // the HTML application fields. Adding a Read here would shift every later field by one
         // element.
         AV178WFTask.gxTpr_Wftaskhtmlapp = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskcomm = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV198xmlValue = AV197xml.GetAttributeByName("Value");
         AV178WFTask.gxTpr_Wftaskcls = AV198xmlValue;
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskobj = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskemail = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskexeauto = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftasknxtauto = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskdesnxt = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskamtroles = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskdead = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftasksbmcal = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV198xmlValue = AV197xml.GetAttributeByName("Value");
         AV178WFTask.gxTpr_Wftasktimunt = AV198xmlValue;
         AV197xml.Read();
         // The warning and deadline values keep the parsed number without rounding or a cast, so a
         // fraction survives. For example, "1.5" stays 1.5, unlike the short fields.
         AV178WFTask.gxTpr_Wftaskwrn = NumberUtil.Val( AV197xml.GetAttributeByName("Value"), ".");
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskdln = NumberUtil.Val( AV197xml.GetAttributeByName("Value"), ".");
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskcalid = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskautrsgn = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftasksndeml = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskrolup = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskloc = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         // The same "Value" attribute is used twice. Here it is parsed as a number, and below the
         // raw string is looked up in AV58ALDANIXProcesses.
         AV178WFTask.gxTpr_Wftaskprcdefurn = (int)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         // The lookup uses the raw attribute text rather than the parsed number, so it matches
         // only when the text equals a key stored in AV58ALDANIXProcesses.
         if ( AV58ALDANIXProcesses.containskey(AV197xml.GetAttributeByName("Value")) )
         {
            AV178WFTask.gxTpr_Wftaskprcdefuid = AV58ALDANIXProcesses.getitem(AV197xml.GetAttributeByName("Value"));
         }
         else
         {
            // When the referenced process is not in AV58ALDANIXProcesses, the uid is cleared instead
            // of keeping a stale value from a loaded task.
            AV178WFTask.gxTpr_Wftaskprcdefuid = "";
         }
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskprcnested = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskaapo = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftasklevasd = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskpcapp = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskpcmsg = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskmasop = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskcns = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskcnsapp = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskpreapp = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskvisible = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskconaftdln = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskaapusr = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskwait = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskaaone = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskaaulw = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskaap = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskaaptaskcod = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskaaa = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskaaattid = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskundo = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskcomtrn = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskalodlg = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskdlgprst = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV198xmlValue = AV197xml.GetAttributeByName("Value");
         AV178WFTask.gxTpr_Wftaskdlgtype = AV198xmlValue;
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskdlgapp = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskaloclb = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskclbprst = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV198xmlValue = AV197xml.GetAttributeByName("Value");
         AV178WFTask.gxTpr_Wftaskclbtype = AV198xmlValue;
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskclbapp = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV198xmlValue = AV197xml.GetAttributeByName("Value");
         AV178WFTask.gxTpr_Wftaskvistype = AV198xmlValue;
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskdlndata = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskdlniddata = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskskip = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskadhoc = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskahapp = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskmulchoice = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskassapp = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskahsel = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskbchasync = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskcmpasync = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV198xmlValue = AV197xml.GetAttributeByName("Value");
         // The value is first held in AV198xmlValue and then parsed the same way as the other
         // short fields.
         AV178WFTask.gxTpr_Wftaskdim = (short)(Math.Round(NumberUtil.Val( AV198xmlValue, "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskcnt = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskcntdata = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskcmpapp = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskdlgmax = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskuid = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskevntype = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskevnthr = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskparentid = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskloptype = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftasklooptesttime = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftasklopapp = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftasklopmax = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskhasattevn = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskevntarget = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskevnint = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskevnerror = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskgattype = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskgatexctype = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskisforcomp = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskissubtrn = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskmiord = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskmiflowcond = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskmicpxflowcnd = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskcpxinccond = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskcpxoutcond = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskahord = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskevntimtype = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskevncmptarget = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         // The estimated duration is cast to long rather than short, so it accepts a wider range
         // than the other whole-number task fields.
         AV178WFTask.gxTpr_Wftaskestdur = (long)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskgatdir = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV178WFTask.gxTpr_Wftaskevntimdef = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         // The task is appended only after every field is set. When AV70newVersion is 0 it also
         // carries whatever the Load supplied for properties not assigned here.
         AV194WFTasks.Add(AV178WFTask, 0);
         // A start-timer record is prepared only when class is "E", event type is "TI" and type is
         // "F", all three compared exactly. Any other task adds nothing to AV229WFStartTimers.
         if ( ( StringUtil.StrCmp(AV178WFTask.gxTpr_Wftaskcls, "E") == 0 ) && ( StringUtil.StrCmp(AV178WFTask.gxTpr_Wftaskevntype, "TI") == 0 ) && ( StringUtil.StrCmp(AV178WFTask.gxTpr_Wftasktype, "F") == 0 ) )
         {
            AV228WFStartTimer = new SdtTWFStartTimer(context);
            // The timer is keyed by the task's process and code, so it is matched to the task
            // appended just above.
            AV228WFStartTimer.Load(AV178WFTask.gxTpr_Wfprcid, AV178WFTask.gxTpr_Wftaskcod);
            if ( AV228WFStartTimer.Fail() )
            {
               // On a failed Load the key is set from the task and both trigger times are cleared,
               // giving a new timer with no trigger history.
               AV228WFStartTimer.gxTpr_Wfstartprcid = AV178WFTask.gxTpr_Wfprcid;
               AV228WFStartTimer.gxTpr_Wfstarttaskcod = AV178WFTask.gxTpr_Wftaskcod;
               AV228WFStartTimer.gxTpr_Wfstartlasttrigger = DateTime.MinValue;
               AV228WFStartTimer.gxTpr_Wfstartnexttrigger = DateTime.MinValue;
            }
            else
            {
               // When the timer already exists, its last and next trigger times are also reset to
               // DateTime.MinValue. It keeps its other stored fields but loses any recorded
               // trigger times.
               AV228WFStartTimer.gxTpr_Wfstartlasttrigger = DateTime.MinValue;
               AV228WFStartTimer.gxTpr_Wfstartnexttrigger = DateTime.MinValue;
            }
            // The timer is added in both branches, so each qualifying task contributes exactly one
            // entry.
            AV229WFStartTimers.Add(AV228WFStartTimer, 0);
         }
      }

      /// <summary>
      /// Reads one role row. Five Reads move the reader to the role code element. The role code is
      /// appended to Level1 of AV178WFTask, the task built by the latest S271 call.
      /// </summary>
      protected void S281( )
      {
         /* 'LEVEL1' Routine */
         returnInSub = false;
         AV179WFTask1 = new SdtTWFTask_Level1Item(context);
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         AV179WFTask1.gxTpr_Wfrolcod = (int)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         // Without AV74overrideActivityRoles the role is discarded, but the element has still been
         // consumed. The reader therefore stays aligned with the rows that follow.
         if ( AV74overrideActivityRoles )
         {
            AV178WFTask.gxTpr_Level1.Add(AV179WFTask1, 0);
         }
      }

      /// <summary>
      /// Same five-Read layout as S281. The role code is always appended to Level2 of the current
      /// task, with no flag to suppress it.
      /// </summary>
      protected void S291( )
      {
         /* 'LEVEL2' Routine */
         returnInSub = false;
         AV180WFTask2 = new SdtTWFTask_Level2Item(context);
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         AV180WFTask2.gxTpr_Wftaskvisrolcod = (int)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV178WFTask.gxTpr_Level2.Add(AV180WFTask2, 0);
      }

      /// <summary>
      /// Same layout again. The code is always appended to Level3 of the task built by the latest
      /// S271.
      /// </summary>
      protected void S301( )
      {
         /* 'LEVEL3' Routine */
         returnInSub = false;
         AV181WFTask3 = new SdtTWFTask_Level3Item(context);
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         AV181WFTask3.gxTpr_Wftaskdlgrolcod = (int)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV178WFTask.gxTpr_Level3.Add(AV181WFTask3, 0);
      }

      /// <summary>
      /// Same layout again. The code is always appended to Level4, so a row read before any S271
      /// call would land on whatever AV178WFTask holds at that time.
      /// </summary>
      protected void S311( )
      {
         /* 'LEVEL4' Routine */
         returnInSub = false;
         AV182WFTask4 = new SdtTWFTask_Level4Item(context);
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         AV182WFTask4.gxTpr_Wftaskclbrolcod = (int)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV178WFTask.gxTpr_Level4.Add(AV182WFTask4, 0);
      }

      /// <summary>
      /// Reads one network row for a task. As in S271, three Reads skip unused elements and the
      /// fourth gives the task code, with the process taken from AV38currentProcess.
      /// </summary>
      protected void S321( )
      {
         /* 'STARTROWNET' Routine */
         returnInSub = false;
         AV130WFNet = new SdtTWFNetwork(context);
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         AV130WFNet.gxTpr_Wfnetprcid = AV38currentProcess;
         AV197xml.Read();
         AV130WFNet.gxTpr_Wfnettaskcod = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         // When AV70newVersion is 0 the stored network record is loaded by process and task code.
         // A failed Load restores the key from AV137WFNetTaskCod so the record is still keyed to
         // this row.
         if ( AV70newVersion == 0 )
         {
            AV137WFNetTaskCod = AV130WFNet.gxTpr_Wfnettaskcod;
            AV130WFNet.Load(AV38currentProcess, AV137WFNetTaskCod);
            if ( AV130WFNet.Fail() )
            {
               AV130WFNet.gxTpr_Wfnetprcid = AV38currentProcess;
               AV130WFNet.gxTpr_Wfnettaskcod = AV137WFNetTaskCod;
            }
         }
         AV197xml.Read();
         // The three remaining network fields are trimmed strings, each taken from its own
         // element.
         AV130WFNet.gxTpr_Wfnetcndpgm = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV130WFNet.gxTpr_Wfnetopttype = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV130WFNet.gxTpr_Wfnetprepty = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         // The record is appended to AV136WFNets whether it was loaded or newly built.
         AV136WFNets.Add(AV130WFNet, 0);
      }

      /// <summary>
      /// Reads one successor link between two tasks of the current process. Both the source and the
      /// successor process ids are set from AV38currentProcess, so a link never points to another
      /// process.
      /// </summary>
      protected void S331( )
      {
         /* 'STARTROWNET1' Routine */
         returnInSub = false;
         AV131WFNet1 = new SdtTWFNetwork1(context);
         AV197xml.Read();
         AV197xml.Read();
         AV197xml.Read();
         AV131WFNet1.gxTpr_Wfnetprcid = AV38currentProcess;
         AV197xml.Read();
         // The source task code, the successor task code and the priority are all read before the
         // AV70newVersion check, because all three are part of the key that Load needs.
         AV131WFNet1.gxTpr_Wfnettaskcod = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV131WFNet1.gxTpr_Wfnsprcid = AV38currentProcess;
         AV197xml.Read();
         AV131WFNet1.gxTpr_Wfnstaskcod = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV198xmlValue = AV197xml.GetAttributeByName("Value");
         // The priority is kept untrimmed because it is passed to Load as a key value exactly as
         // it appears in the XML.
         AV131WFNet1.gxTpr_Wfnspty = AV198xmlValue;
         if ( AV70newVersion == 0 )
         {
            AV137WFNetTaskCod = AV131WFNet1.gxTpr_Wfnettaskcod;
            AV144WFNSTaskCod = AV131WFNet1.gxTpr_Wfnstaskcod;
            AV143WFNSPty = AV131WFNet1.gxTpr_Wfnspty;
            // Load takes the five key parts in this order: source process, source task code,
            // priority, successor process and successor task code. The priority sits between the
            // two task references, not at the end.
            AV131WFNet1.Load(AV38currentProcess, AV137WFNetTaskCod, AV143WFNSPty, AV38currentProcess, AV144WFNSTaskCod);
            // On failure all five key parts are written back from the saved variables. The new
            // link then carries exactly the key read from the XML.
            if ( AV131WFNet1.Fail() )
            {
               AV131WFNet1.gxTpr_Wfnetprcid = AV38currentProcess;
               AV131WFNet1.gxTpr_Wfnettaskcod = AV137WFNetTaskCod;
               AV131WFNet1.gxTpr_Wfnspty = AV143WFNSPty;
               AV131WFNet1.gxTpr_Wfnsprcid = AV38currentProcess;
               AV131WFNet1.gxTpr_Wfnstaskcod = AV144WFNSTaskCod;
            }
         }
         AV197xml.Read();
         AV131WFNet1.gxTpr_Wfnslab = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         // The condition code and the default marker use the short-cast pattern, so a fraction is
         // dropped, and "1.0" becomes 1.
         AV131WFNet1.gxTpr_Wfnscndcode = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         AV197xml.Read();
         AV131WFNet1.gxTpr_Wfnscndprg = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
         AV197xml.Read();
         AV131WFNet1.gxTpr_Wfnsdefault = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName("Value"), "."), 18, MidpointRounding.ToEven));
         // The link is appended to AV132WFNet1s after its label, condition and default fields are
         // filled.
         AV132WFNet1s.Add(AV131WFNet1, 0);
      }

   }

}
