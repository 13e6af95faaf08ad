/*
 * Keeps the command-line names that a NameFilter accepts, writes them to a Run's text file, and
 * prints them back under the run's name.
 */
#:project ../src/Profiler.Core
using System;
using System.Collections.Generic;
using System.IO;
using Brirelio.Profiler.Core;

class Example
{
	static void Main(string[] args)
	{
		NameFilter filter = new NameFilter("System.", "Microsoft.");
		List<string> kept = new List<string>();
		foreach(string f in args)
		{
			if (filter.IsFunctionInteresting(f))
			{
				kept.Add(f);
			}
		}
		// Disposing the Run deletes its files, so the read-back must happen inside this block.
		using(Run run = new Run())
		{
			File.WriteAllLines(run.txtFile, kept.ToArray());
			Console.WriteLine(run.name + ": " + Util.Join(File.ReadAllLines(run.txtFile), ", "));
		}
	}
}
