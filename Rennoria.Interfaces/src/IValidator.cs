/*
 * Exposes a read-only ValidationHandler for types that supply validation logic.
 */
namespace Rennoria.Interfaces
{
    public interface IValidator
    {
        ValidationHandler Validator { get;}
    }
}
