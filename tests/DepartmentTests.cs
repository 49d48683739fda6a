/*
 * Checks the department page against the employee database: a first GET must list every DEPARTMENT
 * row in the drop-down, and posting back a chosen department must fill ListBox1 with its
 * employees.
 */
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace Tests
{
	/// <summary>Part 003: the drop-down lists the departments, choosing one lists its employees.</summary>
	public class DepartmentTests
	{
		[Fact]
		public void TheFirstRequestListsEveryDepartment()
		{
			List<string> departments = new List<string>();
			using (FbConnection connection = new FbConnection(CountryTests.Employee))
			{
				connection.Open();
				FbDataReader reader = new FbCommand("select DEPT_NO, DEPARTMENT from DEPARTMENT", connection).ExecuteReader();
				while (reader.Read())
					departments.Add(reader.GetString(0) + " " + reader.GetString(1));
			}
			List<string> options = new Browser("/003/WebForm1.aspx").Options("DropDownList1");
			Assert.Contains("600 Engineering", options);
			// Each option reads as "value text", so the list must match the query's rows one for
			// one and in the order the reader returned them.
			Assert.Equal(departments, options);
		}

		[Fact]
		public void ChoosingADepartmentListsItsEmployees()
		{
			Browser page = new Browser("/003/WebForm1.aspx").Post("DropDownList1", "DropDownList1=600");
			Assert.Equal(new[] { "Robert Robert", "Kelly Kelly" }, page.Options("ListBox1"));
			Assert.Empty(page.Post("DropDownList1", "DropDownList1=620").Options("ListBox1"));
		}
	}
}
