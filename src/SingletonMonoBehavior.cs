using UnityEngine;

/// <summary>
/// 单例组件：Instance 找到场景里的那一个，没有就新建一个 GameObject 挂上。
/// Subclasses that override Awake without calling base are still found, because the lookup does
/// not rely on Awake; a destroyed instance compares equal to null and is looked up again.
/// </summary>
public class SingletonMonoBehavior<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<T>();
            }
            if (_instance == null)
            {
                _instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return _instance;
        }
    }

    protected virtual void Awake()
    {
        if (_instance == null)
        {
            _instance = this as T;
        }
    }

    protected virtual void OnDestroy()
    {
        if (_instance == this)
        {
            _instance = null;
        }
    }
}
