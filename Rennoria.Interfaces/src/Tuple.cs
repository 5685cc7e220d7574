using System;

namespace Rennoria.Interfaces
{
    /// <summary>
    /// Create lets the compiler infer the type arguments, which a constructor call cannot.
    /// </summary>
    public static class Tuple
    {
        public static Tuple<T1, T2> Create<T1, T2>(T1 item1, T2 item2)
        {
            return new Tuple<T1, T2>(item1, item2);
        }

        public static Tuple<T1, T2, T3> Create<T1, T2, T3>(T1 item1, T2 item2, T3 item3)
        {
            return new Tuple<T1, T2, T3>(item1, item2, item3);
        }
    }

    /// <summary>
    /// Parameterless constructors and public setters let a serializer build an empty instance and
    /// then fill it.
    /// </summary>
    [Serializable]
    public class Tuple<T1, T2>
    {
        public Tuple() { }

        public Tuple(T1 item1, T2 item2)
        {
            Item1 = item1;
            Item2 = item2;
        }

        public T1 Item1 { get; set; }
        public T2 Item2 { get; set; }
    }

    [Serializable]
    public class Tuple<T1, T2, T3> : Tuple<T1, T2>
    {
        public Tuple() { }

        public Tuple(T1 item1, T2 item2, T3 item3)
            : base(item1, item2)
        {
            Item3 = item3;
        }

        public T3 Item3 { get; set; }
    }

    /// <summary>
    /// Has no filling constructor and no Create overload, so Item4 and Item5 are set through their
    /// properties.
    /// </summary>
    [Serializable]
    public class Tuple<T1, T2, T3, T4, T5> : Tuple<T1, T2, T3>
    {
        public Tuple() { }

        public T4 Item4 { get; set; }
        public T5 Item5 { get; set; }
    }
}
