/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
namespace Rennoria.Common
{
    public class StringLibrary
    {
        public StringLibrary()
        {
        }
    }
}
