/*
 * Copies dated line items from the RTCROSS table in the "Azure" data store into the POICross table
 * in the default data store, summing amounts per dealer, order and suborder. Each call copies in
 * the year, month, day and optional dealer number, then runs initialize, which builds both cursor
 * providers and reads today's date, then executePrivate, which picks a target date, streams
 * matching source rows and inserts one POICross row per line. When an insert returns status 1, the
 * code reads the POICross row with that key under an update lock, adds the line's amounts to it
 * and writes it back. The two helper classes at the end supply SQL text, parameter binding and
 * result reading for the cursors.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds every input, work variable, database column value and cursor buffer as instance
	/// fields. executePrivate works only on this shared state, so one instance handles one run at a
	/// time. A-prefixed fields carry column values, matching n-prefixed flags mark them as null,
	/// and AV-prefixed fields are working variables.
	/// </summary>
	public class appoicarga : GXProcedure {
		/// <summary>
		/// Command-line entry point: lets the runtime configuration consume its own arguments, then
		/// hands the rest to executeCmdLine. An exception that escapes is written to the event log
		/// and the console, and the process returns exit code 1 instead of the runtime exit code.
		/// </summary>
		public static int Main(string[] args) {
			try { GeneXus.Configuration.Config.ParseArgs(ref args); return new appoicarga().executeCmdLine(args);}
			catch(Exception e) { GXUtil.SaveToEventLog("Design", e); Console.WriteLine(e.ToString()); return 1;}
		}
		/// <summary>
		/// Maps positional arguments to the four inputs in the order year, month, day, dealer
		/// number. A missing position becomes 0 for the numbers or "" for the dealer. So a call
		/// with only three numeric arguments runs for every dealer, and a call with no arguments
		/// takes the aa == 0 branch in executePrivate.
		/// </summary>
		public int executeCmdLine(string[] args){
			short aP0_aa;
			short aP1_mm;
			short aP2_dd;
			string aP3_Cross_dealer_number;
			// NumberUtil.Val parses with "." as the decimal separator, and the result is then
			// truncated to short by the cast.
			aP0_aa = (short)((args.Length > 0 )?NumberUtil.Val( args[0], "."):0);
			aP1_mm = (short)((args.Length > 1 )?NumberUtil.Val( args[1], "."):0);
			aP2_dd = (short)((args.Length > 2 )?NumberUtil.Val( args[2], "."):0);
			aP3_Cross_dealer_number = (string)((args.Length > 3)?args[3]:"");
			execute(ref aP0_aa, ref aP1_mm, ref aP2_dd, ref aP3_Cross_dealer_number);
			return GX.GXRuntime.ExitCode;
		}
		/// <summary>
		/// Standalone constructor: creates its own context, loads the data store configuration and
		/// looks up every named store. IsMain = true makes cleanup close the connections this
		/// instance opened.
		/// </summary>
		public appoicarga( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Embedded constructor: reuses the caller's context and its open stores. IsMain = false
		/// keeps cleanup from closing connections that the caller still owns.
		/// </summary>
		public appoicarga( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous run. The inputs are stored before initialize, which is safe because
		/// initialize never resets AV19aa, AV18mm, AV17dd or AV20Cross_dealer_number. initialize
		/// must come before executePrivate because it creates pr_azure and pr_default and sets
		/// Gx_date. The values are copied back afterwards, so a caller can see that aa was changed
		/// to 0 when a dealer number was given.
		/// </summary>
		public void execute( ref short aP0_aa ,
		                     ref short aP1_mm ,
		                     ref short aP2_dd ,
		                     ref string aP3_Cross_dealer_number )
		{
			this.AV19aa = aP0_aa;
			this.AV18mm = aP1_mm;
			this.AV17dd = aP2_dd;
			this.AV20Cross_dealer_number = aP3_Cross_dealer_number;
			initialize();
			executePrivate();
			aP0_aa=this.AV19aa;
			aP1_mm=this.AV18mm;
			aP2_dd=this.AV17dd;
			aP3_Cross_dealer_number=this.AV20Cross_dealer_number;
		}

		/// <summary>
		/// Returns the dealer-number value as a string result, with the date parts still passed by
		/// reference.
		/// </summary>
		public string executeUdp( ref short aP0_aa ,
		                          ref short aP1_mm ,
		                          ref short aP2_dd )
		{
			execute(ref aP0_aa, ref aP1_mm, ref aP2_dd, ref aP3_Cross_dealer_number);
			return AV20Cross_dealer_number ;
		}

		/// <summary>
		/// Runs the load on a fresh instance through Submit. The new instance gets copies of the
		/// inputs and inherits the submit configuration of the current context before initialize
		/// builds its cursors. executePrivateCatch then runs on that instance.
		/// </summary>
		public void executeSubmit( ref short aP0_aa ,
		                           ref short aP1_mm ,
		                           ref short aP2_dd ,
		                           ref string aP3_Cross_dealer_number )
		{
			appoicarga objappoicarga;
			objappoicarga = new appoicarga();
			objappoicarga.AV19aa = aP0_aa;
			objappoicarga.AV18mm = aP1_mm;
			objappoicarga.AV17dd = aP2_dd;
			objappoicarga.AV20Cross_dealer_number = aP3_Cross_dealer_number;
			objappoicarga.context.SetSubmitInitialConfig(context);
			objappoicarga.initialize();
			// Submit receives the separate instance as its state object, so the work uses that
			// instance's fields and providers and not those of the submitting object.
			Submit( executePrivateCatch,objappoicarga);
			aP0_aa=this.AV19aa;
			aP1_mm=this.AV18mm;
			aP2_dd=this.AV17dd;
			aP3_Cross_dealer_number=this.AV20Cross_dealer_number;
		}

		/// <summary>
		/// Wrapper used by Submit: casts the state object back to appoicarga and runs it. Any
		/// exception is logged to the event log and the console instead of being raised to the
		/// submitting code.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((appoicarga)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
			}
		}

		/// <summary>
		/// Main loop. It works out a target date, opens the source cursor filtered on that date
		/// (and on a dealer when one is given), and for each row whose receipt date is usable it
		/// converts values, routes the amount into one category column and inserts a POICross row,
		/// or accumulates into the existing row. cleanup runs at the end to commit the default
		/// store and exit.
		/// </summary>
		private void executePrivate( )
		{
			// With aa == 0, mm is used as a count of days back from today, and the year is taken
			// from the result. For example, mm = 3 targets the date three days before Gx_date, and
			// dd is ignored. Otherwise aa, mm and dd form the date directly.
			if ( AV19aa == 0 )
			{
				AV9fecha = DateTimeUtil.DAdd( Gx_date, -AV18mm);
				AV19aa = (short)(DateTimeUtil.Year( AV9fecha));
			}
			else
			{
				AV9fecha = context.localUtil.YMDToD( AV19aa, AV18mm, AV17dd);
			}
			// A non-blank dealer number resets aa to 0 after the date has been fixed. This value
			// is what execute copies back to the caller, and it does not change the date the query
			// uses.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Cross_dealer_number)) )
			{
				AV19aa = 0;
			}
			// Builds the receipt-date key as year-month-day with two-digit month and day.
			// Str(...,10,0) followed by Trim gives the plain digits, and PadL adds a leading zero,
			// so month 4 becomes "04" and the key reads yyyy-04-dd. The source query compares this
			// text directly against Cross_recipt_date.
			AV21Cross_recipt_date = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV9fecha)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV9fecha)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV9fecha)), 10, 0)), 2, "0");
			context.StatusMessage( AV21Cross_recipt_date );
			// dynParam passes the dealer filter and the date key to conditional_P00DM2 through
			// getDynamicStatement, which decides whether the dealer condition is added. The
			// execute call that follows then binds the values in the order date, dealer.
			pr_azure.dynParam(0, new Object[]{ new Object[]{
			                                     AV20Cross_dealer_number ,
			                                     A1278Cross_dealer_number ,
			                                     AV21Cross_recipt_date } ,
			                                     new int[]{
			                                     10
			                                     }
			});
			/* Using cursor P00DM2 */
			pr_azure.execute(0, new Object[] {AV21Cross_recipt_date, AV20Cross_dealer_number});
			// Iterates the source rows until the cursor status becomes 101, which this loop treats
			// as the end of the result set. readNext at the bottom advances the cursor whether or
			// not the row was used.
			while ( (pr_azure.getStatus(0) != 101) )
			{
				// getResults filled the one-element P00DM2 buffers for the current row. Each value
				// and its null flag are copied into the A/n fields that the rest of the loop
				// reads.
				A1278Cross_dealer_number = P00DM2_A1278Cross_dealer_number[0];
				n1278Cross_dealer_number = P00DM2_n1278Cross_dealer_number[0];
				A1280Cross_order_number = P00DM2_A1280Cross_order_number[0];
				n1280Cross_order_number = P00DM2_n1280Cross_order_number[0];
				A1289Cross_order_mode = P00DM2_A1289Cross_order_mode[0];
				n1289Cross_order_mode = P00DM2_n1289Cross_order_mode[0];
				A1281Cross_suborder = P00DM2_A1281Cross_suborder[0];
				n1281Cross_suborder = P00DM2_n1281Cross_suborder[0];
				A1279Cross_client_number = P00DM2_A1279Cross_client_number[0];
				n1279Cross_client_number = P00DM2_n1279Cross_client_number[0];
				A1306Cross_customer_tax_number_rut = P00DM2_A1306Cross_customer_tax_number_rut[0];
				n1306Cross_customer_tax_number_rut = P00DM2_n1306Cross_customer_tax_number_rut[0];
				A1298Cross_customer_first_name = P00DM2_A1298Cross_customer_first_name[0];
				n1298Cross_customer_first_name = P00DM2_n1298Cross_customer_first_name[0];
				A1297Cross_customer_surname = P00DM2_A1297Cross_customer_surname[0];
				n1297Cross_customer_surname = P00DM2_n1297Cross_customer_surname[0];
				A1299Cross_company_name = P00DM2_A1299Cross_company_name[0];
				n1299Cross_company_name = P00DM2_n1299Cross_company_name[0];
				A1300Cross_customer_email = P00DM2_A1300Cross_customer_email[0];
				n1300Cross_customer_email = P00DM2_n1300Cross_customer_email[0];
				A1310Cross_vin = P00DM2_A1310Cross_vin[0];
				n1310Cross_vin = P00DM2_n1310Cross_vin[0];
				A1301Cross_customer_phone = P00DM2_A1301Cross_customer_phone[0];
				n1301Cross_customer_phone = P00DM2_n1301Cross_customer_phone[0];
				A1302Cross_customer_address = P00DM2_A1302Cross_customer_address[0];
				n1302Cross_customer_address = P00DM2_n1302Cross_customer_address[0];
				A1296Cross_customer_salutation = P00DM2_A1296Cross_customer_salutation[0];
				n1296Cross_customer_salutation = P00DM2_n1296Cross_customer_salutation[0];
				A1305Cross_customer_city = P00DM2_A1305Cross_customer_city[0];
				n1305Cross_customer_city = P00DM2_n1305Cross_customer_city[0];
				A1309Cross_license_plate = P00DM2_A1309Cross_license_plate[0];
				n1309Cross_license_plate = P00DM2_n1309Cross_license_plate[0];
				A1311Cross_mileage = P00DM2_A1311Cross_mileage[0];
				n1311Cross_mileage = P00DM2_n1311Cross_mileage[0];
				A1312Cross_brand = P00DM2_A1312Cross_brand[0];
				n1312Cross_brand = P00DM2_n1312Cross_brand[0];
				A1313Cross_model_code = P00DM2_A1313Cross_model_code[0];
				n1313Cross_model_code = P00DM2_n1313Cross_model_code[0];
				A1314Cross_model_designation = P00DM2_A1314Cross_model_designation[0];
				n1314Cross_model_designation = P00DM2_n1314Cross_model_designation[0];
				A1292Cross_service_advisor_name = P00DM2_A1292Cross_service_advisor_name[0];
				n1292Cross_service_advisor_name = P00DM2_n1292Cross_service_advisor_name[0];
				A1328Cross_worker_name = P00DM2_A1328Cross_worker_name[0];
				n1328Cross_worker_name = P00DM2_n1328Cross_worker_name[0];
				A1287Cross_order_type_mode = P00DM2_A1287Cross_order_type_mode[0];
				n1287Cross_order_type_mode = P00DM2_n1287Cross_order_type_mode[0];
				A1319Cross_position_type = P00DM2_A1319Cross_position_type[0];
				n1319Cross_position_type = P00DM2_n1319Cross_position_type[0];
				A1326Cross_part_type = P00DM2_A1326Cross_part_type[0];
				n1326Cross_part_type = P00DM2_n1326Cross_part_type[0];
				A1320Cross_position_code = P00DM2_A1320Cross_position_code[0];
				n1320Cross_position_code = P00DM2_n1320Cross_position_code[0];
				A1316Cross_recipt_number = P00DM2_A1316Cross_recipt_number[0];
				n1316Cross_recipt_number = P00DM2_n1316Cross_recipt_number[0];
				A1317Cross_recipt_date = P00DM2_A1317Cross_recipt_date[0];
				n1317Cross_recipt_date = P00DM2_n1317Cross_recipt_date[0];
				A1325Cross_income = P00DM2_A1325Cross_income[0];
				n1325Cross_income = P00DM2_n1325Cross_income[0];
				A1324Cross_discount = P00DM2_A1324Cross_discount[0];
				n1324Cross_discount = P00DM2_n1324Cross_discount[0];
				A1282Cross_order_date = P00DM2_A1282Cross_order_date[0];
				n1282Cross_order_date = P00DM2_n1282Cross_order_date[0];
				A1283Cross_reception_date = P00DM2_A1283Cross_reception_date[0];
				n1283Cross_reception_date = P00DM2_n1283Cross_reception_date[0];
				A1315Cross_first_registration_date = P00DM2_A1315Cross_first_registration_date[0];
				n1315Cross_first_registration_date = P00DM2_n1315Cross_first_registration_date[0];
				A1277Cross_id = P00DM2_A1277Cross_id[0];
				// Only rows with a non-blank receipt date whose fifth character (1-based) is "-",
				// as in a yyyy-mm-dd layout, are loaded. Other rows are skipped without any write.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1317Cross_recipt_date)) && ( StringUtil.StrCmp(StringUtil.Substring( A1317Cross_recipt_date, 5, 1), "-") == 0 ) )
				{
					AV11POI_Neto = 0;
					// The income and discount texts may use a comma as the decimal mark. It is
					// replaced with "." before parsing, so "1234,50" becomes 1234.50.
					AV10precio = NumberUtil.Val( StringUtil.StringReplace( A1325Cross_income, ",", "."), ".");
					AV16discount = NumberUtil.Val( StringUtil.StringReplace( A1324Cross_discount, ",", "."), ".");
					AV13fs = A1282Cross_order_date;
					// Order and reception dates are read as day from positions 1-2, month from 4-5
					// and year from 7-10 (1-based). That matches a dd?mm?yyyy layout with any
					// one-character separators.
					AV24POI_order_date = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV13fs, 7, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV13fs, 4, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV13fs, 1, 2), ".")));
					AV13fs = A1283Cross_reception_date;
					AV12POI_reception_date = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV13fs, 7, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV13fs, 4, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV13fs, 1, 2), ".")));
					AV13fs = A1317Cross_recipt_date;
					// Receipt and first-registration dates use the other layout: year from
					// positions 1-4, month from 6-7 and day from 9-10, matching yyyy-mm-dd.
					AV14POI_recipt_date = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV13fs, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV13fs, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV13fs, 9, 2), ".")));
					AV13fs = A1315Cross_first_registration_date;
					AV15POI_first_registration_date = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV13fs, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV13fs, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV13fs, 9, 2), ".")));
					// ptraehora receives AV25POI_UploadHora by reference. Whatever it leaves there
					// is stored in POI_UploadHora, a 5-character column in the insert.
					new ptraehora(context ).execute( ref  AV25POI_UploadHora) ;
					context.StatusMessage( StringUtil.Trim( A1317Cross_recipt_date)+" "+StringUtil.Trim( A1278Cross_dealer_number)+" "+StringUtil.Trim( A1280Cross_order_number)+" "+StringUtil.Trim( A1281Cross_suborder));
					// Source columns are copied one for one into the POICross fields. Each
					// matching null flag is set to false, so the insert binds a value even when
					// the source column was null.
					A1331POI_dealer_number = A1278Cross_dealer_number;
					A1332POI_order_number = A1280Cross_order_number;
					A1378POI_order_mode = A1289Cross_order_mode;
					n1378POI_order_mode = false;
					A1371POI_suborder = A1281Cross_suborder;
					A1370POI_client_number = A1279Cross_client_number;
					n1370POI_client_number = false;
					A1333POI_customer_tax_number_rut = A1306Cross_customer_tax_number_rut;
					n1333POI_customer_tax_number_rut = false;
					A1334POI_customer_first_name = A1298Cross_customer_first_name;
					n1334POI_customer_first_name = false;
					A1335POI_customer_surname = A1297Cross_customer_surname;
					n1335POI_customer_surname = false;
					A1372POI_company_name = A1299Cross_company_name;
					n1372POI_company_name = false;
					A1336POI_customer_email = A1300Cross_customer_email;
					n1336POI_customer_email = false;
					A1373POI_order_date = AV24POI_order_date;
					n1373POI_order_date = false;
					A1337POI_reception_date = AV12POI_reception_date;
					n1337POI_reception_date = false;
					A1338POI_recipt_date = AV14POI_recipt_date;
					n1338POI_recipt_date = false;
					// The upload date is today's date from initialize, not the row's own dates.
					A1339POI_UploadFecha = Gx_date;
					n1339POI_UploadFecha = false;
					A1340POI_UploadHora = AV25POI_UploadHora;
					n1340POI_UploadHora = false;
					A1341POI_vin = A1310Cross_vin;
					n1341POI_vin = false;
					A1342POI_customer_phone = A1301Cross_customer_phone;
					n1342POI_customer_phone = false;
					A1343POI_customer_address = A1302Cross_customer_address;
					n1343POI_customer_address = false;
					A1344POI_customer_salutation = A1296Cross_customer_salutation;
					n1344POI_customer_salutation = false;
					A1345POI_customer_city = A1305Cross_customer_city;
					n1345POI_customer_city = false;
					A1346POI_license_plate = A1309Cross_license_plate;
					n1346POI_license_plate = false;
					A1347POI_mileage = A1311Cross_mileage;
					n1347POI_mileage = false;
					A1348POI_brand = A1312Cross_brand;
					n1348POI_brand = false;
					A1349POI_first_registration_date = AV15POI_first_registration_date;
					n1349POI_first_registration_date = false;
					A1350POI_model_code = A1313Cross_model_code;
					n1350POI_model_code = false;
					A1351POI_model_designation = A1314Cross_model_designation;
					n1351POI_model_designation = false;
					A1360POI_service_advisor_name = A1292Cross_service_advisor_name;
					n1360POI_service_advisor_name = false;
					A1361POI_worker_name = A1328Cross_worker_name;
					n1361POI_worker_name = false;
					A1379POI_order_type_mode = A1287Cross_order_type_mode;
					n1379POI_order_type_mode = false;
					A1377POI_Homologado = 0;
					n1377POI_Homologado = false;
					// Category routing: "Labour" goes to Labor; "Spare part" goes to
					// Spare_part_Lub when the part type is "Lubricantes", otherwise to Spare_part;
					// "Other" goes to Panol when the position code is "Panol", otherwise to Other.
					// The comparisons are exact string matches, so a type outside these three sets
					// none of the category fields.
					AV11POI_Neto = (decimal)(AV11POI_Neto+AV10precio);
					if ( StringUtil.StrCmp(A1319Cross_position_type, "Labour") == 0 )
					{
						A1362POI_Labor = AV10precio;
						n1362POI_Labor = false;
					}
					if ( StringUtil.StrCmp(A1319Cross_position_type, "Spare part") == 0 )
					{
						if ( StringUtil.StrCmp(A1326Cross_part_type, "Lubricantes") == 0 )
						{
							A1364POI_Spare_part_Lub = AV10precio;
							n1364POI_Spare_part_Lub = false;
						}
						else
						{
							A1363POI_Spare_part = AV10precio;
							n1363POI_Spare_part = false;
						}
					}
					if ( StringUtil.StrCmp(A1319Cross_position_type, "Other") == 0 )
					{
						if ( StringUtil.StrCmp(A1320Cross_position_code, "Panol") == 0 )
						{
							A1352POI_Panol = AV10precio;
							n1352POI_Panol = false;
						}
						else
						{
							A1365POI_Other = AV10precio;
							n1365POI_Other = false;
						}
					}
					// Neto is the parsed price, and Bruto is the price times 1.19. For a price of
					// 100, Neto is 100 and Bruto is 119.
					A1367POI_Neto = AV10precio;
					n1367POI_Neto = false;
					A1368POI_Bruto = (decimal)(AV10precio*1.19m);
					n1368POI_Bruto = false;
					A1366POI_discount = AV16discount;
					n1366POI_discount = false;
					A1369POI_recipt_number = A1316Cross_recipt_number;
					n1369POI_recipt_number = false;
					/*
						INSERT RECORD ON TABLE POICross

					*/
					pr_default.execute(0, new Object[] {A1331POI_dealer_number, A1332POI_order_number, A1371POI_suborder, n1373POI_order_date, A1373POI_order_date, n1378POI_order_mode, A1378POI_order_mode, n1370POI_client_number, A1370POI_client_number, n1333POI_customer_tax_number_rut, A1333POI_customer_tax_number_rut, n1334POI_customer_first_name, A1334POI_customer_first_name, n1335POI_customer_surname, A1335POI_customer_surname, n1372POI_company_name, A1372POI_company_name, n1336POI_customer_email, A1336POI_customer_email, n1337POI_reception_date, A1337POI_reception_date, n1338POI_recipt_date, A1338POI_recipt_date, n1339POI_UploadFecha, A1339POI_UploadFecha, n1340POI_UploadHora, A1340POI_UploadHora, n1341POI_vin, A1341POI_vin, n1342POI_customer_phone, A1342POI_customer_phone, n1343POI_customer_address, A1343POI_customer_address, n1344POI_customer_salutation, A1344POI_customer_salutation, n1345POI_customer_city, A1345POI_customer_city, n1346POI_license_plate, A1346POI_license_plate, n1347POI_mileage, A1347POI_mileage, n1348POI_brand, A1348POI_brand, n1349POI_first_registration_date, A1349POI_first_registration_date, n1350POI_model_code, A1350POI_model_code, n1351POI_model_designation, A1351POI_model_designation, n1360POI_service_advisor_name, A1360POI_service_advisor_name, n1361POI_worker_name, A1361POI_worker_name, n1362POI_Labor, A1362POI_Labor, n1363POI_Spare_part, A1363POI_Spare_part, n1364POI_Spare_part_Lub, A1364POI_Spare_part_Lub, n1365POI_Other, A1365POI_Other, n1352POI_Panol, A1352POI_Panol, n1366POI_discount, A1366POI_discount, n1367POI_Neto, A1367POI_Neto, n1368POI_Bruto, A1368POI_Bruto, n1369POI_recipt_number, A1369POI_recipt_number, n1377POI_Homologado, A1377POI_Homologado, n1379POI_order_type_mode, A1379POI_order_type_mode});
					pr_default.close(0);
					// Marks POICross as changed in the default store's smart cache after each
					// write.
					dsDefault.SmartCacheProvider.SetUpdated("POICross") ;
					// Status 1 from the insert sends the line into accumulation on the POICross
					// row that has the same dealer number, order number and suborder. In that path
					// Gx_err is set to 1 and the standard GXM_noupdate message is loaded.
					if ( (pr_default.getStatus(0) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						/* Using cursor P00DM4 */
						pr_default.execute(1, new Object[] {A1331POI_dealer_number, A1332POI_order_number, A1371POI_suborder});
						while ( (pr_default.getStatus(1) != 101) )
						{
							// The stored amounts replace the just-computed ones, so the sums below
							// start from what is already in the table.
							A1331POI_dealer_number = P00DM4_A1331POI_dealer_number[0];
							A1332POI_order_number = P00DM4_A1332POI_order_number[0];
							A1371POI_suborder = P00DM4_A1371POI_suborder[0];
							A1377POI_Homologado = P00DM4_A1377POI_Homologado[0];
							n1377POI_Homologado = P00DM4_n1377POI_Homologado[0];
							A1362POI_Labor = P00DM4_A1362POI_Labor[0];
							n1362POI_Labor = P00DM4_n1362POI_Labor[0];
							A1364POI_Spare_part_Lub = P00DM4_A1364POI_Spare_part_Lub[0];
							n1364POI_Spare_part_Lub = P00DM4_n1364POI_Spare_part_Lub[0];
							A1363POI_Spare_part = P00DM4_A1363POI_Spare_part[0];
							n1363POI_Spare_part = P00DM4_n1363POI_Spare_part[0];
							A1352POI_Panol = P00DM4_A1352POI_Panol[0];
							n1352POI_Panol = P00DM4_n1352POI_Panol[0];
							A1365POI_Other = P00DM4_A1365POI_Other[0];
							n1365POI_Other = P00DM4_n1365POI_Other[0];
							A1367POI_Neto = P00DM4_A1367POI_Neto[0];
							n1367POI_Neto = P00DM4_n1367POI_Neto[0];
							A1368POI_Bruto = P00DM4_A1368POI_Bruto[0];
							n1368POI_Bruto = P00DM4_n1368POI_Bruto[0];
							A1366POI_discount = P00DM4_A1366POI_discount[0];
							n1366POI_discount = P00DM4_n1366POI_discount[0];
							// Same routing as the insert path, but each target is increased
							// instead of replaced. For example, a stored Labor of 100 plus a new
							// "Labour" line of 50 becomes 150, Neto goes from 100 to 150, and
							// Bruto goes from 119 to 178.5.
							if ( StringUtil.StrCmp(A1319Cross_position_type, "Labour") == 0 )
							{
								A1362POI_Labor = (decimal)(A1362POI_Labor+AV10precio);
								n1362POI_Labor = false;
							}
							if ( StringUtil.StrCmp(A1319Cross_position_type, "Spare part") == 0 )
							{
								if ( StringUtil.StrCmp(A1326Cross_part_type, "Lubricantes") == 0 )
								{
									A1364POI_Spare_part_Lub = (decimal)(A1364POI_Spare_part_Lub+AV10precio);
									n1364POI_Spare_part_Lub = false;
								}
								else
								{
									A1363POI_Spare_part = (decimal)(A1363POI_Spare_part+AV10precio);
									n1363POI_Spare_part = false;
								}
							}
							if ( StringUtil.StrCmp(A1319Cross_position_type, "Other") == 0 )
							{
								if ( StringUtil.StrCmp(A1320Cross_position_code, "Panol") == 0 )
								{
									A1352POI_Panol = (decimal)(A1352POI_Panol+AV10precio);
									n1352POI_Panol = false;
								}
								else
								{
									A1365POI_Other = (decimal)(A1365POI_Other+AV10precio);
									n1365POI_Other = false;
								}
							}
							A1367POI_Neto = (decimal)(A1367POI_Neto+AV10precio);
							n1367POI_Neto = false;
							A1368POI_Bruto = (decimal)(A1368POI_Bruto+(AV10precio*1.19m));
							n1368POI_Bruto = false;
							A1366POI_discount = (decimal)(A1366POI_discount+AV16discount);
							n1366POI_discount = false;
							// Homologado is reset to 0 every time a row is accumulated into.
							A1377POI_Homologado = 0;
							n1377POI_Homologado = false;
							// Runs the UPDATE cursor with nine flag/value pairs followed by the
							// three key values. The order matches
							// appoicarga__default.setParameters case 2.
							pr_default.execute(2, new Object[] {n1377POI_Homologado, A1377POI_Homologado, n1362POI_Labor, A1362POI_Labor, n1364POI_Spare_part_Lub, A1364POI_Spare_part_Lub, n1363POI_Spare_part, A1363POI_Spare_part, n1352POI_Panol, A1352POI_Panol, n1365POI_Other, A1365POI_Other, n1367POI_Neto, A1367POI_Neto, n1368POI_Bruto, A1368POI_Bruto, n1366POI_discount, A1366POI_discount, A1331POI_dealer_number, A1332POI_order_number, A1371POI_suborder});
							pr_default.close(2);
							dsDefault.SmartCacheProvider.SetUpdated("POICross") ;
							// The break means at most one fetched row is updated per source line.
							// The SELECT cursor is then closed.
							break;
						}
						pr_default.close(1);
					}
					else
					{
						// Successful insert: clears the error state left over from any earlier
						// line.
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				pr_azure.readNext(0);
			}
			// Once the source rows are used up, cleanup commits and releases everything. Because
			// of this, executePrivate must run only once per instance.
			pr_azure.close(0);
			this.cleanup();
		}

		/// <summary>
		/// Commits the data stores under the name "ppoicarga" using pr_default, so all inserts and
		/// updates of the run are committed together here. Connections are closed only for a
		/// standalone instance, and ExitApp then ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("ppoicarga",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets work fields, then creates the one-element arrays that act as output buffers. The
		/// array order given to each DataStoreProvider must match the buf indexes used by the
		/// helper's getResults, and the sublist at position n belongs to cursor n.
		/// </summary>
		public override void initialize( )
		{
			AV9fecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV21Cross_recipt_date = "";
			scmdbuf = "";
			A1278Cross_dealer_number = "";
			P00DM2_A1278Cross_dealer_number = new string[] {""} ;
			P00DM2_n1278Cross_dealer_number = new bool[] {false} ;
			P00DM2_A1280Cross_order_number = new string[] {""} ;
			P00DM2_n1280Cross_order_number = new bool[] {false} ;
			P00DM2_A1289Cross_order_mode = new string[] {""} ;
			P00DM2_n1289Cross_order_mode = new bool[] {false} ;
			P00DM2_A1281Cross_suborder = new string[] {""} ;
			P00DM2_n1281Cross_suborder = new bool[] {false} ;
			P00DM2_A1279Cross_client_number = new string[] {""} ;
			P00DM2_n1279Cross_client_number = new bool[] {false} ;
			P00DM2_A1306Cross_customer_tax_number_rut = new string[] {""} ;
			P00DM2_n1306Cross_customer_tax_number_rut = new bool[] {false} ;
			P00DM2_A1298Cross_customer_first_name = new string[] {""} ;
			P00DM2_n1298Cross_customer_first_name = new bool[] {false} ;
			P00DM2_A1297Cross_customer_surname = new string[] {""} ;
			P00DM2_n1297Cross_customer_surname = new bool[] {false} ;
			P00DM2_A1299Cross_company_name = new string[] {""} ;
			P00DM2_n1299Cross_company_name = new bool[] {false} ;
			P00DM2_A1300Cross_customer_email = new string[] {""} ;
			P00DM2_n1300Cross_customer_email = new bool[] {false} ;
			P00DM2_A1310Cross_vin = new string[] {""} ;
			P00DM2_n1310Cross_vin = new bool[] {false} ;
			P00DM2_A1301Cross_customer_phone = new string[] {""} ;
			P00DM2_n1301Cross_customer_phone = new bool[] {false} ;
			P00DM2_A1302Cross_customer_address = new string[] {""} ;
			P00DM2_n1302Cross_customer_address = new bool[] {false} ;
			P00DM2_A1296Cross_customer_salutation = new string[] {""} ;
			P00DM2_n1296Cross_customer_salutation = new bool[] {false} ;
			P00DM2_A1305Cross_customer_city = new string[] {""} ;
			P00DM2_n1305Cross_customer_city = new bool[] {false} ;
			P00DM2_A1309Cross_license_plate = new string[] {""} ;
			P00DM2_n1309Cross_license_plate = new bool[] {false} ;
			P00DM2_A1311Cross_mileage = new string[] {""} ;
			P00DM2_n1311Cross_mileage = new bool[] {false} ;
			P00DM2_A1312Cross_brand = new string[] {""} ;
			P00DM2_n1312Cross_brand = new bool[] {false} ;
			P00DM2_A1313Cross_model_code = new string[] {""} ;
			P00DM2_n1313Cross_model_code = new bool[] {false} ;
			P00DM2_A1314Cross_model_designation = new string[] {""} ;
			P00DM2_n1314Cross_model_designation = new bool[] {false} ;
			P00DM2_A1292Cross_service_advisor_name = new string[] {""} ;
			P00DM2_n1292Cross_service_advisor_name = new bool[] {false} ;
			P00DM2_A1328Cross_worker_name = new string[] {""} ;
			P00DM2_n1328Cross_worker_name = new bool[] {false} ;
			P00DM2_A1287Cross_order_type_mode = new string[] {""} ;
			P00DM2_n1287Cross_order_type_mode = new bool[] {false} ;
			P00DM2_A1319Cross_position_type = new string[] {""} ;
			P00DM2_n1319Cross_position_type = new bool[] {false} ;
			P00DM2_A1326Cross_part_type = new string[] {""} ;
			P00DM2_n1326Cross_part_type = new bool[] {false} ;
			P00DM2_A1320Cross_position_code = new string[] {""} ;
			P00DM2_n1320Cross_position_code = new bool[] {false} ;
			P00DM2_A1316Cross_recipt_number = new string[] {""} ;
			P00DM2_n1316Cross_recipt_number = new bool[] {false} ;
			P00DM2_A1317Cross_recipt_date = new string[] {""} ;
			P00DM2_n1317Cross_recipt_date = new bool[] {false} ;
			P00DM2_A1325Cross_income = new string[] {""} ;
			P00DM2_n1325Cross_income = new bool[] {false} ;
			P00DM2_A1324Cross_discount = new string[] {""} ;
			P00DM2_n1324Cross_discount = new bool[] {false} ;
			P00DM2_A1282Cross_order_date = new string[] {""} ;
			P00DM2_n1282Cross_order_date = new bool[] {false} ;
			P00DM2_A1283Cross_reception_date = new string[] {""} ;
			P00DM2_n1283Cross_reception_date = new bool[] {false} ;
			P00DM2_A1315Cross_first_registration_date = new string[] {""} ;
			P00DM2_n1315Cross_first_registration_date = new bool[] {false} ;
			P00DM2_A1277Cross_id = new int[1] ;
			A1280Cross_order_number = "";
			A1289Cross_order_mode = "";
			A1281Cross_suborder = "";
			A1279Cross_client_number = "";
			A1306Cross_customer_tax_number_rut = "";
			A1298Cross_customer_first_name = "";
			A1297Cross_customer_surname = "";
			A1299Cross_company_name = "";
			A1300Cross_customer_email = "";
			A1310Cross_vin = "";
			A1301Cross_customer_phone = "";
			A1302Cross_customer_address = "";
			A1296Cross_customer_salutation = "";
			A1305Cross_customer_city = "";
			A1309Cross_license_plate = "";
			A1311Cross_mileage = "";
			A1312Cross_brand = "";
			A1313Cross_model_code = "";
			A1314Cross_model_designation = "";
			A1292Cross_service_advisor_name = "";
			A1328Cross_worker_name = "";
			A1287Cross_order_type_mode = "";
			A1319Cross_position_type = "";
			A1326Cross_part_type = "";
			A1320Cross_position_code = "";
			A1316Cross_recipt_number = "";
			A1317Cross_recipt_date = "";
			A1325Cross_income = "";
			A1324Cross_discount = "";
			A1282Cross_order_date = "";
			A1283Cross_reception_date = "";
			A1315Cross_first_registration_date = "";
			AV13fs = "";
			AV24POI_order_date = DateTime.MinValue;
			AV12POI_reception_date = DateTime.MinValue;
			AV14POI_recipt_date = DateTime.MinValue;
			AV15POI_first_registration_date = DateTime.MinValue;
			AV25POI_UploadHora = "";
			A1331POI_dealer_number = "";
			A1332POI_order_number = "";
			A1378POI_order_mode = "";
			A1371POI_suborder = "";
			A1370POI_client_number = "";
			A1333POI_customer_tax_number_rut = "";
			A1334POI_customer_first_name = "";
			A1335POI_customer_surname = "";
			A1372POI_company_name = "";
			A1336POI_customer_email = "";
			A1373POI_order_date = DateTime.MinValue;
			A1337POI_reception_date = DateTime.MinValue;
			A1338POI_recipt_date = DateTime.MinValue;
			A1339POI_UploadFecha = DateTime.MinValue;
			A1340POI_UploadHora = "";
			A1341POI_vin = "";
			A1342POI_customer_phone = "";
			A1343POI_customer_address = "";
			A1344POI_customer_salutation = "";
			A1345POI_customer_city = "";
			A1346POI_license_plate = "";
			A1347POI_mileage = "";
			A1348POI_brand = "";
			A1349POI_first_registration_date = DateTime.MinValue;
			A1350POI_model_code = "";
			A1351POI_model_designation = "";
			A1360POI_service_advisor_name = "";
			A1361POI_worker_name = "";
			A1379POI_order_type_mode = "";
			A1369POI_recipt_number = "";
			Gx_emsg = "";
			P00DM4_A1331POI_dealer_number = new string[] {""} ;
			P00DM4_A1332POI_order_number = new string[] {""} ;
			P00DM4_A1371POI_suborder = new string[] {""} ;
			P00DM4_A1377POI_Homologado = new short[1] ;
			P00DM4_n1377POI_Homologado = new bool[] {false} ;
			P00DM4_A1362POI_Labor = new decimal[1] ;
			P00DM4_n1362POI_Labor = new bool[] {false} ;
			P00DM4_A1364POI_Spare_part_Lub = new decimal[1] ;
			P00DM4_n1364POI_Spare_part_Lub = new bool[] {false} ;
			P00DM4_A1363POI_Spare_part = new decimal[1] ;
			P00DM4_n1363POI_Spare_part = new bool[] {false} ;
			P00DM4_A1352POI_Panol = new decimal[1] ;
			P00DM4_n1352POI_Panol = new bool[] {false} ;
			P00DM4_A1365POI_Other = new decimal[1] ;
			P00DM4_n1365POI_Other = new bool[] {false} ;
			P00DM4_A1367POI_Neto = new decimal[1] ;
			P00DM4_n1367POI_Neto = new bool[] {false} ;
			P00DM4_A1368POI_Bruto = new decimal[1] ;
			P00DM4_n1368POI_Bruto = new bool[] {false} ;
			P00DM4_A1366POI_discount = new decimal[1] ;
			P00DM4_n1366POI_discount = new bool[] {false} ;
			// Default-store provider: cursor 0 (INSERT) and cursor 2 (UPDATE) return no columns
			// and get empty buffer lists. Cursor 1 (SELECT) gets the P00DM4 buffers.
			pr_default = new DataStoreProvider(context, new appoicarga__default(),
				new Object[][] {
				new Object[] {
				}
				, new Object[] {
				P00DM4_A1331POI_dealer_number, P00DM4_A1332POI_order_number, P00DM4_A1371POI_suborder, P00DM4_A1377POI_Homologado, P00DM4_n1377POI_Homologado, P00DM4_A1362POI_Labor, P00DM4_n1362POI_Labor, P00DM4_A1364POI_Spare_part_Lub, P00DM4_n1364POI_Spare_part_Lub, P00DM4_A1363POI_Spare_part,
				P00DM4_n1363POI_Spare_part, P00DM4_A1352POI_Panol, P00DM4_n1352POI_Panol, P00DM4_A1365POI_Other, P00DM4_n1365POI_Other, P00DM4_A1367POI_Neto, P00DM4_n1367POI_Neto, P00DM4_A1368POI_Bruto, P00DM4_n1368POI_Bruto, P00DM4_A1366POI_discount,
				P00DM4_n1366POI_discount
				}
				, new Object[] {
				}
				}
			);
			// Source provider with a single cursor whose 67 buffers take, in order, 33
			// value/null-flag pairs and the row id.
			pr_azure = new DataStoreProvider(context, new appoicarga__azure(),
				new Object[][] {
				new Object[] {
				P00DM2_A1278Cross_dealer_number, P00DM2_n1278Cross_dealer_number, P00DM2_A1280Cross_order_number, P00DM2_n1280Cross_order_number, P00DM2_A1289Cross_order_mode, P00DM2_n1289Cross_order_mode, P00DM2_A1281Cross_suborder, P00DM2_n1281Cross_suborder, P00DM2_A1279Cross_client_number, P00DM2_n1279Cross_client_number,
				P00DM2_A1306Cross_customer_tax_number_rut, P00DM2_n1306Cross_customer_tax_number_rut, P00DM2_A1298Cross_customer_first_name, P00DM2_n1298Cross_customer_first_name, P00DM2_A1297Cross_customer_surname, P00DM2_n1297Cross_customer_surname, P00DM2_A1299Cross_company_name, P00DM2_n1299Cross_company_name, P00DM2_A1300Cross_customer_email, P00DM2_n1300Cross_customer_email,
				P00DM2_A1310Cross_vin, P00DM2_n1310Cross_vin, P00DM2_A1301Cross_customer_phone, P00DM2_n1301Cross_customer_phone, P00DM2_A1302Cross_customer_address, P00DM2_n1302Cross_customer_address, P00DM2_A1296Cross_customer_salutation, P00DM2_n1296Cross_customer_salutation, P00DM2_A1305Cross_customer_city, P00DM2_n1305Cross_customer_city,
				P00DM2_A1309Cross_license_plate, P00DM2_n1309Cross_license_plate, P00DM2_A1311Cross_mileage, P00DM2_n1311Cross_mileage, P00DM2_A1312Cross_brand, P00DM2_n1312Cross_brand, P00DM2_A1313Cross_model_code, P00DM2_n1313Cross_model_code, P00DM2_A1314Cross_model_designation, P00DM2_n1314Cross_model_designation,
				P00DM2_A1292Cross_service_advisor_name, P00DM2_n1292Cross_service_advisor_name, P00DM2_A1328Cross_worker_name, P00DM2_n1328Cross_worker_name, P00DM2_A1287Cross_order_type_mode, P00DM2_n1287Cross_order_type_mode, P00DM2_A1319Cross_position_type, P00DM2_n1319Cross_position_type, P00DM2_A1326Cross_part_type, P00DM2_n1326Cross_part_type,
				P00DM2_A1320Cross_position_code, P00DM2_n1320Cross_position_code, P00DM2_A1316Cross_recipt_number, P00DM2_n1316Cross_recipt_number, P00DM2_A1317Cross_recipt_date, P00DM2_n1317Cross_recipt_date, P00DM2_A1325Cross_income, P00DM2_n1325Cross_income, P00DM2_A1324Cross_discount, P00DM2_n1324Cross_discount,
				P00DM2_A1282Cross_order_date, P00DM2_n1282Cross_order_date, P00DM2_A1283Cross_reception_date, P00DM2_n1283Cross_reception_date, P00DM2_A1315Cross_first_registration_date, P00DM2_n1315Cross_first_registration_date, P00DM2_A1277Cross_id
				}
				}
			);
			// Gx_date is taken from the context's current date. It is both the base for the aa ==
			// 0 date calculation and the stored upload date.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Input year, month and day. aa == 0 switches executePrivate to day-offset mode, with mm
		/// used as the offset.
		/// </summary>
		private short AV19aa ;
		private short AV18mm ;
		private short AV17dd ;
		private short A1377POI_Homologado ;
		private int A1277Cross_id ;
		private int GX_INS128 ;
		/// <summary>
		/// Working amounts: precio and discount hold the parsed text of the current source line.
		/// </summary>
		private decimal AV11POI_Neto ;
		private decimal AV10precio ;
		private decimal AV16discount ;
		private decimal A1362POI_Labor ;
		private decimal A1364POI_Spare_part_Lub ;
		private decimal A1363POI_Spare_part ;
		private decimal A1352POI_Panol ;
		private decimal A1365POI_Other ;
		private decimal A1367POI_Neto ;
		private decimal A1368POI_Bruto ;
		private decimal A1366POI_discount ;
		private string scmdbuf ;
		private string AV13fs ;
		private string AV25POI_UploadHora ;
		private string A1340POI_UploadHora ;
		private string Gx_emsg ;
		private DateTime AV9fecha ;
		private DateTime Gx_date ;
		private DateTime AV24POI_order_date ;
		private DateTime AV12POI_reception_date ;
		private DateTime AV14POI_recipt_date ;
		private DateTime AV15POI_first_registration_date ;
		private DateTime A1373POI_order_date ;
		private DateTime A1337POI_reception_date ;
		private DateTime A1338POI_recipt_date ;
		private DateTime A1339POI_UploadFecha ;
		private DateTime A1349POI_first_registration_date ;
		private bool n1278Cross_dealer_number ;
		private bool n1280Cross_order_number ;
		private bool n1289Cross_order_mode ;
		private bool n1281Cross_suborder ;
		private bool n1279Cross_client_number ;
		private bool n1306Cross_customer_tax_number_rut ;
		private bool n1298Cross_customer_first_name ;
		private bool n1297Cross_customer_surname ;
		private bool n1299Cross_company_name ;
		private bool n1300Cross_customer_email ;
		private bool n1310Cross_vin ;
		private bool n1301Cross_customer_phone ;
		private bool n1302Cross_customer_address ;
		private bool n1296Cross_customer_salutation ;
		private bool n1305Cross_customer_city ;
		private bool n1309Cross_license_plate ;
		private bool n1311Cross_mileage ;
		private bool n1312Cross_brand ;
		private bool n1313Cross_model_code ;
		private bool n1314Cross_model_designation ;
		private bool n1292Cross_service_advisor_name ;
		private bool n1328Cross_worker_name ;
		private bool n1287Cross_order_type_mode ;
		private bool n1319Cross_position_type ;
		private bool n1326Cross_part_type ;
		private bool n1320Cross_position_code ;
		private bool n1316Cross_recipt_number ;
		private bool n1317Cross_recipt_date ;
		private bool n1325Cross_income ;
		private bool n1324Cross_discount ;
		private bool n1282Cross_order_date ;
		private bool n1283Cross_reception_date ;
		private bool n1315Cross_first_registration_date ;
		private bool n1378POI_order_mode ;
		private bool n1370POI_client_number ;
		private bool n1333POI_customer_tax_number_rut ;
		private bool n1334POI_customer_first_name ;
		private bool n1335POI_customer_surname ;
		private bool n1372POI_company_name ;
		private bool n1336POI_customer_email ;
		private bool n1373POI_order_date ;
		private bool n1337POI_reception_date ;
		private bool n1338POI_recipt_date ;
		private bool n1339POI_UploadFecha ;
		private bool n1340POI_UploadHora ;
		private bool n1341POI_vin ;
		private bool n1342POI_customer_phone ;
		private bool n1343POI_customer_address ;
		private bool n1344POI_customer_salutation ;
		private bool n1345POI_customer_city ;
		private bool n1346POI_license_plate ;
		private bool n1347POI_mileage ;
		private bool n1348POI_brand ;
		private bool n1349POI_first_registration_date ;
		private bool n1350POI_model_code ;
		private bool n1351POI_model_designation ;
		private bool n1360POI_service_advisor_name ;
		private bool n1361POI_worker_name ;
		private bool n1379POI_order_type_mode ;
		private bool n1377POI_Homologado ;
		private bool n1362POI_Labor ;
		private bool n1364POI_Spare_part_Lub ;
		private bool n1363POI_Spare_part ;
		private bool n1352POI_Panol ;
		private bool n1365POI_Other ;
		private bool n1367POI_Neto ;
		private bool n1368POI_Bruto ;
		private bool n1366POI_discount ;
		private bool n1369POI_recipt_number ;
		/// <summary>
		/// Optional dealer filter. When it is blank, the dealer condition is left out of the source
		/// query.
		/// </summary>
		private string AV20Cross_dealer_number ;
		/// <summary>
		/// Date key in yyyy-mm-dd form that the source query matches against Cross_recipt_date.
		/// </summary>
		private string AV21Cross_recipt_date ;
		private string A1278Cross_dealer_number ;
		private string A1280Cross_order_number ;
		private string A1289Cross_order_mode ;
		private string A1281Cross_suborder ;
		private string A1279Cross_client_number ;
		private string A1306Cross_customer_tax_number_rut ;
		private string A1298Cross_customer_first_name ;
		private string A1297Cross_customer_surname ;
		private string A1299Cross_company_name ;
		private string A1300Cross_customer_email ;
		private string A1310Cross_vin ;
		private string A1301Cross_customer_phone ;
		private string A1302Cross_customer_address ;
		private string A1296Cross_customer_salutation ;
		private string A1305Cross_customer_city ;
		private string A1309Cross_license_plate ;
		private string A1311Cross_mileage ;
		private string A1312Cross_brand ;
		private string A1313Cross_model_code ;
		private string A1314Cross_model_designation ;
		private string A1292Cross_service_advisor_name ;
		private string A1328Cross_worker_name ;
		private string A1287Cross_order_type_mode ;
		private string A1319Cross_position_type ;
		private string A1326Cross_part_type ;
		private string A1320Cross_position_code ;
		private string A1316Cross_recipt_number ;
		private string A1317Cross_recipt_date ;
		private string A1325Cross_income ;
		private string A1324Cross_discount ;
		private string A1282Cross_order_date ;
		private string A1283Cross_reception_date ;
		private string A1315Cross_first_registration_date ;
		private string A1331POI_dealer_number ;
		private string A1332POI_order_number ;
		private string A1378POI_order_mode ;
		private string A1371POI_suborder ;
		private string A1370POI_client_number ;
		private string A1333POI_customer_tax_number_rut ;
		private string A1334POI_customer_first_name ;
		private string A1335POI_customer_surname ;
		private string A1372POI_company_name ;
		private string A1336POI_customer_email ;
		private string A1341POI_vin ;
		private string A1342POI_customer_phone ;
		private string A1343POI_customer_address ;
		private string A1344POI_customer_salutation ;
		private string A1345POI_customer_city ;
		private string A1346POI_license_plate ;
		private string A1347POI_mileage ;
		private string A1348POI_brand ;
		private string A1350POI_model_code ;
		private string A1351POI_model_designation ;
		private string A1360POI_service_advisor_name ;
		private string A1361POI_worker_name ;
		private string A1379POI_order_type_mode ;
		private string A1369POI_recipt_number ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault;
		private short aP0_aa ;
		private short aP1_mm ;
		private short aP2_dd ;
		private string aP3_Cross_dealer_number ;
		/// <summary>
		/// Provider for the source cursor in the "Azure" store. It is created in initialize, so it
		/// is null before initialize runs.
		/// </summary>
		private IDataStoreProvider pr_azure ;
		/// <summary>
		/// Single-slot buffers filled by appoicarga__azure.getResults for the current source row.
		/// The A fields are refreshed from them on every loop pass.
		/// </summary>
		private string[] P00DM2_A1278Cross_dealer_number ;
		private bool[] P00DM2_n1278Cross_dealer_number ;
		private string[] P00DM2_A1280Cross_order_number ;
		private bool[] P00DM2_n1280Cross_order_number ;
		private string[] P00DM2_A1289Cross_order_mode ;
		private bool[] P00DM2_n1289Cross_order_mode ;
		private string[] P00DM2_A1281Cross_suborder ;
		private bool[] P00DM2_n1281Cross_suborder ;
		private string[] P00DM2_A1279Cross_client_number ;
		private bool[] P00DM2_n1279Cross_client_number ;
		private string[] P00DM2_A1306Cross_customer_tax_number_rut ;
		private bool[] P00DM2_n1306Cross_customer_tax_number_rut ;
		private string[] P00DM2_A1298Cross_customer_first_name ;
		private bool[] P00DM2_n1298Cross_customer_first_name ;
		private string[] P00DM2_A1297Cross_customer_surname ;
		private bool[] P00DM2_n1297Cross_customer_surname ;
		private string[] P00DM2_A1299Cross_company_name ;
		private bool[] P00DM2_n1299Cross_company_name ;
		private string[] P00DM2_A1300Cross_customer_email ;
		private bool[] P00DM2_n1300Cross_customer_email ;
		private string[] P00DM2_A1310Cross_vin ;
		private bool[] P00DM2_n1310Cross_vin ;
		private string[] P00DM2_A1301Cross_customer_phone ;
		private bool[] P00DM2_n1301Cross_customer_phone ;
		private string[] P00DM2_A1302Cross_customer_address ;
		private bool[] P00DM2_n1302Cross_customer_address ;
		private string[] P00DM2_A1296Cross_customer_salutation ;
		private bool[] P00DM2_n1296Cross_customer_salutation ;
		private string[] P00DM2_A1305Cross_customer_city ;
		private bool[] P00DM2_n1305Cross_customer_city ;
		private string[] P00DM2_A1309Cross_license_plate ;
		private bool[] P00DM2_n1309Cross_license_plate ;
		private string[] P00DM2_A1311Cross_mileage ;
		private bool[] P00DM2_n1311Cross_mileage ;
		private string[] P00DM2_A1312Cross_brand ;
		private bool[] P00DM2_n1312Cross_brand ;
		private string[] P00DM2_A1313Cross_model_code ;
		private bool[] P00DM2_n1313Cross_model_code ;
		private string[] P00DM2_A1314Cross_model_designation ;
		private bool[] P00DM2_n1314Cross_model_designation ;
		private string[] P00DM2_A1292Cross_service_advisor_name ;
		private bool[] P00DM2_n1292Cross_service_advisor_name ;
		private string[] P00DM2_A1328Cross_worker_name ;
		private bool[] P00DM2_n1328Cross_worker_name ;
		private string[] P00DM2_A1287Cross_order_type_mode ;
		private bool[] P00DM2_n1287Cross_order_type_mode ;
		private string[] P00DM2_A1319Cross_position_type ;
		private bool[] P00DM2_n1319Cross_position_type ;
		private string[] P00DM2_A1326Cross_part_type ;
		private bool[] P00DM2_n1326Cross_part_type ;
		private string[] P00DM2_A1320Cross_position_code ;
		private bool[] P00DM2_n1320Cross_position_code ;
		private string[] P00DM2_A1316Cross_recipt_number ;
		private bool[] P00DM2_n1316Cross_recipt_number ;
		private string[] P00DM2_A1317Cross_recipt_date ;
		private bool[] P00DM2_n1317Cross_recipt_date ;
		private string[] P00DM2_A1325Cross_income ;
		private bool[] P00DM2_n1325Cross_income ;
		private string[] P00DM2_A1324Cross_discount ;
		private bool[] P00DM2_n1324Cross_discount ;
		private string[] P00DM2_A1282Cross_order_date ;
		private bool[] P00DM2_n1282Cross_order_date ;
		private string[] P00DM2_A1283Cross_reception_date ;
		private bool[] P00DM2_n1283Cross_reception_date ;
		private string[] P00DM2_A1315Cross_first_registration_date ;
		private bool[] P00DM2_n1315Cross_first_registration_date ;
		private int[] P00DM2_A1277Cross_id ;
		/// <summary>
		/// Provider for the POICross insert, lookup and update cursors in the default store.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot buffers for the POICross lookup. Each stored amount has its own null flag
		/// from wasNull.
		/// </summary>
		private string[] P00DM4_A1331POI_dealer_number ;
		private string[] P00DM4_A1332POI_order_number ;
		private string[] P00DM4_A1371POI_suborder ;
		private short[] P00DM4_A1377POI_Homologado ;
		private bool[] P00DM4_n1377POI_Homologado ;
		private decimal[] P00DM4_A1362POI_Labor ;
		private bool[] P00DM4_n1362POI_Labor ;
		private decimal[] P00DM4_A1364POI_Spare_part_Lub ;
		private bool[] P00DM4_n1364POI_Spare_part_Lub ;
		private decimal[] P00DM4_A1363POI_Spare_part ;
		private bool[] P00DM4_n1363POI_Spare_part ;
		private decimal[] P00DM4_A1352POI_Panol ;
		private bool[] P00DM4_n1352POI_Panol ;
		private decimal[] P00DM4_A1365POI_Other ;
		private bool[] P00DM4_n1365POI_Other ;
		private decimal[] P00DM4_A1367POI_Neto ;
		private bool[] P00DM4_n1367POI_Neto ;
		private decimal[] P00DM4_A1368POI_Bruto ;
		private bool[] P00DM4_n1368POI_Bruto ;
		private decimal[] P00DM4_A1366POI_discount ;
		private bool[] P00DM4_n1366POI_discount ;
	}
	/// <summary>
	/// Data access helper for the source cursor: it supplies the dynamically built SELECT, binds
	/// only the parameters that the built statement contains, and copies result columns into the
	/// buffers registered in initialize.
	/// </summary>
	public class appoicarga__azure : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the SELECT over RTCROSS. The date condition is always added, and the dealer
		/// condition only when the dealer filter is non-blank. GXv_int1 holds one skip flag per
		/// parameter in declaration order (date, dealer), and setParameters binds a parameter only
		/// when its flag is 0. A blank dealer therefore yields flags {0, 1}, and only the date gets
		/// bound.
		/// </summary>
		protected Object[] conditional_P00DM2( IGxContext context ,
		                                       string AV20Cross_dealer_number ,
		                                       string A1278Cross_dealer_number ,
		                                       string AV21Cross_recipt_date )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT [Cross_dealer_number], [Cross_order_number], [Cross_order_mode], [Cross_suborder], [Cross_client_number], [Cross_customer_tax_number_rut], [Cross_customer_first_name], [Cross_customer_surname], [Cross_company_name], [Cross_customer_email], [Cross_vin], [Cross_customer_phone], [Cross_customer_address], [Cross_customer_salutation], [Cross_customer_city], [Cross_license_plate], [Cross_mileage], [Cross_brand], [Cross_model_code], [Cross_model_designation], [Cross_service_advisor_name], [Cross_worker_name], [Cross_order_type_mode], [Cross_position_type], [Cross_part_type], [Cross_position_code], [Cross_recipt_number], [Cross_recipt_date], [Cross_income], [Cross_discount], [Cross_order_date], [Cross_reception_date], [Cross_first_registration_date], [Cross_id] FROM [RTCROSS] WITH (NOLOCK)";
			AddWhere(sWhereString, "([Cross_recipt_date] = @AV21Cross_recipt_date)");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Cross_dealer_number)) )
			{
				AddWhere(sWhereString, "([Cross_dealer_number] = @AV20Cross_dealer_number)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Rows arrive ordered by dealer, order, mode and suborder, so all lines of one order
			// are read consecutively.
			scmdbuf = scmdbuf + " ORDER BY [Cross_dealer_number], [Cross_order_number], [Cross_order_mode], [Cross_suborder]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Cursor 0 gets its SQL text and skip flags from conditional_P00DM2, using the three
		/// constraint values passed through dynParam. Any other cursor falls back to the base
		/// class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P00DM2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns a single read cursor whose position 0 matches the pr_azure.execute(0, ...)
		/// calls.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Cursor definitions are static and built on first use, so every instance shares them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00DM2;
				prmP00DM2 = new Object[] {
				new System.Object [] {"@AV21Cross_recipt_date",GXType.NChar,30,0} ,
				new System.Object [] {"@AV20Cross_dealer_number",GXType.NChar,30,0}
				};
				// Declares both possible parameters. The statement text is not fixed here;
				// getDynamicStatement provides it for each execution.
				def= new CursorDef[] {
					new CursorDef("P00DM2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DM2,10, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies result columns 1-34 into the buffer slots. Column k goes to buf[2k-2], followed
		/// by its wasNull flag, so column 3 lands in buf[4] and buf[5]. Three columns are read as
		/// varchar, the rest as fixed-length strings, and Cross_id has no null flag.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((bool[]) buf[1])[0] = rslt.wasNull();
					((string[]) buf[2])[0] = rslt.getString(2, 10);
					((bool[]) buf[3])[0] = rslt.wasNull();
					((string[]) buf[4])[0] = rslt.getString(3, 1);
					((bool[]) buf[5])[0] = rslt.wasNull();
					((string[]) buf[6])[0] = rslt.getString(4, 30);
					((bool[]) buf[7])[0] = rslt.wasNull();
					((string[]) buf[8])[0] = rslt.getString(5, 30);
					((bool[]) buf[9])[0] = rslt.wasNull();
					((string[]) buf[10])[0] = rslt.getString(6, 30);
					((bool[]) buf[11])[0] = rslt.wasNull();
					((string[]) buf[12])[0] = rslt.getString(7, 30);
					((bool[]) buf[13])[0] = rslt.wasNull();
					((string[]) buf[14])[0] = rslt.getString(8, 30);
					((bool[]) buf[15])[0] = rslt.wasNull();
					((string[]) buf[16])[0] = rslt.getVarchar(9);
					((bool[]) buf[17])[0] = rslt.wasNull();
					((string[]) buf[18])[0] = rslt.getString(10, 30);
					((bool[]) buf[19])[0] = rslt.wasNull();
					((string[]) buf[20])[0] = rslt.getVarchar(11);
					((bool[]) buf[21])[0] = rslt.wasNull();
					((string[]) buf[22])[0] = rslt.getString(12, 30);
					((bool[]) buf[23])[0] = rslt.wasNull();
					((string[]) buf[24])[0] = rslt.getString(13, 30);
					((bool[]) buf[25])[0] = rslt.wasNull();
					((string[]) buf[26])[0] = rslt.getString(14, 30);
					((bool[]) buf[27])[0] = rslt.wasNull();
					((string[]) buf[28])[0] = rslt.getString(15, 30);
					((bool[]) buf[29])[0] = rslt.wasNull();
					((string[]) buf[30])[0] = rslt.getString(16, 30);
					((bool[]) buf[31])[0] = rslt.wasNull();
					((string[]) buf[32])[0] = rslt.getString(17, 30);
					((bool[]) buf[33])[0] = rslt.wasNull();
					((string[]) buf[34])[0] = rslt.getString(18, 30);
					((bool[]) buf[35])[0] = rslt.wasNull();
					((string[]) buf[36])[0] = rslt.getString(19, 30);
					((bool[]) buf[37])[0] = rslt.wasNull();
					((string[]) buf[38])[0] = rslt.getString(20, 30);
					((bool[]) buf[39])[0] = rslt.wasNull();
					((string[]) buf[40])[0] = rslt.getString(21, 30);
					((bool[]) buf[41])[0] = rslt.wasNull();
					((string[]) buf[42])[0] = rslt.getString(22, 30);
					((bool[]) buf[43])[0] = rslt.wasNull();
					((string[]) buf[44])[0] = rslt.getString(23, 30);
					((bool[]) buf[45])[0] = rslt.wasNull();
					((string[]) buf[46])[0] = rslt.getString(24, 30);
					((bool[]) buf[47])[0] = rslt.wasNull();
					((string[]) buf[48])[0] = rslt.getString(25, 30);
					((bool[]) buf[49])[0] = rslt.wasNull();
					((string[]) buf[50])[0] = rslt.getString(26, 30);
					((bool[]) buf[51])[0] = rslt.wasNull();
					((string[]) buf[52])[0] = rslt.getString(27, 30);
					((bool[]) buf[53])[0] = rslt.wasNull();
					((string[]) buf[54])[0] = rslt.getVarchar(28);
					((bool[]) buf[55])[0] = rslt.wasNull();
					((string[]) buf[56])[0] = rslt.getString(29, 30);
					((bool[]) buf[57])[0] = rslt.wasNull();
					((string[]) buf[58])[0] = rslt.getString(30, 30);
					((bool[]) buf[59])[0] = rslt.wasNull();
					((string[]) buf[60])[0] = rslt.getString(31, 30);
					((bool[]) buf[61])[0] = rslt.wasNull();
					((string[]) buf[62])[0] = rslt.getString(32, 30);
					((bool[]) buf[63])[0] = rslt.wasNull();
					((string[]) buf[64])[0] = rslt.getString(33, 30);
					((bool[]) buf[65])[0] = rslt.wasNull();
					((int[]) buf[66])[0] = rslt.getInt(34);
					return;
			}
		}

		/// <summary>
		/// parms[0] and parms[1] are the skip flags for date and dealer, and parms[2] and parms[3]
		/// are their values. sIdx only increases for parameters that are bound, so with the dealer
		/// skipped, the date is parameter 1 and nothing else follows.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
				case 0 :
					sIdx = 0;
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[2]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[3]);
					}
					return;
			}
		}
	}

	/// <summary>
	/// Data access helper for POICross: cursor 0 inserts a full row, cursor 1 reads one row by key
	/// with an update lock, and cursor 2 rewrites its amount columns by the same key.
	/// </summary>
	public class appoicarga__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static lazily built definitions shared by all instances. Each parameter list must keep
		/// the order of the placeholders in its SQL text.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00DM3;
				prmP00DM3 = new Object[] {
				new System.Object [] {"@POI_dealer_number",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_order_number",GXType.NChar,10,0} ,
				new System.Object [] {"@POI_suborder",GXType.NChar,1,0} ,
				new System.Object [] {"@POI_order_date",GXType.Date,8,0} ,
				new System.Object [] {"@POI_order_mode",GXType.NChar,10,0} ,
				new System.Object [] {"@POI_client_number",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_customer_tax_number_rut",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_customer_first_name",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_customer_surname",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_company_name",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_customer_email",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_reception_date",GXType.Date,8,0} ,
				new System.Object [] {"@POI_recipt_date",GXType.DateTime,8,5} ,
				new System.Object [] {"@POI_UploadFecha",GXType.Date,8,0} ,
				new System.Object [] {"@POI_UploadHora",GXType.NChar,5,0} ,
				new System.Object [] {"@POI_vin",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_customer_phone",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_customer_address",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_customer_salutation",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_customer_city",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_license_plate",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_mileage",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_brand",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_first_registration_date",GXType.Date,8,0} ,
				new System.Object [] {"@POI_model_code",GXType.NChar,10,0} ,
				new System.Object [] {"@POI_model_designation",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_service_advisor_name",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_worker_name",GXType.NChar,10,0} ,
				new System.Object [] {"@POI_Labor",GXType.Number,12,2} ,
				new System.Object [] {"@POI_Spare_part",GXType.Number,12,2} ,
				new System.Object [] {"@POI_Spare_part_Lub",GXType.Number,12,2} ,
				new System.Object [] {"@POI_Other",GXType.Number,12,2} ,
				new System.Object [] {"@POI_Panol",GXType.Number,12,2} ,
				new System.Object [] {"@POI_discount",GXType.Number,12,2} ,
				new System.Object [] {"@POI_Neto",GXType.Number,12,2} ,
				new System.Object [] {"@POI_Bruto",GXType.Number,12,2} ,
				new System.Object [] {"@POI_recipt_number",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_Homologado",GXType.Int16,4,0} ,
				new System.Object [] {"@POI_order_type_mode",GXType.NChar,10,0}
				};
				Object[] prmP00DM4;
				prmP00DM4 = new Object[] {
				new System.Object [] {"@POI_dealer_number",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_order_number",GXType.NChar,10,0} ,
				new System.Object [] {"@POI_suborder",GXType.NChar,1,0}
				};
				Object[] prmP00DM5;
				prmP00DM5 = new Object[] {
				new System.Object [] {"@POI_Homologado",GXType.Int16,4,0} ,
				new System.Object [] {"@POI_Labor",GXType.Number,12,2} ,
				new System.Object [] {"@POI_Spare_part_Lub",GXType.Number,12,2} ,
				new System.Object [] {"@POI_Spare_part",GXType.Number,12,2} ,
				new System.Object [] {"@POI_Panol",GXType.Number,12,2} ,
				new System.Object [] {"@POI_Other",GXType.Number,12,2} ,
				new System.Object [] {"@POI_Neto",GXType.Number,12,2} ,
				new System.Object [] {"@POI_Bruto",GXType.Number,12,2} ,
				new System.Object [] {"@POI_discount",GXType.Number,12,2} ,
				new System.Object [] {"@POI_dealer_number",GXType.NChar,30,0} ,
				new System.Object [] {"@POI_order_number",GXType.NChar,10,0} ,
				new System.Object [] {"@POI_suborder",GXType.NChar,1,0}
				};
				// Only the three key columns of the INSERT are bound without a null option. The
				// other 36 columns each come as a null flag and a value.
				def= new CursorDef[] {
					new CursorDef("P00DM3", "INSERT INTO [POICross]([POI_dealer_number], [POI_order_number], [POI_suborder], [POI_order_date], [POI_order_mode], [POI_client_number], [POI_customer_tax_number_rut], [POI_customer_first_name], [POI_customer_surname], [POI_company_name], [POI_customer_email], [POI_reception_date], [POI_recipt_date], [POI_UploadFecha], [POI_UploadHora], [POI_vin], [POI_customer_phone], [POI_customer_address], [POI_customer_salutation], [POI_customer_city], [POI_license_plate], [POI_mileage], [POI_brand], [POI_first_registration_date], [POI_model_code], [POI_model_designation], [POI_service_advisor_name], [POI_worker_name], [POI_Labor], [POI_Spare_part], [POI_Spare_part_Lub], [POI_Other], [POI_Panol], [POI_discount], [POI_Neto], [POI_Bruto], [POI_recipt_number], [POI_Homologado], [POI_order_type_mode]) VALUES(@POI_dealer_number, @POI_order_number, @POI_suborder, @POI_order_date, @POI_order_mode, @POI_client_number, @POI_customer_tax_number_rut, @POI_customer_first_name, @POI_customer_surname, @POI_company_name, @POI_customer_email, @POI_reception_date, @POI_recipt_date, @POI_UploadFecha, @POI_UploadHora, @POI_vin, @POI_customer_phone, @POI_customer_address, @POI_customer_salutation, @POI_customer_city, @POI_license_plate, @POI_mileage, @POI_brand, @POI_first_registration_date, @POI_model_code, @POI_model_designation, @POI_service_advisor_name, @POI_worker_name, @POI_Labor, @POI_Spare_part, @POI_Spare_part_Lub, @POI_Other, @POI_Panol, @POI_discount, @POI_Neto, @POI_Bruto, @POI_recipt_number, @POI_Homologado, @POI_order_type_mode)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DM3)
					,new CursorDef("P00DM4", "SELECT [POI_dealer_number], [POI_order_number], [POI_suborder], [POI_Homologado], [POI_Labor], [POI_Spare_part_Lub], [POI_Spare_part], [POI_Panol], [POI_Other], [POI_Neto], [POI_Bruto], [POI_discount] FROM [POICross] WITH (UPDLOCK) WHERE [POI_dealer_number] = @POI_dealer_number AND [POI_order_number] = @POI_order_number AND [POI_suborder] = @POI_suborder ORDER BY [POI_dealer_number], [POI_order_number], [POI_suborder] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DM4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DM5", "UPDATE [POICross] SET [POI_Homologado]=@POI_Homologado, [POI_Labor]=@POI_Labor, [POI_Spare_part_Lub]=@POI_Spare_part_Lub, [POI_Spare_part]=@POI_Spare_part, [POI_Panol]=@POI_Panol, [POI_Other]=@POI_Other, [POI_Neto]=@POI_Neto, [POI_Bruto]=@POI_Bruto, [POI_discount]=@POI_discount  WHERE [POI_dealer_number] = @POI_dealer_number AND [POI_order_number] = @POI_order_number AND [POI_suborder] = @POI_suborder", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DM5)
				};
			}
		}

		/// <summary>
		/// Only cursor 1 returns data. The three key columns fill buf[0] to buf[2] without null
		/// flags, and then each of the nine numeric columns fills a value slot and the flag slot
		/// right after it.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull();
					((decimal[]) buf[5])[0] = rslt.getDecimal(5);
					((bool[]) buf[6])[0] = rslt.wasNull();
					((decimal[]) buf[7])[0] = rslt.getDecimal(6);
					((bool[]) buf[8])[0] = rslt.wasNull();
					((decimal[]) buf[9])[0] = rslt.getDecimal(7);
					((bool[]) buf[10])[0] = rslt.wasNull();
					((decimal[]) buf[11])[0] = rslt.getDecimal(8);
					((bool[]) buf[12])[0] = rslt.wasNull();
					((decimal[]) buf[13])[0] = rslt.getDecimal(9);
					((bool[]) buf[14])[0] = rslt.wasNull();
					((decimal[]) buf[15])[0] = rslt.getDecimal(10);
					((bool[]) buf[16])[0] = rslt.wasNull();
					((decimal[]) buf[17])[0] = rslt.getDecimal(11);
					((bool[]) buf[18])[0] = rslt.wasNull();
					((decimal[]) buf[19])[0] = rslt.getDecimal(12);
					((bool[]) buf[20])[0] = rslt.wasNull();
					return;
			}
		}

		/// <summary>
		/// Binds parameters by cursor. A true flag in parms sends a typed SQL NULL instead of the
		/// value.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					// From INSERT parameter 4 onward, parameter k reads its null flag from
					// parms[2k-5] and its value from parms[2k-4]. Parameter 4 uses parms[3] and
					// parms[4], and parameter 39 uses parms[73] and parms[74].
					if ( (bool)parms[3] )
					{
						stmt.setNull( 4 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(4, (DateTime)parms[4]);
					}
					if ( (bool)parms[5] )
					{
						stmt.setNull( 5 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(5, (string)parms[6]);
					}
					if ( (bool)parms[7] )
					{
						stmt.setNull( 6 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(6, (string)parms[8]);
					}
					if ( (bool)parms[9] )
					{
						stmt.setNull( 7 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(7, (string)parms[10]);
					}
					if ( (bool)parms[11] )
					{
						stmt.setNull( 8 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(8, (string)parms[12]);
					}
					if ( (bool)parms[13] )
					{
						stmt.setNull( 9 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(9, (string)parms[14]);
					}
					if ( (bool)parms[15] )
					{
						stmt.setNull( 10 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(10, (string)parms[16]);
					}
					if ( (bool)parms[17] )
					{
						stmt.setNull( 11 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(11, (string)parms[18]);
					}
					if ( (bool)parms[19] )
					{
						stmt.setNull( 12 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(12, (DateTime)parms[20]);
					}
					if ( (bool)parms[21] )
					{
						stmt.setNull( 13 , SqlDbType.DateTime );
					}
					else
					{
						// The receipt date is bound through SetParameterDatetime, matching its
						// DateTime declaration, while the other date parameters are declared as
						// Date.
						stmt.SetParameterDatetime(13, (DateTime)parms[22]);
					}
					if ( (bool)parms[23] )
					{
						stmt.setNull( 14 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(14, (DateTime)parms[24]);
					}
					if ( (bool)parms[25] )
					{
						stmt.setNull( 15 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(15, (string)parms[26]);
					}
					if ( (bool)parms[27] )
					{
						stmt.setNull( 16 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(16, (string)parms[28]);
					}
					if ( (bool)parms[29] )
					{
						stmt.setNull( 17 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(17, (string)parms[30]);
					}
					if ( (bool)parms[31] )
					{
						stmt.setNull( 18 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(18, (string)parms[32]);
					}
					if ( (bool)parms[33] )
					{
						stmt.setNull( 19 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(19, (string)parms[34]);
					}
					if ( (bool)parms[35] )
					{
						stmt.setNull( 20 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(20, (string)parms[36]);
					}
					if ( (bool)parms[37] )
					{
						stmt.setNull( 21 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(21, (string)parms[38]);
					}
					if ( (bool)parms[39] )
					{
						stmt.setNull( 22 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(22, (string)parms[40]);
					}
					if ( (bool)parms[41] )
					{
						stmt.setNull( 23 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(23, (string)parms[42]);
					}
					if ( (bool)parms[43] )
					{
						stmt.setNull( 24 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(24, (DateTime)parms[44]);
					}
					if ( (bool)parms[45] )
					{
						stmt.setNull( 25 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(25, (string)parms[46]);
					}
					if ( (bool)parms[47] )
					{
						stmt.setNull( 26 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(26, (string)parms[48]);
					}
					if ( (bool)parms[49] )
					{
						stmt.setNull( 27 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(27, (string)parms[50]);
					}
					if ( (bool)parms[51] )
					{
						stmt.setNull( 28 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(28, (string)parms[52]);
					}
					if ( (bool)parms[53] )
					{
						stmt.setNull( 29 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(29, (decimal)parms[54]);
					}
					if ( (bool)parms[55] )
					{
						stmt.setNull( 30 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(30, (decimal)parms[56]);
					}
					if ( (bool)parms[57] )
					{
						stmt.setNull( 31 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(31, (decimal)parms[58]);
					}
					if ( (bool)parms[59] )
					{
						stmt.setNull( 32 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(32, (decimal)parms[60]);
					}
					if ( (bool)parms[61] )
					{
						stmt.setNull( 33 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(33, (decimal)parms[62]);
					}
					if ( (bool)parms[63] )
					{
						stmt.setNull( 34 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(34, (decimal)parms[64]);
					}
					if ( (bool)parms[65] )
					{
						stmt.setNull( 35 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(35, (decimal)parms[66]);
					}
					if ( (bool)parms[67] )
					{
						stmt.setNull( 36 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(36, (decimal)parms[68]);
					}
					if ( (bool)parms[69] )
					{
						stmt.setNull( 37 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(37, (string)parms[70]);
					}
					if ( (bool)parms[71] )
					{
						stmt.setNull( 38 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(38, (short)parms[72]);
					}
					if ( (bool)parms[73] )
					{
						stmt.setNull( 39 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(39, (string)parms[74]);
					}
					return;
				// The lookup binds dealer, order number and suborder in key order.
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					return;
				// For the UPDATE, SET parameter k (1-9) reads its flag from parms[2k-2] and its
				// value from parms[2k-1]. The WHERE key values follow at parms[18] to parms[20].
				case 2 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(2, (decimal)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 3 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(3, (decimal)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 4 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(4, (decimal)parms[7]);
					}
					if ( (bool)parms[8] )
					{
						stmt.setNull( 5 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(5, (decimal)parms[9]);
					}
					if ( (bool)parms[10] )
					{
						stmt.setNull( 6 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(6, (decimal)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (decimal)parms[13]);
					}
					if ( (bool)parms[14] )
					{
						stmt.setNull( 8 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(8, (decimal)parms[15]);
					}
					if ( (bool)parms[16] )
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (decimal)parms[17]);
					}
					stmt.SetParameter(10, (string)parms[18]);
					stmt.SetParameter(11, (string)parms[19]);
					stmt.SetParameter(12, (string)parms[20]);
					return;
			}
		}
	}

}
