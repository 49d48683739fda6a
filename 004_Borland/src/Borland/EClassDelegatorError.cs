/*
 * Declares an exception derived directly from System.Exception rather than ERuntimeError, plus a
 * nested metaclass whose shared Instance builds it through three virtual Create overloads. Static
 * constructors on both types make sure Borland.Delphi.Units.System is initialized before either is
 * first used.
 */
using System;
using Borland.Delphi;

namespace Borland {
    namespace Delphi {
        [Borland.Delphi.TUnitName("Borland.Delphi.System")]
        public class EClassDelegatorError : System.Exception {
            /// <summary>
            /// Runs the System unit's static initializer, which the runtime executes at most once
            /// however many types request it.
            /// </summary>
            static EClassDelegatorError() {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            }
            public EClassDelegatorError() {
            }
            public EClassDelegatorError(string message) : 
                    base(message) {
            }
            public EClassDelegatorError(string message, System.Exception innerException) : 
                    base(message, innerException) {
            }
            /// <summary>
            /// This metaclass is based on a and sets only FInstanceTypeHandle; no class parent is
            /// assigned here.
            /// </summary>
            [System.Runtime.InteropServices.ComVisible(false)]
            [System.CLSCompliant(false)]
            public class MetaEClassDelegatorError : a {
                public static EClassDelegatorError.MetaEClassDelegatorError Instance;
                public MetaEClassDelegatorError() {
                    FInstanceTypeHandle = typeof(EClassDelegatorError).TypeHandle;
                }
                /// <summary>
                /// Sets Instance before forcing EClassDelegatorError's class constructor, which
                /// then initializes the System unit.
                /// </summary>
                static MetaEClassDelegatorError() {
                    Instance = new EClassDelegatorError.MetaEClassDelegatorError();
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EClassDelegatorError).TypeHandle);
                }
                /// <summary>
                /// The overloads mirror the exception's constructors and hand back the new
                /// exception as object; none of them throws it.
                /// </summary>
                public virtual object Create(string message, System.Exception innerException) {
                    object e = new EClassDelegatorError(message, innerException);
                    return e;
                }
                public virtual object Create(string message) {
                    object e = new EClassDelegatorError(message);
                    return e;
                }
                public virtual object Create() {
                    object e = new EClassDelegatorError();
                    return e;
                }
            }
        }
    }
}
