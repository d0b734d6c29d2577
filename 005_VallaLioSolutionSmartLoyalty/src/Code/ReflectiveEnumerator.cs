/*
 * Creates one instance of every non-abstract class deriving from T in T's own assembly, using
 * parameterless constructors, and returns them sorted.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace VallaLio.Solution.SmartLoyalty.Code
{
    public static class ReflectiveEnumerator
    {
        static ReflectiveEnumerator() { }
        public static IEnumerable<T> GetEnumerableOfType<T>() where T : class
        {
            List<T> objects = new List<T>();
            // Get instances of Type
            Assembly operationsAssembly = Assembly.GetAssembly(typeof(T));
            foreach (var type in operationsAssembly.GetTypes().Where(myType => myType.IsClass && !myType.IsAbstract && myType.IsSubclassOf(typeof(T))))
            {
                objects.Add((T)System.Activator.CreateInstance(type));
            }
            // List.Sort uses the default comparer, so the subclasses must be comparable or this
            // throws.
            objects.Sort();
            return objects;
        }
    }
}
