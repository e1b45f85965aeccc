// The host's part, done here because the engine is not: lays out one small scene of the scripts
// of src/, calls Awake and Start, then runs one frame for each word on the command line, e.g.
//   dotnet run --project example -- ring ring hazard fly wormhole
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
	public readonly GameObject player, player1, explosion, shield, gameover, clouds, scoreboard;
	public readonly GameObject[] lives = new GameObject[29];
	public readonly List<GameObject> rings = new List<GameObject>();
	// The objects that a word other than "ring" or "fly" makes the player enter.
	public readonly Dictionary<string, GameObject> targets = new Dictionary<string, GameObject>();
	// The copies that the scripts have made, in order.
	public readonly List<GameObject> made = new List<GameObject>();
	readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

	public Scene ()
	{
		player = Trigger("player", "Player");
		player1 = new GameObject("player1");
		explosion = new GameObject("explosion");
		shield = new GameObject("shield");
		gameover = new GameObject("gameover");
		gameover.SetActive(false);
		Playerhealth health = Add<Playerhealth>(player);
		health.fullHealth = 30;
		health.player = player;
		health.player1 = player1;
		health.explosion = explosion;
		health.gameover = gameover;
		for (int i = 0; i < lives.Length; i++)
		{
			lives[i] = new GameObject("life" + (i + 1));
			// Set by name, as the engine sets a script's fields from the scene.
			typeof(Playerhealth).GetField(lives[i].name).SetValue(health, lives[i]);
		}
		ShieldHit shieldHit = Add<ShieldHit>(player);
		shieldHit.SheildParticle = shield;
		shieldHit.player = player;

		clouds = new GameObject("clouds");
		clouds.transform.position = new Vector3(0, 10, 0);
		SCS scs = Add<SCS>(clouds);
		scs.Player = player.transform;
		scs.CloudsSpeed = 30;

		scoreboard = new GameObject("scoreboard");
		scoreboard.AddComponent<Text>();
		Add<ScoreManager>(scoreboard);
		Add<SaveScore>(scoreboard);

		targets["hazard"] = Trigger("hazard", "Hazard");
		for (int i = 1; i <= 3; i++)
		{
			GameObject ring = Trigger("ring" + i, "Untagged");
			Add<RingPoints>(ring).ring = ring;
			rings.Add(ring);
		}
		Add<ToYellowPlanet>(targets["yellowplanet"] = Trigger("yellowplanet", "Untagged"));
		Add<WarmHoletoYellowPlanet>(targets["wormhole"] = Trigger("wormhole", "Untagged"));
		Add<j>(targets["j"] = Trigger("j", "Untagged"));
	}

	static GameObject Trigger (string name, string tag)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.tag = tag;
		gameObject.AddComponent<Collider>();
		return gameObject;
	}

	public T Add<T> (GameObject gameObject) where T : MonoBehaviour, new()
	{
		T script = gameObject.AddComponent<T>();
		scripts.Add(script);
		return script;
	}

	public static Collider ColliderOf (GameObject gameObject)
	{
		return (Collider)gameObject.GetComponent(typeof(Collider));
	}

	// Calls the named method, where it has one, on each live script (of one object only, if given).
	// A disabled script gets no call. The engine still wakes it and sends it triggers, but no
	// frame here makes either reach a script after it has disabled itself.
	void Send (string message, GameObject on = null, params object[] args)
	{
		foreach (MonoBehaviour script in scripts)
		{
			if (script && (on == null || script.gameObject == on) && script.enabled)
			{
				script.GetType().GetMethod(message)?.Invoke(script, args);
			}
		}
	}

	public void Start ()
	{
		Send("Awake");
		Send("Start");
	}

	// One frame for the word; false, with nothing run, for a word that the scene does not know.
	public bool Frame (string word)
	{
		GameObject target = null;
		if (word == "ring")
		{
			target = rings.FirstOrDefault(ring => ring);
		}
		else if (word == "fly")
		{
			player.transform.position = player.transform.position + new Vector3(1, 1, 1);
		}
		else if (!targets.TryGetValue(word, out target))
		{
			return false;
		}
		Time.deltaTime = 0.1f;
		made.AddRange(Made(() =>
		{
			if (target && player)
			{
				Send("OnTriggerEnter", player, ColliderOf(target));
				Send("OnTriggerEnter", target, ColliderOf(player));
			}
			Send("Update");
			Send("LateUpdate");
		}));
		return true;
	}

	// The objects that the action makes and leaves live.
	public static List<GameObject> Made (Action action)
	{
		List<GameObject> before = GameObject.live.ToList();
		action();
		return GameObject.live.Except(before).ToList();
	}

	// Degrees about Y, for a transform that has only been turned about Y.
	public static double Turn (Transform transform)
	{
		return 2 * Math.Atan2(transform.rotation.y, transform.rotation.w) * 180 / Math.PI;
	}

	static string Show (Vector3 v)
	{
		return string.Format("({0:0.##}, {1:0.##}, {2:0.##})", v.x, v.y, v.z);
	}

	public string Report (string word)
	{
		Playerhealth health = (Playerhealth)player.GetComponent(typeof(Playerhealth));
		List<GameObject> shields = made.Where(copy => copy.name == shield.name + "(Clone)").ToList();
		return string.Format("{0}: health {1}, lives {2}, {3}, level {4}, clouds {5} turn {6:0.#}, shields {7}, explosions {8}, last shield {9}, game over {10}",
			word, health.curHealth, lives.Count(life => life), ((Text)scoreboard.GetComponent(typeof(Text))).text,
			Application.loadedLevel, Show(clouds.transform.position), Turn(clouds.transform),
			shields.Count, made.Count(copy => copy.name == explosion.name + "(Clone)"),
			shields.Count == 0 ? "none" : Show(shields.Last().transform.position), gameover.activeSelf ? "shown" : "hidden");
	}

	static void Main (string[] words)
	{
		Scene scene = new Scene();
		scene.Start();
		foreach (string word in words)
		{
			int level = Application.loadedLevel;
			if (!scene.Frame(word))
			{
				Console.Error.WriteLine("unknown word, skipped: " + word);
				continue;
			}
			Console.WriteLine(scene.Report(word));
			if (Application.loadedLevel != level)
			{
				Console.WriteLine("  still live: " + string.Join(", ", GameObject.live.Select(o => o.name)));
			}
		}
	}
}
