using System;
using System.Xml;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
/// <summary>
/// Sets the value of one appSettings key ("add" element) in the web.config text held by the
/// caller, adding the key to appSettings when the text has none, and hands the changed text back.
/// </summary>
public class changewebconfigvalue : GXProcedure {
   public changewebconfigvalue( )  {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   public changewebconfigvalue( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( ref string aP0_XML ,
                        string aP1_Key ,
                        string aP2_Value )
   {
      this.AV8XML = aP0_XML;
      this.AV9Key = aP1_Key;
      this.AV10Value = aP2_Value;
      initialize();
      executePrivate();
      aP0_XML=this.AV8XML;
   }

   void executePrivate( )
   {
      XmlDocument doc = new XmlDocument( );
      doc.PreserveWhitespace = true;
      doc.LoadXml( AV8XML);
      XmlElement settings = (XmlElement)doc.SelectSingleNode( "/configuration/appSettings");
      if ( settings == null )
      {
         settings = doc.CreateElement( "appSettings");
         doc.DocumentElement.AppendChild( settings);
      }
      XmlElement add = null;
      foreach ( XmlNode node in settings.SelectNodes( "add") )
      {
         if ( ((XmlElement)node).GetAttribute( "key") == AV9Key )
         {
            add = (XmlElement)node;
         }
      }
      if ( add == null )
      {
         add = doc.CreateElement( "add");
         add.SetAttribute( "key", AV9Key);
         settings.AppendChild( add);
      }
      add.SetAttribute( "value", AV10Value);
      AV8XML = doc.OuterXml;
      cleanup();
   }

   public void cleanup( )
   {
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
   }

   public override void initialize( )
   {
      context.Gx_err = 0;
   }

   private string AV8XML ;
   private string AV9Key ;
   private string AV10Value ;
}

}
