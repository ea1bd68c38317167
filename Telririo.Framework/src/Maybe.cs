/*
 * Holds an optional reference that callers reach only through Case, which runs exactly one of two
 * callbacks. default(Maybe<T>) and None both hold null, so they behave the same.
 */
using System;

namespace Telririo.Framework
{
    public struct Maybe<T> where T : class
    {
        private readonly T _value;

        private bool HasValue => _value != null;

        private Maybe(T value)
        {
            _value = value;
        }

        /// <summary>
        /// Rejects null so that a Some always carries a value; ToMaybe is the way to map null to
        /// None.
        /// </summary>
        public static Maybe<T> Some(T value)
        {
            if (value == null) {
                throw new InvalidOperationException();
            }
            return new Maybe<T>(value);
        }

        public static Maybe<T> None => new Maybe<T>();

        public void Case(Action<T> some, Action none)
        {
            if (HasValue)
            {
                some(_value);
            }
            else
            {
                none();
            }
        }

        public TOut Case<TOut>(Func<T, TOut> some, Func<TOut> none)
        {
            if ( HasValue )
            {
                return some(_value);
            }
            return none();
        }
    }
}
