/*
 * Carries one value of type T that stands for either a success or an error, chosen by which nested
 * wrapper was converted into it, and Case dispatches to the matching callback. Implicit
 * conversions let callers write a Success or Failure where a Result<T> is expected, and translate
 * to and from the two-type Result<T, T> through Case.
 */
using System;

namespace Telririo.Framework
{
    public struct Result<T>
    {
        private readonly T _value;
        private readonly bool _isSuccess;

        public struct Success
        {
            public T Value { get; }

            public Success(T value) : this()
            {
                Value = value;
            }

            public static implicit operator Result<T>(Success success) => new Result<T>(success.Value, true);
        }

        public struct Failure
        {
            public T Error { get; }

            public Failure(T error) : this()
            {
                Error = error;
            }

            public static implicit operator Result<T>(Failure failure) => new Result<T>(failure.Error, false);
        }

        public static implicit operator Result<T, T>(Result<T> result) =>
            result.Case<Result<T, T>>(
                value => Result.Success(value),
                error => Result.Failure(error));

        public static implicit operator Result<T>(Result<T, T> result) =>
            result.Case<Result<T>>(
                value => Result.Success(value),
                error => Result.Failure(error));

        /// <summary>
        /// Private, so values come from the Success and Failure conversions; a
        /// default(Result&lt;T&gt;) has the flag false and therefore acts as a failure holding
        /// default(T).
        /// </summary>
        private Result(T value, bool isSuccess)
        {
            _value = value;
            _isSuccess = isSuccess;
        }

        public void Case(Action<T> success, Action<T> failure)
        {
            if (_isSuccess)
            {
                success(_value);
            }
            else
            {
                failure(_value);
            }
        }

        public TResult Case<TResult>(Func<T, TResult> success, Func<T, TResult> failure)
        {
            return _isSuccess ? success(_value) : failure(_value);
        }

        /// <summary>
        /// Prefixes the value's text with Success: or Failure: according to the flag.
        /// </summary>
        public override string ToString()
        {
            return _isSuccess ? $"Success:{_value}" : $"Failure:{_value}";
        }
    }
}
