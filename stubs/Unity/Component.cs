// Stand-in for the Unity engine (UnityEngine): Component and Behaviour, the parts attached to a GameObject.

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject _gameObject;

        public GameObject gameObject
        {
            get { return _gameObject; }
        }

        public Transform transform
        {
            get { return _gameObject?.transform; }
        }

        public override string name
        {
            get { return _gameObject?.name; }
            set { _gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return _gameObject.GetComponent<T>();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            return _gameObject.GetComponentsInChildren<T>(includeInactive);
        }
    }

    public class Behaviour : Component
    {
        internal bool _enabled = true;

        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled != value)
                {
                    _enabled = value;
                    World.Sync(this);
                }
            }
        }

        public bool isActiveAndEnabled
        {
            get { return _enabled && (object)_gameObject != null && _gameObject.activeInHierarchy; }
        }
    }
}
