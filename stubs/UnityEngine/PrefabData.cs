// Stand-in for the Unity engine (UnityEngine): prefab data, the plain JSON form of prefabs and scenes.
/* Prefab data: src/Resources/<path>.json, read with System.Text.Json (comments and trailing commas allowed).
   A prefab file holds one object; a scene file (Scenes/<name>.json) holds an array of root objects.
   object:    { "name": "PanelInfo", "active": true, "layer": 0, "tag": "MainCamera", "position": [x,y,z], "rotation": [x,y,z] (Euler degrees),
                "scale": [x,y,z], "components": [ component, ... ], "children": [ object, ... ] }   (all but name optional;
                position/rotation/scale are local; defaults: active, layer 0, tag "Untagged", origin, no rotation, scale 1)
   component: { "type": "PPanelInfo", "<member>": value, ... }
              type: a class name (or full name) in any loaded assembly (the game's own in "Game", Unity/NGUI/tk2d in "Stubs");
              a type already on the object (the Transform, one added by [RequireComponent]) is reused, not added twice.
              members: fields (any access) or settable properties, by name ("enabled" too).
   values, by the member's type: number, string, bool; enum: its name ("Loop"); Vector2/3/4, Quaternion, Rect, Color,
              Keyframe: an array of numbers in field order ([r,g,b] gives a = 1) or an object by member name;
              AnimationCurve: an array of keys [[time,value], [time,value,inTangent,outTangent], ...];
              GameObject, Transform or another component: the path of an object of the same file, from its root's name
              ("PanelInfo/Content/Label"; a component is the first of the member's type on that object), or "res:<Resources path>"
              for another prefab or an asset; array or List<T>: an array of such values; [Serializable] class: an object by
              field name; null: stays null.
   As the inspector and Unity's serializer would have left them, public fields declared in the game's classes (not
   [HideInInspector]) that the data leaves unset are filled: a GameObject or Component-typed one gets a new child object named
   after the field, carrying that type; a [Serializable] class or AnimationCurve one a new instance (its own fields filled the
   same way), a list or array an empty one.
   Loaded objects are an inactive template outside the scene (never woken); Instantiate copies it, a scene load copies its roots. */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	internal static class PrefabData
	{
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

		class Ctx
		{
			public string file;
			public List<GameObject> roots = new List<GameObject>();
			public List<(Component, JsonElement)> pending = new List<(Component, JsonElement)>();
			public HashSet<(object, string)> set = new HashSet<(object, string)>();
		}

		internal static Type FindType(string name)
		{
			if (types.TryGetValue(name, out Type found)) return found;
			Assembly stubs = typeof(Component).Assembly;
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (a != stubs && !a.GetReferencedAssemblies().Any(n => n.Name == stubs.GetName().Name)) continue;
				Type[] all;
				try { all = a.GetTypes(); } catch (ReflectionTypeLoadException ex) { all = ex.Types.Where(x => x != null).ToArray(); }
				found = all.FirstOrDefault(x => (x.FullName == name || x.Name == name) && typeof(Component).IsAssignableFrom(x));
				if (found != null) return types[name] = found;
			}
			return null;
		}

		internal static List<GameObject> Load(string file)
		{
			var ctx = new Ctx { file = Path.GetFileName(file) };
			using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file), new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }))
			{
				JsonElement r = doc.RootElement;
				foreach (JsonElement e in r.ValueKind == JsonValueKind.Array ? r.EnumerateArray().ToArray() : new[] { r }) ctx.roots.Add(Build(e, null, ctx));
				foreach (var (c, e) in ctx.pending) SetMembers(c, e, ctx, true);
				foreach (GameObject root in ctx.roots)
					foreach (Component c in root.GetComponentsInChildren<Component>(true))
						if (!(c is Transform)) Fill(c, c.gameObject, new List<Type> { c.GetType() }, ctx);
			}
			return ctx.roots;
		}

		static GameObject Build(JsonElement e, Transform parent, Ctx ctx)
		{
			var go = Engine.Template(e.TryGetProperty("name", out JsonElement n) ? n.GetString() : "GameObject");
			Transform tr = go._transform;
			if (parent != null) { tr._parent = parent; parent.children.Add(tr); }
			foreach (JsonProperty p in e.EnumerateObject())
				switch (p.Name)
				{
					case "active": go._active = p.Value.GetBoolean(); break;
					case "layer": go.layer = p.Value.GetInt32(); break;
					case "tag": go.tag = p.Value.GetString(); break;
					case "position": tr.localPosition = (Vector3)Value(p.Value, typeof(Vector3), ctx); break;
					case "rotation": tr.localRotation = Quaternion.Euler((Vector3)Value(p.Value, typeof(Vector3), ctx)); break;
					case "scale": tr.localScale = (Vector3)Value(p.Value, typeof(Vector3), ctx); break;
					case "components":
						foreach (JsonElement c in p.Value.EnumerateArray())
						{
							string name = c.GetProperty("type").GetString();
							Type t = FindType(name);
							if (t == null) { Debug.LogError(ctx.file + ": no component type " + name); continue; }
							ctx.pending.Add((go.components.FirstOrDefault(x => x.GetType() == t) ?? go.AddComponent(t), c));
						}
						break;
					case "children": foreach (JsonElement c in p.Value.EnumerateArray()) Build(c, tr, ctx); break;
				}
			return go;
		}

		static void SetMembers(object target, JsonElement e, Ctx ctx, bool component)
		{
			foreach (JsonProperty p in e.EnumerateObject())
			{
				if (component && p.Name == "type") continue;
				Type mt = null;
				Action<object, object> set = null;
				for (Type t = target.GetType(); t != null && mt == null; t = t.BaseType)
				{
					FieldInfo f = t.GetField(p.Name, Members);
					PropertyInfo pi = f == null ? t.GetProperty(p.Name, Members) : null;
					if (f != null) { mt = f.FieldType; set = f.SetValue; }
					else if (pi != null && pi.CanWrite) { mt = pi.PropertyType; set = (o, v) => pi.SetValue(o, v); }
				}
				if (mt == null) { Debug.LogWarning(ctx.file + ": " + target.GetType().Name + " has no member " + p.Name); continue; }
				try { set(target, Value(p.Value, mt, ctx)); }
				catch (Exception ex) { Debug.LogWarning(ctx.file + ": " + target.GetType().Name + "." + p.Name + ": " + (ex.InnerException ?? ex).Message); }
				ctx.set.Add((target, p.Name));
			}
		}

		static object Value(JsonElement v, Type t, Ctx ctx)
		{
			if (v.ValueKind == JsonValueKind.Null) return t.IsValueType ? Activator.CreateInstance(t) : null;
			if (t == typeof(string)) return v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
			if (t == typeof(bool)) return v.GetBoolean();
			if (t.IsEnum) return v.ValueKind == JsonValueKind.String ? Enum.Parse(t, v.GetString(), true) : Enum.ToObject(t, v.GetInt64());
			if (t.IsPrimitive) return Convert.ChangeType(v.GetDouble(), t, CultureInfo.InvariantCulture);
			if (t == typeof(AnimationCurve)) return new AnimationCurve(v.EnumerateArray().Select(k => (Keyframe)Value(k, typeof(Keyframe), ctx)).ToArray());
			if (typeof(Object).IsAssignableFrom(t)) return Ref(v.GetString(), t, ctx);
			if (t == typeof(object)) return v.ValueKind == JsonValueKind.Number ? v.GetDouble() : v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
			if (t.IsArray)
			{
				object[] items = v.EnumerateArray().Select(x => Value(x, t.GetElementType(), ctx)).ToArray();
				Array a = Array.CreateInstance(t.GetElementType(), items.Length);
				Array.Copy(items, a, items.Length);
				return a;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				var l = (IList)Activator.CreateInstance(t);
				foreach (JsonElement x in v.EnumerateArray()) l.Add(Value(x, t.GetGenericArguments()[0], ctx));
				return l;
			}
			object o = Activator.CreateInstance(t, true);
			if (v.ValueKind == JsonValueKind.Array)
			{
				FieldInfo[] fs = t.GetFields(BindingFlags.Instance | BindingFlags.Public);
				int i = 0;
				foreach (JsonElement x in v.EnumerateArray()) { fs[i].SetValue(o, Value(x, fs[i].FieldType, ctx)); i++; }
				if (t == typeof(Color) && i == 3) fs[3].SetValue(o, 1f);
			}
			else SetMembers(o, v, ctx, false);
			return o;
		}

		static Object Ref(string path, Type t, Ctx ctx)
		{
			Object o;
			if (path.StartsWith("res:")) o = Resources.Load(path.Substring(4), typeof(Component).IsAssignableFrom(t) ? typeof(GameObject) : t);
			else
			{
				string[] parts = path.Split('/', 2);
				GameObject root = ctx.roots.FirstOrDefault(r => r.name == parts[0]);
				o = (parts.Length == 1 ? root?._transform : root?._transform.Find(parts[1]))?.gameObject;
			}
			if (o is GameObject go && typeof(Component).IsAssignableFrom(t)) o = go.GetComponent(t);
			if (!t.IsInstanceOfType(o)) { Debug.LogWarning(ctx.file + ": no " + t.Name + " at " + path); return null; }
			return o;
		}

		static void Fill(object target, GameObject owner, List<Type> chain, Ctx ctx)
		{
			for (Type t = target.GetType(); t != null && t != typeof(object) && t.Assembly != typeof(Engine).Assembly; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsDefined(typeof(HideInInspector), false)) continue;
					Type ft = f.FieldType;
					object v = f.GetValue(target);
					if (chain.Contains(ft)) continue;
					var next = new List<Type>(chain) { ft };
					if (v == null && !ctx.set.Contains((target, f.Name)))
					{
						if (ft == typeof(GameObject) || typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract)
						{
							var child = Engine.Template(f.Name);
							child._transform._parent = owner._transform;
							owner._transform.children.Add(child._transform);
							f.SetValue(target, ft == typeof(GameObject) ? child : ft == typeof(Transform) ? child._transform : child.AddComponent(ft));
							foreach (Component c in child.components.ToArray()) if (!(c is Transform)) Fill(c, child, next, ctx);
							continue;
						}
						if (ft == typeof(AnimationCurve)) v = new AnimationCurve();
						else if (ft.IsArray) v = Array.CreateInstance(ft.GetElementType(), 0);
						else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) || Engine.IsSerializableClass(ft)) v = Activator.CreateInstance(ft, true);
						else continue;
						f.SetValue(target, v);
					}
					if (v == null) continue;
					if (Engine.IsSerializableClass(ft)) Fill(v, owner, next, ctx);
					else if (v is IList list && !(v is Array && ft.GetElementType().IsPrimitive))
						foreach (object e in list) if (e != null && Engine.IsSerializableClass(e.GetType()) && !chain.Contains(e.GetType())) Fill(e, owner, new List<Type>(chain) { e.GetType() }, ctx);
				}
		}
	}
}
