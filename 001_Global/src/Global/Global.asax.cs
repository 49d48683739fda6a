/*
 * Defines the ASP.NET application class; its application, session and request lifecycle handlers
 * are all empty, so it adds no behavior beyond the HttpApplication base.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Runtime.CompilerServices;

namespace Global
{
	public class TGlobal : System.Web.HttpApplication
	{
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {    
		}
		#endregion
		
		protected void Application_Start(object sender, EventArgs e) {
		
		}
		
		protected void Session_Start(object sender, EventArgs e) {
		
		}
		
		protected void Application_BeginRequest(Object sender, EventArgs e) {
		
		}
		
		protected void Application_EndRequest(Object sender, EventArgs e) {
		
		}
		
		protected void Application_AuthenticateRequest(Object sender, EventArgs e) {
		
		}
		
		protected void Application_Error(Object sender, EventArgs e) {
		
		}
		
		protected void Session_End(Object sender, EventArgs e) {
		
		}
		
		protected void Application_End(Object sender, EventArgs e) {
		
		}

		/// <summary>
		/// The constructor only calls InitializeComponent, which is also empty, so any
		/// designer-added component setup would run here for each application instance.
		/// </summary>
		public TGlobal() {
			InitializeComponent();
		}
	}
}
