using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

/// <summary>
/// The sample projects under tests/data, and fresh copies of them in the temp folder for tests
/// that edit files or set their times.
/// </summary>
static class TestData {
	public static string Dir(string name, [CallerFilePath] string here = "") {
		return Path.Combine(Path.GetDirectoryName(here), "data", name);
	}

	public static string Copy(string name) {
		string from = Dir(name);
		string dir = Path.Combine(Path.GetTempPath(), name + "-" + Guid.NewGuid().ToString("N"));
		foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories)) {
			string to = Path.Combine(dir, Path.GetRelativePath(from, f));
			Directory.CreateDirectory(Path.GetDirectoryName(to));
			File.Copy(f, to);
		}
		return dir;
	}

	/// <summary>An index list such as GmlLiveData.scriptPairs, as a list to assert on.</summary>
	public static List<string> List(global::Array<string> a) {
		List<string> r = new List<string>();
		for (int i = 0; i < a.length; i++) r.Add(a[i]);
		return r;
	}
}
