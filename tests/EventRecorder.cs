using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

/// <summary>
/// Test helper: builds, by reflection, a handler for any event of an _Event interface. Each
/// handler records the source method its delegate type stands for and the arguments it gets.
/// </summary>
internal sealed class EventRecorder
{
    public List<(string Method, object[] Args)> Received { get; } = new List<(string, object[])>();

    public Delegate HandlerFor(EventInfo e, Type source)
    {
        var delegateName = e.EventHandlerType.Name;
        var method = delegateName.Substring(source.Name.Length + 1, delegateName.Length - source.Name.Length - 1 - "EventHandler".Length);
        var parameters = e.EventHandlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
        var args = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
        var record = Expression.Call(Expression.Constant(this), typeof(EventRecorder).GetMethod(nameof(Record)), Expression.Constant(method), args);
        return Expression.Lambda(e.EventHandlerType, record, parameters).Compile();
    }

    public void Record(string method, object[] args)
    {
        this.Received.Add((method, args));
    }
}
