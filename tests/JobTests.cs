/*
 * Checks the game scripts one behaviour at a time against a freshly built Scene. Tests either call
 * a script's handlers directly, with colliders from the scene or from throwaway tagged objects, or
 * drive it through Scene.Start and Scene.Frame. Scene.Made collects any objects created along the
 * way. The score, the live object list and the loaded level are static and persist from test to
 * test, so tests that read them reset them first.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The score, the live objects and the loaded level are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so each test gets its own scene, but the static
	/// state carries over.
	/// </summary>
	readonly Scene scene = new Scene();

	/// <summary>
	/// Returns the first component that can be assigned to T, or null if there is none.
	/// </summary>
	T Script<T> (GameObject gameObject) where T : Component
	{
		return (T)gameObject.GetComponent(typeof(T));
	}

	/// <summary>
	/// Returns a collider on a new object that is named and tagged the same and belongs to no part
	/// of the scene.
	/// </summary>
	static Collider Tagged (string tag)
	{
		GameObject gameObject = new GameObject(tag);
		gameObject.tag = tag;
		return gameObject.AddComponent<Collider>();
	}

	[Fact]
	public void HazardContactCostsOnePointOnlyForTheHazardTag ()
	{
		Playerhealth health = Script<Playerhealth>(scene.player);
		// CompareTag compares strings exactly, so lowercase "hazard" does not match the "Hazard"
		// tag; only the scene's hazard costs a point, taking 30 to 29.
		health.OnTriggerEnter(Tagged("hazard"));
		health.OnTriggerEnter(Tagged("Player"));
		Assert.Equal(30, health.curHealth);
		health.OnTriggerEnter(Scene.ColliderOf(scene.targets["hazard"]));
		Assert.Equal(29, health.curHealth);
	}

	[Fact]
	public void LifeMarkersFollowTheCount ()
	{
		Playerhealth health = Script<Playerhealth>(scene.player);
		// 35 is expected to clamp to fullHealth 30. At 27, the 30 - 27 = 3 markers life1 to life3
		// are expected to go.
		health.curHealth = 35;
		health.Update();
		Assert.Equal(30, health.curHealth);
		Assert.All(scene.lives, life => Assert.True(life));

		health.curHealth = 27;
		health.Update();
		Assert.All(scene.lives.Take(3), life => Assert.False(life));
		Assert.All(scene.lives.Skip(3), life => Assert.True(life));
	}

	[Fact]
	public void DeathRemovesThePlayerAndShowsGameOver ()
	{
		Playerhealth health = Script<Playerhealth>(scene.player);
		scene.player.transform.position = new Vector3(2, 3, 4);
		health.curHealth = -1;
		// Made records every object that Update creates; the -1 is expected to clamp to 0.
		List<GameObject> made = Scene.Made(health.Update);
		Assert.Equal(0, health.curHealth);
		Assert.False(scene.player);
		Assert.False(scene.player1);
		GameObject explosion = Assert.Single(made);
		Assert.Equal("explosion(Clone)", explosion.name);
		Assert.Equal((2f, 3f, 4f), (explosion.transform.position.x, explosion.transform.position.y, explosion.transform.position.z));
		Assert.True(scene.gameover.activeSelf);

		// Off the player, the component outlives the death but makes no second explosion.
		Playerhealth keeper = scene.Add<Playerhealth>(new GameObject("keeper"));
		keeper.explosion = scene.explosion;
		keeper.gameover = scene.gameover;
		keeper.curHealth = 0;
		// Start reaches the enabled live scripts again, including keeper. The player's removed
		// components are skipped because they test false.
		scene.Start();
		scene.Frame("fly");
		scene.Frame("fly");
		Assert.Single(scene.made, copy => copy.name == "explosion(Clone)");
	}

	[Fact]
	public void ShieldCopyAppearsAboveThePlayerOnlyOnAHazard ()
	{
		ShieldHit shieldHit = Script<ShieldHit>(scene.player);
		scene.player.transform.position = new Vector3(5, 0, -1);
		// The ring is Untagged, so no copy is made.
		Assert.Empty(Scene.Made(() => shieldHit.OnTriggerEnter(Scene.ColliderOf(scene.rings[0]))));
		Vector3 prefab = scene.shield.transform.position;
		Assert.Equal((0f, 0f, 0f), (prefab.x, prefab.y, prefab.z));

		GameObject copy = Assert.Single(Scene.Made(() => shieldHit.OnTriggerEnter(Scene.ColliderOf(scene.targets["hazard"]))));
		// The copy sits one unit above the player: (5, 0, -1) becomes (5, 1, -1).
		Assert.Equal((5f, 1f, -1f), (copy.transform.position.x, copy.transform.position.y, copy.transform.position.z));
	}

	[Fact]
	public void RingPickupAddsItsValueForThePlayerOnly ()
	{
		ScoreManager.score = 0;
		GameObject ring = scene.rings[0];
		Script<RingPoints>(ring).OnTriggerEnter(Tagged("Hazard"));
		Assert.Equal(0, ScoreManager.score);
		Assert.True(ring);
		Script<RingPoints>(ring).OnTriggerEnter(Scene.ColliderOf(scene.player));
		Assert.Equal(10, ScoreManager.score);
		Assert.False(ring);
	}

	[Fact]
	public void ScoreboardStartsAtZeroAndShowsTheScore ()
	{
		ScoreManager.score = 50;
		// Each "ring" frame targets the first ring that is still live, so the two frames collect
		// two different rings at 10 each.
		scene.Start();
		Assert.Equal(0, ScoreManager.score);
		scene.Frame("ring");
		scene.Frame("ring");
		Assert.Equal("Score: 20", Script<Text>(scene.scoreboard).text);
	}

	[Fact]
	public void ScoreIsKeptAcrossLevels ()
	{
		scene.Start();
		// LoadLevel removes every object that is not marked kept, so the scoreboard must be kept
		// before this point.
		Script<WarmHoletoYellowPlanet>(scene.targets["wormhole"]).OnTriggerEnter(Scene.ColliderOf(scene.player));
		Assert.True(scene.scoreboard);
		Assert.True(Script<Text>(scene.scoreboard));
		Assert.False(scene.player);
		Assert.False(scene.clouds);
		Assert.False(scene.rings[2]);
	}

	[Fact]
	public void CloudsTurnAndFollowThePlayer ()
	{
		SCS clouds = Script<SCS>(scene.clouds);
		Time.deltaTime = 0.5f;
		clouds.Update();
		// deltaTime 0.5 times CloudsSpeed 30 gives 15 degrees, checked to 3 decimal places.
		Assert.Equal(15, Scene.Turn(scene.clouds.transform), 3);

		scene.player.transform.position = new Vector3(3, -2, 5);
		clouds.LateUpdate();
		Vector3 position = scene.clouds.transform.position;
		Assert.Equal((3f, 10f, 5f), (position.x, position.y, position.z));

		// The removed player tests false, but its transform can still be written.
		UnityEngine.Object.Destroy(scene.player);
		scene.player.transform.position = new Vector3(7, 7, 7);
		clouds.LateUpdate();
		position = scene.clouds.transform.position;
		Assert.Equal((3f, 10f, 5f), (position.x, position.y, position.z));
	}

	[Theory]
	[InlineData("yellowplanet", 9)]
	[InlineData("wormhole", 8)]
	[InlineData("j", 10)]
	public void PortalLoadsItsLevelForThePlayerOnly (string portal, int level)
	{
		Application.loadedLevel = 0;
		// dynamic lets one test call OnTriggerEnter on the three different script types; the
		// portal's script is the first MonoBehaviour on the object.
		dynamic script = Script<MonoBehaviour>(scene.targets[portal]);
		script.OnTriggerEnter(Tagged("Hazard"));
		Assert.Equal(0, Application.loadedLevel);
		script.OnTriggerEnter(Scene.ColliderOf(scene.player));
		Assert.Equal(level, Application.loadedLevel);
	}
}
