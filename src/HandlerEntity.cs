/*
 * Stores a message type, a target object and a MethodInfo; Dispatch invokes that method on the
 * target, passing the given argument array through unchanged.
 */
using System;
using System.Reflection;

public class HandlerEntity
{
    private Type _pbType;
    private object _target;
    private MethodInfo _method;

    public HandlerEntity(Type type, object target, MethodInfo method)
    {
        _pbType = type;
        _target = target;
        _method = method;
    }

    public Type PbType { get { return _pbType; } }

    public void Dispatch(object[] parameters)
    {
        _method.Invoke(_target, parameters);
    }
}
