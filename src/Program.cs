/*
 * Rewrites each .X68 file in the working directory in place, blanking DEBUG_PRINT lines and
 * quoting the text between the first < and > on PRINT lines.
 */
using System;
using System.IO;

namespace printfixer {
	class Program {
		static void Main(string[] args) {
			string[] files = Directory.GetFiles(Directory.GetCurrentDirectory());
			foreach (string file in files) {
				if(!file.EndsWith(".X68")) { continue; }
				string[] lines = File.ReadAllLines(file);
				for(int i = 0; i < lines.Length; ++i) {
					if(lines[i].Contains("DEBUG_PRINT")) lines[i] = "";
					if(lines[i].Contains("PRINT")) {
						int s = lines[i].IndexOf('<');
						int e = lines[i].IndexOf('>');
						if(s < 0 || e < 0) { continue; }
						lines[i] = lines[i].Insert(s+1, "'");
						// The first insert shifts '>' right by one, so e+1 lands just before it:
						// "PRINT <ab>" gives s=6, e=9, then "PRINT <'ab'>".
						lines[i] = lines[i].Insert(e+1, "'");
					}
				}
				File.WriteAllLines(file, lines);
			}
		}
	}
}
