// Stand-in for BraveRexMux.exe, the outside muxer that BravaVan drives. It is not the muxer: it reads
// the command line that MuxJobs.CreateParams builds, checks that every input file exists and writes
// the -o file with one line per input (option, spec, file).
// Exit codes: 0 done, 1 arguments it cannot read, 2 an input file is missing, 3 output not written.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace BraveRexMux
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			List<string> lines = new List<string>();
			List<string> inputs = new List<string>();
			string output = null;
			for (int i = 0; i < args.Length; i++)
			{
				string option = args[i];
				if (option == "-m")
				{	lines.Add(option);	continue;	}
				if (i + 1 >= args.Length)
				{	return 1;	}
				string spec = "";
				if (option == "-v" || option == "-a" || option == "-s")
				{
					// (type -lang-country;code) comes as two words, then #track and o-delay.
					if (args[i + 1].StartsWith("("))
					{
						while (i + 1 < args.Length && !spec.EndsWith(")"))
						{	spec += (spec == "" ? "" : " ") + args[++i];	}
					}
					while (i + 1 < args.Length && Regex.IsMatch(args[i + 1], @"^(#\d+|o-?\d+)$"))
					{	spec += " " + args[++i];	}
				}
				else if (option != "-r" && option != "-j" && option != "-x" && option != "-t" && option != "-o")
				{	return 1;	}
				if (i + 1 >= args.Length)
				{	return 1;	}
				string file = args[++i];
				if (option == "-o")
				{	output = file;	}
				else if (option == "-t")
				{	lines.Add(option + " " + file);	}
				else
				{
					inputs.Add(file);
					lines.Add(option + " " + (spec == "" ? "" : spec + " ") + file);
				}
			}
			if (output == null || inputs.Count == 0)
			{	return 1;	}
			foreach (string input in inputs)
			{
				if (!File.Exists(input))
				{	return 2;	}
			}
			try
			{	File.WriteAllLines(output, lines.ToArray());	}
			catch (Exception)
			{	return 3;	}
			return 0;
		}
	}
}
