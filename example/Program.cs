/*
 * Loads the named or title scene, then runs each input line as a command.
 */
using System;

public static class Program
{
	public static void Main(string[] args)
	{
		Player.Start(args.Length > 0 ? args[0] : "TitleMenuScene");
		string line;
		while ((line = Console.ReadLine()) != null) Player.Do(line);
	}
}
