/*
 * Base type that every published or subscribed event must derive from.
 */
namespace BravoZa
{
    public abstract class Event {}
}
