/*
 * Runs a procedure that takes a mode, a numeric code, a company string, a file name, a separator
 * and a delimiter, and reports two counts and a message. Both constructors bind the same five
 * named data stores; the parameterless one builds its own context and marks the run as main.
 * Callers either run it in place through execute, or hand a fresh, preloaded instance to Submit
 * through executeSubmit.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class pcargaarchivos : GXProcedure
	{
		public pcargaarchivos( )
		{
			context = new GxContext( );
			// Loads the data store definitions into the freshly created context; the other
			// constructor skips this and uses the context it receives as is.
			DataStoreUtil.LoadDataStores( context);
			 dsSytaVia = context.GetDataStore("SampleReport");
			 dsAzure = context.GetDataStore("Azure");
			 dsActa = context.GetDataStore("Acta");
			 dsGAM = context.GetDataStore("GAM");
			 dsDefault = context.GetDataStore("Default");
			 IsMain = true;
			 context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public pcargaarchivos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			 dsSytaVia = context.GetDataStore("SampleReport");
			 dsAzure = context.GetDataStore("Azure");
			 dsActa = context.GetDataStore("Acta");
			 dsGAM = context.GetDataStore("GAM");
			 dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_modo ,
						int aP1_VELRANEXCodigo ,
						string aP2_CROINV_Empresa ,
						string aP3_Archivo ,
						string aP4_Separador ,
						string aP5_Delimitador ,
						out int aP6_Cargados ,
						out int aP7_NoCargados ,
						out string aP8_Gx_msg )
		{
			this.AV168modo = aP0_modo;
			this.AV186VELRANEXCodigo = aP1_VELRANEXCodigo;
			this.AV225CROINV_Empresa = aP2_CROINV_Empresa;
			this.AV12Archivo = aP3_Archivo;
			this.AV9Separador = aP4_Separador;
			this.AV10Delimitador = aP5_Delimitador;
			// Outputs are reset before each run so values left on this instance by an earlier call
			// do not carry over.
			this.AV165Cargados = 0 ;
			this.AV166NoCargados = 0 ;
			this.Gx_msg = "" ;
			// Order matters: initialize runs before executePrivate, and the outputs are read from
			// the fields only after executePrivate returns.
			initialize();
			executePrivate();
			aP6_Cargados=this.AV165Cargados;
			aP7_NoCargados=this.AV166NoCargados;
			aP8_Gx_msg=this.Gx_msg;
		}

		public string executeUdp( string aP0_modo ,
								int aP1_VELRANEXCodigo ,
								string aP2_CROINV_Empresa ,
								string aP3_Archivo ,
								string aP4_Separador ,
								string aP5_Delimitador ,
								out int aP6_Cargados ,
								out int aP7_NoCargados )
		{
			// Same run as execute, but the message is handed back as the return value.
			execute(aP0_modo, aP1_VELRANEXCodigo, aP2_CROINV_Empresa, aP3_Archivo, aP4_Separador, aP5_Delimitador, out aP6_Cargados, out aP7_NoCargados, out aP8_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( string aP0_modo ,
								int aP1_VELRANEXCodigo ,
								string aP2_CROINV_Empresa ,
								string aP3_Archivo ,
								string aP4_Separador ,
								string aP5_Delimitador ,
								out int aP6_Cargados ,
								out int aP7_NoCargados ,
								out string aP8_Gx_msg )
		{
			pcargaarchivos objpcargaarchivos;
			objpcargaarchivos = new pcargaarchivos();
			objpcargaarchivos.AV168modo = aP0_modo;
			objpcargaarchivos.AV186VELRANEXCodigo = aP1_VELRANEXCodigo;
			objpcargaarchivos.AV225CROINV_Empresa = aP2_CROINV_Empresa;
			objpcargaarchivos.AV12Archivo = aP3_Archivo;
			objpcargaarchivos.AV9Separador = aP4_Separador;
			objpcargaarchivos.AV10Delimitador = aP5_Delimitador;
			objpcargaarchivos.AV165Cargados = 0 ;
			objpcargaarchivos.AV166NoCargados = 0 ;
			objpcargaarchivos.Gx_msg = "" ;
			// The new instance built its own context, so it copies the submit configuration from
			// this instance's context.
			objpcargaarchivos.context.SetSubmitInitialConfig(context);
			objpcargaarchivos.initialize();
			Submit( executePrivateCatch,objpcargaarchivos);
			aP6_Cargados=this.AV165Cargados;
			aP7_NoCargados=this.AV166NoCargados;
			aP8_Gx_msg=this.Gx_msg;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcargaarchivos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
			     GXUtil.SaveToEventLog("Design", e);
			     // A bare throw rethrows the same exception with its original stack trace once it
			     // has been logged.
			     throw;
			}
		}

	}

}
