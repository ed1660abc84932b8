using System;
using System.Reflection;
using System.Windows.Forms;

namespace DPMS.Controls
{
	/// <summary>
	/// Static helpers that run reflection-based get, set and method calls on a control, marshalling
	/// each call onto the control's UI thread when InvokeRequired is true.
	/// </summary>
	public class SafeInvokeUtils
	{
		private delegate void PropertySetInvoker(Control control, string propertyName, object value);
		private delegate object PropertyGetInvoker(Control control, string propertyName);
		private delegate object MethodInvoker(Control control, string methodName, params object[] paramValues);

		/// <summary>
		/// Invokes the specified method of a control passing in parameters of control method.
		/// If it is required modifies it call to be implemented in main form thread.
		/// </summary>
		/// <param name="control">The control to invoke method of.</param>
		/// <param name="methodName">The name of a method to invoke.</param>
		/// <param name="paramValues">The array of parameters to invoke a methos with.</param>
		/// <returns>value which returns invoked method.</returns>
		public static object InvokeMethod(Control control, string methodName, params object[] paramValues)
		{
			if (control == null || string.IsNullOrEmpty(methodName))
			{
				throw new ArgumentNullException();
			}

			if (control.InvokeRequired)
			{
				// Re-enters this same method on the UI thread, so the reflection lookup below
				// always runs there; the return value is passed back through Invoke.
				return control.Invoke(new MethodInvoker(InvokeMethod), new object[] { control, methodName, paramValues });
			}
			else
			{
				MethodInfo method = null;

				if (paramValues != null && paramValues.Length > 0)
				{
					// A null argument leaves its slot in paramTypes null, so that case is matched
					// by FindMethod against the parameters of each public method instead.
					Type[] paramTypes = new Type[paramValues.Length];
					for (int i = 0; i < paramValues.Length; ++i)
					{
						if (paramValues[i] != null)
							paramTypes[i] = paramValues[i].GetType();
					}

					if (Array.IndexOf(paramValues, null) >= 0)
						method = FindMethod(control.GetType(), methodName, paramValues);
					else
						method = control.GetType().GetMethod(methodName, paramTypes);
				}
				else
				{
					// With no arguments, the lookup is by name alone, so a control type with
					// several overloads of that name makes GetMethod throw an ambiguous-match
					// exception.
					method = control.GetType().GetMethod(methodName);
				}

				if (method != null)
				{
					return method.Invoke(control, paramValues);
				}
				else
				{
					// Also reached when no public method matches the name and the runtime types of
					// the arguments.
					throw new InvalidOperationException();
				}
			}
		}

		/// <summary>
		/// Finds a public method by name whose parameters accept the given values, where a null
		/// value matches any reference or nullable parameter type.
		/// </summary>
		private static MethodInfo FindMethod(Type type, string name, object[] values)
		{
			foreach (MethodInfo candidate in type.GetMethods())
			{
				ParameterInfo[] parameters = candidate.GetParameters();
				if (candidate.Name != name || parameters.Length != values.Length)
					continue;
				bool match = true;
				for (int i = 0; i < values.Length && match; ++i)
				{
					Type p = parameters[i].ParameterType;
					match = values[i] == null
						? (!p.IsValueType || Nullable.GetUnderlyingType(p) != null)
						: p.IsInstanceOfType(values[i]);
				}
				if (match)
					return candidate;
			}
			return null;
		}

		/// <summary>
		/// Gets the property of a control by name, throwing if the control has no such property.
		/// </summary>
		/// <param name="control">The control</param>
		/// <param name="propertyName">Name of the property</param>
		/// <returns>The property info.</returns>
		private static PropertyInfo GetProperty(Control control, string propertyName)
		{
			// Null control or empty name falls through to ArgumentNullException.
			if (control != null && !string.IsNullOrEmpty(propertyName))
			{
				PropertyInfo item = control.GetType().GetProperty(propertyName);
				if (item == null)
					throw new Exception(string.Format("{0} does not contain '{1}' property.", control.GetType(), propertyName));
				return item;
			}

			throw new ArgumentNullException();
		}

		/// <summary>
		/// Sets the property value of a control.
		/// If it is required invokes this operation in main form thread.
		/// </summary>
		/// <param name="control">The control to set property of.</param>
		/// <param name="propertyName">The name of a property to set value to.</param>
		/// <param name="value">The value.</param>
		public static void SetPropertyValue(Control control, string propertyName, object value)
		{
			if (control != null && !string.IsNullOrEmpty(propertyName))
			{
				if (control.InvokeRequired)
				{
					// Re-enters on the UI thread; the invoked call throws the same exceptions as a
					// direct call would.
					control.Invoke(new PropertySetInvoker(SetPropertyValue), new object[] { control, propertyName, value });
				}
				else
				{
					PropertyInfo item = GetProperty(control, propertyName);
					if (item != null)
					{
						if (item.CanWrite)
						{
							item.SetValue(control, value, null);
						}
						else
						{
							throw new Exception(string.Format("{0}.{1} is read-only property.", control.GetType(), propertyName));
						}
					}
				}
			}
			else
			{
				throw new ArgumentNullException();
			}
		}

		/// <summary>
		/// Gets the property value of a control.
		/// If it is required invokes this operation in main form thread.
		/// </summary>
		/// <param name="control">The control get property value of.</param>
		/// <param name="propertyName">The name of a property get value of.</param>
		/// <returns>The value of a specified property of custom control.</returns>
		public static object GetPropertyValue(Control control, string propertyName)
		{
			if (control != null && !string.IsNullOrEmpty(propertyName))
			{
				if (control.InvokeRequired)
				{
					// The value read on the UI thread is returned to the calling thread through
					// Invoke.
					return control.Invoke(new PropertyGetInvoker(GetPropertyValue), new object[] { control, propertyName });
				}
				else
				{
					PropertyInfo item = GetProperty(control, propertyName);
					if (item != null)
					{
						if (item.CanRead)
						{
							return item.GetValue(control, null);
						}
						else
						{
							throw new Exception(string.Format("{0}.{1} is write-only property.", control.GetType(), propertyName));
						}
					}
				}
			}
			else
			{
				throw new ArgumentNullException();
			}

			return null;
		}
	}
}
