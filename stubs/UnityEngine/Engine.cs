// Stand-in for the Unity engine (UnityEngine): the player loop (lifecycle messages, timed calls, coroutines, destroys, scene loads).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly object NoArg = new object();
		internal static bool buildingTemplate;
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static List<Invocation> invokes = new List<Invocation>();
		internal static List<Coroutine> coroutines = new List<Coroutine>();
		internal static List<Object> destroyQueue = new List<Object>();
		internal static List<(Object obj, float due)> timedDestroys = new List<(Object, float)>();
		internal static string resourcesPath, dataPath;
		internal static Stopwatch clock = Stopwatch.StartNew();
		static string pendingLevel;
		static AsyncOperation pendingOp;
		static bool inFrame, loadingLevel;
		static int callDepth;
		static readonly Dictionary<(Type, string), MethodInfo[]> methodCache = new Dictionary<(Type, string), MethodInfo[]>();

		internal class Invocation { public MonoBehaviour target; public string method; public float due, repeat; }

		public static bool QuitRequested { get; private set; }
		internal static GameObject Template(string name)
		{
			buildingTemplate = true;
			try { return new GameObject(name); }
			finally { buildingTemplate = false; }
		}

		internal static void Quit() { QuitRequested = true; }

		public static void Init(string resourcesPath, string dataPath)
		{
			Engine.resourcesPath = resourcesPath;
			Engine.dataPath = dataPath;
			Directory.CreateDirectory(dataPath);
			foreach (GameObject o in objects) { o.destroyed = true; foreach (Component c in o.components) c.destroyed = true; }
			objects = new List<GameObject>(); behaviours = new List<MonoBehaviour>();
			invokes = new List<Invocation>(); coroutines = new List<Coroutine>();
			destroyQueue = new List<Object>(); timedDestroys = new List<(Object, float)>();
			pendingLevel = null; pendingOp = null; inFrame = loadingLevel = buildingTemplate = false; callDepth = 0; QuitRequested = false;
			clock = Stopwatch.StartNew();
			Time.Reset();
			Application.Reset();
			Resources.Reset();
			PlayerPrefs.Load();
		}

		public static IEnumerable<GameObject> Roots { get { return objects.Where(o => !o.destroyed && o._transform._parent == null).ToList(); } }

		public static void Frame()
		{
			inFrame = true;
			try
			{
				Time.Advance();
				foreach (MonoBehaviour b in behaviours.ToArray())
					if (!b.destroyed && b.awoken && !b.started && b.enabled && b.go.activeInHierarchy) { b.started = true; Call(b, "Start"); }
				while (Time.FixedStep()) Broadcast("FixedUpdate");
				Broadcast("Update");
				Animation.SendEvents();
				foreach (Invocation i in invokes.OrderBy(i => i.due).ToArray())
				{
					if (!invokes.Contains(i) || Time.time < i.due) continue;
					if (!i.target) { invokes.Remove(i); continue; }
					if (i.repeat > 0) i.due += i.repeat; else invokes.Remove(i);
					if (!Call(i.target, i.method)) Debug.LogError("Trying to Invoke method: " + i.target.GetType().Name + "." + i.method + " couldn't be called.");
				}
				foreach (Coroutine c in coroutines.ToArray())
				{
					if (c.done) continue;
					if (!c.owner || !c.owner.go.activeInHierarchy) c.done = true;
					else if (Ready(c)) Step(c);
				}
				coroutines.RemoveAll(c => c.done);
				Broadcast("LateUpdate");
				foreach (var t in timedDestroys.ToArray())
					if (Time.time >= t.due) { timedDestroys.Remove(t); destroyQueue.Add(t.obj); }
				FlushDestroys();
				if (pendingLevel != null) LoadLevelNow();
				objects.RemoveAll(o => o.destroyed);
				behaviours.RemoveAll(b => b.destroyed);
			}
			finally { inFrame = false; }
			Input.EndFrame();
		}

		static void Broadcast(string method)
		{
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (!b.destroyed && b.started && b.enabled && b.go.activeInHierarchy) Call(b, method);
		}

		internal static MethodInfo FindMethod(Type type, string name, object arg)
		{
			if (!methodCache.TryGetValue((type, name), out MethodInfo[] ms))
			{
				ms = new MethodInfo[0];
				for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
				{
					ms = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.Where(m => m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1).ToArray();
					if (ms.Length > 0) break;
				}
				methodCache[(type, name)] = ms;
			}
			if (arg != NoArg)
				foreach (MethodInfo m in ms)
				{
					var ps = m.GetParameters();
					if (ps.Length == 1 && (arg == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(arg))) return m;
				}
			return ms.FirstOrDefault(m => m.GetParameters().Length == 0) ?? ms.FirstOrDefault();
		}

		internal static bool Call(MonoBehaviour b, string name, object arg = null, bool withArg = false)
		{
			MethodInfo m = FindMethod(b.GetType(), name, withArg ? arg : NoArg);
			if (m == null) return false;
			var ps = m.GetParameters();
			object[] args = null;
			if (ps.Length == 1)
				args = new[] { withArg && arg != NoArg ? arg : ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null };
			callDepth++;
			try
			{
				if (m.Invoke(b, args) is IEnumerator e) StartCoroutine(b, e, name);
			}
			catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); }
			catch (ArgumentException ex) { Debug.LogException(ex); }
			finally { callDepth--; }
			return true;
		}

		internal static void ActiveChanged(GameObject go, bool was)
		{
			bool now = go.activeInHierarchy;
			if (!was && now) Activate(go, null);
			else if (was && !now) Deactivate(go);
		}

		internal static void Activate(GameObject go, Component only)
		{
			if (only != null) { if (only is MonoBehaviour m) Wake(m); return; }
			foreach (Component c in go.components.ToArray())
			{
				if (!go.activeInHierarchy) return;
				if (c is MonoBehaviour m) Wake(m);
			}
			foreach (Transform child in go._transform.children.ToArray())
				if (child.gameObject.activeInHierarchy) Activate(child.gameObject, null);
		}

		static void Wake(MonoBehaviour m)
		{
			if (m.destroyed) return;
			if (!m.awoken) { m.awoken = true; Call(m, "Awake"); }
			if (m.enabled && !m.onEnableCalled && !m.destroyed && m.go.activeInHierarchy) { m.onEnableCalled = true; Call(m, "OnEnable"); }
		}

		internal static void Deactivate(GameObject go)
		{
			foreach (Component c in go.components.ToArray())
				if (c is MonoBehaviour m)
				{
					foreach (Coroutine co in coroutines) if (co.owner == (object)m) co.done = true;
					if (m.onEnableCalled) { m.onEnableCalled = false; Call(m, "OnDisable"); }
				}
			foreach (Transform child in go._transform.children.ToArray()) Deactivate(child.gameObject);
		}

		internal static void EnabledChanged(MonoBehaviour m)
		{
			if (m.destroyed || !m.awoken || !m.go.activeInHierarchy) return;
			if (m.enabled && !m.onEnableCalled) { m.onEnableCalled = true; Call(m, "OnEnable"); }
			else if (!m.enabled && m.onEnableCalled) { m.onEnableCalled = false; Call(m, "OnDisable"); }
		}

		internal static void FlushDestroys()
		{
			while (destroyQueue.Count > 0)
			{
				var q = destroyQueue.ToArray();
				destroyQueue.Clear();
				foreach (Object o in q) DestroyNow(o);
			}
		}

		internal static void DestroyNow(Object o)
		{
			if (o is null || o.destroyed) return;
			if (o is GameObject go)
			{
				if (go.activeInHierarchy) Deactivate(go);
				DestroyTree(go);
				go._transform._parent?.children.Remove(go._transform);
			}
			else if (o is Component c)
			{
				// Destroying a Transform is silently ignored here, where Unity refuses it with an
				// error saying to destroy the game object instead.
				if (c is Transform) return;
				if (c is MonoBehaviour m) Unload(m);
				c.destroyed = true;
				c.go.components.Remove(c);
			}
			else o.destroyed = true;
		}

		static void DestroyTree(GameObject go)
		{
			foreach (Transform child in go._transform.children.ToArray()) DestroyTree(child.gameObject);
			foreach (Component c in go.components.ToArray())
			{
				if (c is MonoBehaviour m) Unload(m);
				c.destroyed = true;
			}
			go.destroyed = true;
		}

		static void Unload(MonoBehaviour m)
		{
			if (m.onEnableCalled) { m.onEnableCalled = false; Call(m, "OnDisable"); }
			foreach (Coroutine co in coroutines) if (co.owner == (object)m) co.done = true;
			invokes.RemoveAll(i => i.target == (object)m);
			if (m.awoken) Call(m, "OnDestroy");
		}

		internal static Coroutine StartCoroutine(MonoBehaviour b, IEnumerator routine, string method)
		{
			if (routine == null) return null;
			if (!b.go.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + b.name + "' is inactive!");
				return null;
			}
			var c = new Coroutine { owner = b, routine = routine, method = method };
			coroutines.Add(c);
			Step(c);
			return c;
		}

		static void Step(Coroutine c)
		{
			try
			{
				if (!c.routine.MoveNext()) { c.done = true; return; }
			}
			catch (Exception ex) { c.done = true; Debug.LogException(ex); return; }
			c.wait = c.routine.Current;
			c.frame = Time.frameCount;
			if (c.wait is WaitForSeconds w) c.until = Time.time + w.seconds;
		}

		static bool Ready(Coroutine c)
		{
			if (Time.frameCount <= c.frame) return false;
			switch (c.wait)
			{
				case WaitForSeconds _: return Time.time >= c.until;
				case WWW w: return w.isDone;
				case AsyncOperation op: return op.isDone;
				case Coroutine o: return o.done;
				default: return true;
			}
		}

		// As in Unity a load takes effect at the end of the frame; asked from outside any script (the start, a test) it loads at once.
		internal static void LoadLevel(string name, AsyncOperation op)
		{
			pendingLevel = name;
			pendingOp = op;
			if (!inFrame && !loadingLevel && callDepth == 0) LoadLevelNow();
		}

		static void LoadLevelNow()
		{
			string name = pendingLevel;
			AsyncOperation op = pendingOp;
			pendingLevel = null; pendingOp = null;
			List<GameObject> roots = Resources.LoadRoots("Scenes/" + name);
			if (roots == null) { Debug.LogError("Level '" + name + "' couldn't be loaded: no Scenes/" + name + ".json"); return; }
			loadingLevel = true;
			try
			{
				foreach (GameObject go in Roots) if (!go.dontDestroyOnLoad) DestroyNow(go);
				FlushDestroys();
				Application.loadedLevelName = name;
				CloneTrees(roots, false);
			}
			finally { loadingLevel = false; }
			if (op != null) op.isDone = true;
		}

		// Instantiate: copies the trees (objects, transforms, components, serialized field values; references into
		// the copied trees point to the copies), then wakes the active ones.
		internal static List<GameObject> CloneTrees(List<GameObject> roots, bool suffix, Vector3? position = null, Quaternion? rotation = null)
		{
			var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			var copies = roots.Select(r => CopyObject(r, null, map)).ToList();
			foreach (GameObject c in copies)
			{
				if (suffix) c.name += "(Clone)";
				if (position.HasValue) { c._transform.position = position.Value; c._transform.rotation = rotation.Value; }
			}
			foreach (var kv in map.ToArray())
				if (kv.Key is Component src && !(src is Transform)) CopyFields(src, kv.Value, src.GetType(), map);
			foreach (GameObject c in copies) if (c.activeInHierarchy) Activate(c, null);
			return copies;
		}

		static GameObject CopyObject(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			var go = new GameObject(src.name) { _active = src._active, layer = src.layer, tag = src.tag };
			Transform t = go._transform, st = src._transform;
			map[src] = go; map[st] = t;
			t.localPosition = st.localPosition; t.localRotation = st.localRotation; t.localScale = st.localScale;
			if (parent != null) { t._parent = parent; parent.children.Add(t); }
			foreach (Component sc in src.components)
			{
				if (sc is Transform || sc.destroyed) continue;
				var c = (Component)Activator.CreateInstance(sc.GetType(), true);
				c.go = go;
				go.components.Add(c);
				if (c is Behaviour b) b.enabled = ((Behaviour)sc).enabled;
				if (c is MonoBehaviour m) behaviours.Add(m);
				map[sc] = c;
			}
			foreach (Transform child in st.children) CopyObject(child.gameObject, t, map);
			return go;
		}

		// Unity's serialization rule: public or [SerializeField] fields that are not [NonSerialized]; the stand-ins'
		// own classes keep all their fields (their private fields stand for the libraries' serialized ones).
		internal static IEnumerable<FieldInfo> SerializedFields(Type type)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false) && Copyable(f.FieldType)
						&& (f.IsPublic || f.IsDefined(typeof(SerializeField), false) || t.Assembly == typeof(Engine).Assembly))
						yield return f;
		}

		internal static bool IsSerializableClass(Type t)
		{
			return t.IsClass && t.Assembly != typeof(object).Assembly && !typeof(Delegate).IsAssignableFrom(t) && !typeof(Object).IsAssignableFrom(t)
				&& t.IsDefined(typeof(SerializableAttribute), false);
		}

		static bool Copyable(Type t)
		{
			if (t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || t == typeof(AnimationCurve)) return true;
			if (t.IsArray) return t.GetArrayRank() == 1 && Copyable(t.GetElementType());
			// Any element type that is itself copyable is accepted, so a List<List<int>> or an
			// array of lists is copied here, though Unity's serializer skips nested containers.
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Copyable(t.GetGenericArguments()[0]);
			return IsSerializableClass(t);
		}

		static void CopyFields(object src, object dst, Type type, Dictionary<Object, Object> map)
		{
			foreach (FieldInfo f in SerializedFields(type)) f.SetValue(dst, CopyValue(f.GetValue(src), map));
		}

		static object CopyValue(object v, Dictionary<Object, Object> map)
		{
			switch (v)
			{
				// A null field of a [Serializable] class type stays null in the copy; Unity's
				// serializer gives such a field a new default instance instead.
				case null: return null;
				case Object u: return map.TryGetValue(u, out Object copy) ? copy : u;
				case string _: return v;
				case AnimationCurve curve: return new AnimationCurve(curve.keys == null ? new Keyframe[0] : (Keyframe[])curve.keys.Clone());
				case Array a:
					Array na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
					for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map), i);
					return na;
				case IList list when v.GetType().IsGenericType:
					var nl = (IList)Activator.CreateInstance(v.GetType());
					foreach (object e in list) nl.Add(CopyValue(e, map));
					return nl;
			}
			Type t = v.GetType();
			if (t.IsValueType) return v;
			object n = Activator.CreateInstance(t, true);
			CopyFields(v, n, t, map);
			return n;
		}
	}
}
