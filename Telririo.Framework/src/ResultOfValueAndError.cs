/*
 * Small result types. Result.Success and Result.Failure wrap a value in Success<T> or Failure<T>,
 * which then convert implicitly into Result<T> or Result<TValue, TError>. The two-parameter struct
 * stores a flag with both slots, setting the unused one to default. Case is the only way to read
 * it, and it calls exactly one of the two functions.
 */
using System;

namespace Telririo.Framework
{
    /// <summary>
    /// Builds the wrappers that Result&lt;T&gt; and Result&lt;TValue, TError&gt; convert from implicitly.
    /// </summary>
    public static class Result
    {
        public static Success<T> Success<T>(T value) => new Success<T>(value);

        public static Failure<T> Failure<T>(T error) => new Failure<T>(error);
    }

    public struct Success<T>
    {
        public T Value { get; }

        public Success(T value) : this()
        {
            Value = value;
        }

        public static implicit operator Result<T>(Success<T> success) => new Result<T>.Success(success.Value);
    }

    public struct Failure<T>
    {
        public T Error { get; }

        public Failure(T error) : this()
        {
            Error = error;
        }

        public static implicit operator Result<T>(Failure<T> failure) => new Result<T>.Failure(failure.Error);
    }

    /// <summary>
    /// Success with a value of TValue or failure with an error of TError.
    /// </summary>
    public struct Result<TValue, TError>
    {
        private readonly TValue _value;
        private readonly TError _error;
        private readonly bool _isSuccess;

        private Result(TValue value, TError error, bool isSuccess)
        {
            _value = value;
            _error = error;
            _isSuccess = isSuccess;
        }

        /// <summary>
        /// Lets "return Result.Success(x);" compile in a method returning Result&lt;TValue,
        /// TError&gt; without naming TError.
        /// </summary>
        public static implicit operator Result<TValue, TError>(Success<TValue> success) =>
            new Result<TValue, TError>(success.Value, default(TError), true);

        public static implicit operator Result<TValue, TError>(Failure<TError> failure) =>
            new Result<TValue, TError>(default(TValue), failure.Error, false);

        public TResult Case<TResult>(Func<TValue, TResult> success, Func<TError, TResult> failure)
        {
            // A default(Result<TValue, TError>) has _isSuccess false, so Case calls failure with
            // default(TError).
            return _isSuccess ? success(_value) : failure(_error);
        }
    }
}
