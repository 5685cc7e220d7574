using System;

namespace Rennoria.Interfaces
{
    public static partial class Castor
    {
        /// <summary>
        /// Runs the action and reports its outcome.
        /// </summary>
        public static IVoidResult Cast(Action action)
        {
            var result = new VoidResult();
            try
            {
                action();

                result.Success = true;
            }
            catch (Exception t)
            {
                HandleException(result, t);
            }
            return result;
        }

        /// <summary>
        /// Marks the result failed and keeps the exception, so the caller sees why.
        /// </summary>
        static void HandleException(IVoidResult result, Exception e)
        {
            result.Success = false;
            result.LastException = e;
        }
    }
}
