/*
 * Runs a caller's delegate and wraps its outcome in a result object, so callers receive Success
 * plus either the value or the exception instead of a thrown error. Each overload creates the
 * matching result type and sets Success to true only after the delegate returns. Any exception is
 * passed, with that same result object, to HandleException.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Rennoria.Interfaces
{
    public static partial class Castor
    {
        /// <summary>
        /// Casts the specified lambda.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="func">The lambda.</param>
        /// <returns></returns>
        public static ISingleResult<T> Cast<T>(Func<T> func)
        {
            var result = new SingleResult<T>();
            try
            {
                result.Result = func();

                // Reached only if func did not throw, so a failed call keeps Success at its
                // default false unless HandleException changes it.
                result.Success = true;
            }
            catch (Exception t)
            {
                HandleException(result, t);
            }
            return result;
        }

        /// <summary>
        /// Casts the entity.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="func">The func.</param>
        /// <returns></returns>
        public static IEntitySingleResult<T> CastEntity<T>(Func<T> func) where T : IEntity
        {
            var result = new EntitySingleResult<T>();
            try
            {
                result.Result = func();
                // A null entity is turned into an exception here so it goes through the same catch
                // and HandleException path as a thrown error.
                if (result.Result == null) throw new InvalidOperationException("没有找到相应的实体。");
                
                result.Success = true;
            }
            catch (Exception t)
            {
                HandleException(result, t);
            }
            return result;
        }
        /// <summary>
        /// Casts the specified lambda.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="func">The lambda.</param>
        /// <returns></returns>
        public static IArrayResult<T> Cast<T>(Func<IEnumerable<T>> func)
        {
            var result = new ArrayResult<T>();
            try
            {
                // Only exceptions thrown while func runs are caught; a lazily evaluated sequence
                // is stored unenumerated, so errors raised during later enumeration escape this
                // wrapper.
                result.Results = func();

                result.Success = true;
            }
            catch (Exception t)
            {
                HandleException(result, t);
            }
            return result;
        }

        /// <summary>
        /// Casts the entity array.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="func">The func.</param>
        /// <returns></returns>
        public static IEntityArrayResult<T> CastEntityArray<T>(Func<IEnumerable<T>> func) where T : IEntity
        {
            var result = new EntityArrayResult<T>();
            try
            {
                result.Results = func();

                result.Success = true;
            }
            catch (Exception t)
            {
                HandleException(result, t);
            }
            return result;
        }
    }
}
