/*
 * Lazy sequence helpers for mapping, skipping, taking, first element, joining and dropping an
 * array's head.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Brirelio.Profiler.Core
{
	public static class Util
	{
		public static IEnumerable<U> Convert<T,U>(IEnumerable<T> src, Converter<T,U> conv)
		{
			foreach(T e in src)
			{
				yield return conv(e);
			}
		}

		public static IEnumerable<T> Skip<T>(IEnumerable<T> src, int count)
		{
			foreach(T e in src)
			{
				// Post-decrement: with count 2, the first two elements see 2 and 1 and are
				// dropped.
				if (count--<=0)
				{
					yield return e;
				}
			}
		}


		public static IEnumerable<T> Take<T>(IEnumerable<T> src, int count)
		{
			foreach(T e in src)
			{
				// With count 1, the first element sees 1 and is yielded, the second sees 0 and
				// stops.
				if (count--<=0)
					break;
				yield return e;
			}
		}


		public static T First<T>(IEnumerable<T> src)
		{
			using(IEnumerator<T> i = src.GetEnumerator())
			{
				if (!i.MoveNext())
				{
					throw new IndexOutOfRangeException("Empty sequence");
				}
				return i.Current;
			}
		}

		public static string Join(IEnumerable<string> src, string joinWith)
		{
			StringBuilder sb = new StringBuilder();
			// Enumerates src twice; ["a","b"] joined with ", " gives "a, b".
			foreach(string s in Util.Take(src,1))
			{
				sb.Append(s);
			}
			foreach(string s in Util.Skip(src,1))
			{
				sb.Append(joinWith+s);
			}
			return sb.ToString();
		}

		public static T[] Rest<T>(T[] a)
		{
			// {1,2,3} gives {2,3}; an empty array makes length -1, which throws.
			T[] r = new T[a.Length-1];
			Array.Copy(a,1,r,0,r.Length);
			return r;
		}
	}
}
