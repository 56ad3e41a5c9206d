// Stand-in for the engine's PlayerPrefs: integer values kept in PlayerPrefs.txt beside the running
// program, read at the first use and written by Save, so that a saved value is there on the next start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
  public static class PlayerPrefs
  {
    private static readonly string Path = System.IO.Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");

    private static readonly Dictionary<string, int> Values = File.Exists(Path)
      ? File.ReadAllLines(Path).ToDictionary(line => line.Substring(0, line.LastIndexOf('=')), line => int.Parse(line.Substring(line.LastIndexOf('=') + 1)))
      : new Dictionary<string, int>();

    public static bool HasKey(string key)
    {
      return Values.ContainsKey(key);
    }

    public static int GetInt(string key, int defaultValue)
    {
      return Values.TryGetValue(key, out int value) ? value : defaultValue;
    }

    public static void SetInt(string key, int value)
    {
      Values[key] = value;
    }

    public static void Save()
    {
      File.WriteAllLines(Path, Values.Select(pair => pair.Key + "=" + pair.Value));
    }

    public static void DeleteAll()
    {
      Values.Clear();
    }
  }
}
