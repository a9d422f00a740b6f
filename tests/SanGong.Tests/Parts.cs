using System.Reflection;
using UnityEngine;

namespace SanGong.Tests
{
    /// <summary>
    /// Views built outside a scene, as the inspector would fill them.
    /// </summary>
    internal static class Parts
    {
        /// <summary>
        /// The component on a new object, its serialized GameObject and component fields given blank objects.
        /// </summary>
        public static T Build<T>() where T : Component
        {
            T c = new GameObject(typeof(T).Name).AddComponent<T>();
            foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (!f.IsDefined(typeof(SerializeField)))
                {
                    continue;
                }
                if (f.FieldType == typeof(GameObject))
                {
                    f.SetValue(c, new GameObject(f.Name));
                }
                else if (typeof(Component).IsAssignableFrom(f.FieldType))
                {
                    f.SetValue(c, new GameObject(f.Name).AddComponent(f.FieldType));
                }
            }
            return c;
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }
    }
}
