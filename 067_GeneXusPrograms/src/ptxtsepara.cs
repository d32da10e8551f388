/*
 * Returns the field at a 1-based position in a separator-delimited string. executePrivate trims
 * the input and appends one separator, so the last field also ends in a separator. It then walks
 * the separator occurrences with StringSearch until it reaches the requested position and cuts out
 * the text between the previous separator and that one. A position of zero, a position past the
 * last field, or an empty field gives an empty string; execute returns the result through the
 * fourth argument, and executeUdp returns it directly.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Authentication;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	/// <summary>
	/// DEVUELVE RECORD DE UN TXT PLANO
	/// </summary>
	public class ptxtsepara : GXProcedure
	{
		public ptxtsepara( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public ptxtsepara( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The first argument comes back changed, trimmed and with the separator appended, because
		/// the same field is edited in place.
		/// </summary>
		public void execute( ref string aP0_Car255 ,
							 ref string aP1_Sep ,
							 ref short aP2_Lugar ,
							 ref string aP3_CarRet )
		{
			this.AV8Car255 = aP0_Car255;
			this.AV9Sep = aP1_Sep;
			this.AV10Lugar = aP2_Lugar;
			this.AV11CarRet = aP3_CarRet;
			initialize();
			executePrivate();
			aP0_Car255=this.AV8Car255;
			aP1_Sep=this.AV9Sep;
			aP2_Lugar=this.AV10Lugar;
			aP3_CarRet=this.AV11CarRet;
		}

		public string executeUdp( ref string aP0_Car255 ,
								  ref string aP1_Sep ,
								  ref short aP2_Lugar )
		{
			execute(ref aP0_Car255, ref aP1_Sep, ref aP2_Lugar, ref aP3_CarRet);
			return AV11CarRet ;
		}

		public void executeSubmit( ref string aP0_Car255 ,
								   ref string aP1_Sep ,
								   ref short aP2_Lugar ,
								   ref string aP3_CarRet )
		{
			ptxtsepara objptxtsepara;
			objptxtsepara = new ptxtsepara();
			objptxtsepara.AV8Car255 = aP0_Car255;
			objptxtsepara.AV9Sep = aP1_Sep;
			objptxtsepara.AV10Lugar = aP2_Lugar;
			objptxtsepara.AV11CarRet = aP3_CarRet;
			objptxtsepara.context.SetSubmitInitialConfig(context);
			objptxtsepara.initialize();
			Submit( executePrivateCatch,objptxtsepara);
			aP0_Car255=this.AV8Car255;
			aP1_Sep=this.AV9Sep;
			aP2_Lugar=this.AV10Lugar;
			aP3_CarRet=this.AV11CarRet;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ptxtsepara)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Main parameters re-assignment */
			AV8Car255 = StringUtil.Trim( AV8Car255) + AV9Sep;
			AV16lsep = (short)(StringUtil.Len( AV9Sep));
			AV12pos = 0;
			AV13i = 1;
			// Trace for field 2 of "a,b,c,": posini 1 finds pos 2, then posini 3 finds pos 4, so
			// largo is 1 and the result is "b".
			while ( AV13i <= AV10Lugar )
			{
				AV14posini = (short)(AV12pos+AV16lsep);
				AV12pos = (short)(StringUtil.StringSearch( AV8Car255, AV9Sep, AV14posini));
				AV13i = (short)(AV13i+1);
				// A separator that is not found ends the loop. pos then stays 0, largo is not
				// positive, and the result is "".
				if ( AV12pos == 0 )
				{
					AV13i = (short)(AV10Lugar+1);
				}
			}
			// For field 1, posini is moved back to 0. Example: pos 2 gives largo 2, which the next
			// branch turns into start 1 and length 1, so the result is "a".
			if ( AV10Lugar == 1 )
			{
				AV14posini = (short)(AV14posini-1);
			}
			AV15largo = (short)(AV12pos-AV14posini);
			if ( AV15largo > 0 )
			{
				if ( AV14posini == 0 )
				{
					AV14posini = 1;
					AV15largo = (short)(AV15largo-1);
				}
				AV11CarRet = StringUtil.Substring( AV8Car255, AV14posini, AV15largo);
			}
			else
			{
				AV11CarRet = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas */
			context.Gx_err = 0;
		}

		private short AV10Lugar ;
		private short AV16lsep ;
		private short AV12pos ;
		private short AV13i ;
		private short AV14posini ;
		private short AV15largo ;
		private string AV8Car255 ;
		private string AV9Sep ;
		private string AV11CarRet ;
		private string aP0_Car255 ;
		private string aP1_Sep ;
		private short aP2_Lugar ;
		private string aP3_CarRet ;
	}

}
