/*
 * Declares EInvalidInput, derived from ERuntimeError, with a nested metaclass whose shared
 * Instance produces it through three virtual Create overloads. Before either type is first used,
 * its static constructor runs the class constructor of Borland.Delphi.Units.System.
 */
using System;
using Borland.Delphi;

namespace Borland {
    namespace Delphi {
        [Borland.Delphi.TUnitName("Borland.Delphi.System")]
        public class EInvalidInput : ERuntimeError {
            /// <summary>
            /// RunClassConstructor has no effect if the System unit's static initializer has
            /// already run.
            /// </summary>
            static EInvalidInput() {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            }
            public EInvalidInput() {
            }
            public EInvalidInput(string message) : 
                    base(message) {
            }
            public EInvalidInput(string message, System.Exception innerException) : 
                    base(message, innerException) {
            }
            /// <summary>
            /// The metaclass records EInvalidInput as the type it builds and ERuntimeError.aw.dg as
            /// its class parent.
            /// </summary>
            [System.Runtime.InteropServices.ComVisible(false)]
            [System.CLSCompliant(false)]
            public class MetaEInvalidInput : ERuntimeError.aw {
                public static EInvalidInput.MetaEInvalidInput Instance;
                public MetaEInvalidInput() {
                    FInstanceTypeHandle = typeof(EInvalidInput).TypeHandle;
                    FClassParent = ERuntimeError.aw.dg;
                }
                /// <summary>
                /// Builds the shared Instance, then runs EInvalidInput's class constructor, which
                /// in turn initializes the System unit.
                /// </summary>
                static MetaEInvalidInput() {
                    Instance = new EInvalidInput.MetaEInvalidInput();
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EInvalidInput).TypeHandle);
                }
                /// <summary>
                /// The Create overloads map one to one onto the exception's constructors and return
                /// the new exception typed as object.
                /// </summary>
                public virtual object Create(string message, System.Exception innerException) {
                    object e = new EInvalidInput(message, innerException);
                    return e;
                }
                public virtual object Create(string message) {
                    object e = new EInvalidInput(message);
                    return e;
                }
                public virtual object Create() {
                    object e = new EInvalidInput();
                    return e;
                }
            }
        }
    }
}
