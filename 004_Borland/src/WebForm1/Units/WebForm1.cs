/*
 * The static constructor forces the Borland System unit's static constructor to run, then calls
 * Initialize, which is empty.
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

namespace WebForm1.Units
{
    sealed public class WebForm1
    {
        static WebForm1()
        {
            RuntimeHelpers.RunClassConstructor(typeof(WebForm1).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            Initialize();
        }
        /// <summary>
        /// Public and empty, so the static constructor's call changes no state.
        /// </summary>
        public static void Initialize()
        {
        }
    }
}
