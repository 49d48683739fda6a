/*
 * Declares the ASP.NET application class, whose application, session and request event handlers
 * all have empty bodies, plus a unit class whose static constructor runs the runtime unit's
 * constructor before its empty Initialize. TGlobal's static constructor triggers that unit
 * constructor, so touching TGlobal or its MetaClass starts the chain.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using __na21253d601aa31a4612b438b = Borland.Delphi.a;
namespace Global.Units {
	public sealed class Global {
		static Global() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); Initialize(); }
		public static void Initialize() {}
	}
}
namespace Global {
	[TUnitNameAttribute("Global"),]
	public class TGlobal : System.Web.HttpApplication {
		// Methods
		private void InitializeComponent() {
		}
		// Events
		protected void Application_Start(object sender, EventArgs e) {
		}
		protected void Session_Start(object sender, EventArgs e) {
		}
		protected void Application_BeginRequest(object sender, EventArgs e) {
		}
		protected void Application_EndRequest(object sender, EventArgs e) {
		}
		protected void Application_AuthenticateRequest(object sender, EventArgs e) {
		}
		protected void Application_Error(object sender, EventArgs e) {
		}
		protected void Session_End(object sender, EventArgs e) {
		}
		protected void Application_End(object sender, EventArgs e) {
		}
		public TGlobal() {
			InitializeComponent();
		}
		static TGlobal() {
			RuntimeHelpers.RunClassConstructor(typeof(Global.Units.Global).TypeHandle);
		}
		[ComVisible(false),CLSCompliant(false),]
		public class MetaClass : __na21253d601aa31a4612b438b {
			internal static MetaClass Instance;
			public MetaClass() { this.FInstanceTypeHandle = typeof(TGlobal).TypeHandle; }
			/// <summary>
			/// Assigns the single Instance before forcing TGlobal's class constructor, so Instance
			/// is already set while TGlobal's static setup runs.
			/// </summary>
			static MetaClass() {
				Instance = new Global.TGlobal.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TGlobal).TypeHandle);
			}
			/// <summary>
			/// Factory that returns a new TGlobal, built through its parameterless constructor and
			/// typed as object.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307() {
				object result = new TGlobal();
				return result;
			}
		}
	}
}
