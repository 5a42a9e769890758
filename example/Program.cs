// The start: builds the game scene, sets the Unity stand-in's frame loop going, and runs the commands
// read from standard input, one a line, echoing each.
using System;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Sahne sahne = Sahne.Kur();
		string satir;
		while ((satir = Console.ReadLine()) != null)
		{
			Console.WriteLine("> " + satir);
			Motor.Calistir(() => sahne.Komut(satir, Console.Out));
		}
	}
}
