namespace Rennoria.Entities
{
    // The static constructors of the entities, lists and services call these first. Nothing in
    // the project says what they should prepare, so they prepare nothing.
    public static class Jerome
    {
        public static void Startup()
        {
        }
    }

    public static class Norroza
    {
        public static void Startup()
        {
        }
    }
}
