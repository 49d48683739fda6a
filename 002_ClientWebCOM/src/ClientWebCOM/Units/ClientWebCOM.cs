/*
 * Forces the class constructors of the runtime, application, web form and data set units to run in
 * that order, then calls its own empty Initialize.
 */
using System.Runtime.CompilerServices;
namespace ClientWebCOM.Units {
	public sealed class ClientWebCOM {
		static ClientWebCOM() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Global.Units.Global).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(MidasAdoDataSet.Units.MidasAdoDataSet).TypeHandle);
			Initialize();
		}
		public static void Initialize() {}
	}

}
