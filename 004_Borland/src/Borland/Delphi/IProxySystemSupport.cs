/*
 * Declares one lookup that takes a class and a name and returns success plus a MemberInfo.
 */
using System.Runtime.InteropServices;
using TClass = Borland.Delphi.a;
using System.Reflection;

namespace Borland.Delphi
{
  public interface IProxySystemSupport
  {
    bool GetMethodAddress([TAliasType(typeof(TClass))] TClass AClass, [In] string AName, out MemberInfo ACode);
  }
}
