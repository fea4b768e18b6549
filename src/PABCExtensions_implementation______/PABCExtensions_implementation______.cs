/*
 * Provides an InitModule entry point whose body does nothing when called.
 */
using PABCSystem;

namespace PABCExtensions_implementation______
{
  public static class PABCExtensions_implementation______
  {
    public static void InitModule()
    {
    }
    
  }
  

}
