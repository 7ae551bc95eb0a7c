/*
 * Reads the Description attribute of an enum value for display.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Bradatra.Reception.Offline.Infrastructure
{
	public static class EnumHelper
	{
		public static string GetDescription<T>(this T value)
			where T : struct, IComparable
		{
			// Returns null when the member has no Description. The value must be a named member,
			// or GetField returns null and the next line throws.
			FieldInfo fi = typeof(T).GetField(value.ToString());
			object[] attributes = fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

			if (attributes.Length == 0)
				return null;

			return ((DescriptionAttribute)attributes[0]).Description;
		}
	}
}
