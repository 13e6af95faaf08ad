/*
 * Declares a factory turning raw strings into Name objects, plus method kinds.
 */
namespace Brirelio.Profiler.Core
{
	public interface INameFactory
	{
		Name Create(string rawName);
	}
	public enum MethodType
	{
		Method, PropertyGet, PropertySet, EventAdd, EventRemove, Constructor
	}
}
