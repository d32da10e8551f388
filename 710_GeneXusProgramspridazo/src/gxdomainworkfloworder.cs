/*
 * Maps the 41 workflow sort-order codes, short values 1 to 41, to their text names and back. The
 * code-to-name table is filled once in the static constructor and is read by getDescription and
 * getValues. The name-to-code table is built only on the first getValue call. The two tables are
 * written out separately, so adding or changing an entry means editing both in step.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs.pridazo {
public class gxdomainworkfloworder
{
   /// <summary>
   /// Keys are boxed shorts. A Hashtable compares keys with Equals, so a boxed int 1 would not
   /// match the stored boxed short 1.
   /// </summary>
   private static Hashtable domain = new Hashtable();
   /// <summary>
   /// This stays null until the first getValue call fills it, and it is never rebuilt after that.
   /// </summary>
   private static Hashtable domainMap;
   /// <summary>
   /// This runs once before the class is first used, so getDescription and getValues never see a
   /// partly filled table.
   /// </summary>
   static gxdomainworkfloworder()
   {
      domain[(short)1] = "ID_ASC";
      domain[(short)2] = "ID_DESC";
      domain[(short)3] = "NAME_ASC";
      domain[(short)4] = "NAME_DESC";
      domain[(short)5] = "VERSION_ASC";
      domain[(short)6] = "VERSION_DESC";
      domain[(short)7] = "STATE_ASC";
      domain[(short)8] = "STATE_DESC";
      domain[(short)9] = "CREATED_ASC";
      domain[(short)10] = "CREATED_DESC";
      domain[(short)11] = "UPDATED_ASC";
      domain[(short)12] = "UPDATED_DESC";
      domain[(short)13] = "AUTHOR_ASC";
      domain[(short)14] = "AUTHOR_DESC";
      domain[(short)15] = "TYPE_ASC";
      domain[(short)16] = "TYPE_DESC";
      domain[(short)17] = "USER_ASC";
      domain[(short)18] = "USER_DESC";
      domain[(short)19] = "TIMESTAMP_ASC";
      domain[(short)20] = "TIMESTAMP_DESC";
      domain[(short)21] = "SUBJECT_ASC";
      domain[(short)22] = "SUBJECT_DESC";
      domain[(short)23] = "TARGET_ASC";
      domain[(short)24] = "TARGET_DESC";
      domain[(short)25] = "ACTIVITY_ASC";
      domain[(short)26] = "ACTIVITY_DESC";
      domain[(short)27] = "PROCESS_DEFINITION_ASC";
      domain[(short)28] = "PROCESS_DEFINITION_DESC";
      domain[(short)29] = "DOCUMENT_DEFINITION_ASC";
      domain[(short)30] = "DOCUMENT_DEFINITION_DESC";
      domain[(short)31] = "OBJECT_TYPE_ASC";
      domain[(short)32] = "OBJECT_TYPE_DESC";
      domain[(short)33] = "SOURCE_ASC";
      domain[(short)34] = "SOURCE_DESC";
      domain[(short)35] = "PRIORITY_ASC";
      domain[(short)36] = "PRIORITY_DESC";
      domain[(short)37] = "WITH_WARNING_ASC";
      domain[(short)38] = "WITH_WARNING_DESC";
      domain[(short)39] = "NONE";
      domain[(short)40] = "ENDED_ASC";
      domain[(short)41] = "ENDED_DESC";
   }

   /// <summary>
   /// A code not in 1 to 41 returns the empty string instead of throwing. For example, 4 gives
   /// "NAME_DESC" and 0 gives "".
   /// </summary>
   public static string getDescription( IGxContext context ,
                                        short key )
   {
      String value = "";
      // The (short) cast keeps the lookup key a boxed short, so it matches the stored keys.
      value = (String)(domain[(short)key] ?? "");
      return value;
   }

   /// <summary>
   /// This returns a new collection on each call, so callers can change it without affecting the
   /// table.
   /// </summary>
   public static GxSimpleCollection<short> getValues( )
   {
      GxSimpleCollection<short> value = new GxSimpleCollection<short>();
      ArrayList list = new ArrayList(domain.Keys);
      // Hashtable key order is not defined, so sorting the boxed shorts makes the result always
      // run 1, 2, … 41.
      list.Sort();
      foreach (short element in list)
         value.Add(element);
      return value;
   }

   /// <summary>
   /// The Synchronized attribute locks this static method on the type, so two first callers cannot
   /// both build and overwrite domainMap.
   /// </summary>
   [MethodImpl(MethodImplOptions.Synchronized)]
   public static short getValue( string key )
   {
      // The reverse table mirrors the constructor's table. For example, "NAME_DESC" gives 4, and
      // getDescription of 4 gives "NAME_DESC" back.
      if ( domainMap == null )
      {
         domainMap = new Hashtable();
         domainMap["ID_ASC"] = (short)(1);
         domainMap["ID_DESC"] = (short)(2);
         domainMap["NAME_ASC"] = (short)(3);
         domainMap["NAME_DESC"] = (short)(4);
         domainMap["VERSION_ASC"] = (short)(5);
         domainMap["VERSION_DESC"] = (short)(6);
         domainMap["STATE_ASC"] = (short)(7);
         domainMap["STATE_DESC"] = (short)(8);
         domainMap["CREATED_ASC"] = (short)(9);
         domainMap["CREATED_DESC"] = (short)(10);
         domainMap["UPDATED_ASC"] = (short)(11);
         domainMap["UPDATED_DESC"] = (short)(12);
         domainMap["AUTHOR_ASC"] = (short)(13);
         domainMap["AUTHOR_DESC"] = (short)(14);
         domainMap["TYPE_ASC"] = (short)(15);
         domainMap["TYPE_DESC"] = (short)(16);
         domainMap["USER_ASC"] = (short)(17);
         domainMap["USER_DESC"] = (short)(18);
         domainMap["TIMESTAMP_ASC"] = (short)(19);
         domainMap["TIMESTAMP_DESC"] = (short)(20);
         domainMap["SUBJECT_ASC"] = (short)(21);
         domainMap["SUBJECT_DESC"] = (short)(22);
         domainMap["TARGET_ASC"] = (short)(23);
         domainMap["TARGET_DESC"] = (short)(24);
         domainMap["ACTIVITY_ASC"] = (short)(25);
         domainMap["ACTIVITY_DESC"] = (short)(26);
         domainMap["PROCESS_DEFINITION_ASC"] = (short)(27);
         domainMap["PROCESS_DEFINITION_DESC"] = (short)(28);
         domainMap["DOCUMENT_DEFINITION_ASC"] = (short)(29);
         domainMap["DOCUMENT_DEFINITION_DESC"] = (short)(30);
         domainMap["OBJECT_TYPE_ASC"] = (short)(31);
         domainMap["OBJECT_TYPE_DESC"] = (short)(32);
         domainMap["SOURCE_ASC"] = (short)(33);
         domainMap["SOURCE_DESC"] = (short)(34);
         domainMap["PRIORITY_ASC"] = (short)(35);
         domainMap["PRIORITY_DESC"] = (short)(36);
         domainMap["WITH_WARNING_ASC"] = (short)(37);
         domainMap["WITH_WARNING_DESC"] = (short)(38);
         domainMap["NONE"] = (short)(39);
         domainMap["ENDED_ASC"] = (short)(40);
         domainMap["ENDED_DESC"] = (short)(41);
      }
      // For an unknown or null name, unboxing the missing (null) value to short throws
      // NullReferenceException; lookups are case-sensitive.
      return (short)domainMap[key];
   }

}

}
