/*
 * Builds and clones Typ objects to contrast reference equality with value equality, then prints
 * arrays of random values, sorting the Typ array by A.
 */
using System;

class Typ : ICloneable, IComparable<Typ>
{
	public int A = 1;
	public override bool Equals(object obj)
	{
		if (!(obj is Typ))
			return false;
		return A == ((Typ)obj).A;
	}

	public override string ToString()
	{
		return A.ToString();
	}

	public object Clone()
	{
		return new Typ { A = A };
	}

	public int CompareTo(Typ other)
	{
		if (other == null)
			throw new ArgumentNullException("other");
		return A.CompareTo(other.A);
	}
}

static class Program
{
	public static void WyświetlTablicę<T>(this T[] tablica)
	{
		for (int i=0; i<tablica.Length; i++)
			Console.WriteLine(tablica[i].ToString());
	}

	public static void Main()
	{
		// testy klasy Typ
		Typ t = new Typ { A = 1 };
		Typ t2 = (Typ)t.Clone();
		// Typ does not overload ==, so this compares references and prints False, while Equals
		// compares A and prints True.
		Console.WriteLine(t == t2);
		Console.WriteLine(t.Equals(t2));
		

		// tablice
		Random loteria = new Random();
		Typ[] tablica = new Typ[10];
		for (int i=0; i<tablica.Length; i++)
		{
			// Next(10) yields 0 to 9, so duplicate values are likely.
			tablica[i] = new Typ { A = loteria.Next(10) };
		}
		
		tablica.WyświetlTablicę();

		// sortowanie
		Console.WriteLine("Sortowanie");
		// Sorts ascending by A through CompareTo.
		Array.Sort(tablica);
		tablica.WyświetlTablicę();
		
		double[] tablica2 = new double[10];
		
		for (int i=0; i<tablica2.Length; i++)
		{
			// Each value falls in [0, 10).
			tablica2[i] = 10 * loteria.NextDouble();
		}
		
		tablica2.WyświetlTablicę();
		
	}
}
