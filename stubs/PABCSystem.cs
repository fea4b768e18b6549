// Stand-in for the PABCSystem runtime, which no registry serves: only the members StivaTA calls.
using System;
using System.Collections.Generic;

namespace PABCSystem
{
  public class PABCNamespaceAttribute : Attribute {}

  public static class PABCSystem
  {
    public static bool IsConsoleApplication;
    public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
  }
}

namespace PABCSystem_implementation______
{
  public static class PABCSystem_implementation______
  {
    // The runtime's start-up hook; the stand-in has nothing to set up.
    public static void InitModule() {}
  }
}

namespace __RedirectIOMode_implementation______
{
  public static class __RedirectIOMode_implementation______
  {
    // The runtime's start-up hook; the stand-in has nothing to set up.
    public static void InitModule() {}
  }
}
