using System;
using System.Reflection;
using Borland.Delphi;

namespace Borland {
    namespace Delphi {
        /// <summary>
        /// The TObject methods that classes forward to. An object's metaclass is the shared
        /// instance of the class nested in its type that derives from a.
        /// </summary>
        public class TObjectHelper {
            private const BindingFlags AnyMember = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase;
            static TObjectHelper() {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            }
            /// <summary>
            /// Lets an IFreeNotify run BeforeFree first, then disposes an IDisposable.
            /// </summary>
            public static void Free(object Self) {
                if ((Self is IFreeNotify)) {
                    ((IFreeNotify)(Self)).BeforeFree();
                }
                if ((Self is IDisposable)) {
                    ((IDisposable)(Self)).Dispose();
                }
            }
            public static a ClassType(object Self) {
                return MetaClassOf(Self.GetType());
            }
            /// <summary>
            /// The shared instance of the metaclass nested in AType or else in its nearest base type
            /// that has one; null when none has.
            /// </summary>
            private static a MetaClassOf(Type AType) {
                for (; (AType != null); AType = AType.BaseType) {
                    foreach (Type Nested in AType.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic)) {
                        if (typeof(a).IsAssignableFrom(Nested)) {
                            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(Nested.TypeHandle);
                            foreach (FieldInfo Field in Nested.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)) {
                                if ((Field.FieldType == Nested)) {
                                    return ((a)(Field.GetValue(null)));
                                }
                            }
                        }
                    }
                }
                return null;
            }
            public static string ClassName(a Self) {
                return ClassInfo(Self).Name;
            }
            /// <summary>
            /// Compares ignoring case, as Delphi identifiers do.
            /// </summary>
            public static bool ClassNameIs(a Self, string Name) {
                return String.Equals(ClassName(Self), Name, StringComparison.OrdinalIgnoreCase);
            }
            /// <summary>
            /// FClassParent where the metaclass sets it, else the base type's metaclass.
            /// </summary>
            public static a ClassParent(a Self) {
                if ((Self.FClassParent != null)) {
                    return Self.FClassParent;
                }
                return MetaClassOf(ClassInfo(Self).BaseType);
            }
            public static Type ClassInfo(a Self) {
                return Type.GetTypeFromHandle(Self.FInstanceTypeHandle);
            }
            /// <summary>
            /// True when AClass is Self or one of its ClassParent chain.
            /// </summary>
            public static bool InheritsFrom(a Self, a AClass) {
                for (a C = Self; (C != null); C = ClassParent(C)) {
                    if ((C == AClass)) {
                        return true;
                    }
                }
                return false;
            }
            /// <summary>
            /// The first method of the class named AName, ignoring case; null when it has none.
            /// </summary>
            public static MemberInfo MethodAddress(a Self, string AName) {
                MemberInfo[] Found = ClassInfo(Self).GetMember(AName, MemberTypes.Method, AnyMember);
                if ((Found.Length == 0)) {
                    return null;
                }
                return Found[0];
            }
            /// <summary>
            /// The name of a method MethodAddress gave; empty for null.
            /// </summary>
            public static string MethodName(a Self, MemberInfo ACode) {
                if ((ACode == null)) {
                    return "";
                }
                return ACode.Name;
            }
            /// <summary>
            /// The value of Self's field named AName, ignoring case; null when it has none.
            /// </summary>
            public static object FieldAddress(object Self, string AName) {
                FieldInfo Field = Self.GetType().GetField(AName, AnyMember & ~BindingFlags.Static);
                if ((Field == null)) {
                    return null;
                }
                return Field.GetValue(Self);
            }
            /// <summary>
            /// Hands Message to the default handler, which ignores it: no class here declares a
            /// message handler.
            /// </summary>
            public static void Dispatch(object Self, ref object Message) {
            }
        }
    }
}
