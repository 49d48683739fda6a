// Stand-in for the remote application server ServerCOMPlus.DM, which cannot be had here: its one
// provider, dspCustomers, serves the customers of Customers.xml (CustNo, FirstName, Company).
// Applied updates change its rows for as long as the application runs.
using System;
using System.Data;
using Borland.Vcl;

namespace ServerCOMPlus
{
	public class DM : IAppServer
	{
		private static readonly DataTable Customers = Load();

		private static DataTable Load()
		{
			DataSet Data = new DataSet();
			Data.ReadXml(typeof(DM).Assembly.GetManifestResourceStream("Customers.xml"));
			Data.AcceptChanges();
			Data.Tables[0].PrimaryKey = new DataColumn[] { Data.Tables[0].Columns["CustNo"] };
			return Data.Tables[0];
		}

		private static void CheckProvider(string ProviderName)
		{
			if (ProviderName != "dspCustomers")
				throw new ArgumentException("ServerCOMPlus.DM has no provider " + ProviderName);
		}

		public string[] AS_GetParams(string ProviderName)
		{
			CheckProvider(ProviderName);
			return new string[] { "FirstName" };
		}

		/// <summary>
		/// The customers whose FirstName starts with the parameter, ignoring case; all of them
		/// when it is unassigned.
		/// </summary>
		public DataTable AS_GetRecords(string ProviderName, object[] Params)
		{
			CheckProvider(ProviderName);
			lock (Customers)
			{
				DataTable Records = Customers.Clone();
				foreach (DataRow Customer in Customers.Rows)
				{
					if (Params[0] == null || Customer["FirstName"].ToString().StartsWith(Params[0].ToString(), StringComparison.OrdinalIgnoreCase))
						Records.ImportRow(Customer);
				}
				return Records;
			}
		}

		/// <summary>
		/// Finds each changed customer by CustNo and takes its other fields; a customer that is not
		/// there is an error.
		/// </summary>
		public int AS_ApplyUpdates(string ProviderName, DataTable Delta, int MaxErrors)
		{
			CheckProvider(ProviderName);
			lock (Customers)
			{
				int ErrorCount = 0;
				foreach (DataRow Change in Delta.Rows)
				{
					DataRow Found = Customers.Rows.Find(Change["CustNo"]);
					if (Found == null)
						ErrorCount++;
					else
						Found.ItemArray = Change.ItemArray;
				}
				if (MaxErrors != -1 && ErrorCount > MaxErrors)
					Customers.RejectChanges();
				else
					Customers.AcceptChanges();
				return ErrorCount;
			}
		}
	}
}
