/*
 * Joins the escaped literal patterns into one alternation regex prefixed by ^. A name is
 * interesting when that regex finds no match.
 */
using System;
using System.Text.RegularExpressions;

namespace Brirelio.Profiler.Core
{
	public class NameFilter
	{
		Regex regex;

		public NameFilter(params string[] patterns)
		{
			string regexText = "";
			foreach(string s in patterns)
			{
				string q = "("+Regex.Escape(s)+")";
				regexText = String.IsNullOrEmpty(regexText) ? q : regexText+"|"+q;
			}
			// With no patterns the regex is just ^, which matches any string, so nothing counts as
			// interesting.
			regex = new Regex("^"+regexText);
		}

		public bool IsFunctionInteresting(string f)
		{
			return !regex.IsMatch(f);
		}
	}
}
