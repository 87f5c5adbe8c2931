// Stand-in for the Unity engine (UnityEngine): Resources (text assets, prefab data, clip data, blank art placeholders).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		public byte[] bytes { get; internal set; } = new byte[0];
		public string text { get { return new UTF8Encoding(false).GetString(bytes).TrimStart('\uFEFF'); } }
	}

	public sealed class Resources
	{
		static Dictionary<string, string> files = new Dictionary<string, string>();
		static Dictionary<string, Object> loaded = new Dictionary<string, Object>();
		static readonly string[] textKinds = { ".txt", ".bytes", ".xml", ".csv" };

		internal static void Reset()
		{
			files = new Dictionary<string, string>();
			loaded = new Dictionary<string, Object>();
			if (Engine.resourcesPath == null || !Directory.Exists(Engine.resourcesPath)) return;
			foreach (string f in Directory.EnumerateFiles(Engine.resourcesPath, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
			{
				if (f.EndsWith(".meta", StringComparison.OrdinalIgnoreCase)) continue;
				string key = Key(Path.ChangeExtension(Path.GetRelativePath(Engine.resourcesPath, f), null));
				if (!files.ContainsKey(key)) files[key] = f;
			}
		}

		static string Key(string path) { return path.Replace('\\', '/').Trim('/').ToLowerInvariant(); }

		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static Object Load(string path, Type type)
		{
			string key = Key(path);
			if (!loaded.TryGetValue(key, out Object o))
			{
				string ext = files.TryGetValue(key, out string file) ? Path.GetExtension(file).ToLowerInvariant() : null;
				if (ext == ".json" && key.StartsWith("animation/"))
				{
					o = System.Text.Json.JsonSerializer.Deserialize<AnimationClip>(File.ReadAllText(file), new System.Text.Json.JsonSerializerOptions { IncludeFields = true });
					o.name = Path.GetFileNameWithoutExtension(file);
				}
				else if (ext == ".json") o = PrefabData.Load(file)[0];
				else if (textKinds.Contains(ext)) o = new TextAsset { name = Path.GetFileNameWithoutExtension(file), bytes = File.ReadAllBytes(file) };
				else o = Placeholder(key, file == null ? Path.GetFileName(path) : Path.GetFileNameWithoutExtension(file), type, ext);
				loaded[key] = o;
			}
			return type.IsInstanceOfType(o) ? o : null;
		}

		internal static List<GameObject> LoadRoots(string path)
		{
			return files.TryGetValue(Key(path), out string file) && file.EndsWith(".json", StringComparison.OrdinalIgnoreCase) ? PrefabData.Load(file) : null;
		}

		public static Object[] LoadAll(string path)
		{
			string prefix = Key(path) + "/";
			return files.Keys.Where(k => k.StartsWith(prefix)).OrderBy(k => k, StringComparer.Ordinal).Select(k => Load(k)).ToArray();
		}

		/// <summary>
		/// Nothing is unloaded: the loaded cache keeps every object and the operation is done at
		/// once, where Unity frees assets no longer referenced.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }

		// Art is not read: an art file, or a path with no file, gives a blank stand-in of its kind, by the requested type,
		// else by the file's extension or the folder.
		static Object Placeholder(string key, string name, Type type, string ext)
		{
			Object o;
			bool any = type == typeof(Object);
			if (typeof(Texture).IsAssignableFrom(type) || any && (ext is ".png" or ".jpg" or ".psd" || ext == null && key.StartsWith("texture/"))) o = new Texture2D(2, 2);
			else if (type == typeof(AudioClip) || any && (ext is ".wav" or ".ogg" or ".mp3" || ext == null && key.StartsWith("audio"))) o = new AudioClip();
			else if (type == typeof(AnimationClip) || any && (ext == ".anim" || ext == null && key.StartsWith("animation/"))) o = new AnimationClip();
			else if (type == typeof(TextAsset)) o = new TextAsset();
			else
			{
				if (ext == null && !key.StartsWith("atlas/") && !key.StartsWith("prefabs/vfx/")) Debug.LogWarning("Resources.Load: no data for '" + key + "', a blank object stands in");
				var go = Engine.Template(name);
				Type atlas = key.StartsWith("atlas/") ? PrefabData.FindType("UIAtlas") : null;
				if (atlas != null) go.AddComponent(atlas);
				o = go;
			}
			o.name = name;
			return o;
		}
	}
}
