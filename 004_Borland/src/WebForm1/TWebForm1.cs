/*
 * An ASP.NET page that saves two text box values through the COUNTRY_I stored procedure on a
 * Firebird database. OnInit builds the connection and the command and subscribes the button and
 * Load handlers; each Button1 click opens the connection, fills the two parameters, runs the
 * procedure and closes the connection again.
 */
namespace WebForm1 {
    using Borland.Delphi;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Text;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    
    using FirebirdSql.Data.FirebirdClient;
    
    [Borland.Delphi.TUnitName("WebForm1")]
    public class TWebForm1 : System.Web.UI.Page {
        protected System.Web.UI.WebControls.Label Label1;

        protected System.Web.UI.WebControls.Label Label2;

        protected System.Web.UI.WebControls.TextBox TextBox1;

        protected System.Web.UI.WebControls.TextBox TextBox2;

        protected System.Web.UI.WebControls.Button Button1;

        protected FirebirdSql.Data.FirebirdClient.FbConnection FbConnection1;

        protected FirebirdSql.Data.FirebirdClient.FbCommand FbCommand1;

        /// <summary>
        /// Button1 must already be assigned when this runs, because its Click event is subscribed
        /// here; the connection string is read from the page's resources under the key
        /// FbConnection1.ConnectionString.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TWebForm1));
            this.FbConnection1 = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.FbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.FbConnection1.ConnectionString = resources.GetString("FbConnection1.ConnectionString");
            this.FbCommand1.CommandText = "COUNTRY_I";
            this.FbCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.FbCommand1.Connection = this.FbConnection1;
            this.FbCommand1.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@COUNTRY", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "COUNTRY", System.Data.DataRowVersion.Current, null));
            this.FbCommand1.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@CURRENCY", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CURRENCY", System.Data.DataRowVersion.Current, null));
            this.Load += new System.EventHandler(this.Page_Load);
        }

        private void Button1_Click(object sender, System.EventArgs e) {
            this.FbConnection1.Open();
            try {
                this.FbCommand1.Parameters[0].Value = this.TextBox1.Text;
                this.FbCommand1.Parameters[1].Value = this.TextBox2.Text;
                this.FbCommand1.ExecuteNonQuery();
            }
            finally {
                this.FbConnection1.Close();
            }
        }

        private void Page_Load(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// InitializeComponent runs before base.OnInit, so the command and handlers exist before
        /// the Init event is raised and before Load fires.
        /// </summary>
        protected override void OnInit(System.EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }
        
        static TWebForm1() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
        }
        
        public TWebForm1() {
        }
        
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class MetaTWebForm1 : Borland.Delphi.a {
            public static TWebForm1.MetaTWebForm1 Instance;
            
            public MetaTWebForm1() {
                this.FInstanceTypeHandle = typeof(TWebForm1).TypeHandle;
            }
            static MetaTWebForm1() {
                Instance = new TWebForm1.MetaTWebForm1();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWebForm1).TypeHandle);
            }
            public virtual object Create() {
                object result = new TWebForm1();
                return result;
            }
        }
    }
}
