/*
 * A two-way choice between person and enterprise, where Person is 0.
 */
namespace Rennoria.Interfaces
{
    public enum PersonEnterpriseType
    {
        Person,
        Enterprise
    }
}
