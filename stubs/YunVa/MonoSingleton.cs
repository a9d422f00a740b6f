// Stand-in for the YunVa voice SDK's MonoSingleton<T>: the one component of type T, found among the live objects or
// made on a new GameObject that survives scene loads.
using UnityEngine;

public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
    private static T _instance;

    public static T instance
    {
        get
        {
            if (_instance == null)
            {
                foreach (GameObject go in EngineDriver.AllGameObjects)
                {
                    T found = go.GetComponent<T>();
                    if (found != null)
                    {
                        _instance = found;
                        return _instance;
                    }
                }
                GameObject holder = new GameObject(typeof(T).Name);
                DontDestroyOnLoad(holder);
                _instance = holder.AddComponent<T>();
            }
            return _instance;
        }
    }
}
