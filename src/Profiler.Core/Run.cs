/*
 * Each Run owns two temp files that are deleted once, by Dispose or the finalizer. It is named
 * from a static counter.
 */
using System;
using System.IO;

namespace Brirelio.Profiler.Core
{
	public class Run : IDisposable
	{
		private bool disposed;
		private static int runCount;
		public readonly string binFile = Path.GetTempFileName();
		public readonly string txtFile = Path.GetTempFileName();
		/// <summary>
		/// The counter is pre-incremented, so the first instance is "Run #1".
		/// </summary>
		public readonly string name = "Run #" + (++runCount);

		public void Dispose()
		{
			if (!disposed)
			{
				// Set before deleting so a repeated call or the finalizer does nothing.
				disposed = true;
				File.Delete(binFile);
				File.Delete(txtFile);
				GC.SuppressFinalize(this);
			}
		}
		~Run()
		{
			Dispose();
		}

	}
}
