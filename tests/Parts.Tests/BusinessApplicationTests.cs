using System;
using System.IO;
using System.Linq;
using System.Text;
using Npgsql;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// Issue 20: the business application's programs, started from their own exe and settings, on
	/// their database ("business") that server/start makes in its cluster with server/business.sql.
	/// </summary>
	public class BusinessApplicationTests
	{
		static string ProgramDir(string name)
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(root, "server", "business.sql")))
				root = Path.GetDirectoryName(root.TrimEnd('/'));
			return Path.Combine(root, "programs", name, "bin", "Debug", "net48");
		}

		static NpgsqlConnection Open()
		{
			var db = new NpgsqlConnection("Host=127.0.0.1;Port=54329;Database=business;Username=gxquery;Password=gxquery");
			db.Open();
			return db;
		}

		static object Sql(NpgsqlConnection db, string text)
		{
			return new NpgsqlCommand(text, db).ExecuteScalar();
		}

		// 663's atareainventario, Quiter's source: the unprocessed parts of the stock load go to the
		// inventory with their brand mapped (a brand not mapped yet is added unmapped and kept as
		// it is), and are marked processed; a row already processed is left.
		[Fact]
		public void TheInventoryTaskHomologatesTheUnprocessedPartsOnce()
		{
			using (var db = Open())
			{
				Sql(db, "DELETE FROM \"INT_INVENTARIO\"; DELETE FROM \"RENRETIA_INVENTARIO_PIEZAS\"; DELETE FROM \"MarcaHomologa\"");
				Sql(db, "INSERT INTO \"MarcaHomologa\" (\"MarcaReal\", \"MarcaHomo\") VALUES ('BRANDX', 'BRAND-X')");
				Sql(db, "INSERT INTO \"RENRETIA_INVENTARIO_PIEZAS\" (\"tbCountry\", \"IP_Homologado\", \"IP_CodigoDealer\", \"IP_CargaFecha\", \"IP_CodigoArticulo\", \"IP_NombreArticulo\", \"IP_Cantidad\", \"IP_PrecioVenta\", \"VELRANEXGrupoID\", \"IP_NombreMarca\") VALUES " +
					"('CL', 0, 'D100', now(), 'FLT-001', 'Filter', 12, 1000, 'G1', 'brandx'), " +
					"('CL', 0, 'D100', now(), 'BRK-220', 'Brake', 4, 2000, 'G1', 'Nuevamarca'), " +
					"('CL', 1, 'D100', now(), 'OLD-001', 'Done', 1, 10, 'G1', 'brandx')");

				string output;
				Assert.Equal(0, ProgramRun.Run("atareainventario.exe", ProgramDir("atareainventario"), true, out output, "1"));
				Assert.Contains("HOMOLOGANDO QUITER", output);
				Assert.Equal("BRK-220 4 NUEVAMARCA, FLT-001 12 BRAND-X", Sql(db, "SELECT string_agg(trim(\"INV_Repuesto\") || ' ' || \"INV_Cantidad\" || ' ' || trim(\"INV_Marca\"), ', ' ORDER BY \"INV_Repuesto\") FROM \"INT_INVENTARIO\""));
				Assert.Equal(3L, Sql(db, "SELECT count(*) FROM \"RENRETIA_INVENTARIO_PIEZAS\" WHERE \"IP_Homologado\" = 1"));
				Assert.Equal(2L, Sql(db, "SELECT count(*) FROM \"MarcaHomologa\""));

				// Run again: nothing is left to homologate.
				Assert.Equal(0, ProgramRun.Run("atareainventario.exe", ProgramDir("atareainventario"), true, out output, "1"));
				Assert.Equal(2L, Sql(db, "SELECT count(*) FROM \"INT_INVENTARIO\""));
			}
		}

		// 210's appoicarga: the day's order lines (of one dealer, when one is given) summed into one
		// row an order, each amount in its position type's column; another day's lines are not read.
		[Fact]
		public void TheOrderLoadSumsTheDaysLinesOfEachOrder()
		{
			using (var db = Open())
			{
				Sql(db, "DELETE FROM \"RTCROSS\"; DELETE FROM \"POICross\"");
				string columns = "(\"Cross_id\", \"Cross_dealer_number\", \"Cross_order_number\", \"Cross_suborder\", \"Cross_position_type\", \"Cross_part_type\", \"Cross_position_code\", \"Cross_recipt_date\", \"Cross_income\", \"Cross_discount\", \"Cross_order_date\", \"Cross_reception_date\", \"Cross_first_registration_date\")";
				Sql(db, "INSERT INTO \"RTCROSS\" " + columns + " VALUES " +
					"(1, 'D100', 'OT-1', 'A', 'Labour', '', '', '2025-03-05', '100,00', '0', '05-03-2025', '05-03-2025', '2020-01-01'), " +
					"(2, 'D100', 'OT-1', 'A', 'Spare part', 'Lubricantes', '', '2025-03-05', '50', '5', '05-03-2025', '05-03-2025', '2020-01-01'), " +
					"(3, 'D200', 'OT-2', 'A', 'Other', '', 'Panol', '2025-03-05', '80', '0', '05-03-2025', '05-03-2025', '2020-01-01'), " +
					"(4, 'D100', 'OT-9', 'A', 'Labour', '', '', '2025-03-06', '70', '0', '06-03-2025', '06-03-2025', '2020-01-01')");

				string output;
				Assert.Equal(0, ProgramRun.Run("appoicarga.exe", ProgramDir("appoicarga"), true, out output, "2025", "3", "5", "D200"));
				Assert.Equal("D200 OT-2 80.00", Sql(db, "SELECT string_agg(trim(\"POI_dealer_number\") || ' ' || trim(\"POI_order_number\") || ' ' || \"POI_Panol\", ', ') FROM \"POICross\""));

				Sql(db, "DELETE FROM \"POICross\"");
				Assert.Equal(0, ProgramRun.Run("appoicarga.exe", ProgramDir("appoicarga"), true, out output, "2025", "3", "5"));
				Assert.Equal(2L, Sql(db, "SELECT count(*) FROM \"POICross\""));
				Assert.Equal("100.00 50.00 150.00 5.00", Sql(db, "SELECT \"POI_Labor\" || ' ' || \"POI_Spare_part_Lub\" || ' ' || \"POI_Neto\" || ' ' || \"POI_discount\" FROM \"POICross\" WHERE \"POI_order_number\" = 'OT-1'"));
			}
		}

		// 058's asalesforceenvioerrorlog_gallaren: the orders whose Salesforce sync failed (a log, no
		// id) and that closed in the last seven days go to a CSV file (the log's lines as columns),
		// which penviocorreos mails with mail configuration 2 to its lines' addresses (one with no
		// "@" skipped); the settings' pickup folder takes the message.
		[Fact]
		public void TheSalesforceErrorListIsMailedToTheConfiguredRecipients()
		{
			string dir = ProgramDir("asalesforceenvioerrorlog_gallaren");
			foreach (string folder in new[] { "mail", "PublicTempStorage" })
				if (Directory.Exists(Path.Combine(dir, folder)))
					Directory.Delete(Path.Combine(dir, folder), true);
			using (var db = Open())
			{
				Sql(db, "DELETE FROM \"GARNEREN\"; DELETE FROM \"CorreosLinea\"; DELETE FROM \"Correos\"");
				Sql(db, "INSERT INTO \"GARNEREN\" (\"tbCountry\", \"VELRANEXGrupoID\", \"VELRANEXCodigo\", \"INT_Agente\", \"INT_TipoDocto\", \"INT_Numero\", \"INT_Rut\", \"INT_OT_FechaCierre\", \"INT_SFID\", \"INT_SFLOG\") VALUES " +
					"('CL', 'G1', 1, 1, 'OT', '1001', '1', current_date - 2, '', 'Enviado: 1001' || chr(10) || 'Respuesta:' || chr(10) || 'INVALID; no such column'), " +
					"('CL', 'G1', 1, 1, 'OT', '1002', '1', current_date - 30, '', 'old failure'), " +
					"('CL', 'G1', 1, 1, 'OT', '1003', '1', current_date - 1, 'a0S1', 'synced')");
				Sql(db, "INSERT INTO \"Correos\" (\"CorreosCodigo\", \"CorreosDeMail\", \"CorreosDeName\", \"CorreosServidor\", \"CorreosBody\", \"CorreosAsunto\") VALUES (2, 'integracion@example.org', 'Integracion', 'smtp.example.org', '<p>Errores</p>', 'Errores Salesforce')");
				Sql(db, "INSERT INTO \"CorreosLinea\" VALUES (2, 'soporte@example.org', 'TO'), (2, 'jefe@example.org', 'CC'), (2, 'sin-arroba', 'TO')");

				string output;
				Assert.Equal(0, ProgramRun.Run("asalesforceenvioerrorlog_gallaren.exe", dir, true, out output));
				Assert.Contains("Correo Enviado", output);
				string csv = Directory.GetFiles(Path.Combine(dir, "PublicTempStorage")).Single();
				string[] lines = File.ReadAllLines(csv);
				Assert.Equal(2, lines.Length);
				Assert.EndsWith(";Enviado: 1001;INVALID no such column", lines[1]);
				string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "mail"), "*.eml").Single());
				Assert.Contains("To: \"soporte@example.org\" <soporte@example.org>", mail);
				Assert.Contains("Cc: \"jefe@example.org\" <jefe@example.org>", mail);
				Assert.DoesNotContain("sin-arroba", mail);
				Assert.Contains("filename=" + Path.GetFileName(csv), mail);
			}
		}

		// 038's agarnerencsv, a year ("A"): the year's closed orders to a CSV file copied to the
		// folder given; an order of the CROSS group only when it is a workshop order, a semicolon in
		// a text turned into a comma.
		[Fact]
		public void TheYearsPostSalesCsvKeepsOnlyWorkshopOrdersOfCross()
		{
			string dir = ProgramDir("agarnerencsv");
			string target = Path.Combine(Path.GetTempPath(), "agarnerencsv-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(target);
			using (var db = Open())
			{
				Sql(db, "DELETE FROM \"GARNEREN\"");
				Sql(db, "INSERT INTO \"GARNEREN\" (\"tbCountry\", \"VELRANEXGrupoID\", \"VELRANEXCodigo\", \"INT_Agente\", \"INT_TipoDocto\", \"INT_Numero\", \"INT_Rut\", \"INT_OT_FechaCierre\", \"INT_OT_Tipo\", \"INT_VELRANEXNombre\") VALUES " +
					"('CL', 'CROSS', 2, 7, 'OT', '2002', '2', '2025-03-01', 'Orden de taller', 'Cross'), " +
					"('CL', 'CROSS', 2, 7, 'OT', '2003', '3', '2025-03-02', 'Garantia', 'Cross'), " +
					"('CL', 'G1', 1, 7, 'OT', '2001', '1', '2025-04-01', 'Mecanica', 'Taller; Norte'), " +
					"('CL', 'G1', 1, 7, 'OT', '2000', '1', '2024-12-31', 'Mecanica', 'Taller')");

				string output;
				Assert.Equal(0, ProgramRun.Run("agarnerencsv.exe", dir, true, out output, "A", "0", "2025", target));
				string[] lines = File.ReadAllLines(Path.Combine(target, "POSTVENTACSV-2025-2025-12-31.csv"), Encoding.GetEncoding(1252));
				Assert.Equal(3, lines.Length);
				Assert.StartsWith("CL;CROSS;2;OT;2002;Cross;7;", lines[1]);
				Assert.StartsWith("CL;G1;1;OT;2001;Taller, Norte;7;", lines[2]);
			}
			Directory.Delete(target, true);
		}

		// 067's pintegration_service_sales_ap, as renvitro calls it with the AP feed's answer read into
		// its records, on the settings of a program of the application: one row a record, keyed by
		// country, group, branch and record id, its numbers as text keys and its brand upper-cased.
		[Fact]
		public void TheServiceSalesLoadStoresOneRowARecord()
		{
			string saved = GeneXus.Configuration.Config.ConfigFileName;
			GeneXus.Configuration.Config.ConfigFileName = Path.Combine(ProgramDir("appoicarga"), "appoicarga.exe.config");
			try
			{
				using (var db = Open())
				{
					Sql(db, "DELETE FROM \"JsonServiceSales\"");
					var context = new GeneXus.Application.GxContext();
					var feed = new GeneXus.Utils.GXBaseCollection<GeneXus.Programs.SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem>(context, "Integration_Service_Sales_APItem", "IntegracionVELRANEX");
					Assert.True(feed.FromJSonString("[{\"RecordId\":4521,\"OTNumero\":77,\"OTSucursalId\":3,\"OTMarca\":\"kia\",\"OTMontoTotal\":150000,\"OTFechaIngresoTaller\":\"2025-03-05\"}," +
						"{\"RecordId\":4522,\"OTNumero\":78,\"OTSucursalId\":3,\"OTMarca\":\"Hyundai\",\"OTMontoTotal\":90000}]"));
					string country = "CL", group = "G1";
					new GeneXus.Programs.pintegration_service_sales_ap(context).execute(ref country, ref group, ref feed);
					Assert.Equal("CL G1 3 4521 77 KIA 150000 2025-03-05, CL G1 3 4522 78 HYUNDAI 90000 ", Sql(db, "SELECT string_agg(trim(\"tbCountry\") || ' ' || trim(\"VELRANEXGrupoID\") || ' ' || \"SSotSucursalId\" || ' ' || trim(\"SSotRecordId\") || ' ' || trim(\"SSotNumero\") || ' ' || \"SSotMarca\" || ' ' || \"SSotMontoTotal\" || ' ' || coalesce(to_char(\"SSotFechaIngresoTaller\", 'YYYY-MM-DD'), ''), ', ' ORDER BY \"SSotRecordId\") FROM \"JsonServiceSales\""));
				}
			}
			finally
			{
				GeneXus.Configuration.Config.ConfigFileName = saved;
			}
		}

		// 067's feed loads as renvitro calls them, each with its feed's record read from JSON: the
		// Zalveno closed orders (a repeated order is refused and the first kept), the AP spare-parts
		// stock, the SIGA service lines and vehicle sales, one row a record.
		[Fact]
		public void TheFeedLoadsStoreOneRowARecord()
		{
			string saved = GeneXus.Configuration.Config.ConfigFileName;
			GeneXus.Configuration.Config.ConfigFileName = Path.Combine(ProgramDir("appoicarga"), "appoicarga.exe.config");
			try
			{
				using (var db = Open())
				{
					Sql(db, "DELETE FROM \"OTCerradas\"; DELETE FROM \"JsonStockSpareParts\" WHERE \"VELRANEXGrupoID\" = 'G9'; DELETE FROM \"JsonServiceSalesDetail\"; DELETE FROM jsonvehiclesales");
					var context = new GeneXus.Application.GxContext();
					string country = "CL", group = "G9";
					var closed = new GeneXus.Programs.SdtSdtZalvenoCerradas(context);
					closed.FromJSonString("{\"datos\":[{\"Velranex_codigo_ot\":\"12\",\"Int_agente_ot\":\"3\",\"Int_tipo_docto_ot\":\"FAC\",\"Int_numero_boleta_ot\":\"5001\",\"Int_nombre_empresa_cliente_ot\":\"Rojas\",\"Int_fecha_creacion_ot\":\"05-03-2025\",\"Int_total_neto_ot\":\"125000.50\"}," +
						"{\"Velranex_codigo_ot\":\"12\",\"Int_agente_ot\":\"3\",\"Int_tipo_docto_ot\":\"FAC\",\"Int_numero_boleta_ot\":\"5001\"}]}", null);
					new GeneXus.Programs.pgetotfacturadateltara_zalveno(context).execute(ref country, ref group, ref closed);
					Assert.Equal(1, context.Gx_err);
					Assert.Equal("ZALVENO 5001 Rojas 2025-03-05 125000.50", Sql(db, "SELECT trim(\"VELRANEXGrupoID\") || ' ' || trim(\"OTC_NumeroBoleta\") || ' ' || \"OTC_NombreEmpresa\" || ' ' || \"OTC_FechaCreacion\" || ' ' || \"OTC_TotalNeto\" FROM \"OTCerradas\""));
					group = "G9";
					var stock = new GeneXus.Utils.GXBaseCollection<GeneXus.Programs.SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem>(context, "Integration_Stock_Spare_Parts_APItem", "IntegracionVELRANEX");
					stock.FromJSonString("[{\"RecordId\":9001,\"SucursalId\":3,\"Bodega\":\"B1\",\"Codigo_repuesto\":\"FL-100\",\"Cantidad_repuesto\":12,\"Cup\":4500}]");
					new GeneXus.Programs.pintegration_stock_spare_parts_ap(context).execute(ref country, ref group, ref stock);
					Assert.Equal("9001 B1 FL-100 12 4500", Sql(db, "SELECT trim(\"SSPRecordId\") || ' ' || \"SSPBodega\" || ' ' || trim(\"SSPCodigo_Repuesto\") || ' ' || \"SSPCantidad_Repuesto\" || ' ' || \"SSPCUP\" FROM \"JsonStockSpareParts\" WHERE \"VELRANEXGrupoID\" = 'G9'"));
					var lines = new GeneXus.Programs.SdtSIGA_Service_Sales_Detail(context);
					lines.FromJSonString("{\"data\":[{\"SSDRecordId\":\"7001\",\"SSDotSucursalId\":4,\"SSDotNumero\":331,\"SSDCodigo_Producto\":\"AC-5W30\",\"SSDVenta_Neta\":34000}]}", null);
					new GeneXus.Programs.pintegration_service_sales_detail_siga(context).execute(ref country, ref group, ref lines);
					Assert.Equal("7001 331 AC-5W30 34000", Sql(db, "SELECT trim(\"SSDotRecordId\") || ' ' || trim(\"SSDotNumero\") || ' ' || \"SSDCodigo_Producto\" || ' ' || \"SSDVenta_Neta\" FROM \"JsonServiceSalesDetail\""));
					var sales = new GeneXus.Programs.SdtSIGA_Vehicle_Sales(context);
					sales.FromJSonString("{\"data\":[{\"VSRecordId\":\"V-88\",\"VSvtaSucursalId\":2,\"VSvtaModelo\":\"Rio\",\"VSvtaPrecioVenta\":12990000}]}", null);
					new GeneXus.Programs.pintegration_vehicle_sales_siga(context).execute(ref country, ref group, ref sales);
					Assert.Equal("V-88 Rio 12990000", Sql(db, "SELECT vsrecordid || ' ' || vsvtamodelo || ' ' || vsvtaprecioventa FROM jsonvehiclesales"));
				}
			}
			finally
			{
				GeneXus.Configuration.Config.ConfigFileName = saved;
			}
		}

		// 882's Marcas business component through its record: a new brand is inserted and read back;
		// the same code saved again as new is refused (DuplicatePrimaryKey) and the first brand kept.
		[Fact]
		public void TheBrandsBusinessComponentInsertsABrandOnce()
		{
			string saved = GeneXus.Configuration.Config.ConfigFileName;
			GeneXus.Configuration.Config.ConfigFileName = Path.Combine(ProgramDir("appoicarga"), "appoicarga.exe.config");
			try
			{
				using (var db = Open())
				{
					Sql(db, "DELETE FROM \"Marcas\" WHERE \"MarcaCodigo\" = 'ZZ'");
					var context = new GeneXus.Application.GxContext();
					var brand = new GeneXus.Programs.SdtMarcas(context);
					brand.gxTpr_Marcacodigo = "ZZ";
					brand.gxTpr_Marcanombre = "Zeta";
					brand.Save();
					Assert.True(brand.Success());
					var again = new GeneXus.Programs.SdtMarcas(context);
					again.gxTpr_Marcacodigo = "ZZ";
					again.gxTpr_Marcanombre = "Otra";
					again.Save();
					Assert.Equal("DuplicatePrimaryKey", again.getTransaction().GetMessages().getItemValue(1));
					context.CommitDataStores("marcas_bc");
					var read = new GeneXus.Programs.SdtMarcas(context);
					read.Load("ZZ");
					Assert.Equal("Zeta", read.gxTpr_Marcanombre);
				}
			}
			finally
			{
				GeneXus.Configuration.Config.ConfigFileName = saved;
			}
		}

		// 532's VINSCARE business component through its record: a vehicle's customer is inserted, then
		// loaded by its VIN, changed and saved again, which goes through the update statement.
		[Fact]
		public void TheVehicleCustomerBusinessComponentUpdatesALoadedRecord()
		{
			string saved = GeneXus.Configuration.Config.ConfigFileName;
			GeneXus.Configuration.Config.ConfigFileName = Path.Combine(ProgramDir("appoicarga"), "appoicarga.exe.config");
			try
			{
				using (var db = Open())
				{
					Sql(db, "DELETE FROM \"VINSCARE\" WHERE \"VinsFGNR\" = 'VF1TEST0000000001'");
					var context = new GeneXus.Application.GxContext();
					var record = new GeneXus.Programs.SdtVINSCARE(context);
					record.gxTpr_Vinsfgnr = "VF1TEST0000000001";
					record.gxTpr_Vinsnombres = "Ana";
					record.Save();
					Assert.True(record.Success());
					var loaded = new GeneXus.Programs.SdtVINSCARE(context);
					loaded.Load("VF1TEST0000000001");
					loaded.gxTpr_Vinscorreo = "ana@mail.cl";
					loaded.Save();
					Assert.True(loaded.Success());
					context.CommitDataStores("vinscare_bc");
					Assert.Equal("Ana ana@mail.cl", Sql(db, "SELECT \"VinsNombres\" || ' ' || \"VinsCorreo\" FROM \"VINSCARE\" WHERE \"VinsFGNR\" = 'VF1TEST0000000001'"));
				}
			}
			finally
			{
				GeneXus.Configuration.Config.ConfigFileName = saved;
			}
		}

		// 047's int_creaevento, as the homologation and the customer-data checks call it: "C" opens a
		// pending review entry of an order's field, and a verdict "C" on it stamps the entry and writes
		// the corrected e-mail to the order, leaving its other columns.
		[Fact]
		public void ACorrectedDataCleaningEventWritesTheCorrectionToTheOrder()
		{
			string saved = GeneXus.Configuration.Config.ConfigFileName;
			GeneXus.Configuration.Config.ConfigFileName = Path.Combine(ProgramDir("appoicarga"), "appoicarga.exe.config");
			try
			{
				using (var db = Open())
				{
					Sql(db, "DELETE FROM \"GARNERENCleaning\"; DELETE FROM \"GARNEREN\"");
					Sql(db, "INSERT INTO \"GARNEREN\" (\"tbCountry\", \"VELRANEXGrupoID\", \"VELRANEXCodigo\", \"INT_Agente\", \"INT_TipoDocto\", \"INT_Numero\", \"INT_Rut\", \"INT_Correo\", \"INT_Comuna\") " +
						"VALUES ('CHL', 'G1', 7, 3, 'OT', '1001', '11111111-1', 'old@mail.cl', 'Maipu')");
					Action<string, string, string, string> call = (ok, original, corrected, op) =>
					{
						string country = "CHL", group = "G1", type = "OT", number = "1001", rut = "11111111-1", field = "CORREO", user = "t";
						int code = 7, agent = 3;
						short line = 5;
						new GeneXus.Programs.int_creaevento(new GeneXus.Application.GxContext()).execute(ref country, ref group, ref code, ref agent, ref type, ref number, ref rut, ref line, ref field, ref ok, ref original, ref corrected, ref user, ref op);
					};
					call("", "old@mail.cl", "", "C");
					call("C", "old@mail.cl", "new@mail.cl", "");
					Assert.Equal("C new@mail.cl", Sql(db, "SELECT \"INT_EventoOK\" || ' ' || \"INT_EventoCorregido\" FROM \"GARNERENCleaning\""));
					Assert.Equal("new@mail.cl Maipu", Sql(db, "SELECT \"INT_Correo\" || ' ' || trim(\"INT_Comuna\") FROM \"GARNEREN\""));
				}
			}
			finally
			{
				GeneXus.Configuration.Config.ConfigFileName = saved;
			}
		}

		// 098's pexportplantillas, as the work-order list asks for its import templates: "FOL" writes a
		// spreadsheet under the application's folder whose first row holds the three bold headers.
		[Fact]
		public void TheNumberSeriesTemplateIsASpreadsheetWithBoldHeaders()
		{
			string saved = GeneXus.Configuration.Preferences.ApplicationPath;
			string dir = Path.Combine(Path.GetTempPath(), "pexportplantillas-" + Guid.NewGuid().ToString("N"));
			GeneXus.Configuration.Preferences.ApplicationPath = dir;
			try
			{
				string file;
				new GeneXus.Programs.pexportplantillas(new GeneXus.Application.GxContext()).execute("FOL", out file);
				Assert.StartsWith("PublicTempStorage/Plantilla_Folios-", file);
				using (var stream = File.OpenRead(Path.Combine(dir, file)))
				{
					var sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(stream).GetSheetAt(0);
					var row = sheet.GetRow(0);
					Assert.Equal("Concesionarios|N.º orden|N.º fact. CL", string.Join("|", row.Cells.Select(c => c.StringCellValue)));
					Assert.True(row.Cells.All(c => c.CellStyle.GetFont(sheet.Workbook).IsBold));
				}
			}
			finally
			{
				GeneXus.Configuration.Preferences.ApplicationPath = saved;
				if (Directory.Exists(dir))
					Directory.Delete(dir, true);
			}
		}

		// 883's brands export, as its list page calls it: the filters of the grid state the page keeps in
		// the session narrow and order the rows (name starting with "K", by name), a filter line is
		// written above the column titles, and each brand's status is written as its label.
		[Fact]
		public void TheBrandsExportWritesTheFilteredBrandsUnderTheirTitles()
		{
			string savedConfig = GeneXus.Configuration.Config.ConfigFileName;
			string savedPath = GeneXus.Configuration.Preferences.ApplicationPath;
			string dir = Path.Combine(Path.GetTempPath(), "marcaswwexport-" + Guid.NewGuid().ToString("N"));
			GeneXus.Configuration.Config.ConfigFileName = Path.Combine(ProgramDir("appoicarga"), "appoicarga.exe.config");
			GeneXus.Configuration.Preferences.ApplicationPath = dir;
			try
			{
				using (var db = Open())
				{
					Sql(db, "DELETE FROM \"Marcas\"");
					Sql(db, "INSERT INTO \"Marcas\" VALUES ('KI', 'Kia', 'KIA', 0), ('HY', 'Hyundai', 'HYU', 0), ('KA', 'Kaiser', 'KSR', 1)");
				}
				var context = new GeneXus.Application.GxContext();
				var state = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
				state.gxTpr_Orderedby = 1;
				var filter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
				filter.gxTpr_Name = "TFMARCANOMBRE";
				filter.gxTpr_Value = "K";
				state.gxTpr_Filtervalues.Add(filter, 0);
				context.GetSession().Set("MarcasWWGridState", state.ToXml(false, true, "WWPGridState", ""));

				string file, error;
				new GeneXus.Programs.marcaswwexport(context).execute(out file, out error);
				Assert.Equal("", error);
				using (var stream = File.OpenRead(Path.Combine(dir, file)))
				{
					var sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(stream).GetSheetAt(0);
					Func<int, string> row = r => string.Join("|", sheet.GetRow(r - 1).Cells.Select(c => c.StringCellValue));
					Assert.Equal("Nombre|K", row(2));
					Assert.Equal("Codigo|Nombre|Nombre Corto|Estado", row(4));
					Assert.Equal("KA|Kaiser|KSR|Bloqueado", row(5));
					Assert.Equal("KI|Kia|KIA|Activo", row(6));
					Assert.Null(sheet.GetRow(6));
				}
			}
			finally
			{
				GeneXus.Configuration.Config.ConfigFileName = savedConfig;
				GeneXus.Configuration.Preferences.ApplicationPath = savedPath;
				if (Directory.Exists(dir))
					Directory.Delete(dir, true);
			}
		}

		// 907's open work-orders export, as its list page calls it: the dynamic filter of the grid state
		// the page keeps in the session (HDL greater than 7) narrows the orders written under the titles.
		[Fact]
		public void TheOpenOrdersExportKeepsTheOrdersItsDynamicFilterSelects()
		{
			string savedConfig = GeneXus.Configuration.Config.ConfigFileName;
			string savedPath = GeneXus.Configuration.Preferences.ApplicationPath;
			string dir = Path.Combine(Path.GetTempPath(), "otabiertaswwexport-" + Guid.NewGuid().ToString("N"));
			GeneXus.Configuration.Config.ConfigFileName = Path.Combine(ProgramDir("appoicarga"), "appoicarga.exe.config");
			GeneXus.Configuration.Preferences.ApplicationPath = dir;
			try
			{
				using (var db = Open())
				{
					Sql(db, "DELETE FROM \"OTAbiertas\"");
					Sql(db, "INSERT INTO \"OTAbiertas\" (\"OTHDL\", \"OTAgente\", \"OTNumero\", \"VELRANEXGrupoID\") VALUES " +
						"(5, 'A1', 'OT5', 'CROSS'), (10, 'A1', 'OT10', 'CROSS'), (20, 'A2', 'OT20', 'QUITER')");
				}
				var context = new GeneXus.Application.GxContext();
				var state = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
				var filter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
				filter.gxTpr_Selected = "OTHDL";
				filter.gxTpr_Operator = 2;
				filter.gxTpr_Value = "7";
				state.gxTpr_Dynamicfilters.Add(filter, 0);
				context.GetSession().Set("OTAbiertasWWGridState", state.ToXml(false, true, "WWPGridState", ""));

				string file, error;
				new GeneXus.Programs.otabiertaswwexport(context).execute(out file, out error);
				Assert.Equal("", error);
				using (var stream = File.OpenRead(Path.Combine(dir, file)))
				{
					var sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(stream).GetSheetAt(0);
					Assert.Equal("Sistema|HDL|Agente|Numero", string.Join("|", sheet.GetRow(0).Cells.Take(4).Select(c => c.StringCellValue)));
					var numbers = new[] { 1, 2 }.Select(r => sheet.GetRow(r).GetCell(3).StringCellValue.Trim()).OrderBy(n => n);
					Assert.Equal(new[] { "OT10", "OT20" }, numbers);
					Assert.Null(sheet.GetRow(3));
				}
			}
			finally
			{
				GeneXus.Configuration.Config.ConfigFileName = savedConfig;
				GeneXus.Configuration.Preferences.ApplicationPath = savedPath;
				if (Directory.Exists(dir))
					Directory.Delete(dir, true);
			}
		}

		// 937's filter suggestions of the communes list, as its REST service calls it: the regions of
		// the communes that the grid state's "contains" filter on the description leaves, each with
		// the number of its communes.
		[Fact]
		public void TheCommunesRegionSuggestionsCountTheFilteredCommunes()
		{
			string savedConfig = GeneXus.Configuration.Config.ConfigFileName;
			GeneXus.Configuration.Config.ConfigFileName = Path.Combine(ProgramDir("appoicarga"), "appoicarga.exe.config");
			try
			{
				using (var db = Open())
				{
					Sql(db, "DELETE FROM \"RegionCiudadComuna\"");
					Sql(db, "INSERT INTO \"RegionCiudadComuna\" VALUES ('13', '131', '13101', 'Santiago'), ('13', '132', '13201', 'Puente Alto'), " +
						"('05', '051', '05101', 'Valparaiso'), ('05', '051', '05109', 'Vina del Mar')");
				}
				var context = new GeneXus.Application.GxContext();
				var state = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
				var filter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
				filter.gxTpr_Selected = "COMUNADESCRIPCION";
				filter.gxTpr_Operator = 1;
				filter.gxTpr_Value = "a";
				state.gxTpr_Dynamicfilters.Add(filter, 0);
				context.GetSession().Set("RegionCiudadComunaWWGridState", state.ToXml(false, true, "WWPGridState", ""));

				string options, descriptions, counts;
				new GeneXus.Programs.regionciudadcomunawwgetfilterdata(context).execute("Ddo_RegionId", "", "", out options, out descriptions, out counts);
				Assert.Equal("[\"05\",\"13\"]", options);
				Assert.Equal("[\"2\",\"1\"]", counts);
			}
			finally
			{
				GeneXus.Configuration.Config.ConfigFileName = savedConfig;
			}
		}

		// 948's filter-data REST service, reached by its URL through the runtime's handler factory
		// as server/start serves it: it asks for a signed-in user, so an anonymous call is refused.
		[Fact]
		public void TheValidationTablesFilterServiceRefusesAnAnonymousCaller()
		{
			AspNetSite host = AspNetSite.StartServer("business");
			Assert.StartsWith("401\n", host.Process("rest/tablavalidacionwwgetfilterdata", "", "POST", "{\"DDOName\":\"Ddo_TipoValidacionName\",\"SearchTxt\":\"\",\"SearchTxtTo\":\"\"}"));
		}
	}
}
