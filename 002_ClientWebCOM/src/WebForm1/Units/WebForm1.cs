/*
 * Serves a page that loads customer records into a grid through MidasDataSet, lets a user edit two
 * columns row by row, and applies the edits to the remote provider. btSelect stores the opened
 * data set in the session under "ds"; the grid handlers and btApply all read that same entry, so
 * btSelect must run first in a session. GridDataBind rebinds the grid to that entry after every
 * change.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using __na21253d601aa31a4612b438b = Borland.Delphi.a;
using MidasAdoDataSet;
namespace WebForm1.Units {
	public sealed class WebForm1 {
		static WebForm1() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(MidasAdoDataSet.Units.MidasAdoDataSet).TypeHandle);
			Initialize();
		}
		public static void Initialize() {}
	}
}
namespace WebForm1 {
	[TUnitNameAttribute("WebForm1"),]
	public class TWebForm1 : System.Web.UI.Page {
		protected System.Web.UI.WebControls.Button btSelect;
		protected System.Web.UI.WebControls.DataGrid DG;
		protected System.Web.UI.WebControls.Button btApply;
		protected System.Web.UI.WebControls.TextBox tbFInd;
		protected System.Web.UI.WebControls.Button Button1;
		// Methods
		private void InitializeComponent() {
			this.btSelect.Click += new EventHandler(this.btSelect_Click);
			this.DG.CancelCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DG_CancelCommand);
			this.DG.EditCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DG_EditCommand);
			this.DG.UpdateCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DG_UpdateCommand);
			this.btApply.Click += new EventHandler(this.btApply_Click);
			this.Load += new EventHandler(this.Page_Load);
		}
		// Events
		private void DG_EditCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e) {
			this.DG.EditItemIndex = e.Item.ItemIndex;
			this.GridDataBind();
		}
		private void DG_CancelCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e) {
			this.DG.EditItemIndex = -1;
			this.GridDataBind();
		}
		/// <summary>
		/// Assumes the grid item index equals the table row index, and that cells 2 and 3 hold edit
		/// text boxes while the row is in edit mode; setting the values marks the row Modified, so
		/// ApplyUpdates later sends it.
		/// </summary>
		private void DG_UpdateCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e) {
			System.Data.DataRow Row;
			DataSet D;
			D = (System.Data.DataSet) (this.Session[@"ds"]);
			Row = D.Tables[0].Rows[e.Item.ItemIndex];
			Row[@"FirstName"] = ((System.Web.UI.WebControls.TextBox) (e.Item.Cells[2].Controls[0])).Text;
			Row[@"Company"] = ((System.Web.UI.WebControls.TextBox) (e.Item.Cells[3].Controls[0])).Text;
			this.DG.EditItemIndex = -1;
			this.GridDataBind();
		}
		private void btApply_Click(object sender, EventArgs e) {
			((MidasDataSet) (this.Session[@"ds"])).ApplyUpdates();
			this.GridDataBind();
		}
		private void btSelect_Click(object sender, EventArgs e) {
			// When not empty, the finder text becomes the provider's first parameter; Open(true)
			// keeps the client data set alive inside the session object so btApply can write back.
			MidasDataSet LDS = new MidasDataSet();
			LDS.RemoteServer = @"ServerCOMPlus.DM";
			LDS.ProviderName = @"dspCustomers";
			LDS.Param = this.tbFInd.Text;
			LDS.Open(true);
			this.Session[@"ds"] = LDS;
			this.GridDataBind();
		}
		private void Page_Load(object sender, EventArgs e) {
		}
		/// <summary>
		/// Handlers are attached before base.OnInit so they are in place for the later page events,
		/// including Load.
		/// </summary>
		protected override void OnInit(System.EventArgs e) {
			this.InitializeComponent();
			base.OnInit(e);
		}
		internal void GridDataBind() {
			this.DG.DataSource = this.Session[@"ds"];
			this.DG.DataBind();
		}
		static TWebForm1() {
			RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
		}
		[CLSCompliant(false),ComVisible(false),]
		public class MetaClass : __na21253d601aa31a4612b438b {
			internal static MetaClass Instance;
			public MetaClass() { this.FInstanceTypeHandle = typeof(TWebForm1).TypeHandle; }
			static MetaClass() {
				Instance = new WebForm1.TWebForm1.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWebForm1).TypeHandle);
			}
			public virtual object __n44d8890f883820620ec58307() {
				object result = new TWebForm1();
				return result;
			}
		}
		public TWebForm1() {
		}
	}
}
