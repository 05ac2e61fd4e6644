/*
 * Runs Program.Main with console output captured and checks its layout: two boolean lines, ten
 * values from 0 to 9, a "Sortowanie" line, the same values sorted, then ten doubles in [0, 10);
 * also checks how Typ handles a string and null.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class TestyKlasyStruktury
{
	[Fact]
	public void MainWyświetlaIPorządkujeTablice()
	{
		StringWriter wyjście = new StringWriter();
		TextWriter poprzednie = Console.Out;
		Console.SetOut(wyjście);
		try
		{
			Program.Main();
		}
		finally
		{
			// Restored even if Main throws, so later output isn't captured here.
			Console.SetOut(poprzednie);
		}
		string[] linie = wyjście.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
		// 2 + 10 + 1 + 10 + 10 = 33.
		Assert.Equal(33, linie.Length);
		Assert.Equal("False", linie[0]);
		Assert.Equal("True", linie[1]);
		int[] przed = linie.Skip(2).Take(10).Select(int.Parse).ToArray();
		Assert.All(przed, a => Assert.InRange(a, 0, 9));
		Assert.Equal("Sortowanie", linie[12]);
		Assert.Equal(przed.OrderBy(a => a), linie.Skip(13).Take(10).Select(int.Parse));
		Assert.All(linie.Skip(23).Select(double.Parse), d => Assert.True(d >= 0 && d < 10));
	}

	[Fact]
	public void RegułyTypu()
	{
		Typ t = new Typ();
		Assert.False(t.Equals("1"));
		Assert.False(t.Equals(null));
		Assert.Throws<ArgumentNullException>(() => t.CompareTo(null));
	}
}
