// The host's part of the scenes. Unity would load them from the project's scene files; here each
// scene's objects are made in code and wired as the scene wires them (DESIGN.md, "The example").
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// Scenes are built as object trees in code: each script is added and given the references its
/// scene would hold, then Fill gives every public Object field still null a placeholder of its own.
/// </summary>
public static class SceneBuilder
{
	// The script in scene 1: the store menu, or the classic Menu.
	public static Type MenuScript = typeof(MenuDinoHunterWithStoreWork);

	/// <summary>
	/// Index 1 builds the menu; every other index, 0 included, builds the same hunting level.
	/// </summary>
	public static void Build(int level)
	{
		if (level == 1) BuildMenu(); else BuildLevel(level);
	}

	static void BuildMenu()
	{
		var root = new GameObject(MenuScript.Name);
		root.AddComponent<AudioSource>();
		// Adding the script to the active root sends Awake at once, so Awake sees its fields
		// unset; Fill sets them before any Frame sends Start.
		var menu = root.AddComponent(MenuScript);
		Fill(menu, root);
		new GameObject("InappPurchases").AddComponent<InappPurchases>();
		// The loading panel is the placeholder Fill just made for the field load (Menu) or Loading
		// (any other menu script); the loading script is added to it and filled in turn.
		var panel = (GameObject)MenuScript.GetField(MenuScript == typeof(Menu) ? "load" : "Loading").GetValue(menu);
		Fill(panel.AddComponent<Loadingnew>(), panel);
	}

	static void BuildLevel(int level)
	{
		var description = new GameObject("LevelStartDescription").AddComponent<LevelStartDescription>();

		var player = new GameObject("Player") { tag = "Player" };
		player.AddComponent<Camera>();
		var gunCam = Child("playerguncam", player);
		gunCam.AddComponent<Camera>();
		var mainCamera = new GameObject("MainCamera") { tag = "MainCamera" };
		mainCamera.AddComponent<Camera>();

		var failCam = new GameObject("FailCamAction");
		var action = failCam.AddComponent<ActionCamFailAttack>();
		action.Player = player;
		action.playerguncam = gunCam;
		// The camera's placeholders hang under the player, not under FailCamAction.
		Fill(action, player);
		// Hidden after wiring: its script was awoken when added, but gets no Start or Update while
		// the object stays inactive.
		failCam.SetActive(false);

		new GameObject("Ground") { tag = "Finish" };
		var lightning = new GameObject("Lightning");
		Fill(lightning.AddComponent<Lightt>(), lightning);

		var animals = new GameObject("Animals");
		// Deer1 to Deer6 stand on the z axis at 40, 20, 60, 70, 80 and 90.
		var deer = new GameObject[6];
		float[] distances = { 40, 20, 60, 70, 80, 90 };
		for (int i = 0; i < deer.Length; i++)
			deer[i] = Animal(i + 1, distances[i], animals, player, failCam);
		// A child keeps its own world position, so the billboard is placed by hand: Deer1 at (0,
		// 0, 40) puts it at (0, 3, 40).
		var billboard = Child("Billboard", deer[0]);
		billboard.transform.position = deer[0].transform.position + new Vector3(0, 3, 0);
		billboard.AddComponent<CameraFacingBillboard>();

		var gameplay = new GameObject("Gameplay");
		gameplay.AddComponent<AudioSource>();
		// Gameplay is filled before its Bullet child exists, so any of its fields left unset gets
		// a fresh placeholder, not that bullet.
		Fill(gameplay.AddComponent<Gameplay>(), gameplay);
		var bullet = Child("Bullet", gameplay);
		bullet.AddComponent<Rigidbody>();
		bullet.AddComponent<LineRenderer>();
		Child("model", bullet);
		Child("trail", bullet);
		var cameraPos = Child("cameraPos", bullet);
		cameraPos.AddComponent<Animator>();
		cameraPos.AddComponent<camerSlowMo>();
		var rotation = bullet.AddComponent<bulletRotation>();
		rotation.playerForDist = player.transform;
		rotation.animalForDist = deer[0].transform;
		Fill(rotation, bullet);

		// Wired last, once all these exist; its Awake ran when it was added, with these fields
		// still empty.
		description.player = player;
		description.Gameplay = gameplay;
		description.Animals = animals;
		description.camera = mainCamera;
		Fill(description, description.gameObject);
	}

	/// <summary>
	/// Builds DeerN under Animals, tagged with its own name; Deer6 stops after the patrol and
	/// Activeforrunning1, while the others get attack scripts linked to each other, the player and
	/// the fail camera.
	/// </summary>
	static GameObject Animal(int number, float distance, GameObject animals, GameObject player, GameObject failCam)
	{
		var animal = Child("Deer" + number, animals);
		animal.tag = animal.name;
		animal.transform.position = new Vector3(0, 0, distance);
		animal.AddComponent<Rigidbody>();
		animal.AddComponent<NavMeshAgent>();
		animal.AddComponent<Animation>();
		animal.AddComponent<CapsuleCollider>();
		animal.AddComponent<DamageManager>();
		var patrol = animal.AddComponent<PatrolBehavior>();
		if (number == 6)
		{
			animal.AddComponent<Activeforrunning1>().run = patrol;
			return animal;
		}
		var running = animal.AddComponent<Activeforrunning>();
		running.run = patrol;
		var forAttack = animal.AddComponent<Activeforattack>();
		var attack = animal.AddComponent<Animal_attack>();
		forAttack.attack = attack;
		attack.Petroling = patrol;
		attack.runningoff = running;
		attack.model = attack.animalForDist = animal.transform;
		attack.player = attack.playerForDist = player.transform;
		attack.FailCamAction = failCam;
		// Filled after wiring, so only fields still unset get placeholders; HandScratch and
		// bloodtexture are made inactive if left unset.
		Fill(attack, animal);
		return animal;
	}

	static GameObject Child(string name, GameObject parent)
	{
		var child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}

	// The objects a scene holds hidden until its script shows them on an event.
	static readonly string[] Hidden =
	{
		"MenuDinoHunterWithStoreWork.equip_button", "MenuDinoHunterWithStoreWork.equipped_button",
		"MenuDinoHunterWithStoreWork.LevelsDescriptionBoxObject", "MenuDinoHunterWithStoreWork.SnipersLevelsBoxes",
		"MenuDinoHunterWithStoreWork.BonusLevelsBoxes", "MenuDinoHunterWithStoreWork.levelsimagses",
		"MenuDinoHunterWithStoreWork.levelcampainimages", "MenuDinoHunterWithStoreWork.backtoMenu",
		"Menu.notenough", "Menu.notenoughlife", "Menu.soundoff",
		"Lightt.step1", "Lightt.step2", "Lightt.step3", "Lightt.step4",
		"Animal_attack.HandScratch", "Animal_attack.bloodtexture",
	};

	// Every public field the script leaves unset gets a fresh child object named after the field
	// (arrays 20 long; hidden ones inactive); clips and skins are made new.
	static void Fill(Component script, GameObject parent)
	{
		foreach (var field in script.GetType().GetFields())
		{
			// Fields of other types, ints and strings among them, are left as they are; here a
			// destroyed object counts as null through UnityEngine.Object's ==.
			var type = field.FieldType;
			if (field.IsStatic) continue;
			// Matched by the runtime type's name: Lightt.step2 makes that placeholder inactive
			// while Lightt's other fields stay active.
			bool active = Array.IndexOf(Hidden, script.GetType().Name + "." + field.Name) < 0;
			// Only a null array is replaced, by 20 placeholders named like step1[0] to step1[19];
			// an array already set, even an empty one, is kept as it is.
			if (type.IsArray && typeof(Object).IsAssignableFrom(type.GetElementType()) && field.GetValue(script) == null)
			{
				var array = Array.CreateInstance(type.GetElementType(), 20);
				for (int i = 0; i < array.Length; i++)
					array.SetValue(Make(type.GetElementType(), field.Name + "[" + i + "]", parent, active), i);
				field.SetValue(script, array);
			}
			else if (typeof(Object).IsAssignableFrom(type) && (Object)field.GetValue(script) == null)
				field.SetValue(script, Make(type, field.Name, parent, active));
		}
	}

	static Object Make(Type type, string name, GameObject parent, bool active)
	{
		if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
		{
			var child = Child(name, parent);
			// Set before the component is added: an inactive child gets it without Awake, which
			// comes only when the object is shown.
			child.SetActive(active);
			if (type == typeof(GameObject)) return child;
			if (type == typeof(Transform)) return child.transform;
			var component = child.AddComponent(type);
			if (component is Slider slider) slider.maxValue = 10;
			return component;
		}
		// Other Object types, such as clips and skins, are made bare with no object of their own
		// and need a public parameterless constructor.
		var asset = (Object)Activator.CreateInstance(type);
		asset.name = name;
		if (asset is GUISkin skin) skin.customStyles = new[] { new GUIStyle(), new GUIStyle(), new GUIStyle() };
		return asset;
	}
}
