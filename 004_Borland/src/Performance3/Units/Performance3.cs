/*
 * Chains unit startup for Performance3. Its static constructor forces the static constructors of
 * System, Global and WebForm1, in that order, then calls Initialize, which is empty. Because the
 * class declares an explicit static constructor, the first access to any static member of
 * Performance3 starts this whole chain.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using FirebirdSql.Data.FirebirdClient;
using System.Runtime.CompilerServices;

using Borland.Delphi;
using Borland.Delphi.Units;
using Global.Units;
using WebForm1.Units;

namespace Performance3.Units
{
    sealed public class Performance3
    {
        static Performance3()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Performance3).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Global.Units.Global).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
            // Runs last, so all three units it depends on are already initialized.
            Initialize();
        }
        public static void Initialize()
        {
        }
    }
}
