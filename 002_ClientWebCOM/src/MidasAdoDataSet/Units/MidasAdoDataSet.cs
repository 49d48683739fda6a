/*
 * Copies a MIDAS client data set, fetched over a DCOM connection, into an ADO.NET DataSet for web
 * binding, and sends edited rows back to the provider. Open runs OpenCds, which builds the
 * connection and client data set and opens it, then Convert, which copies the fields and records
 * as strings into a fresh single table. The Cds field is shared by Convert and ApplyUpdates, so
 * ApplyUpdates works only after Open(true) keeps it alive. MidasConnection holds the DCOM
 * component and forwards its object helpers to TObjectHelper.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Borland.Vcl;
using Borland.Vcl.Units;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using __na21253d601aa31a4612b438b = Borland.Delphi.a;
using Borland.Delphi.Units;

namespace MidasAdoDataSet.Units {
	public sealed class MidasAdoDataSet {
		static MidasAdoDataSet() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.MConnect).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DBClient).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
			Initialize();
		}
		public static void Initialize() {}
	}
}
namespace MidasAdoDataSet {
	[TUnitNameAttribute("MidasAdoDataSet"),]
	public class MidasDataSet : System.Data.DataSet {
		/// <summary>
		/// Set by OpenCds, read by Convert and ApplyUpdates, and freed by Open when the caller does
		/// not keep it.
		/// </summary>
		internal TClientDataSet Cds;
		public string RemoteServer;
		public string ProviderName;
		public string Param;
		/// <summary>
		/// Rebuilds Tables as one untyped table whose column names equal the field names, which
		/// ApplyUpdates relies on to read values back by field name.
		/// </summary>
		internal void Convert() {
			Cds.Open();
			System.Data.DataTable LDataTable = new System.Data.DataTable();
			this.Tables.Clear();
			this.Tables.Add(LDataTable);
			int I = 0;
			int T2;
			DataColumn Col;
			T2 = Cds.Fields.Count - 1;
			I = 0;
			if (T2 >= I) {
				T2++;
				do {
					Col = new DataColumn();
					Col.ColumnName = Cds.Fields[I].FieldName;
					LDataTable.Columns.Add(Col);
					++I;
				}
				while (!(I == T2));
			}
			DataRow Row;
			int T4;
			// Copies records from the current cursor position until Eof, each value in its string
			// form.
			while (!Cds.Eof) {
				Row = LDataTable.NewRow();
				T4 = Cds.FieldCount - 1;
				I = 0;
				if (T4 >= I) {
					T4++;
					do {
						Row[Cds.Fields[I].FieldName] = Cds.Fields[I].AsString;
						++I;
					}
					while (!(I == T4));
				}
				LDataTable.Rows.Add(Row);
				Cds.Next();
			}
			// Marks every copied row Unchanged, so only rows edited later show as Modified to
			// ApplyUpdates.
			AcceptChanges();
		}
		/// <summary>
		/// The client data set is created with no owner, and its RemoteServer is the connection's
		/// DCOM component.
		/// </summary>
		internal void OpenCds() {
			MidasConnection Connection = new MidasConnection(RemoteServer);
			Cds = new TClientDataSet(null);
			Cds.ProviderName = ProviderName;
			Cds.RemoteServer = Connection.DCom;
			// Pulls the provider's parameter list first so Params[0] can be set; a null or empty
			// Param leaves that parameter as fetched.
			Cds.FetchParams();
			if (!String.IsNullOrEmpty(Param)) {
				Cds.Params[0].AsString = Param;
			}
			Cds.Open();
		}
		/// <summary>
		/// KeepCdsInSession true keeps the client data set, which ApplyUpdates needs. False frees
		/// it and its connection after the copy, leaving only the ADO.NET rows.
		/// </summary>
		public void Open(bool KeepCdsInSession) {
			// OpenCds must run first, since Convert reads the open Cds.
			OpenCds();
			Convert();
			if (!KeepCdsInSession) {
				// Frees the DCOM component before the data set that refers to it.
				Cds.RemoteServer.Free();
				Cds.Free();
			}
		}
		/// <summary>
		/// Field 0 is the key. Each Modified row is located by its field 0 value, and only fields 1
		/// onward are written back. Empty locate options mean an exact, case-sensitive match. A key
		/// that is not found, or an update the provider rejects, raises DataException.
		/// </summary>
		public void ApplyUpdates() {
			int I;
			int T1;
			TField Fld;
			// Reads Tables[0], the table Convert built; each Modified row is edited and posted in
			// the client data set's own buffer before any call to the provider.
			foreach (DataRow Row in this.Tables[0].Rows) {
				if (Row.RowState == DataRowState.Modified) {
					Fld = Cds.Fields[0];
					// The key is passed in its string form inside a one-element variant array.
					if (!Cds.Locate(Fld.FieldName, Borland.Vcl.Units.Variants.VarArrayOf(new object [] {Row[Fld.FieldName].ToString()}), new TLocateOptions())) {
						throw new DataException(@"No record has the key " + Row[Fld.FieldName].ToString());
					}
					Cds.Edit();
					I = 1;
					T1 = Cds.FieldCount - 1;
					if (T1 >= I) {
						T1++;
						do {
							Cds.Fields[I].AsString = Row[Cds.Fields[I].FieldName].ToString();
							++I;
						}
						while (!(I == T1));
					}
					Cds.Post();
				}
			}
			// All posted edits go to the provider in one call. MaxErrors 0 allows no errors: the
			// provider then keeps none of them. Once applied, the rows are Unchanged again.
			if (Cds.ApplyUpdates(0) > 0) {
				throw new DataException(@"The provider rejected the updates");
			}
			// A throw above skips this, leaving the ADO.NET rows Modified.
			AcceptChanges();
		}
		static MidasDataSet() {
			RuntimeHelpers.RunClassConstructor(typeof(MidasAdoDataSet.Units.MidasAdoDataSet).TypeHandle);
		}
		public MidasDataSet() {
		}
		[CLSCompliant(false),ComVisible(false),]
		public class MetaClass : __na21253d601aa31a4612b438b {
			internal static MetaClass Instance;
			public MetaClass() { this.FInstanceTypeHandle = typeof(MidasDataSet).TypeHandle; }
			static MetaClass() {
				Instance = new MidasAdoDataSet.MidasDataSet.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(MidasDataSet).TypeHandle);
			}
			public virtual object __n44d8890f883820620ec58307() {
				object result = new MidasDataSet();
				return result;
			}
			public virtual object __n44d8890f883820620ec58307(System.String dataSetName) {
				object result = new MidasDataSet(dataSetName);
				return result;
			}
		}
		public MidasDataSet(string dataSetName) : base(dataSetName) {
		}
	}
	[TUnitNameAttribute("MidasAdoDataSet"),]
	public class MidasConnection {
		public TDCOMConnection DCom;
		public MidasConnection(string ServerName) {
			DCom = new TDCOMConnection(null);
			DCom.ServerName = ServerName;
		}
		public void Free() {
			TObjectHelper.Free(this);
		}
		[return: TAliasTypeAttribute(typeof(__na21253d601aa31a4612b438b))]
		public __na21253d601aa31a4612b438b ClassType() {
			return TObjectHelper.ClassType(this);
		}
		[TMethod(4u)]
		public static string ClassName(MidasConnection.MetaClass Self) {
			return TObjectHelper.ClassName(Self);
		}
		[TMethod(4u)]
		public static bool ClassNameIs(MidasConnection.MetaClass Self, [In] string Name) {
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		[TMethod(4u)]
		[return: TAliasTypeAttribute(typeof(__na21253d601aa31a4612b438b))]
		public static __na21253d601aa31a4612b438b ClassParent(MidasConnection.MetaClass Self) {
			return TObjectHelper.ClassParent(Self);
		}
		[TMethod(4u)]
		public static Type ClassInfo(MidasConnection.MetaClass Self) {
			return TObjectHelper.ClassInfo(Self);
		}
		[TMethod(4u)]
		public static bool InheritsFrom(MidasConnection.MetaClass Self, __na21253d601aa31a4612b438b AClass) {
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		[TMethod(4u)]
		public static MemberInfo MethodAddress(MidasConnection.MetaClass Self, [In] string AName) {
			return TObjectHelper.MethodAddress(Self, AName);
		}
		[TMethod(4u)]
		public static string MethodName(MidasConnection.MetaClass Self, MemberInfo ACode) {
			return TObjectHelper.MethodName(Self, ACode);
		}
		public object FieldAddress([In] string AName) {
			return TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref object Message) {
			TObjectHelper.Dispatch(this, ref Message);
		}
		static MidasConnection() {
			RuntimeHelpers.RunClassConstructor(typeof(MidasAdoDataSet.Units.MidasAdoDataSet).TypeHandle);
		}
		[ComVisible(false),CLSCompliant(false),]
		public class MetaClass : __na21253d601aa31a4612b438b {
			internal static MetaClass Instance;
			public MetaClass() { this.FInstanceTypeHandle = typeof(MidasConnection).TypeHandle; }
			static MetaClass() {
				Instance = new MidasAdoDataSet.MidasConnection.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(MidasConnection).TypeHandle);
			}
			/// <summary>
			/// Factory that builds a MidasConnection for the given server name, typed as object.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(string ServerName) {
				object result = new MidasConnection(ServerName);
				return result;
			}
		}
	}
}
