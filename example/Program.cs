// Plays a scene script of the games: dotnet run --project example -- FILE, or the lines on standard input.
using System;
using System.IO;

public static class Program
{
	public static void Main (string[] args)
	{
		Console.Write (Runner.Run (args.Length > 0 ? File.ReadAllText (args [0]) : Console.In.ReadToEnd ()));
	}
}
