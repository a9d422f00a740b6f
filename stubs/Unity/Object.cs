// Stand-in for the Unity engine (UnityEngine): Object, the base of every engine object, with Unity's
// destroyed-object equality, Destroy, Instantiate and DontDestroyOnLoad.
using System;

namespace UnityEngine
{
    public class Object
    {
        private string _name;

        // Set once the engine has destroyed the object; from then on it compares equal to null.
        internal bool _destroyed;

        public virtual string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = (object)x == null || x._destroyed;
            bool yNull = (object)y == null || y._destroyed;
            if (xNull || yNull)
            {
                return xNull && yNull;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return exists != null;
        }

        public override bool Equals(object other)
        {
            if (other == null || other is Object)
            {
                return this == (Object)other;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public static void Destroy(Object obj)
        {
            World.Destroy(obj, 0);
        }

        public static void Destroy(Object obj, float t)
        {
            World.Destroy(obj, t);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if ((object)go == null)
            {
                return;
            }
            // This stub gives a child object's topmost parent the mark to survive scene loads,
            // whereas Unity keeps only root objects and, for a child, warns and keeps nothing.
            while ((object)go.transform.parent != null)
            {
                go = go.transform.parent.gameObject;
            }
            go._keepOnLoad = true;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)World.Instantiate(original);
        }

        // The first live component of that type on an active object.
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in World.Objects)
            {
                if (go.activeInHierarchy)
                {
                    foreach (Component c in go._components)
                    {
                        if (c is T t)
                        {
                            return t;
                        }
                    }
                }
            }
            return null;
        }

        // Instantiate of a plain asset (sprite, texture...): a shallow copy.
        internal virtual Object CloneAsset()
        {
            Object copy = (Object)MemberwiseClone();
            copy._name = _name + "(Clone)";
            return copy;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }
}
