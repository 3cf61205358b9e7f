// A stand-in for the Unity engine, not Unity itself: the object model that the scripts in src/ call
// (Object, Component, Behaviour, MonoBehaviour, GameObject, Transform), in its plainest form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		public static implicit operator bool(Object obj)
		{
			return obj != null && !obj.destroyed;
		}

		public static Object FindObjectOfType(Type type)
		{
			return Host.Scene().SelectMany(o => Host.Components(o)).FirstOrDefault(type.IsInstanceOfType);
		}

		public static void Destroy(Object obj)
		{
			if (!obj)
				return;
			// Unity destroys an object only after the current Update loop, so it stays usable and
			// truthy until then; here it is marked destroyed at once, and a GameObject leaves the
			// object list at once.
			obj.destroyed = true;
			if (obj is GameObject gameObject) {
				gameObject.Remove();
				Host.Print("destroyed " + gameObject.name);
			}
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = new GameObject(source.name + "(Clone)", false) { tag = source.tag };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component component in source.components.Skip(1))
				copy.Attach((Component)component.MemberwiseClone());
			Host.Print("made " + copy.name + " at " + position);
			Host.Awake(copy);
			return original is GameObject ? copy : copy.components[source.components.IndexOf((Component)original)];
		}

		public static void DontDestroyOnLoad(Object target)
		{
			(target as GameObject ?? ((Component)target).gameObject).kept = true;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public GUITexture guiTexture { get { return gameObject.Get<GUITexture>(); } }
		public Rigidbody rigidbody { get { return gameObject.Get<Rigidbody>(); } }
		public AudioSource audio { get { return gameObject.Get<AudioSource>(); } }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awake, started;

		/// <summary>
		/// Returns nothing here, unlike Unity, which returns a Coroutine.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Host.StartCoroutine(this, routine);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool prefab, kept;

		public string tag { get; set; } = "Untagged";
		public Transform transform { get; }
		public GUITexture guiTexture { get { return Get<GUITexture>(); } }

		internal GameObject(string name, bool prefab)
		{
			this.name = name;
			this.prefab = prefab;
			transform = (Transform)Add(typeof(Transform));
			Host.Objects.Add(this);
		}

		// Unity fills a script's style and skin fields from the scene; here each gets an instance named after its field.
		internal Component Add(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			foreach (var field in type.GetFields()) {
				if (field.FieldType == typeof(GUIStyle))
					field.SetValue(component, new GUIStyle { name = field.Name });
				if (field.FieldType == typeof(GUISkin))
					field.SetValue(component, new GUISkin { name = field.Name });
			}
			return Attach(component);
		}

		internal Component Attach(Component component)
		{
			component.name = name;
			component.gameObject = this;
			if (component is MonoBehaviour behaviour)
				behaviour.awake = behaviour.started = false;
			components.Add(component);
			return component;
		}

		internal T Get<T>() where T : Component
		{
			return Host.Components(this).OfType<T>().FirstOrDefault();
		}

		internal void Remove()
		{
			destroyed = true;
			components.ForEach(c => c.destroyed = true);
			Host.Objects.Remove(this);
		}

		public static GameObject Find(string name)
		{
			return Host.Scene().FirstOrDefault(o => o.name == name);
		}

		public static GameObject FindWithTag(string tag)
		{
			return Host.Scene().FirstOrDefault(o => o.tag == tag);
		}
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = Vector3.one;
		public Vector3 up { get { return Quaternion.Rotate(rotation, Vector3.up); } }

		public Vector3 TransformPoint(Vector3 point)
		{
			return Matrix4x4.TRS(position, rotation, localScale).MultiplyPoint(point);
		}

		public Vector3 InverseTransformPoint(Vector3 point)
		{
			Vector3 local = Quaternion.Rotate(Quaternion.Inverse(rotation), point - position);
			return new Vector3(local.x / localScale.x, local.y / localScale.y, local.z / localScale.z);
		}
	}
}
