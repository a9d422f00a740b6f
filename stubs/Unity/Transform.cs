// Stand-in for the Unity engine (UnityEngine): Transform and RectTransform as plain state (a world position
// is the sum of the local positions up the parent chain), and RectTransformUtility.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal Transform _parent;
        internal readonly List<Transform> _children = new List<Transform>();
        internal Vector3 _localPosition;
        internal Vector3 _localScale = Vector3.one;
        internal Quaternion _rotation = Quaternion.identity;

        public Transform parent
        {
            get { return _parent; }
        }

        public int childCount
        {
            get { return _children.Count; }
        }

        public Transform GetChild(int index)
        {
            return _children[index];
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            // A destroyed parent counts as none.
            if (parent == null)
            {
                parent = null;
            }
            for (Transform t = parent; (object)t != null; t = t._parent)
            {
                if (t == this)
                {
                    Debug.LogError("Cannot make " + name + " a child of itself or of its own child.");
                    return;
                }
            }
            Vector3 world = position;
            _parent?._children.Remove(this);
            _parent = parent;
            _parent?._children.Add(this);
            // Only the position is kept here; Unity also keeps the world rotation and scale when
            // worldPositionStays is true.
            if (worldPositionStays)
            {
                position = world;
            }
            World.SyncTree(gameObject);
        }

        public Vector3 localPosition
        {
            get { return _localPosition; }
            set { _localPosition = value; }
        }

        public Vector3 position
        {
            get { return (object)_parent == null ? _localPosition : _parent.position + _localPosition; }
            set { _localPosition = (object)_parent == null ? value : value - _parent.position; }
        }

        public Vector3 localScale
        {
            get { return _localScale; }
            set { _localScale = value; }
        }

        /// <summary>
        /// Stored and returned as is, ignoring the parents, and shared with localEulerAngles; in
        /// Unity rotation is the world rotation, composed with every parent's.
        /// </summary>
        public Quaternion rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Vector3 localEulerAngles
        {
            get { return _rotation.eulerAngles; }
            set { _rotation = Quaternion.Euler(value.x, value.y, value.z); }
        }
    }

    // Pivot and anchors are taken as centred: the rect is centred on the local position.
    public class RectTransform : Transform
    {
        public enum Axis
        {
            Horizontal,
            Vertical
        }

        internal Vector2 _sizeDelta = new Vector2(100, 100);

        public Vector2 sizeDelta
        {
            get { return _sizeDelta; }
            set { _sizeDelta = value; }
        }

        public Vector3 anchoredPosition3D
        {
            get { return localPosition; }
            set { localPosition = value; }
        }

        public Rect rect
        {
            get { return new Rect(-_sizeDelta.x / 2, -_sizeDelta.y / 2, _sizeDelta.x, _sizeDelta.y); }
        }

        public Vector2 offsetMin
        {
            get { return (Vector2)_localPosition - 0.5f * _sizeDelta; }
            set
            {
                Vector2 offset = value - offsetMin;
                _sizeDelta -= offset;
                _localPosition += (Vector3)(0.5f * offset);
            }
        }

        public Vector2 offsetMax
        {
            get { return (Vector2)_localPosition + 0.5f * _sizeDelta; }
            set
            {
                Vector2 offset = value - offsetMax;
                _sizeDelta += offset;
                _localPosition += (Vector3)(0.5f * offset);
            }
        }

        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            _sizeDelta = axis == Axis.Horizontal ? new Vector2(size, _sizeDelta.y) : new Vector2(_sizeDelta.x, size);
        }
    }

    public static class RectTransformUtility
    {
        // Screen and world coordinates coincide here (see Camera), so the local point is the screen point
        // less the rect's world position.
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = screenPoint - (Vector2)rect.position;
            return true;
        }
    }
}
