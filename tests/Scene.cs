using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in's state is static: the tests run one at a time, each on a cleared engine.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds a scene as the host does and reads back what a player would notice.
public abstract class Scene
{
	readonly StringWriter printed = new StringWriter();

	protected Scene()
	{
		Host.Clear();
		Console.SetOut(printed);
	}

	protected string Printed { get { return printed.ToString(); } }

	protected static T Add<T>(string name, params Type[] more) where T : Component
	{
		return Host.Components(Host.Add(name, more.Prepend(typeof(T)).ToArray())).OfType<T>().First();
	}

	protected static T Find<T>() where T : Component
	{
		return (T)UnityEngine.Object.FindObjectOfType(typeof(T));
	}

	protected static void Tap(float x, float y)
	{
		Host.Tap(x, y);
		Host.Run();
	}
}
