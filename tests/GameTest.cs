using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Engine state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a fresh engine and fresh script statics, loads its scene through the
// example's scene builder and plays with the example's commands, as a player would.
// After each test, no script callback may have thrown.
public abstract class GameTest : IDisposable
{
	protected readonly StringWriter log = new StringWriter();

	protected GameTest()
	{
		// The engine is reset and its log routed here before the statics are cleared.
		Engine.Reset();
		Engine.Log = log;
		// Every writable static of the game and of the two kit classes goes back to 0, false or
		// null, so no test sees another's values. Fields with initialisers lose those values too.
		foreach (var type in typeof(Gameplay).Assembly.GetTypes().Concat(new[] { typeof(AS_Bullet), typeof(Hit_Body) }))
			foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!field.IsInitOnly && !field.IsLiteral)
					field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
	}

	/// <summary>
	/// Fails the test if any script callback threw, and prints the log.
	/// </summary>
	public void Dispose() => Assert.True(Engine.Exceptions == 0, log.ToString());

	/// <summary>
	/// With no menu given, the store menu is used.
	/// </summary>
	protected static void Start(int level, Type menu = null) => Program.Start(level, menu ?? typeof(MenuDinoHunterWithStoreWork));

	// The store menu after its 10 s of loading.
	protected static void StoreMenu() { Start(1); Do("wait 11"); }

	// A level with the hunt begun.
	protected static void Hunt(int level) { Start(level); Do("click huntgo"); }

	/// <summary>
	/// Runs the commands in order, each with its frame, and joins their outputs.
	/// </summary>
	protected static string Do(params string[] commands) => string.Concat(commands.Select(Program.Run));

	/// <summary>
	/// Throws when no object has the name, which fails the test.
	/// </summary>
	protected static GameObject Obj(string name) => Engine.Objects.First(o => o.name == name);
	protected static bool Active(string name) => Obj(name).activeInHierarchy;
	protected static int Pref(string key) => PlayerPrefs.GetInt(key);
	protected static string Text(string name) => Obj(name).GetComponent<Text>().text;
	protected static float Fill(string name) => Obj(name).GetComponent<Image>().fillAmount;
}
