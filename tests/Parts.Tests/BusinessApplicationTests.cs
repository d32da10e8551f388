using System;
using System.IO;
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
	}
}
