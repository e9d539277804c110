// Stand-in for the NGUI plug-in (only the members this project calls): callbacks kept in lists.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>A call to make later: a method of a script found by name, or a C# delegate.</summary>
public class EventDelegate
{
	public delegate void Callback();

	/// <summary>One argument of the method; set its value before the call.</summary>
	public class Parameter
	{
		object m_Value;

		public UnityEngine.Object obj;

		public object value
		{
			get { return m_Value ?? (obj ? obj : null); }
			set { m_Value = value; }
		}
	}

	MonoBehaviour m_Target;
	string m_MethodName;
	MethodInfo m_Method;
	Callback m_Callback;

	/// <summary>One entry per argument of the method, empty for a delegate.</summary>
	public Parameter[] parameters;

	public EventDelegate(Callback call)
	{
		m_Callback = call;
		parameters = new Parameter[0];
	}

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		m_Target = target;
		m_MethodName = methodName;
		m_Method = target != null ? FindMethod(target.GetType(), methodName) : null;
		if (m_Method == null) Debug.LogError("EventDelegate: no method '" + methodName + "' on " + (target != null ? target.GetType().Name : "null"));
		int count = m_Method != null ? m_Method.GetParameters().Length : 0;
		parameters = new Parameter[count];
		for (int i = 0; i < count; i++) parameters[i] = new Parameter();
	}

	static MethodInfo FindMethod(Type type, string name)
	{
		for (Type t = type; t != null; t = t.BaseType)
		{
			foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				if (m.Name == name && !m.IsGenericMethodDefinition) return m;
			}
		}
		return null;
	}

	/// <summary>Makes the call; false when there is nothing to call.</summary>
	public bool Execute()
	{
		try
		{
			if (m_Callback != null)
			{
				m_Callback();
				return true;
			}
			if (m_Method == null || !m_Target) return false;
			ParameterInfo[] infos = m_Method.GetParameters();
			object[] args = new object[infos.Length];
			for (int i = 0; i < args.Length; i++)
			{
				args[i] = Convert(parameters[i].value, infos[i].ParameterType);
			}
			m_Method.Invoke(m_Method.IsStatic ? null : m_Target, args);
			return true;
		}
		catch (Exception e)
		{
			Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
			Debug.LogError(inner.GetType().Name + ": " + inner.Message + " (in EventDelegate " + ToString() + ")");
			return false;
		}
	}

	static object Convert(object value, Type type)
	{
		if (value == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
		if (type.IsInstanceOfType(value)) return value;
		if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type)) return System.Convert.ChangeType(value, type);
		return value;
	}

	bool Same(EventDelegate other)
	{
		if (m_Callback != null || other.m_Callback != null) return m_Callback != null && m_Callback.Equals(other.m_Callback);
		return ReferenceEquals(m_Target, other.m_Target) && m_MethodName == other.m_MethodName;
	}

	public override string ToString()
	{
		if (m_Callback != null) return m_Callback.Method.DeclaringType.Name + "." + m_Callback.Method.Name;
		return (m_Target != null ? m_Target.GetType().Name : "null") + "." + m_MethodName;
	}

	/// <summary>Replaces what the list holds with this one delegate.</summary>
	public static void Set(List<EventDelegate> list, EventDelegate del)
	{
		if (list == null) return;
		list.Clear();
		if (del != null) list.Add(del);
	}

	/// <summary>Adds the delegate unless the list already calls the same thing.</summary>
	public static void Add(List<EventDelegate> list, EventDelegate del)
	{
		if (list == null || del == null) return;
		foreach (EventDelegate d in list)
		{
			if (d != null && d.Same(del)) return;
		}
		list.Add(del);
	}

	/// <summary>Calls each delegate of the list in order.</summary>
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		foreach (EventDelegate d in list.ToArray())
		{
			if (d != null) d.Execute();
		}
	}
}
