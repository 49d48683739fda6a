/*
 * Opens and closes .NET stream readers and writers for a Borland.Delphi.Text, implementing
 * ITextDeviceFactory. Open picks a StreamReader or a StreamWriter from the requested mode and
 * stores that mode on the Text; Close shuts the underlying streams, clears both references and
 * resets the mode to 55216. The remaining instance and static methods forward to TObjectHelper,
 * the static ones taking the nested metaclass as Self, and the metaclass's Create builds a new
 * factory.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland {
    namespace Delphi {
        internal class TextFileDeviceFactory : Borland.Delphi.ITextDeviceFactory {
            /// <summary>
            /// Ensures the System unit, whose AnsiEncoding Open relies on, is initialized before
            /// the factory is used.
            /// </summary>
            static TextFileDeviceFactory() {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            }
            public TextFileDeviceFactory() {
            }
            /// <summary>
            /// Returns 0 on every path, since result is never given another value. Work happens
            /// only when t.Mode minus 55217 is at most 2: for example 55216, as left by Close,
            /// gives -1 and passes, while 55220 gives 3 and leaves t untouched.
            /// </summary>
            public int Open(Borland.Delphi.Text t, ushort Mode) {
                int result = 0;
                if (((t.Mode - 55217) 
                            <= 2)) {
                    // Mode 55217 opens the file for reading with AnsiEncoding, letting the reader
                    // detect a byte order mark, and drops any writer reference.
                    if ((Mode == 55217)) {
                        t.Reader = new System.IO.StreamReader(t.Filename, Borland.Delphi.Units.System.AnsiEncoding, true);
                        t.Writer = null;
                    }
                    else {
                        // The bitmask test lets both 55218 and 55219 through. Only 55219 appends;
                        // 55218 overwrites the file. Writes with the Ansi encoding the reader uses.
                        if (((Mode & 55218) == 55218)) {
                            t.Writer = new System.IO.StreamWriter(t.Filename, (Mode == 55219), Borland.Delphi.Units.System.AnsiEncoding);
                            t.Reader = null;
                        }
                    }
                    // Because result stays 0, t.Mode takes the requested Mode even when neither
                    // branch opened a stream; Mode 0, for instance, fails both tests yet is
                    // stored.
                    if ((result == 0)) {
                        t.Mode = Mode;
                    }
                }
                return result;
            }
            /// <summary>
            /// Closes the BaseStream of whichever reader or writer is present rather than the
            /// reader or writer itself, then clears both references and returns 0; calling it on a
            /// Text with neither set only resets the fields.
            /// </summary>
            public int Close(Borland.Delphi.Text t) {
                if ((t.Reader != null)) {
                    ((System.IO.StreamReader)(t.Reader)).BaseStream.Close();
                }
                if ((t.Writer != null)) {
                    ((System.IO.StreamWriter)(t.Writer)).BaseStream.Close();
                }
                t.Reader = null;
                t.Writer = null;
                t.Mode = 55216;
                return 0;
            }
            /// <summary>
            /// Free and the members below delegate to TObjectHelper; the static ones receive the
            /// metaclass instance as Self in place of an object instance.
            /// </summary>
            public void Free() {
                Borland.Delphi.TObjectHelper.Free(this);
            }
            [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.a))]
            public Borland.Delphi.a ClassType() {
                return Borland.Delphi.TObjectHelper.ClassType(this);
            }
            [Borland.Delphi.TMethodAttribute(4u)]
            public static string ClassName(Borland.Delphi.TextFileDeviceFactory.MetaTextFileDeviceFactory Self) {
                return Borland.Delphi.TObjectHelper.ClassName(Self);
            }
            [Borland.Delphi.TMethodAttribute(4u)]
            public static bool ClassNameIs(Borland.Delphi.TextFileDeviceFactory.MetaTextFileDeviceFactory Self, [System.Runtime.InteropServices.In()] string Name) {
                return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
            }
            [Borland.Delphi.TMethodAttribute(4u)]
            [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.a))]
            public static Borland.Delphi.a ClassParent(Borland.Delphi.TextFileDeviceFactory.MetaTextFileDeviceFactory Self) {
                return Borland.Delphi.TObjectHelper.ClassParent(Self);
            }
            [Borland.Delphi.TMethodAttribute(4u)]
            public static System.Type ClassInfo(Borland.Delphi.TextFileDeviceFactory.MetaTextFileDeviceFactory Self) {
                return Borland.Delphi.TObjectHelper.ClassInfo(Self);
            }
            [Borland.Delphi.TMethodAttribute(4u)]
            public static bool InheritsFrom(Borland.Delphi.TextFileDeviceFactory.MetaTextFileDeviceFactory Self, Borland.Delphi.a AClass) {
                return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
            }
            [Borland.Delphi.TMethodAttribute(4u)]
            public static System.Reflection.MemberInfo MethodAddress(Borland.Delphi.TextFileDeviceFactory.MetaTextFileDeviceFactory Self, [System.Runtime.InteropServices.In()] string AName) {
                return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
            }
            [Borland.Delphi.TMethodAttribute(4u)]
            public static string MethodName(Borland.Delphi.TextFileDeviceFactory.MetaTextFileDeviceFactory Self, System.Reflection.MemberInfo ACode) {
                return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
            }
            public object FieldAddress([System.Runtime.InteropServices.In()] string AName) {
                return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
            }
            public void Dispatch(ref object Message) {
                Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
            }
            /// <summary>
            /// Its class constructor creates the shared Instance and then runs the factory's class
            /// constructor; Create returns a new factory as object.
            /// </summary>
            [System.Runtime.InteropServices.ComVisible(false)]
            [System.CLSCompliant(false)]
            public class MetaTextFileDeviceFactory : a {
                public static Borland.Delphi.TextFileDeviceFactory.MetaTextFileDeviceFactory Instance;
                public MetaTextFileDeviceFactory() {
                    FInstanceTypeHandle = typeof(Borland.Delphi.TextFileDeviceFactory).TypeHandle;
                }
                static MetaTextFileDeviceFactory() {
                    Instance = new Borland.Delphi.TextFileDeviceFactory.MetaTextFileDeviceFactory();
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.TextFileDeviceFactory).TypeHandle);
                }
                public virtual object Create() {
                    object e = new Borland.Delphi.TextFileDeviceFactory();
                    return e;
                }
            }
        }
    }
}
