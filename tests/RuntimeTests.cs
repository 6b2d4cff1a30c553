/*
 * Checks the CSV round trip of CEnhancedTable on a temp file. LoadCSV matches header names onto
 * existing columns by name, not position, and replaces the old row. It adds unknown header columns
 * as strings and parses quoted commas and doubled quotes. SaveCSV writes the table's column order
 * in the view's sort order.
 */
using System;
using System.IO;
using Telnorel.EnhancedControls;
using Xunit;

namespace Telnorel.Tests
{
	public class RuntimeTests
	{
		[Fact]
		public void LoadCSVMapsHeaderOntoExistingColumnsAndSaveCSVWritesItBack()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "nPitch,nType,settings,lyric\r\n3,1,,\"la, la\"\r\n12.5,2,4,\"say \"\"hi\"\"\"\r\n");
			CEnhancedTable table = new CEnhancedTable();
			table.AddCol(typeof(double), "nType", 10, false);
			table.AddCol(typeof(double), "nPitch", 10, false);
			table.AddRow(9, 9);

			table.LoadCSV(file, ',', true, true);

			Assert.Equal(2, table.dataTable.Rows.Count);
			Assert.Equal(typeof(double), table.dataTable.Columns["nPitch"].DataType);
			Assert.Equal(typeof(string), table.dataTable.Columns["lyric"].DataType);
			Assert.Equal(12.5, (double)table.GetCell("nPitch", 1, false));
			Assert.Equal("12.5", (string)table.GetCell("nPitch", 1, true));
			Assert.Equal("la, la", (string)table.GetCell("lyric", 0, true));
			Assert.Equal("say \"hi\"", (string)table.GetCell("lyric", 1, true));
			Assert.Equal("nType", table.TableStyles[0].GridColumnStyles[0].MappingName);

			// Sorting by nPitch descending makes the 12.5 row index 0, so GetCell and SetCell work
			// on the sorted view: settings 4 becomes 6, and that row is saved first.
			table.dataTable.DefaultView.Sort = "nPitch DESC";
			Assert.Equal("4", (string)table.GetCell("settings", 0, true));
			table.SetCell("settings", 0, "6");
			table.SaveCSV(file, ',', true);

			Assert.Equal("nType,nPitch,settings,lyric\r\n2,12.5,6,\"say \"\"hi\"\"\"\r\n1,3,,\"la, la\"\r\n", File.ReadAllText(file));
			File.Delete(file);
		}
	}
}
