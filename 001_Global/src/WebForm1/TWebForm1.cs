/*
 * Implements a type-ahead lookup of employee first names: each keystroke in TextBox1 posts back,
 * TextChanged runs a prefix query on EMPLOYEE and binds the matches to ListBox1, and picking an
 * entry copies its name and EMP_NO into the text boxes. OnInit must call InitializeComponent
 * first, since it creates the connection and command and wires the handlers.
 */
using System;
using System.Data;
using System.Text;
using System.Runtime.CompilerServices;

namespace WebForm1
{
	using System.Web.UI.HtmlControls;

	public class TWebForm1 : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.TextBox TextBox1;
		protected System.Web.UI.WebControls.TextBox TextBox2;
		protected System.Web.UI.WebControls.ListBox ListBox1;
		protected FirebirdSql.Data.FirebirdClient.FbConnection FbConnection1;
		protected FirebirdSql.Data.FirebirdClient.FbCommand FbCommand1;
		protected MagicAjax.UI.Controls.AjaxPanel AjaxPanel1;
		
		private void InitializeComponent()
		{
			this.FbConnection1 = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.FbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();

			this.TextBox1.TextChanged += new System.EventHandler(this.TextBox1_TextChanged);
			this.ListBox1.SelectedIndexChanged += new System.EventHandler(this.ListBox1_SelectedIndexChanged);

			this.FbConnection1.ConnectionString = "User=SYSDBA;Password=YOUR_PASSWORD;Database=C:\\Arquivos" +
				" de programas\\Firebird\\Firebird_1_5\\examples\\EMPLOYEE.FDB;DataSource=localhost;" +
				"Port=3050;Dialect=3;Charset=NONE;Role=;Connection lifetime=0;Connection timeout=1" +
				"5;Pooling=True;Packet Size=8192;Server Type=0";
			this.FbCommand1.CommandText = "Select EMP_NO, FIRST_NAME\r\n" + "From EMPLOYEE\r\n" + "Where Upper(FIRST_NAME) like @NOME\r\n" + "Order By FIRST_NAME";
			this.FbCommand1.Connection = this.FbConnection1;
			this.FbCommand1.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NOME", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "FIRST_NAME", System.Data.DataRowVersion.Current, null));
			this.Load += new System.EventHandler(this.Page_Load);
		}

		private void TextBox1_TextChanged(object sender, System.EventArgs e)
		{
			this.FbConnection1.Open();
			try
			{
				// Upper-casing the input and appending "%" gives a case-insensitive prefix match
				// against Upper(FIRST_NAME); e.g. "ro" becomes "RO%".
				this.FbCommand1.Parameters["@NOME"].Value = this.TextBox1.Text.ToUpper() + "%";
				this.ListBox1.DataSource = this.FbCommand1.ExecuteReader();
				this.ListBox1.DataTextField = "FIRST_NAME";
				this.ListBox1.DataValueField = "EMP_NO";
				this.ListBox1.DataBind();
				StringBuilder script = new StringBuilder();
				script.Append("<script language=\"JavaScript\">");
				// The registered script shows the list's ListBox1$ajaxdest element only when at
				// least one name matched, and hides it otherwise.
				if (this.ListBox1.Items.Count > 0)
				{
					script.Append("document.getElementById(\"ListBox1$ajaxdest\").style.visibility = \"visible\"");
					this.ListBox1.Visible = true;
				}
				else
					script.Append("document.getElementById(\"ListBox1$ajaxdest\").style.visibility = \"hidden\"");
				script.Append("</script>");
				if (!this.IsClientScriptBlockRegistered("mostra"))
					this.RegisterClientScriptBlock("mostra", script.ToString());
			}
			finally
			{
				// Closing in finally releases the connection even if the query or binding throws.
				this.FbConnection1.Close();
			}
		}

		private void ListBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.TextBox1.Text = this.ListBox1.SelectedItem.Text;
			this.TextBox2.Text = this.ListBox1.SelectedValue;
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Down arrow (keyCode 40) over a visible list moves focus to it and selects the first
			// entry; any other key posts back as TextBox1, raising TextChanged.
			this.TextBox1.Attributes.Add("onkeyup", "if((event.keyCode==40) && " + 
				"(document.getElementById('ListBox1$ajaxdest').style.visibility=='visible')){docume" +
				"nt.getElementById('ListBox1').focus(); document.getElementById('ListBox1').selecte" +
				"dIndex=0; } else { __doPostBack('TextBox1','');}");
			this.TextBox1.Attributes.Add("onkeypress", "document.getElementById('ListBox1$ajaxdes" +
				"t').style.visibility='visible'");
			// Enter (keyCode 13) in the list hides it again.
			this.ListBox1.Attributes.Add("onkeypress", "if(event.keyCode==13){document.getElementById('ListBox1$ajaxdest').style.visibility='hidden'}");
		}

		override protected void OnInit(System.EventArgs e)
		{
			this.InitializeComponent();
			base.OnInit(e);
		}
	}
}
