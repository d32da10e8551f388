/*
 * Maps process-instance state codes in dotted form, such as open.notRunning.suspended, to
 * upper-case constant names and back. The static constructor fills the forward table once, and
 * getDescription and getValues read it. getValue builds a separate reverse table on its first
 * call.
 */
using GeneXus.Utils;
using System;
using System.Collections;
using GeneXus.Resources;
using GeneXus.Application;
namespace GeneXus.Programs.pridazo {
public class gxdomainworkflowprocessinstancestate
{
   /// <summary>
   /// Forward table from dotted state code to constant name. The static constructor runs before any
   /// static member, so this table is full before first use.
   /// </summary>
   static Hashtable domain = new Hashtable();
   static Hashtable domainMap;
   static gxdomainworkflowprocessinstancestate( )
   {
      domain[(System.Object)("open.running")] = (System.Object)("OPEN_RUNNING");
      domain[(System.Object)("open.notRunning")] = (System.Object)("OPEN_NOTRUNNING");
      domain[(System.Object)("open.notRunning.notStarted")] = (System.Object)("OPEN_NOTRUNNING_NOTSTARTED");
      domain[(System.Object)("open.notRunning.suspended")] = (System.Object)("OPEN_NOTRUNNING_SUSPENDED");
      domain[(System.Object)("open")] = (System.Object)("OPEN");
      domain[(System.Object)("closed")] = (System.Object)("CLOSED");
      domain[(System.Object)("closed.completed")] = (System.Object)("CLOSED_COMPLETED");
      domain[(System.Object)("closed.aborted")] = (System.Object)("CLOSED_ABORTED");
      domain[(System.Object)("closed.terminated")] = (System.Object)("CLOSED_TERMINATED");
      domain[(System.Object)("closed.canceled")] = (System.Object)("CLOSED_ CANCELED");
   }

   /// <summary>
   /// Trims the key and looks it up, returning an empty string for a null key or an unknown code.
   /// Example: " closed " trims to "closed" and returns "CLOSED".
   /// </summary>
   public static string getDescription( IGxContext context ,
                                        string key )
   {
      string dsc = (System.Object)(key) == null ? "" : StringUtil.Trim( key);
      dsc = (string)(domain[(System.Object)(dsc)]==null?"":(string)(domain[(System.Object)(dsc)]));
      return dsc ;
   }

   /// <summary>
   /// Returns the dotted codes sorted with the default string comparer, so a parent code comes
   /// before its children; for example, "open" precedes "open.running".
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
   /// Synchronized locks on the type, so only one thread fills the reverse table. The key is
   /// neither trimmed nor null-checked. "OPEN_RUNNING" gives "open.running", an unknown name gives
   /// null, and a null key makes the Hashtable throw ArgumentNullException.
   /// </summary>
   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   public static string getValue( string key )
   {
      if ( domainMap == null )
      {
         domainMap = new Hashtable();
         domainMap[(System.Object)("OPEN_RUNNING")] = (System.Object)("open.running");
         domainMap[(System.Object)("OPEN_NOTRUNNING")] = (System.Object)("open.notRunning");
         domainMap[(System.Object)("OPEN_NOTRUNNING_NOTSTARTED")] = (System.Object)("open.notRunning.notStarted");
         domainMap[(System.Object)("OPEN_NOTRUNNING_SUSPENDED")] = (System.Object)("open.notRunning.suspended");
         domainMap[(System.Object)("OPEN")] = (System.Object)("open");
         domainMap[(System.Object)("CLOSED")] = (System.Object)("closed");
         domainMap[(System.Object)("CLOSED_COMPLETED")] = (System.Object)("closed.completed");
         domainMap[(System.Object)("CLOSED_ABORTED")] = (System.Object)("closed.aborted");
         domainMap[(System.Object)("CLOSED_TERMINATED")] = (System.Object)("closed.terminated");
         domainMap[(System.Object)("CLOSED_CANCELED")] = (System.Object)("closed.canceled");
      }
      return (string)domainMap[(System.Object)(key)] ;
   }

}

}
