/*
 * Tests run StivaTA's console program by sending input and capturing output in Run, then check the
 * printed verdict on whether the two stacks are equal. Other tests check that InitModule can be
 * called twice and sets the locale, that Nod cells compare by value and link, and that @new hands
 * back a zeroed block.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using StivaTA;
using Xunit;

// One class, so that the tests that redirect the console don't run in parallel.
public unsafe class StivaTATests
{
  static string Run(string input)
  {
    // The stacks are static fields, so they are set to null before each run to keep an earlier
    // test's values out of the comparison.
    StivaTA.StivaTA.stiva1 = null;
    StivaTA.StivaTA.stiva2 = null;
    var output = new StringWriter();
    Console.SetIn(new StringReader(input));
    Console.SetOut(output);
    StivaTA.StivaTA.Main();
    return output.ToString();
  }

  [Fact]
  public void EqualStacksAreEqual()
  {
    Assert.Contains("Stivele sunt egale", Run("1\n2\n3\n0\n1\n2\n3\n0\n"));
  }

  [Fact]
  public void OtherOrderOrLengthIsNotEqual()
  {
    // Same values in reverse order.
    Assert.Contains("Stivele nu sunt egale", Run("1\n2\n0\n2\n1\n0\n"));
    // The second stack is shorter.
    Assert.Contains("Stivele nu sunt egale", Run("1\n2\n0\n2\n0\n"));
  }

  [Fact]
  public void InitModuleRunsOnce()
  {
    StivaTA.StivaTA.InitModule();
    StivaTA.StivaTA.InitModule();
    Assert.Equal("ru", PABCSystem.PABCSystem.__CONFIG__["locale"]);
  }

  [Fact]
  public void CellsEqualOnlyWithSameValueAndLink()
  {
    Nod x = default, y = default;
    var a = new Nod { val = 5, link = &x };
    Assert.True(Nod.op_Equality(a, new Nod { val = 5, link = &x }));
    Assert.False(Nod.op_Inequality(a, new Nod { val = 5, link = &x }));
    Assert.False(Nod.op_Equality(a, new Nod { val = 5, link = &y }));
    Assert.True(Nod.op_Inequality(a, new Nod { val = 5, link = &y }));
    // Only the value differs here.
    Assert.True(Nod.op_Inequality(a, new Nod { val = 6, link = &x }));
  }

  [Fact]
  public void NewBlockIsZeroed()
  {
    // A freed block that was dirtied is handed out again, so a block left unzeroed shows.
    void* p = null;
    StivaTA.StivaTA.@new(ref p, 64);
    new Span<byte>(p, 64).Fill(0xFF);
    Marshal.FreeHGlobal((IntPtr)p);
    StivaTA.StivaTA.@new(ref p, 64);
    // IndexOfAnyExcept returns -1 when every byte is zero.
    Assert.True(new Span<byte>(p, 64).IndexOfAnyExcept((byte)0) < 0);
  }
}
