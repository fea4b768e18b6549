/*
 * Reads two integer sequences from the console into two linked stacks of unmanaged nodes, then
 * walks both from the top in step to decide whether they hold the same values in the same order.
 * Main calls InitModule first, and the comparison leaves its result in the shared static check
 * flag.
 */
using System;
using PABCSystem;
using System.Runtime.InteropServices;
namespace StivaTA
{
    /// <summary>
    /// One stack cell: a value plus a pointer to the cell below it, where a null link marks the
    /// bottom.
    /// </summary>
    public unsafe struct Nod {
        public int val;
        public unsafe Nod* link;
        public unsafe void InitFields(){;}
        public unsafe void ResetFields(){;}
        /// <summary>
        /// Equal only when both value and link pointer match, so equal values in different chains
        /// compare unequal.
        /// </summary>
        public static  unsafe bool op_Equality(Nod a, Nod b){unsafe{if (!(a.val==b.val)) return false;if (!(a.link==b.link)) return false;return true;}}
        public static  unsafe bool op_Inequality(Nod a, Nod b){unsafe{if (!(a.val==b.val)) return true;if (!(a.link==b.link)) return true;return false;}}
        static unsafe Nod(){;}
    }

	[PABCNamespace]
  public class StivaTA
  {
    public static unsafe Nod *stiva1;
    public static unsafe Nod *stiva2;
    public static unsafe Nod *temp;
    public static unsafe Nod *parc1;
    public static unsafe Nod *parc2;
    public static int num;
    public static bool check;
    public static bool initialized;
    #region Вспомогательные процедуры и функции модуля StivaTA
    public static unsafe void @new(ref void* ptr, int size)
    {
      // The allocated block is then overwritten with a zero-filled array, so a fresh Nod starts
      // with val 0 and link null.
      ptr=(void*)Marshal.AllocHGlobal(size);

      Marshal.Copy(new byte[size], 0, (IntPtr)ptr, size);
    }
    // Reads one integer a line and pushes each onto the stack, until a 0 or the end of the input.
    public static unsafe void citire(ref Nod* stiva)
    {
      string s;
      // A non-numeric line makes int.Parse throw. Input 1, 2, 3, 0 builds the stack 3→2→1.
      while ((s=Console.ReadLine())!=null && (num=int.Parse(s))!=0)
      {
        void* p=null;
        @new(ref p, sizeof(Nod));
        temp=(Nod*)p;
        temp->val=num;
        // The new node points at the old top and then becomes the top.
        temp->link=stiva;
        stiva=temp;
      }
    }
    #endregion
    public static unsafe void Main()
    {
      InitModule();
      Console.WriteLine("Stiva 1:");
      citire(ref stiva1);
      Console.WriteLine("Stiva 2:");
      citire(ref stiva2);
      check=true;
      parc1=stiva1;
      parc2=stiva2;
      while (parc1!=null && parc2!=null)
      {
        // A mismatch does not end the loop, so both stacks are still walked to the shorter one's
        // end.
        if (parc1->val!=parc2->val) check=false;
        parc1=parc1->link;
        parc2=parc2->link;
      }
      // One pointer still non-null means the stacks differ in length.
      if (parc1!=null || parc2!=null) check=false;
      if (check) Console.WriteLine("Stivele sunt egale");
      else Console.WriteLine("Stivele nu sunt egale");
      FinalizeModule();
    }
    #region Объявления ввода-вывода модуля StivaTA
    public static object[] ioSlot1= null;
    public static object[] ioSlot2= null;
    public static object[] ioSlot3= null;
    public static object[] ioSlot4= null;
    public static object[] ioSlot5= null;
    public static object[] ioSlot6= null;
    public static object[] ioSlot7= null;
    public static object[] ioSlot8= null;
    public static object[] ioSlot9= null;
    public static object[] ioSlot10= null;
    public static object[] ioSlot11= null;
    public static object[] ioSlot12= null;
    public static object[] ioSlot13= null;
    public static object[] ioSlot14= null;
    public static void InitModule()
    {
      // Later calls return at once, so initialization runs only once.
      if (initialized) return;
      initialized=true;
      PABCSystem.PABCSystem.IsConsoleApplication=true;
      PABCSystem.PABCSystem.__CONFIG__.Add("locale","ru");
      PABCSystem.PABCSystem.__CONFIG__.Add("full_locale","ru-RU");
      
      
      PABCSystem_implementation______.PABCSystem_implementation______.InitModule();
      PABCExtensions_implementation______.PABCExtensions_implementation______.InitModule();
      __RedirectIOMode_implementation______.__RedirectIOMode_implementation______.InitModule();
    }
    public static void FinalizeModule()
    {}
    #endregion
  }
}
