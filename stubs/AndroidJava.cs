// Stand-in for Unity's Android Java bridge, and through it for the device and the SDK's pay, login
// and ad services. Nothing runs on a device: each call is printed as "[java] class.member(args)" and
// kept in calls, a runnable argument is run, and the answer is a new stand-in object or the default
// value. So getNumber answers 0 and pay never reports a payment.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public delegate void AndroidJavaRunnable();

	public class AndroidJavaObject
	{
		public static readonly List<string> calls = new List<string>();
		readonly string m_className;

		public AndroidJavaObject(string className, params object[] args)
		{
			m_className = className;
			if (!(this is AndroidJavaClass))
				Answer<object>("new " + className, args);
		}

		public void Call(string methodName, params object[] args)
		{
			Answer<object>(m_className + "." + methodName, args);
		}

		public T Call<T>(string methodName, params object[] args)
		{
			return Answer<T>(m_className + "." + methodName, args);
		}

		/// <summary>
		/// A field is read with null args and printed without brackets.
		/// </summary>
		protected T Answer<T>(string member, object[] args)
		{
			string line = "[java] " + member + (args == null ? "" : "(" + string.Join(", ", args) + ")");
			Console.WriteLine(line);
			calls.Add(line);
			foreach (object arg in args ?? new object[0])
				(arg as AndroidJavaRunnable)?.Invoke();
			if (typeof(AndroidJavaObject).IsAssignableFrom(typeof(T)))
				return (T)(object)new AndroidJavaClass(member);
			return default(T);
		}

		public override string ToString()
		{
			return m_className;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}

		public void CallStatic(string methodName, params object[] args)
		{
			Call(methodName, args);
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			return Call<T>(methodName, args);
		}

		public T GetStatic<T>(string fieldName)
		{
			return Answer<T>(ToString() + "." + fieldName, null);
		}
	}
}
