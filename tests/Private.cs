using System;
using System.Reflection;

// Forms are not thread-safe under Mono: test classes that make forms must not run at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reaches the forms' private fields and handlers, as their own events would.
/// </summary>
internal static class Private
{
	private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

	public static T Get<T>(object target, string name)
	{
		return (T)target.GetType().GetField(name, Flags).GetValue(target);
	}

	public static object Call(object target, string name, params object[] args)
	{
		try
		{
			return target.GetType().GetMethod(name, Flags).Invoke(target, args);
		}
		catch (TargetInvocationException ex)
		{
			throw ex.InnerException;
		}
	}
}
