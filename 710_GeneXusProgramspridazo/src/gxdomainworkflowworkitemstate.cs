/*
 * Maps work-item state codes, nested up to three dotted levels such as open.active.ready, to
 * upper-case constant names and back. The static constructor fills the forward table once before
 * any static member runs, and getDescription and getValues read it. getValue answers the reverse
 * direction from a second table that it builds lazily on its first call.
 */
using GeneXus.Utils;
using System;
using System.Collections;
using GeneXus.Resources;
using GeneXus.Application;
namespace GeneXus.Programs.pridazo {
public class gxdomainworkflowworkitemstate
{
   /// <summary>
   /// Forward table from dotted code to constant name. Each key is a full path from the top level,
   /// so a parent like "open.active" is its own entry alongside its children.
   /// </summary>
   static Hashtable domain = new Hashtable();
   static Hashtable domainMap;
   static gxdomainworkflowworkitemstate( )
   {
      domain[(System.Object)("open.active.ready")] = (System.Object)("OPEN_ACTIVE_READY");
      domain[(System.Object)("open.active.assigned")] = (System.Object)("OPEN_ACTIVE_ASSIGNED");
      // The code keeps the underscore in in_process, but the constant name drops it:
      // "open.active.in_process" maps to "OPEN_ACTIVE_INPROCESS".
      domain[(System.Object)("open.active.in_process")] = (System.Object)("OPEN_ACTIVE_INPROCESS");
      domain[(System.Object)("closed.completed")] = (System.Object)("CLOSED_COMPLETED");
      domain[(System.Object)("open.suspended")] = (System.Object)("OPEN_SUSPENDED");
      domain[(System.Object)("closed")] = (System.Object)("CLOSED");
      domain[(System.Object)("open")] = (System.Object)("OPEN");
      domain[(System.Object)("open.active")] = (System.Object)("OPEN_ACTIVE");
      domain[(System.Object)("closed.abnormal")] = (System.Object)("CLOSED_ABNORMAL");
      domain[(System.Object)("closed.abnormal.aborted")] = (System.Object)("CLOSED_ABNORMAL_ABORTED");
      domain[(System.Object)("closed.abnormal.terminated")] = (System.Object)("CLOSED_ABNORMAL_TERMINATED");
      domain[(System.Object)("closed.abnormal.expired")] = (System.Object)("CLOSED_ABNORMAL_EXPIRED");
      domain[(System.Object)("closed.abnormal.delegated")] = (System.Object)("CLOSED_ABNORMAL_DELEGATED");
      domain[(System.Object)("closed.abnormal.skipped")] = (System.Object)("CLOSED_ABNORMAL_SKIPPED");
      domain[(System.Object)("closed.abnormal.undone")] = (System.Object)("CLOSED_ABNORMAL_UNDONE");
      domain[(System.Object)("closed.abnormal.canceled")] = (System.Object)("CLOSED_ ABNORMAL_ CANCELED");
      domain[(System.Object)("closed.abnormal.interrupted")] = (System.Object)("CLOSED_ ABNORMAL_ INTERRUPTED");
   }

   /// <summary>
   /// Trims the key before the lookup, and a null or unknown code yields an empty string rather
   /// than null. Example: "open.active " trims to "open.active" and returns "OPEN_ACTIVE".
   /// </summary>
   public static string getDescription( IGxContext context ,
                                        string key )
   {
      string dsc = (System.Object)(key) == null ? "" : StringUtil.Trim( key);
      dsc = (string)(domain[(System.Object)(dsc)]==null?"":(string)(domain[(System.Object)(dsc)]));
      return dsc ;
   }

   /// <summary>
   /// Copies the keys and sorts them with the default string comparer, so each parent precedes its
   /// children. For example, the order runs "open", "open.active", "open.active.assigned",
   /// "open.active.in_process", "open.active.ready".
   /// </summary>
   public static GxSimpleCollection<string> getValues( )
   {
      GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
      ArrayList temp = new ArrayList( domain.Keys);
      temp.Sort();
      foreach (string key in temp)
      {
         value.Add(key);
      }
      return value ;
   }

   /// <summary>
   /// Synchronized locks on the type, so the null check and the fill of the reverse table happen on
   /// one thread at a time. The key is used exactly as given, with no trimming.
   /// "OPEN_ACTIVE_INPROCESS" returns "open.active.in_process", an unknown name returns null, and a
   /// null key makes the Hashtable throw ArgumentNullException.
   /// </summary>
   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   public static string getValue( string key )
   {
      if ( domainMap == null )
      {
         domainMap = new Hashtable();
         domainMap[(System.Object)("OPEN_ACTIVE_READY")] = (System.Object)("open.active.ready");
         domainMap[(System.Object)("OPEN_ACTIVE_ASSIGNED")] = (System.Object)("open.active.assigned");
         domainMap[(System.Object)("OPEN_ACTIVE_INPROCESS")] = (System.Object)("open.active.in_process");
         domainMap[(System.Object)("CLOSED_COMPLETED")] = (System.Object)("closed.completed");
         domainMap[(System.Object)("OPEN_SUSPENDED")] = (System.Object)("open.suspended");
         domainMap[(System.Object)("CLOSED")] = (System.Object)("closed");
         domainMap[(System.Object)("OPEN")] = (System.Object)("open");
         domainMap[(System.Object)("OPEN_ACTIVE")] = (System.Object)("open.active");
         domainMap[(System.Object)("CLOSED_ABNORMAL")] = (System.Object)("closed.abnormal");
         domainMap[(System.Object)("CLOSED_ABNORMAL_ABORTED")] = (System.Object)("closed.abnormal.aborted");
         domainMap[(System.Object)("CLOSED_ABNORMAL_TERMINATED")] = (System.Object)("closed.abnormal.terminated");
         domainMap[(System.Object)("CLOSED_ABNORMAL_EXPIRED")] = (System.Object)("closed.abnormal.expired");
         domainMap[(System.Object)("CLOSED_ABNORMAL_DELEGATED")] = (System.Object)("closed.abnormal.delegated");
         domainMap[(System.Object)("CLOSED_ABNORMAL_SKIPPED")] = (System.Object)("closed.abnormal.skipped");
         domainMap[(System.Object)("CLOSED_ABNORMAL_UNDONE")] = (System.Object)("closed.abnormal.undone");
         domainMap[(System.Object)("CLOSED_ABNORMAL_CANCELED")] = (System.Object)("closed.abnormal.canceled");
         domainMap[(System.Object)("CLOSED_ABNORMAL_INTERRUPTED")] = (System.Object)("closed.abnormal.interrupted");
      }
      return (string)domainMap[(System.Object)(key)] ;
   }

}

}
