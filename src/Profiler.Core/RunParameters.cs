/*
 * Declares RunParameters, a public class with no members.
 */
namespace Brirelio.Profiler.Core
{
	public class RunParameters
	{
	}
}
