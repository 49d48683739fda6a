/*
 * The static constructor forces the System unit's static constructor to run, then calls the empty
 * Initialize.
 */
using System.Runtime.CompilerServices;

using Borland.Delphi;
using Borland.Delphi.Units;

namespace Global.Units
{
    sealed public class Global
    {
        static Global()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Global).TypeHandle);
            // Forcing this first means System's setup has finished before Initialize runs.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            Initialize();
        }
        public static void Initialize()
        {
        }
    }
}
