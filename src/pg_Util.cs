/*
 * Parses colours from text and searches Transform arrays by reference.
 */
using UnityEngine;
using System.Linq;
using System.Globalization;

public class pg_Util
{
	public static Color ColorWithString(string value)
	{
		string valid = "01234567890.,";
		// Drops every other character, so "RGBA(0.5, 1, 0, 1)" becomes "0.5,1,0,1". Minus signs
		// vanish, and an empty field makes float.Parse throw.
		value = new string(value.Where(c=>valid.Contains(c)).ToArray());
		var values = value.Split(',');
		if (values.Length < 4) {
			return new Color(1,0,1,1);
		}
		return new Color(float.Parse(values[0],CultureInfo.InvariantCulture),float.Parse(values[1],CultureInfo.InvariantCulture),float.Parse(values[2],CultureInfo.InvariantCulture),float.Parse(values[3],CultureInfo.InvariantCulture));
	}
}

public static class PGExtensions {
	public static bool Contains (this Transform[] t_arr, Transform t) {
		for (int i=0;i<t_arr.Length;i++) {
			if (t_arr[i] == t) {
				return true;
			}
		}
		return false;
	}
}
