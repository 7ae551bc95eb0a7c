/*
 * Casts ListBox contents to typed lists and wraps enum values as list entries that show their
 * Description text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Bradatra.Reception.Offline.Infrastructure
{
	static class ListBoxHelper
	{
		public static List<T> GetSelectedItems<T>(this ListBox listBox)
		{
			List<T> ret = new List<T>();

			// Each item is cast directly, so an item of another type throws InvalidCastException.
			foreach (object obj in listBox.SelectedItems)
				ret.Add((T)obj);

			return ret;
		}

		public static List<T> GetItems<T>(ListBox listBox)
		{
			List<T> ret = new List<T>();

			foreach (object obj in listBox.Items)
				ret.Add((T)obj);

			return ret;
		}

		public static ListItem<T> GetListItem<T>(T value) where T : struct, IComparable
		{
			// A member without a Description shows an empty string instead of null.
			return new ListItem<T>(value, EnumHelper.GetDescription(value) ?? "");
		}

		public static List<ListItem<T>> GetListItems<T>(IEnumerable<T> values) where T : struct, IComparable
		{
			List<ListItem<T>> ret = new List<ListItem<T>>();

			foreach (T value in values)
				ret.Add(GetListItem(value));

			return ret;
		}
	}

	/// <summary>
	/// Pairs a value with display text. The ListBox shows Text through ToString, while Value keeps
	/// the underlying item.
	/// </summary>
	class ListItem<T>
	{
		public T Value { get; set; }
		public string Text { get; set; }

		public ListItem(T value, string text)
		{
			Value = value;
			Text = text;
		}

		public override string ToString()
		{
			return Text;
		}
	}
}
