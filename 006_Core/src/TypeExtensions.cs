using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

public static class TypeExtensions
{
    public static MethodInfo GetPrivateMethod(this Type type, string methodName)
    {
        // Public methods and static methods are not found; a missing name returns null.
        return type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
    }

    public static bool IsNullable(this Type type)
    {
        return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
    }

    /// <summary>
    /// Gives what default(T) would give for a Type known only at run time; value types get a zeroed
    /// instance.
    /// </summary>
    public static object GetDefaultValue(this Type type)
    {
        if (type.IsValueType)
        {
            return Activator.CreateInstance(type);
        }

        return null;
    }

    /// <summary>
    /// Gets properties of type with specified attribute type.
    /// </summary>
    /// <typeparam name="T">attribute type</typeparam>
    /// <param name="type">type</param>
    public static IEnumerable<PropertyInfo> GetPropertiesWithAttribute<T>(this Type type) where T : Attribute
    {
        var properties = type.GetProperties();
        foreach (var property in properties)
        {
            // This overload does not look at inherited attributes, unlike GetPropertyAttribute.
            if (property.GetCustomAttributes<T>().Any())
            {
                yield return property;
            }
        }
    }

    /// <summary>
    /// Gets the property's attribute if specified.
    /// </summary>
    /// <typeparam name="T">attribute type</typeparam>
    /// <param name="type">type</param>
    /// <param name="propertyName">name of property</param>
    /// <returns></returns>
    public static T GetPropertyAttribute<T>(this Type type, string propertyName) where T : Attribute
    {
        // An unknown property name gives null and the next line throws.
        var property = type.GetProperty(propertyName);
        return property.GetCustomAttribute<T>(true);
    }

    /// <summary>
    /// Gets whether the property has attribute.
    /// </summary>
    /// <typeparam name="T">attribute type</typeparam>
    /// <param name="type">type</param>
    /// <param name="propertyName">name of property</param>
    /// <returns></returns>
    public static bool HasPropertyAttribute<T>(this Type type, string propertyName) where T : Attribute
    {
        return GetPropertyAttribute<T>(type, propertyName) != null;
    }
}
