/*
 * Bit flags for validation modes; each value is a distinct power of two, so modes combine with OR.
 */
namespace Rennoria.Interfaces
{
    public enum ValidationMode
    {
        None = 0x1,
        Application = 0x2,
        Member = 0x4,
        Client = 0x8,
        Identity = 0x10,
        HasData = 0x20,
        External = 0x40,
        Framework = 0x80
    }
}
