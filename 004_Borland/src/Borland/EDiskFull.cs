/*
 * Defines EDiskFull, an ERuntimeError subclass, and the nested MetaEDiskFull, whose static
 * Instance creates EDiskFull objects through three virtual Create overloads. Static constructors
 * on both types make sure Borland.Delphi.Units.System is initialized before either is used.
 */
using System;
using Borland.Delphi;

namespace Borland {
    namespace Delphi {
        [Borland.Delphi.TUnitName("Borland.Delphi.System")]
        public class EDiskFull : ERuntimeError {
            /// <summary>
            /// Runs the System unit's class constructor; the runtime executes it at most once,
            /// whichever type triggers it.
            /// </summary>
            static EDiskFull() {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            }
            public EDiskFull() {
            }
            public EDiskFull(string message) : 
                    base(message) {
            }
            public EDiskFull(string message, System.Exception innerException) : 
                    base(message, innerException) {
            }
            /// <summary>
            /// Its constructor stores EDiskFull's type handle in FInstanceTypeHandle and takes
            /// ERuntimeError.aw.dg as class parent.
            /// </summary>
            [System.Runtime.InteropServices.ComVisible(false)]
            [System.CLSCompliant(false)]
            public class MetaEDiskFull : ERuntimeError.aw {
                public static EDiskFull.MetaEDiskFull Instance;
                public MetaEDiskFull() {
                    FInstanceTypeHandle = typeof(EDiskFull).TypeHandle;
                    FClassParent = ERuntimeError.aw.dg;
                }
                /// <summary>
                /// Assigns the shared Instance, then forces EDiskFull's class constructor and
                /// through it the System unit's.
                /// </summary>
                static MetaEDiskFull() {
                    Instance = new EDiskFull.MetaEDiskFull();
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EDiskFull).TypeHandle);
                }
                /// <summary>
                /// These overloads mirror the exception's constructors and return the exception as
                /// object without throwing it.
                /// </summary>
                public virtual object Create(string message, System.Exception innerException) {
                    object e = new EDiskFull(message, innerException);
                    return e;
                }
                public virtual object Create(string message) {
                    object e = new EDiskFull(message);
                    return e;
                }
                public virtual object Create() {
                    object e = new EDiskFull();
                    return e;
                }
            }
        }
    }
}
