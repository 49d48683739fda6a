/*
 * Defines EEndOfFile as an ERuntimeError subclass and nests a metaclass whose single static
 * Instance constructs it through three virtual Create overloads. Each type's static constructor
 * first initializes Borland.Delphi.Units.System, so that unit is ready before any EEndOfFile
 * exists.
 */
using System;
using Borland.Delphi;

namespace Borland {
    namespace Delphi {
        [Borland.Delphi.TUnitName("Borland.Delphi.System")]
        public class EEndOfFile : ERuntimeError {
            /// <summary>
            /// Triggers the System unit's class constructor; the runtime runs it only once, so
            /// repeated triggers are harmless.
            /// </summary>
            static EEndOfFile() {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            }
            public EEndOfFile() {
            }
            public EEndOfFile(string message) : 
                    base(message) {
            }
            public EEndOfFile(string message, System.Exception innerException) : 
                    base(message, innerException) {
            }
            /// <summary>
            /// The metaclass constructor points FInstanceTypeHandle at EEndOfFile and sets
            /// ERuntimeError.aw.dg as its class parent.
            /// </summary>
            [System.Runtime.InteropServices.ComVisible(false)]
            [System.CLSCompliant(false)]
            public class MetaEEndOfFile : ERuntimeError.aw {
                public static EEndOfFile.MetaEEndOfFile Instance;
                public MetaEEndOfFile() {
                    FInstanceTypeHandle = typeof(EEndOfFile).TypeHandle;
                    FClassParent = ERuntimeError.aw.dg;
                }
                /// <summary>
                /// Instance is created first, then EEndOfFile's own class constructor is forced to
                /// run.
                /// </summary>
                static MetaEEndOfFile() {
                    Instance = new EEndOfFile.MetaEEndOfFile();
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EEndOfFile).TypeHandle);
                }
                /// <summary>
                /// Each overload forwards to the matching EEndOfFile constructor and returns the
                /// result as object rather than throwing it.
                /// </summary>
                public virtual object Create(string message, System.Exception innerException) {
                    object e = new EEndOfFile(message, innerException);
                    return e;
                }
                public virtual object Create(string message) {
                    object e = new EEndOfFile(message);
                    return e;
                }
                public virtual object Create() {
                    object e = new EEndOfFile();
                    return e;
                }
            }
        }
    }
}
