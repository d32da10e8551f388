/*
 * Exposes an HTML-to-PDF converter and two helpers that move text between a string and a file, by
 * forwarding each call to static methods of com.genexusconsulting.ConvertorPD4ML. The instance in
 * the external-reference field is created or replaced only through ExternalInstance, and convert,
 * filetostring and stringtofile never read it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GxClasses.Web;

namespace GXflow.Programs
{
   [Serializable]
public class SdtDynFormConvertorPD4ML : GxUserType, IGxExternalObject
{
		/// <summary>
		/// Created empty on the first JsonMap call, and nothing in this class adds entries, so
		/// every lookup returns null.
		/// </summary>
		private static Hashtable mapper;
		protected com.genexusconsulting.ConvertorPD4ML DynFormConvertorPD4ML_externalReference=null;
		public SdtDynFormConvertorPD4ML()
		{
			initialize();
		}

		public SdtDynFormConvertorPD4ML( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

        
        public override string JsonMap(string value)
         {
            if (mapper == null)
            {
               mapper = new Hashtable();
            }
            return (string)mapper[value]; ;
         }

		/// <summary>
		/// Passes all six arguments unchanged to the static converter; width and height get no
		/// checks or defaults here.
		/// </summary>
		public void convert( string gxTp_htmlString ,
					string gxTp_pdfFullName ,
					string gxTp_baseDir ,
					string gxTp_fontsDir ,
					int gxTp_width ,
					int gxTp_height )
		{
			com.genexusconsulting.ConvertorPD4ML.convert(gxTp_htmlString,gxTp_pdfFullName,gxTp_baseDir,gxTp_fontsDir,gxTp_width,gxTp_height);
		}

		public string filetostring( string gxTp_file )
		{
			string filetostring = "";
			filetostring = com.genexusconsulting.ConvertorPD4ML.fileToString(gxTp_file);
			return filetostring ;
		}

		public void stringtofile( string gxTp_str ,
					string gxTp_file )
		{
			com.genexusconsulting.ConvertorPD4ML.stringToFile(gxTp_str,gxTp_file);
		}

		public Object ExternalInstance
		{
			get {
				// Created on the first read so callers always receive a converter instance;
				// assigning null makes the next read build a fresh one.
				if ( DynFormConvertorPD4ML_externalReference == null )
				{
					DynFormConvertorPD4ML_externalReference = new com.genexusconsulting.ConvertorPD4ML();
				}
				return DynFormConvertorPD4ML_externalReference ;
			}

			set {
				DynFormConvertorPD4ML_externalReference = (com.genexusconsulting.ConvertorPD4ML) (value);
			}

		}

		public void initialize( )
		{
		}

	}
}
