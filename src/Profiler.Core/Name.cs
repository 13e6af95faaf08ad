/*
 * Declares Name, a public class with no members.
 */
namespace Brirelio.Profiler.Core
{
	public class Name
	{
	}
}
