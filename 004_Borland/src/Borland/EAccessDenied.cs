/*
 * Declares an exception derived from ERuntimeError, plus a nested metaclass whose shared Instance
 * builds it through virtual Create overloads. Using either type first runs the class constructor
 * of Borland.Delphi.Units.System, so that unit is initialized before any exception is made.
 */
using System;
using Borland.Delphi;

namespace Borland {
    namespace Delphi {
        [Borland.Delphi.TUnitName("Borland.Delphi.System")]
        public class EAccessDenied : ERuntimeError {
            /// <summary>
            /// The runtime runs the System unit's class constructor at most once, so later calls
            /// from any type do no further work.
            /// </summary>
            static EAccessDenied() {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            }
            public EAccessDenied() {
            }
            public EAccessDenied(string message) : 
                    base(message) {
            }
            public EAccessDenied(string message, System.Exception innerException) : 
                    base(message, innerException) {
            }
            /// <summary>
            /// The metaclass's constructor records EAccessDenied as the type it produces and
            /// ERuntimeError.aw.dg as its class parent.
            /// </summary>
            [System.Runtime.InteropServices.ComVisible(false)]
            [System.CLSCompliant(false)]
            public class MetaEAccessDenied : ERuntimeError.aw {
                public static EAccessDenied.MetaEAccessDenied Instance;
                public MetaEAccessDenied() {
                    FInstanceTypeHandle = typeof(EAccessDenied).TypeHandle;
                    FClassParent = ERuntimeError.aw.dg;
                }
                /// <summary>
                /// Assigns the shared Instance, then forces EAccessDenied's class constructor and,
                /// through it, the System unit's.
                /// </summary>
                static MetaEAccessDenied() {
                    Instance = new EAccessDenied.MetaEAccessDenied();
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EAccessDenied).TypeHandle);
                }
                /// <summary>
                /// Each Create overload matches one exception constructor and returns the new
                /// exception as object without throwing it.
                /// </summary>
                public virtual object Create(string message, System.Exception innerException) {
                    object e = new EAccessDenied(message, innerException);
                    return e;
                }
                public virtual object Create(string message) {
                    object e = new EAccessDenied(message);
                    return e;
                }
                public virtual object Create() {
                    object e = new EAccessDenied();
                    return e;
                }
            }
        }
    }
}
