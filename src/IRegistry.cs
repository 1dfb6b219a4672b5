/*
 * Contract for storing, resolving and removing objects keyed by type parameter.
 */
namespace BravoZa
{
    public interface IRegistry
    {
        void Register<T>(T obj) where T : class;
        T Resolve<T>() where T : class;
        void Remove<T>() where T : class;
    }
}
