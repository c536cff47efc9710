using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DriftwoodIsland.Data;
using Xunit;

// Fills model objects with distinct non-default values, runs them through the serializer as a
// game does, and compares two object graphs member by member.
static class ModelGraph
{
    const int MaxDepth = 3;
    public static readonly Type[] ModelTypes = typeof(GameData).Assembly.GetTypes().Where(t => t.Namespace == "DriftwoodIsland.Data").ToArray();
    static readonly Dictionary<Type, int> turns = new Dictionary<Type, int>();
    static int counter;

    public static T Fill<T>() => (T)Fill(typeof(T));

    /// <summary>An object of exactly this type, every member set.</summary>
    public static object Fill(Type type)
    {
        lock (turns) return type.IsEnum ? Fill(type, 0) : Create(type, 0);
    }

    /// <summary>Saves value with the serializer and loads it back as its own type.</summary>
    public static T RoundTrip<T>(T value)
    {
        var model = new DriftwoodIslandSerializer();
        using (var stream = new MemoryStream())
        {
            model.Serialize(stream, value);
            stream.Position = 0;
            return (T)model.Deserialize(stream, null, value.GetType());
        }
    }

    // Each declared class takes its own type and its subtypes in turn, so that one graph holds
    // several kinds of Base, Amount and Modifier.
    static Type Concrete(Type declared)
    {
        var choices = ModelTypes.Where(declared.IsAssignableFrom).OrderBy(t => t.Name).ToArray();
        turns.TryGetValue(declared, out int turn);
        turns[declared] = turn + 1;
        return choices[turn % choices.Length];
    }

    static object Fill(Type type, int depth)
    {
        int n = ++counter;
        if (type == typeof(string)) return "s" + n;
        if (type == typeof(int)) return n;
        if (type == typeof(float)) return n + 0.5f;
        if (type == typeof(double)) return n + 0.25;
        if (type == typeof(bool)) return true;
        if (type == typeof(DateTime)) return new DateTime(2020, 1, 1).AddMinutes(n);
        if (type == typeof(TimeSpan)) return TimeSpan.FromSeconds(n);
        if (type.IsEnum)
        {
            var values = Enum.GetValues(type);
            return values.GetValue(1 + n % (values.Length - 1));
        }
        if (depth > MaxDepth) return null;
        if (type.IsArray)
        {
            var array = Array.CreateInstance(type.GetElementType(), 2);
            for (int i = 0; i < 2; i++) array.SetValue(Fill(type.GetElementType(), depth), i);
            return array;
        }
        if (type.IsGenericType)
        {
            var collection = Activator.CreateInstance(type);
            var arguments = type.GetGenericArguments();
            for (int i = 0; i < 2; i++)
            {
                if (collection is IDictionary dictionary) dictionary.Add(Fill(arguments[0], depth), Fill(arguments[1], depth));
                else ((IList)collection).Add(Fill(arguments[0], depth));
            }
            return collection;
        }
        return Create(type.IsValueType ? type : Concrete(type), depth);
    }

    static object Create(Type concrete, int depth)
    {
        var value = Activator.CreateInstance(concrete);
        foreach (var property in concrete.GetProperties())
        {
            property.SetValue(value, Fill(property.PropertyType, depth + 1));
        }
        if (value is DescriptionInfo description)
        {
            // A text whose id is set is not saved (see Write(DescriptionInfo)); keep the texts.
            description.TitleId = description.DescriptionId = description.SubtitleId = 0;
        }
        return value;
    }

    /// <summary>
    /// Asserts that actual has the shape and values of expected: the same runtime types, equal
    /// values, and one instance wherever expected has one instance. With distinct, no object of
    /// actual may be an object of expected.
    /// </summary>
    public static void AssertEqual(object expected, object actual, bool distinct = false)
    {
        Compare(expected, actual, "root", distinct, new Dictionary<object, object>(ReferenceEqualityComparer.Instance));
    }

    static void Compare(object expected, object actual, string path, bool distinct, Dictionary<object, object> seen)
    {
        if (expected == null)
        {
            Assert.True(actual == null, path + " should be null");
            return;
        }
        Assert.True(actual != null, path + " is null");
        Assert.True(expected.GetType() == actual.GetType(), path + ": " + actual.GetType().Name + " in place of " + expected.GetType().Name);
        var type = expected.GetType();
        if (type.IsPrimitive || type.IsEnum || expected is string || expected is DateTime || expected is TimeSpan)
        {
            Assert.True(expected.Equals(actual), path + ": " + actual + " in place of " + expected);
            return;
        }
        if (!type.IsValueType)
        {
            if (seen.TryGetValue(expected, out object earlier))
            {
                Assert.True(ReferenceEquals(earlier, actual), path + " should be the instance met before");
                return;
            }
            Assert.False(distinct && ReferenceEquals(expected, actual), path + " is shared with the original");
            seen.Add(expected, actual);
        }
        if (expected is IDictionary expectedDictionary)
        {
            var actualDictionary = (IDictionary)actual;
            Assert.True(expectedDictionary.Count == actualDictionary.Count, path + " count");
            var actualKeys = actualDictionary.Keys.Cast<object>().ToList();
            int i = 0;
            foreach (var key in expectedDictionary.Keys)
            {
                Compare(key, actualKeys[i], path + ".key" + i, distinct, seen);
                Compare(expectedDictionary[key], actualDictionary[actualKeys[i]], path + "[" + key + "]", distinct, seen);
                i++;
            }
            return;
        }
        if (expected is IEnumerable expectedItems)
        {
            var actualItems = ((IEnumerable)actual).Cast<object>().ToList();
            var items = expectedItems.Cast<object>().ToList();
            Assert.True(items.Count == actualItems.Count, path + " count");
            for (int i = 0; i < items.Count; i++) Compare(items[i], actualItems[i], path + "[" + i + "]", distinct, seen);
            return;
        }
        foreach (var property in type.GetProperties())
        {
            Compare(property.GetValue(expected), property.GetValue(actual), path + "." + property.Name, distinct, seen);
        }
    }
}
