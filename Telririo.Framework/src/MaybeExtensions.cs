/*
 * Wraps a reference as Some, or as None when it is null.
 */
namespace Telririo.Framework
{
    public static class MaybeExtensions
    {
        public static Maybe<T> ToMaybe<T>(this T value) where T : class
        {
            return value != null ? Maybe<T>.Some(value) : Maybe<T>.None;
        }
    }
}
