/*
 * Writes the header row of a CSV export: it restores the saved column layout from the session, or
 * a default one, sorts it and writes the visible column names as one semicolon-separated line.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using Jalnora.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mime;
using GeneXus.Sockets;
using System.Security.Cryptography;
using System.Web.Services;
using System.ServiceModel;
using System.Web.Services.Protocols;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class garnerendetallewwexportcsv : GXWebProcedure, IRequiresSessionState
   {
      protected void S141( )
      {
         /* 'EXPORTCSVHEADER' Routine */
         returnInSub = false;
         AV15TextFileLine = "";
         // Restores a non-empty saved selector XML; otherwise S151 fills the selector, and if S151
         // sets returnInSub no header is written.
         if ( StringUtil.StrCmp(AV20Session.Get("GARNERENDETALLEWWColumnsSelector"), "") != 0 )
         {
            AV19ColumnsSelectorXML = AV20Session.Get("GARNERENDETALLEWWColumnsSelector");
            AV16ColumnsSelector.FromXml(AV19ColumnsSelectorXML, (GXBaseCollection<SdtMessages_Message>)(null), "", "");
         }
         else
         {
            /* Execute user subroutine: 'LOADCOLUMNSSELECTORBYDEFAULT' */
            S151 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // Columns are written in their Order value, not in collection order.
         AV16ColumnsSelector.gxTpr_Columns.Sort("Order");
         AV191GXV1 = 1;
         while ( AV191GXV1 <= AV16ColumnsSelector.gxTpr_Columns.Count )
         {
            AV18ColumnsSelector_Column = ((SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV191GXV1));
            if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // Semicolons inside a name become commas, so the row keeps its column count.
               AV15TextFileLine = AV15TextFileLine + ";" + StringUtil.StringReplace( AV18ColumnsSelector_Column.gxTpr_Displayname, ";", ",");
            }
            AV191GXV1 = (int)(AV191GXV1+1);
         }
         if ( StringUtil.Len( AV15TextFileLine) > 0 )
         {
            // Starting at position 2 drops the leading ";". For example, "Id" and "Name;Full"
            // build ";Id;Name,Full", which is written as "Id;Name,Full". If no column is visible,
            // nothing is written.
            AV11TextFile.WriteLine(StringUtil.Substring( AV15TextFileLine, 2, -1));
         }
      }

   }

}
