using System.Collections.Generic;
using System.Data;
using System.Linq;
using MidasAdoDataSet;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 002: the customer grid over the client data set. Row 2 of the grid, the first data row
	/// being 1, has the controls DG$ctl02$ctl00 (Edit, then Update), DG$ctl02$ctl01 (Cancel) and the
	/// edit boxes DG$ctl02$ctl03 (FirstName) and DG$ctl02$ctl04 (Company).
	/// </summary>
	public class CustomerGridTests
	{
		static Browser Select(string find)
		{
			return new Browser("/002/WebForm1.aspx").Post("", "tbFInd=" + find, "btSelect=Select");
		}

		[Fact]
		public void SelectListsTheCustomersWhoseFirstNameStartsWithTheFindText()
		{
			Assert.Equal(new[] { "Edit|1001|Ana|Acme Tools", "Edit|1002|Andre|Blue Harbor Shipping", "Edit|1005|Angela|Evergreen Books" }, Select("AN").Rows("DG").Skip(1));
			Assert.Equal(new[] { "1001", "1002", "1003", "1004", "1005" }, Select("").Rows("DG").Skip(1).Select(row => row.Split('|')[1]));
		}

		[Fact]
		public void UpdateChangesTheEditedRowAndCancelLeavesIt()
		{
			Browser page = Select("an").Post("DG$ctl02$ctl00");
			Assert.Equal("1002|Andre|Blue Harbor Shipping", page.Rows("DG")[2].Split(new[] { '|' }, 2)[1]);
			page.Post("DG$ctl02$ctl01", "DG$ctl02$ctl03=Zed");
			Assert.Equal("Edit|1002|Andre|Blue Harbor Shipping", page.Rows("DG")[2]);
			page.Post("DG$ctl02$ctl00").Post("DG$ctl02$ctl00", "DG$ctl02$ctl03=Andy", "DG$ctl02$ctl04=Andy Co");
			Assert.Equal("Edit|1002|Andy|Andy Co", page.Rows("DG")[2]);
		}

		[Fact]
		public void ApplySendsTheEditsToTheServer()
		{
			Select("carla").Post("DG$ctl01$ctl00").Post("DG$ctl01$ctl00", "DG$ctl01$ctl03=Carmen", "DG$ctl01$ctl04=Carmen Co").Post("", "btApply=Apply");
			List<string> rows = Select("").Rows("DG");
			Assert.Contains("Edit|1004|Carmen|Carmen Co", rows);
			Assert.Contains("Edit|1002|Andre|Blue Harbor Shipping", rows);
			// Applied edits are not sent again, so a later Apply keeps another session's change.
			Browser first = Select("carmen");
			first.Post("DG$ctl01$ctl00").Post("DG$ctl01$ctl00", "DG$ctl01$ctl03=Carol").Post("", "btApply=Apply");
			Select("carol").Post("DG$ctl01$ctl00").Post("DG$ctl01$ctl00", "DG$ctl01$ctl03=Cleo").Post("", "btApply=Apply");
			first.Post("", "btApply=Apply");
			Assert.Contains("Edit|1004|Cleo|Carmen Co", Select("").Rows("DG"));
		}

		[Fact]
		public void ApplyRefusesARowWhoseKeyIsNotFound()
		{
			MidasDataSet data = new MidasDataSet();
			data.RemoteServer = "ServerCOMPlus.DM";
			data.ProviderName = "dspCustomers";
			data.Param = "an";
			data.Open(true);
			data.Tables[0].Rows[0]["FirstName"] = "Anna";
			data.Tables[0].Rows[1]["CustNo"] = "9999";
			Assert.Throws<DataException>(() => data.ApplyUpdates());
		}
	}
}
