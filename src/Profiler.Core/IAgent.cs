/*
 * Agents turn RunParameters into a Run, exposing name, id and name factory.
 */
namespace Brirelio.Profiler.Core
{
	public interface IAgent
	{
		Run Execute(RunParameters p);
		string Name { get; }
		string Id { get; }
		INameFactory NameFactory { get; }
	}
}
