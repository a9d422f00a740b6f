// Stand-in for the Unity engine's Android bridge (UnityEngine.AndroidJavaObject, AndroidJavaClass): a Java object or
// class by name; its calls go to the C# stand-ins of the Java methods in JavaMethods.
namespace UnityEngine
{
    public class AndroidJavaObject
    {
        internal readonly string _className;

        internal AndroidJavaObject(string className)
        {
            _className = className;
        }

        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            return (ReturnType)JavaMethods.Invoke(_className, methodName, args);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            JavaMethods.Invoke(_className, methodName, args);
        }

        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args)
        {
            return (ReturnType)JavaMethods.Invoke(_className, methodName, args);
        }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            return (FieldType)JavaMethods.Invoke(_className, fieldName, new object[0]);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
