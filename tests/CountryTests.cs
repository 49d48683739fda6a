/*
 * End-to-end checks of the country form: each test posts both text boxes with Button1 named as the
 * clicked button, then reads the outcome from the database or from the error page.
 */
using System;
using System.Net;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace Tests
{
	/// <summary>Part 004: Button1 saves a country and its currency through COUNTRY_I.</summary>
	public class CountryTests
	{
		public const string Employee = "User=SYSDBA;Password=YOUR_PASSWORD;Database=localhost:/var/lib/firebird/3.0/data/employee.fdb";

		[Fact]
		public void Button1StoresTheCountryAndItsCurrency()
		{
			// The tick count modulo 10^13 gives a new country key on each run, so the insert does
			// not collide with rows left by earlier runs.
			string country = "C" + DateTime.Now.Ticks % 10000000000000;
			new Browser("/004/WebForm1.aspx").Post("", "TextBox1=" + country, "TextBox2=Test", "Button1=Button1");
			using (FbConnection connection = new FbConnection(Employee))
			{
				connection.Open();
				FbCommand select = new FbCommand("select CURRENCY from COUNTRY where COUNTRY = @COUNTRY", connection);
				select.Parameters.AddWithValue("@COUNTRY", country);
				Assert.Equal("Test", select.ExecuteScalar());
			}
		}

		[Fact]
		public void SavingAnExistingCountryShowsTheDatabaseError()
		{
			// USA is expected to be in COUNTRY already, so the insert must fail and the page must
			// return the database's key error.
			Browser page = new Browser("/004/WebForm1.aspx").Post("", "TextBox1=USA", "TextBox2=Dollar", "Button1=Button1");
			Assert.Equal(HttpStatusCode.InternalServerError, page.Status);
			Assert.Contains("violation of PRIMARY or UNIQUE KEY", page.Html);
		}
	}
}
