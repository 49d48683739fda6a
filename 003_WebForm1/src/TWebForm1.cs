/*
 * An ASP.NET page that fills a drop-down with departments on first load and, on postback, lists
 * the first names of employees in the chosen department. Both tables come from Firebird through
 * two data adapters sharing one connection. They are filled into one DataSet that is kept in the
 * application cache, so later requests filter the cached employee table instead of querying again.
 * InitializeComponent must run during OnInit so the Load handler is attached.
 */
namespace WebForm1
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using Borland.Delphi;
    using FirebirdSql.Data.FirebirdClient;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    [Borland.Delphi.TUnitName("WebForm1")]
    public class TWebForm1 : System.Web.UI.Page
    {
        protected FirebirdSql.Data.FirebirdClient.FbDataAdapter FbDataAdapter1;

        protected FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;

        protected FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;

        protected FirebirdSql.Data.FirebirdClient.FbCommand FbCommand1;

        protected FirebirdSql.Data.FirebirdClient.FbConnection FbConnection1;

        protected FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;

        protected System.Web.UI.WebControls.DropDownList DropDownList1;

        protected FirebirdSql.Data.FirebirdClient.FbDataAdapter FbDataAdapter2;

        protected FirebirdSql.Data.FirebirdClient.FbCommand FbCommand8;

        protected FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;

        protected FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;

        protected FirebirdSql.Data.FirebirdClient.FbCommand FbCommand7;

        protected System.Web.UI.WebControls.ListBox ListBox1;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebForm1.TWebForm1));
            this.FbDataAdapter1 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbConnection1 = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbDataAdapter2 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.FbCommand8 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbDataAdapter1.DeleteCommand = this.FbCommand4;
            this.FbDataAdapter1.InsertCommand = this.FbCommand2;
            this.FbDataAdapter1.SelectCommand = this.FbCommand1;
            this.FbDataAdapter1.UpdateCommand = this.FbCommand3;
            this.FbCommand1.CommandText = "select * from DEPARTMENT";
            this.FbCommand1.Connection = this.FbConnection1;
            this.FbConnection1.ConnectionString = resources.GetString("FbConnection1.ConnectionString");
            this.FbDataAdapter2.DeleteCommand = this.FbCommand8;
            this.FbDataAdapter2.InsertCommand = this.FbCommand6;
            this.FbDataAdapter2.SelectCommand = this.FbCommand5;
            this.FbDataAdapter2.UpdateCommand = this.FbCommand7;
            this.FbCommand5.CommandText = "SELECT * FROM EMPLOYEE";
            this.FbCommand5.Connection = this.FbConnection1;
            this.Load += new System.EventHandler(this.Page_Load);
        }

        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            // The adapters, commands and Load handler are created before base.OnInit, so they
            // exist when the page raises Load.
            base.OnInit(e);
        }

        private void Page_Load(System.Object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                DropDownList1.DataSource = GetDepartments();
                DropDownList1.DataTextField = "Department";
                DropDownList1.DataValueField = "Dept_No";
                DropDownList1.DataBind();
            }
            else
            {
                // SelectedValue is the Dept_No of the chosen item, because DataValueField was set
                // when the departments were bound.
                ListBox1.DataSource = GetEmployees(DropDownList1.SelectedValue);
                ListBox1.DataTextField = "First_Name";
                ListBox1.DataBind();
            }
        }

        public DataSet GetDepartments()
        {
            // The cache holds both tables under the one "Department" key, so whichever call comes
            // first fills DEPARTMENT and EMPLOYEE together.
            if (Cache["Department"] == null)
            {
                DataSet Result = new DataSet();
                this.FbDataAdapter1.Fill(Result, "Department");
                this.FbDataAdapter2.Fill(Result, "Employee");
                Cache["Department"] = Result;
            }
            return ((DataSet)(Cache["Department"]));
        }

        public DataView GetEmployees(object Dept_No)
        {
            DataView Result = new DataView();
            Result.Table = GetDepartments().Tables["Employee"];
            // Single quotes are doubled so the value stays one string literal in the filter:
            // O'Neil becomes 'O''Neil'.
            Result.RowFilter = "Dept_No = '" + Dept_No.ToString().Replace("'", "''") + "'";
            return Result;
        }

        static TWebForm1()
        {
            // Forces the type initializer of the WebForm1 unit class to run before this page class
            // is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
        }

        public TWebForm1()
        {
        }
    }
}
