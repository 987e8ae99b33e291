// Stand-in for the Unity engine's objects: GameObject, its components and the script base classes.
// Plain: the members that the scripts call, run by the frame loop in Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Unlike Unity's Object, this class has no == overload, so a destroyed object still compares
	/// unequal to null.
	/// </summary>
	public class Object
	{
		// Destroyed, or to be destroyed when the frame ends: it gets no more messages.
		internal bool destroyed, destroying;

		internal bool gone { get { return destroyed || destroying; } }

		public virtual string name { get; set; }

		public static void Destroy (Object obj)
		{
			Engine.Destroy (obj, 0);
		}

		public static void Destroy (Object obj, float t)
		{
			Engine.Destroy (obj, t);
		}

		internal virtual void Remove ()
		{
			destroyed = true;
		}
	}

	public sealed class GameObject : Object
	{
		/// <summary>
		/// Any string is accepted as a tag in this stub, while Unity throws when a tag is set that
		/// is not defined in the project.
		/// </summary>
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return active; } }

		internal bool activeInHierarchy {
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Only the flag changes in this stub; Unity also calls OnEnable or OnDisable on the
		/// object's scripts.
		/// </summary>
		public void SetActive (bool value)
		{
			active = value;
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof(T));
		}

		public Component AddComponent (Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes (typeof(RequireComponent), true))
				if (!components.Any (required.type.IsInstanceOfType))
					AddComponent (required.type);
			Component component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : class
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T[] GetComponents<T> () where T : class
		{
			return components.OfType<T> ().ToArray ();
		}

		public void SendMessage (string methodName, object value = null)
		{
			Engine.Send (this, methodName, value, false);
		}

		public static GameObject Find (string name)
		{
			return Engine.objects.FirstOrDefault (o => o.activeInHierarchy && o.name == name);
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return Engine.objects.Where (o => o.activeInHierarchy && o.tag == tag).ToArray ();
		}

		internal override void Remove ()
		{
			if (destroyed)
				return;
			foreach (Transform child in transform.children.ToList ())
				child.gameObject.Remove ();
			foreach (Component component in components)
				component.destroyed = true;
			transform.parent = null;
			Engine.objects.Remove (this);
			destroyed = true;
		}
	}

	public class Component : Object
	{
		static int count;
		internal readonly int id = count++;

		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public T GetComponent<T> () where T : class
		{
			return gameObject.GetComponent<T> ();
		}

		internal override void Remove ()
		{
			gameObject.components.Remove (this);
			destroyed = true;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke (string methodName, float time)
		{
			Engine.Later (this, time, () => Engine.Call (this, methodName));
		}

		public void StartCoroutine (IEnumerator routine)
		{
			Engine.Step (this, routine);
		}

		public void StartCoroutine (string methodName)
		{
			Engine.Step (this, (IEnumerator)Engine.Method (GetType (), methodName).Invoke (this, null), methodName);
		}

		public void StopCoroutine (string methodName)
		{
			Engine.StopCoroutine (this, methodName);
		}

		public static void print (object message)
		{
			Debug.Log (message);
		}
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Quaternion localRotation;
		internal List<Transform> children = new List<Transform> ();
		Transform parentTransform;

		/// <summary>
		/// World rotation in this stub is the local one, and position below uses only the parents'
		/// positions and scales, while Unity also applies the parents' rotations.
		/// </summary>
		public Quaternion rotation { get { return localRotation; } set { localRotation = value; } }

		public int childCount { get { return children.Count; } }

		public Transform GetChild (int index)
		{
			return children [index];
		}

		public Transform parent {
			get { return parentTransform; }
			set {
				if (value == parentTransform)
					return;
				Vector3 world = position;
				if (parentTransform != null)
					parentTransform.children.Remove (this);
				parentTransform = value;
				if (value != null)
					value.children.Add (this);
				position = world;
			}
		}

		internal Vector3 lossyScale {
			get {
				if (parentTransform == null)
					return localScale;
				Vector3 p = parentTransform.lossyScale;
				return new Vector3 (p.x * localScale.x, p.y * localScale.y, p.z * localScale.z);
			}
		}

		public Vector3 position {
			get {
				if (parentTransform == null)
					return localPosition;
				Vector3 s = parentTransform.lossyScale;
				return parentTransform.position + new Vector3 (s.x * localPosition.x, s.y * localPosition.y, s.z * localPosition.z);
			}
			set {
				if (parentTransform == null) {
					localPosition = value;
					return;
				}
				Vector3 s = parentTransform.lossyScale;
				Vector3 d = value - parentTransform.position;
				localPosition = new Vector3 (Divide (d.x, s.x), Divide (d.y, s.y), Divide (d.z, s.z));
			}
		}

		static float Divide (float a, float b)
		{
			return b == 0 ? 0 : a / b;
		}
	}
}
