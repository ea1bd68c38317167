using System;
using System.Linq.Expressions;

namespace Telririo.Framework.PropertyNames.Extensions
{
    /// <summary>
    /// Enables to access a property name at Compile time
    /// <example>
    /// var instance=new A{ Name="Joe" };
    /// string propertyName=instance.GetPropertyName(o => o.Name); //returns "Name"
    /// </example>
    /// It would be more elegant to do something like
    /// <example>
    /// var propertyName=A.GetPropertyName(o => o.Name); //returns "Name"
    /// </example>
    /// This is not directly possible. At least is would require extending "Type" Type but that would required overriding GetProperty(.)
    /// </summary>
    /// <remarks>From http://stackoverflow.com/questions/672212/how-to-get-c-sharp-property-name
    /// </remarks>
    public static class PropertyNameExtension
    {
        /// <returns>The name of a given property</returns>
        public static string GetPropertyName<T, TProperty>(this T instance, Expression<Func<T, TProperty>> propertyAccessor)
        {
            // The instance is never read; it only lets the compiler infer T for the lambda.
            return PropertyNameStaticAccessor.GetPropertyName(propertyAccessor);
        }
    }
}
