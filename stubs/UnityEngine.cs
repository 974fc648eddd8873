// Stand-in for Unity's engine, with only the members this library calls.
// Resources.Load(path) reads Assets/Resources/<path>.txt below the working directory.
using System.IO;

namespace UnityEngine {
	public class Object {
	}

	public class TextAsset : Object {
		public string text;
	}

	public static class Resources {
		public static Object Load(string path) {
			var file = Path.Combine("Assets", "Resources", path + ".txt");
			return File.Exists(file) ? new TextAsset { text = File.ReadAllText(file) } : null;
		}
	}
}
