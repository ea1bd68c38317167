using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Telririo.Framework.PropertyNames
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
    /// <remarks>From http://stackoverflow.com/questions/672212/how-to-get-c-sharp-property-name</remarks>
    public class PropertyNameStaticAccessor
    {
        /// <returns>The name of a given property using ReflectedTypeProperty</returns>
        public static string GetPropertyName<T, TProperty>(Expression<Func<T, TProperty>> propertyAccessor)
        {
            // Returns the name of a property accessed directly on the lambda parameter, as in o =>
            // o.Name.
            if (propertyAccessor == null)
            {
                throw new ArgumentNullException(nameof(propertyAccessor));
            }

            // Accepts a plain member access, or one wrapped in Convert, which appears when a
            // value-type property is boxed to object.
            var propertyReferenceExpressionBody = GetMemberExpression(propertyAccessor.Body);

            if (propertyReferenceExpressionBody == null)
            {
                throw new ArgumentException("No property reference expression could be found.", nameof(propertyAccessor));
            }

            // Fields are rejected; only properties are accepted.
            if (propertyReferenceExpressionBody.Member.MemberType != MemberTypes.Property)
            {
                throw new ArgumentException("Accessor expression does not access a property", nameof(propertyAccessor));
            }

            // The property must be declared on T or a base of T. Counting dots rejects chains like
            // o.A.B, where the member belongs to another type.
            if (!IsPropertyMemberOfType(propertyReferenceExpressionBody, typeof(T)) ||
                ExpressionBodyContainsMoreThanOneDot(propertyAccessor))
            {
                throw new ArgumentException("Accessor expression does not access a property of given type",
                    nameof(propertyAccessor));
            }
            return propertyReferenceExpressionBody.Member.Name;
        }

        private static bool IsPropertyMemberOfType(MemberExpression memberExpr, Type type)
        {
            if (memberExpr.Member.ReflectedType == null)
            {
                return false;
            }
            // True when T derives from or equals the type the member was reflected from.
            return memberExpr.Member.ReflectedType.IsAssignableFrom(type);
        }

        private static MemberExpression GetMemberExpression(Expression accessorBody)
        {
            var memberExpression = accessorBody as MemberExpression;
            if (memberExpression != null)
            {
                return memberExpression;
            }

            var unaryExpression = accessorBody as UnaryExpression;
            if (unaryExpression != null && unaryExpression.NodeType == ExpressionType.Convert)
            {
                // Anything other than a Convert wrapping a member access gives null, which the
                // caller rejects.
                return unaryExpression.Operand as MemberExpression;
            }

            return null;
        }

        private static bool ExpressionBodyContainsMoreThanOneDot<T, TProperty>(
            Expression<Func<T, TProperty>> propertyAccessor)
        {
            // Counts dots in the printed body, for example "o.Name" has 1 dot and "o.A.B" has 2. A
            // Convert wrapper prints as "Convert(o.Id)", which still has 1 dot.
            return propertyAccessor.Body.ToString().Count(c => c == '.') > 1;
        }
    }
}
