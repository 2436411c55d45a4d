// The console player: does the engine's part for the game's scripts, as Unity does from its
// scenes. It builds a scene from its scripts, calls Start, runs frames, routes clicks and carries
// out Application.LoadLevel. It reads one command a line from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Player
{
	/// <summary>The scripts that each scene holds, in the order their Start runs.</summary>
	static readonly Dictionary<string, Type[]> scenes = new Dictionary<string, Type[]> {
		{ "sceneSplash", new[] { typeof(scriptDatas), typeof(AirpushScript), typeof(CallAirpush), typeof(scriptSplash) } },
		{ "sceneKarakterCreator", new[] { typeof(script_karakter), typeof(scriptKarakterCreator) } },
		{ "sceneMain", new[] { typeof(scriptHUD), typeof(script_karakter), typeof(scriptMain), typeof(scriptSetScene) } },
		{ "sceneTrain1", Train() },
		{ "sceneTrain2", Train() },
		{ "sceneTrain3", Train() },
		{ "sceneTrain4", Train() },
		{ "sceneTrain5", Train() },
		{ "sceneEat", new[] { typeof(scriptHUD), typeof(script_karakter), typeof(scriptEat), typeof(scriptSetScene) } },
		{ "sceneBarber", new[] { typeof(script_karakter), typeof(script_barber), typeof(scriptSetScene) } },
		{ "sceneSupplement", new[] { typeof(scriptHUD), typeof(scriptSupplement) } },
	};

	public static string scene;
	public static List<MonoBehaviour> scripts;

	static Type[] Train()
	{
		return new[] { typeof(scriptHUD), typeof(script_karakter), typeof(script_sulyzo), typeof(scriptTrain), typeof(scriptSetScene) };
	}

	public static void Main()
	{
		Load("sceneSplash");
		string line;
		while (!Application.quitting && (line = Console.ReadLine()) != null) {
			try {
				Command(line);
			} catch (Exception e) {
				Console.WriteLine("error: " + (e.InnerException ?? e).Message);
			}
		}
		if (Application.quitting) {
			Console.WriteLine("quit");
		}
	}

	/// <summary>New instances of the scene's scripts, each public UI field with a fresh element, then Start on each.</summary>
	public static void Load(string name)
	{
		Application.levelToLoad = null;
		scene = name;
		scripts = new List<MonoBehaviour>();
		foreach (Type type in scenes[name]) {
			MonoBehaviour script = (MonoBehaviour)Activator.CreateInstance(type);
			script.gameObject.name = type.Name;
			foreach (FieldInfo field in Elements(script)) {
				field.SetValue(script, Activator.CreateInstance(field.FieldType));
			}
			scripts.Add(script);
		}
		Console.WriteLine("scene " + name);
		Call("Start", null);
		LoadPending();
	}

	public static void Command(string line)
	{
		string[] words = line.Trim().Split(' ', 2);
		string arg = words.Length > 1 ? words[1] : null;
		switch (words[0]) {
		case "":
			break;
		case "wait":
			for (int frames = (int)Math.Round(float.Parse(arg, CultureInfo.InvariantCulture) * 30); frames > 0 && !Application.quitting; frames--) {
				Time.deltaTime = 1f / 30;
				Call("Update", null);
				Call("OnGUI", null);
				LoadPending();
			}
			break;
		case "gui":
			GUI.pressed = arg;
			Call("OnGUI", null);
			GUI.pressed = null;
			break;
		case "show":
			foreach (MonoBehaviour script in scripts) {
				foreach (FieldInfo field in Elements(script)) {
					Console.WriteLine(script.GetType().Name + "." + field.Name + ": " + Describe((MonoBehaviour)field.GetValue(script)));
				}
			}
			break;
		default:
			if (Call(words[0], arg) == 0) {
				Console.WriteLine("no script in " + scene + " has " + words[0]);
			}
			break;
		}
		LoadPending();
	}

	/// <summary>Calls the method, public or not, on each script that has it, as SendMessage does; answers how many had it.</summary>
	static int Call(string name, string arg)
	{
		int found = 0;
		foreach (MonoBehaviour script in scripts) {
			MethodInfo method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null) {
				continue;
			}
			ParameterInfo[] parameters = method.GetParameters();
			object[] args = new object[parameters.Length];
			if (parameters.Length == 1) {
				args[0] = parameters[0].ParameterType == typeof(int) ? int.Parse(arg) : arg;
			}
			method.Invoke(script, args);
			found++;
		}
		return found;
	}

	static void LoadPending()
	{
		if (Application.levelToLoad != null && !Application.quitting) {
			Load(Application.levelToLoad);
		}
	}

	static IEnumerable<FieldInfo> Elements(MonoBehaviour script)
	{
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)) {
			if (field.FieldType.Namespace == "UnityEngine.UI") {
				yield return field;
			}
		}
	}

	static string Describe(MonoBehaviour element)
	{
		Text text = element as Text;
		Graphic graphic = text ?? (Graphic)((element as Button)?.image ?? (Image)element);
		string shown = text != null ? "\"" + text.text + "\"" : "sprite " + (((Image)graphic).sprite?.name ?? "none");
		return shown + " " + graphic.color + " size " + graphic.rectTransform.sizeDelta + " at " + element.transform.localPosition + (element.gameObject.active ? " active" : " inactive");
	}
}
