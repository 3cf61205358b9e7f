// The host: does Unity's part of running the scripts in src/ on the stand-in in stubs/UnityEngine.
// It reads one command a line from the file named as its argument, or else from standard input;
// '#' starts a comment. The commands are listed in README.md.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Parsing and printing use the invariant culture, so a command's 0.5 reads as a half and numbers
// print with a dot, whatever the machine's locale.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
for (string line; (line = input.ReadLine()) != null;) {
	// Only the text before the first '#' counts, split on spaces with empty pieces dropped; a
	// blank or comment-only line leaves no words and is skipped.
	string[] words = line.Split('#')[0].Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0)
		continue;
	try {
		// Run gets the words after the command, and rest, the words after its first argument
		// joined by single spaces, which set parses as its value.
		Run(words[0], words.Skip(1).ToArray(), string.Join(' ', words.Skip(2)));
	} catch (Exception e) {
		// A failing command, including one with too few words, prints its message, and reading
		// goes on with the next line.
		Console.WriteLine("error: " + e.Message);
	}
}

static void Run(string command, string[] words, string rest)
{
	switch (command) {
	case "screen": Host.SetScreen(int.Parse(words[0]), int.Parse(words[1])); break;
	case "add": Host.Add(words[0], words.Skip(1).Select(TypeNamed).ToArray()); break;
	case "prefab": Host.Prefab(words[0], words.Skip(1).Select(TypeNamed).ToArray()); break;
	case "set": Member(words[0], out object target, out MemberInfo member); Write(target, member, Parse(rest, TypeOf(member))); break;
	case "get": Member(words[0], out target, out member); Console.WriteLine(Show(Read(target, member))); break;
	case "tap": Host.Tap(float.Parse(words[0]), float.Parse(words[1])); break;
	case "key": Host.Key(words[0]); break;
	case "frame": Host.Run(words.Length > 0 ? int.Parse(words[0]) : 1, words.Length > 1 ? float.Parse(words[1]) : 0.02f); break;
	case "enter": Host.Enter(Named(words[0]), Named(words[1])); break;
	case "gui": Host.Controls.ForEach(Console.WriteLine); break;
	case "pref": Console.WriteLine(PlayerPrefs.GetInt(words[0])); break;
	default: throw new ArgumentException("unknown command " + command);
	}
}

// A game script, or a component of the stand-in.
static Type TypeNamed(string name)
{
	Type type = typeof(BrainScript).Assembly.GetType(name) ?? typeof(Component).Assembly.GetType("UnityEngine." + name);
	if (type == null || !typeof(Component).IsAssignableFrom(type))
		throw new ArgumentException("no component " + name);
	return type;
}

static GameObject Named(string name)
{
	// The first object made with that name, prefabs included.
	return Host.Objects.FirstOrDefault(o => o.name == name) ?? throw new ArgumentException("no object " + name);
}

// NAME.TYPE.MEMBER: TYPE GameObject stands for the object itself.
static void Member(string path, out object target, out MemberInfo member)
{
	string[] parts = path.Split('.');
	if (parts.Length < 3)
		throw new ArgumentException("not NAME.TYPE.MEMBER: " + path);
	// An object name may hold dots: all but the last two parts join back into it, so
	// a.b.Transform.position names object a.b.
	GameObject gameObject = Named(string.Join('.', parts[..^2]));
	string typeName = parts[^2], memberName = parts[^1];
	target = typeName == "GameObject" ? gameObject : Host.Components(gameObject).FirstOrDefault(c => c.GetType().Name == typeName)
		?? throw new ArgumentException(gameObject.name + " has no " + typeName);
	// Only public members are found, and the first field or property of that name is taken;
	// TypeOf, Read and Write rely on it being one of the two.
	member = target.GetType().GetMember(memberName).FirstOrDefault(m => m is FieldInfo || m is PropertyInfo)
		?? throw new ArgumentException(typeName + " has no " + memberName);
}

static Type TypeOf(MemberInfo member)
{
	return member is FieldInfo field ? field.FieldType : ((PropertyInfo)member).PropertyType;
}

static object Read(object target, MemberInfo member)
{
	return member is FieldInfo field ? field.GetValue(target) : ((PropertyInfo)member).GetValue(target);
}

static void Write(object target, MemberInfo member, object value)
{
	if (member is FieldInfo field)
		field.SetValue(target, value);
	else
		((PropertyInfo)member).SetValue(target, value);
}

// A value as the inspector takes it: a number, true/false, text, x,y,z (a Quaternion's as Euler degrees), an object's name, or names separated by commas.
static object Parse(string text, Type type)
{
	// Items are split at every comma and each parsed as the element type, so a GameObject[] takes
	// P0,P1,P2, but a Vector3 cannot be an array item.
	if (type.IsArray) {
		string[] items = text.Split(',');
		Array array = Array.CreateInstance(type.GetElementType(), items.Length);
		for (int i = 0; i < items.Length; i++)
			array.SetValue(Parse(items[i], type.GetElementType()), i);
		return array;
	}
	if (type == typeof(Vector3) || type == typeof(Quaternion)) {
		// The first three numbers are used; fewer fail on the index and more are ignored.
		float[] xyz = text.Split(',').Select(float.Parse).ToArray();
		return type == typeof(Vector3) ? new Vector3(xyz[0], xyz[1], xyz[2]) : Quaternion.Euler(xyz[0], xyz[1], xyz[2]);
	}
	if (type == typeof(AudioClip))
		return new AudioClip { name = text };
	if (type == typeof(GameObject))
		return Named(text);
	if (typeof(Component).IsAssignableFrom(type))
		return Host.Components(Named(text)).FirstOrDefault(type.IsInstanceOfType) ?? throw new ArgumentException(text + " has no " + type.Name);
	return Convert.ChangeType(text, type);
}

static string Show(object value)
{
	if (value is UnityEngine.Object named)
		return named.name;
	// Unity objects show by name and arrays as their items joined by commas, each shown the same
	// way; null prints an empty line.
	return value is Array array ? string.Join(",", array.Cast<object>().Select(Show)) : value?.ToString();
}
