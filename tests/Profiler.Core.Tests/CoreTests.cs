/*
 * xUnit tests fix the core behaviour: NameFilter rejects a name only when an excluded prefix
 * starts it, each Run gets a distinct name and files that Dispose deletes, and the Util helpers
 * join, slice, map and split arrays.
 */
using System;
using System.IO;
using Xunit;

namespace Brirelio.Profiler.Core
{
	public class CoreTests
	{
		[Fact]
		public void NameFilterSkipsPrefixesAtTheStartOnly()
		{
			NameFilter f = new NameFilter("System.", "Microsoft.");
			Assert.False(f.IsFunctionInteresting("System.String.Concat"));
			// This name passes because the prefix includes the dot, so "SystemX." does not match
			// "System.".
			Assert.True(f.IsFunctionInteresting("SystemX.Foo"));
			Assert.True(f.IsFunctionInteresting("MyApp.System.Bar"));
		}

		[Fact]
		public void RunMakesNamedFilesAndDeletesThem()
		{
			Run a = new Run();
			Run b = new Run();
			Assert.True(File.Exists(a.binFile) && File.Exists(a.txtFile));
			Assert.NotEqual(a.name, b.name);
			a.Dispose();
			b.Dispose();
			Assert.False(File.Exists(a.binFile) || File.Exists(a.txtFile));
		}

		[Fact]
		public void UtilSequenceHelpers()
		{
			int[] a = new int[] { 1, 2, 3 };
			Assert.Equal("a, b, c", Util.Join(new string[] { "a", "b", "c" }, ", "));
			Assert.Equal("a", Util.Join(new string[] { "a" }, ", "));
			Assert.Equal("", Util.Join(new string[0], ", "));
			Assert.Equal(new int[] { 3 }, Util.Skip(a, 2));
			Assert.Equal(new int[] { 1, 2 }, Util.Take(a, 2));
			Assert.Equal(new string[] { "1", "2", "3" }, Util.Convert<int, string>(a, delegate(int i) { return i.ToString(); }));
			Assert.Equal(1, Util.First(a));
			// An empty array makes First throw IndexOutOfRangeException rather than return a
			// default.
			Assert.Throws<IndexOutOfRangeException>(delegate { Util.First(new int[0]); });
			Assert.Equal(new int[] { 2, 3 }, Util.Rest(a));
		}
	}
}
