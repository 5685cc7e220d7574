/*
 * Marks an object that carries a boolean checked state, as employees do.
 */
namespace Rennoria.Interfaces
{
    public interface ICheckable
    {
        bool Checked { get; set; }
    }
}
