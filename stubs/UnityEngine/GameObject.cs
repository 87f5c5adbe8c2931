// Stand-in for the Unity engine (UnityEngine): game objects, their components and messages.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal readonly Transform _transform;
		internal bool _active = true, template, dontDestroyOnLoad;
		string _goName;

		public GameObject(string name)
		{
			_goName = name ?? "";
			template = Engine.buildingTemplate;
			_transform = new Transform { go = this };
			components.Add(_transform);
			if (!template) Engine.objects.Add(this);
		}

		internal override string GetName() { return _goName; }
		internal override void SetName(string value) { _goName = value; }
		internal static IEnumerable<GameObject> All { get { return Engine.objects.Where(o => !o.destroyed); } }

		public Transform transform { get { return _transform; } }
		public GameObject gameObject { get { return this; } }
		/// <summary>
		/// Any int is kept here, while Unity logs an error and refuses a layer outside the range 0
		/// to 31.
		/// </summary>
		public int layer { get; set; }
		/// <summary>
		/// Any string is kept here, while Unity throws for a tag that is not defined in the
		/// project.
		/// </summary>
		public string tag { get; set; } = "Untagged";
		public bool activeSelf { get { return _active; } }
		internal bool activeChain { get { return _active && (_transform._parent == null || _transform._parent.gameObject.activeChain); } }
		public bool activeInHierarchy { get { return !template && !destroyed && activeChain; } }
		public void SetActive(bool value)
		{
			if (_active == value) return;
			bool was = activeInHierarchy;
			_active = value;
			Engine.ActiveChanged(this, was);
		}
		public Animation animation { get { return GetComponent<Animation>(); } }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (Type t in new[] { r.m_Type0, r.m_Type1, r.m_Type2 })
					if (t != null && GetComponent(t) == null) AddComponent(t);
			Component c = (Component)Activator.CreateInstance(type, true);
			c.go = this;
			components.Add(c);
			if (c is MonoBehaviour m && !template) Engine.behaviours.Add(m);
			if (activeInHierarchy) Engine.Activate(this, c);
			return c;
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components) if (type.IsInstanceOfType(c) && !c.destroyed) return c;
			return null;
		}
		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public T[] GetComponents<T>() { return components.Where(c => c is T && !c.destroyed).Cast<T>().ToArray(); }
		public T GetComponentInChildren<T>() { return GetComponentsInChildren<T>(false).FirstOrDefault(); }
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			var found = new List<T>();
			Collect(this, includeInactive, found);
			return found.ToArray();
		}
		static void Collect<T>(GameObject go, bool includeInactive, List<T> found)
		{
			if (!includeInactive && !go.activeChain) return;
			foreach (Component c in go.components) if (c is T t && !c.destroyed) found.Add(t);
			foreach (Transform child in go._transform.children) Collect(child.gameObject, includeInactive, found);
		}

		public void SendMessage(string methodName) { SendMessage(methodName, Engine.NoArg, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, Engine.NoArg, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			if (activeInHierarchy)
				foreach (Component c in components.ToArray())
					if (c is MonoBehaviour m && !m.destroyed) received |= Engine.Call(m, methodName, value, true);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver! (" + name + ")");
		}

		public static GameObject Find(string name)
		{
			bool rooted = name.StartsWith("/");
			string[] parts = name.TrimStart('/').Split('/');
			foreach (GameObject go in Engine.objects)
			{
				if (!go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
				Transform t = go._transform;
				int i = parts.Length - 1;
				while (i > 0 && t._parent != null && t._parent.name == parts[i - 1]) { t = t._parent; i--; }
				if (i == 0 && (!rooted || t._parent == null)) return go;
			}
			return null;
		}
	}
}
