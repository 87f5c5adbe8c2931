// Stand-in for the Unity engine (UnityEngine): the base object, Instantiate, Destroy and Unity's "destroyed equals null".
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum HideFlags { DontSave = 4 }

	public class Object
	{
		string _name = "";
		internal bool destroyed;

		public string name { get { return GetName(); } set { SetName(value); } }
		internal virtual string GetName() { return _name; }
		internal virtual void SetName(string value) { _name = value; }
		public HideFlags hideFlags { get; set; }

		public static implicit operator bool(Object o) { return o is not null && !o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			bool an = !a, bn = !b;
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object u ? this == u : o == null && !this; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		/// <summary>
		/// A null original throws NullReferenceException here; Unity throws ArgumentException.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			if (original is GameObject go) return Engine.CloneTrees(new List<GameObject> { go }, true)[0];
			if (original is Component c)
			{
				GameObject copy = Engine.CloneTrees(new List<GameObject> { c.gameObject }, true)[0];
				return copy.components[c.gameObject.components.IndexOf(c)];
			}
			Object o = (Object)original.MemberwiseClone();
			o.name = original.name + "(Clone)";
			return o;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if (original is GameObject go) return Engine.CloneTrees(new List<GameObject> { go }, true, position, rotation)[0];
			Object o = Instantiate(original);
			if (o is Component c) { c.transform.position = position; c.transform.rotation = rotation; }
			return o;
		}

		public static void Destroy(Object obj) { if (obj) Engine.destroyQueue.Add(obj); }
		public static void Destroy(Object obj, float t) { if (obj) Engine.timedDestroys.Add((obj, Time.time + t)); }
		public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }
		/// <summary>
		/// Here an object deep in a hierarchy marks its whole root as kept; Unity keeps only root
		/// objects and warns for any other.
		/// </summary>
		public static void DontDestroyOnLoad(Object obj)
		{
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if (go) go.transform.root.gameObject.dontDestroyOnLoad = true;
		}
	}
}
