using System;
using Borland.Delphi;

namespace Borland {
    namespace Delphi {
        /// <summary>
        /// Base of the runtime's file error types (EAccessDenied, EDiskFull, EEndOfFile,
        /// EInvalidInput), so one handler for it catches them all.
        /// </summary>
        [Borland.Delphi.TUnitName("Borland.Delphi.System")]
        public class ERuntimeError : System.Exception {
            static ERuntimeError() {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            }
            public ERuntimeError() {
            }
            public ERuntimeError(string message) : 
                    base(message) {
            }
            public ERuntimeError(string message, System.Exception innerException) : 
                    base(message, innerException) {
            }
            /// <summary>
            /// ERuntimeError's metaclass, the base of its subclasses' metaclasses; dg is its shared
            /// instance, which they set as their FClassParent.
            /// </summary>
            [System.Runtime.InteropServices.ComVisible(false)]
            [System.CLSCompliant(false)]
            public class aw : a {
                public static ERuntimeError.aw dg;
                public aw() {
                    FInstanceTypeHandle = typeof(ERuntimeError).TypeHandle;
                }
                static aw() {
                    dg = new ERuntimeError.aw();
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ERuntimeError).TypeHandle);
                }
            }
        }
    }
}
