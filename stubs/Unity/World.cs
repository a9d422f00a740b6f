// Stand-in for the Unity engine (UnityEngine): the engine's inner world, which keeps the live objects and
// drives the component life (Awake, OnEnable, OnDisable, OnDestroy, Start, Update), Destroy, Instantiate and
// the name-based message calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class World
    {
        private static readonly List<GameObject> _objects = new List<GameObject>();
        private static readonly List<Object> _destroyQueue = new List<Object>();
        private static readonly List<KeyValuePair<Object, float>> _timedDestroys = new List<KeyValuePair<Object, float>>();
        private static readonly Dictionary<(Type, string, int), MethodInfo> _methods = new Dictionary<(Type, string, int), MethodInfo>();

        // While above zero (a scene being built, a hierarchy being copied) no life callbacks run; they run
        // for the whole lot afterwards, as Unity does once a scene or prefab has been read in.
        internal static int _suspend;

        internal static GameObject[] Objects
        {
            get { return _objects.ToArray(); }
        }

        internal static void Register(GameObject go)
        {
            _objects.Add(go);
        }

        internal static Component Attach(GameObject go, Type type)
        {
            Component component = (Component)Activator.CreateInstance(type, true);
            component._gameObject = go;
            go._components.Add(component);
            return component;
        }

        // Brings one component's Awake/OnEnable/OnDisable in line with its object's state.
        internal static void Sync(Component component)
        {
            MonoBehaviour mb = component as MonoBehaviour;
            if (_suspend > 0 || (object)mb == null || mb._destroyed || (object)mb._gameObject == null)
            {
                return;
            }
            bool active = mb._gameObject.activeInHierarchy;
            if (!active)
            {
                Scheduler.Stop(mb);
            }
            if (active && !mb._awoken)
            {
                mb._awoken = true;
                Call(mb, "Awake");
            }
            bool on = mb._enabled && mb._awoken && !mb._destroyed && mb._gameObject.activeInHierarchy;
            if (on && !mb._on)
            {
                mb._on = true;
                Call(mb, "OnEnable");
            }
            else if (!on && mb._on)
            {
                mb._on = false;
                Call(mb, "OnDisable");
            }
        }

        internal static void SyncTree(GameObject go)
        {
            if (_suspend > 0 || go._destroyed)
            {
                return;
            }
            foreach (Component c in go._components.ToArray())
            {
                Sync(c);
            }
            foreach (Transform child in go.transform._children.ToArray())
            {
                SyncTree(child.gameObject);
            }
        }

        internal static void SyncAll()
        {
            foreach (GameObject go in Objects)
            {
                if ((object)go.transform.parent == null)
                {
                    SyncTree(go);
                }
            }
        }

        private static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in _objects)
            {
                foreach (Component c in go._components)
                {
                    if (c is MonoBehaviour mb)
                    {
                        list.Add(mb);
                    }
                }
            }
            return list;
        }

        internal static void RunStarts()
        {
            foreach (MonoBehaviour mb in Behaviours())
            {
                if (mb._on && !mb._started && !mb._destroyed)
                {
                    mb._started = true;
                    if (Call(mb, "Start") is IEnumerator routine)
                    {
                        mb.StartCoroutine(routine);
                    }
                }
            }
        }

        internal static void RunUpdates()
        {
            foreach (MonoBehaviour mb in Behaviours())
            {
                if (mb._on && mb._started && !mb._destroyed)
                {
                    Call(mb, "Update");
                }
            }
        }

        // The most-derived declaration of an instance method, public or not, with that many parameters.
        internal static MethodInfo FindMethod(Type type, string name, int argc)
        {
            if (_methods.TryGetValue((type, name, argc), out MethodInfo found))
            {
                return found;
            }
            for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length == argc && !m.IsGenericMethodDefinition)
                    {
                        found = m;
                        break;
                    }
                }
            }
            _methods[(type, name, argc)] = found;
            return found;
        }

        internal static object Call(MonoBehaviour target, string name)
        {
            MethodInfo m = FindMethod(target.GetType(), name, 0);
            return m == null ? null : Invoke(m, target, null);
        }

        internal static object Invoke(MethodInfo m, object target, object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            return null;
        }

        // Calls methodName on every MonoBehaviour of the object (with value when the method takes one
        // argument); tells whether any had it.
        internal static bool SendMessage(GameObject go, string methodName, object value)
        {
            if (!go.activeInHierarchy)
            {
                return false;
            }
            bool received = false;
            foreach (Component c in go._components.ToArray())
            {
                if (!(c is MonoBehaviour) || c._destroyed)
                {
                    continue;
                }
                MethodInfo m = FindMethod(c.GetType(), methodName, 1);
                if (m != null)
                {
                    Invoke(m, c, new object[] { value });
                    received = true;
                    continue;
                }
                m = FindMethod(c.GetType(), methodName, 0);
                if (m != null)
                {
                    Invoke(m, c, null);
                    received = true;
                }
            }
            return received;
        }

        internal static void Destroy(Object obj, float t)
        {
            if ((object)obj == null || obj._destroyed)
            {
                return;
            }
            if (t > 0)
            {
                _timedDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
            }
            else if (!_destroyQueue.Contains(obj))
            {
                _destroyQueue.Add(obj);
            }
        }

        // End of frame: destroy what Destroy marked and what has come due.
        internal static void ProcessDestroys()
        {
            foreach (KeyValuePair<Object, float> pair in _timedDestroys.ToArray())
            {
                if (pair.Value <= Time.time)
                {
                    _timedDestroys.Remove(pair);
                    Destroy(pair.Key, 0);
                }
            }
            while (_destroyQueue.Count > 0)
            {
                Object[] batch = _destroyQueue.ToArray();
                _destroyQueue.Clear();
                foreach (Object obj in batch)
                {
                    DestroyNow(obj);
                }
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if ((object)obj == null || obj._destroyed)
            {
                return;
            }
            if (obj is GameObject go)
            {
                DestroyTree(go);
                go.transform._parent?._children.Remove(go.transform);
                go.transform._parent = null;
            }
            else if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component is not allowed.");
            }
            else if (obj is Component c)
            {
                DestroyComponent(c);
                c._gameObject._components.Remove(c);
            }
            else
            {
                obj._destroyed = true;
            }
        }

        private static void DestroyTree(GameObject go)
        {
            foreach (Component c in go._components.ToArray())
            {
                if (!(c is Transform))
                {
                    DestroyComponent(c);
                }
            }
            foreach (Transform child in go.transform._children.ToArray())
            {
                DestroyTree(child.gameObject);
            }
            go._destroyed = true;
            go.transform._destroyed = true;
            _objects.Remove(go);
        }

        private static void DestroyComponent(Component c)
        {
            if (c._destroyed)
            {
                return;
            }
            if (c is MonoBehaviour mb)
            {
                Scheduler.Stop(mb);
                Invoker.Cancel(mb, null);
                if (mb._on)
                {
                    mb._on = false;
                    Call(mb, "OnDisable");
                }
                if (mb._awoken)
                {
                    Call(mb, "OnDestroy");
                }
            }
            c._destroyed = true;
        }

        // Destroys every root object; with keepMarked, not those DontDestroyOnLoad marked.
        internal static void DestroyRoots(bool keepMarked)
        {
            foreach (GameObject go in Objects)
            {
                if ((object)go.transform.parent == null && !(keepMarked && go._keepOnLoad))
                {
                    DestroyNow(go);
                }
            }
        }

        internal static void Reset()
        {
            DestroyRoots(false);
            _objects.Clear();
            _destroyQueue.Clear();
            _timedDestroys.Clear();
            _suspend = 0;
        }

        internal static Object Instantiate(Object original)
        {
            if (!(original is GameObject) && !(original is Component))
            {
                return original.CloneAsset();
            }
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject root;
            _suspend++;
            try
            {
                root = CopyTree(source, null, map);
                root.name = source.name + "(Clone)";
                root.transform._localPosition = source.transform.position;
                foreach (KeyValuePair<object, object> pair in map)
                {
                    if (pair.Key is Component c && !(c is Transform))
                    {
                        CopyFields(c, (Component)pair.Value, map);
                    }
                }
            }
            finally
            {
                _suspend--;
            }
            SyncTree(root);
            return (Object)map[original];
        }

        private static GameObject CopyTree(GameObject source, Transform parent, Dictionary<object, object> map)
        {
            GameObject copy = new GameObject(source.name);
            copy._activeSelf = source._activeSelf;
            Transform from = source.transform;
            Transform to = copy.transform;
            map[source] = copy;
            map[from] = to;
            to._localPosition = from._localPosition;
            to._localScale = from._localScale;
            to._rotation = from._rotation;
            if (from is RectTransform rt)
            {
                ((RectTransform)to)._sizeDelta = rt._sizeDelta;
            }
            if ((object)parent != null)
            {
                to._parent = parent;
                parent._children.Add(to);
            }
            foreach (Component c in source._components)
            {
                if (!(c is Transform))
                {
                    map[c] = Attach(copy, c.GetType());
                }
            }
            foreach (Transform child in from._children)
            {
                CopyTree(child.gameObject, to, map);
            }
            return copy;
        }

        // Copies the instance fields declared below the engine's own base classes, pointing references to
        // objects of the copied hierarchy at their copies.
        private static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            // Copies every instance field, private and non-serialized ones too, where Unity's
            // Instantiate copies only serialized fields and leaves the rest at their defaults.
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
            if (from is Behaviour b)
            {
                ((Behaviour)to)._enabled = b._enabled;
            }
        }

        private static object Remap(object value, Dictionary<object, object> map)
        {
            if (value is Object)
            {
                return map.TryGetValue(value, out object copy) ? copy : value;
            }
            if (value is Array array)
            {
                Array arrayCopy = (Array)array.Clone();
                if (array.Rank == 1 && !array.GetType().GetElementType().IsValueType)
                {
                    for (int i = 0; i < arrayCopy.Length; i++)
                    {
                        arrayCopy.SetValue(Remap(arrayCopy.GetValue(i), map), i);
                    }
                }
                return arrayCopy;
            }
            if (value is IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                IList listCopy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                {
                    listCopy.Add(Remap(item, map));
                }
                return listCopy;
            }
            // Any other reference value is shared with the original, where Unity's serializer
            // would make a separate copy of a serializable class.
            return value;
        }
    }
}
