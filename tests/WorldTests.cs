/*
 * Plays the level through the Play harness and checks the spawned roof layouts, scrolling, the
 * bird and the HUD placement. The layouts table is matched against each spawn, using the
 * generator's difficulty and chance.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

public class WorldTests : Play
{
	/// <summary>Levelgenerator's layouts: tier, first roll, wait, and the pieces with their x and y.</summary>
	static readonly (int tier, int roll, float wait, string pieces)[] layouts =
	{
		(1, 0, 14.5f, "dak1 60 -7.8, cube 24 -9.6, schoorsteen1 35 -7.2, ventilator 45 -4.1, schoorsteen1 60 -4.5, ventkap 70 -3.6, schoorsteen1 85 -7.2"),
		(1, 4, 13f, "dak3 31 -7.8, dak3 67 -7.8, cube 17.65 -9.6, cube 51.65 -9.6, ventkap2 25 -3.7, ventkap 38 -3.6, schoorsteen3 60 -3.6, ventkap2 70 -3.7"),
		(1, 8, 13f, "dak3 31 -7.8, dak3 67 -7.8, cube 17.65 -9.6, cube 51.65 -9.6, schoorsteen1 25 -7.2, schoorsteen1 35 -4.5, schoorsteen1 60 -7.2, schoorsteen1 67.5 -7.2, schoorsteen1 75 -7.2"),
		(1, 12, 16f, "dak3 31 -7.8, dak2 75 -7.8, cube 17.65 -9.6, cube 51.3 -9.6, schoorsteen1 25 -4.5, schoorsteen1 35 -7.2, ventkap 70 -3.6, schoorsteen3 83 -2, schoorsteen1 91.5 -4.5"),
		(1, 16, 16f, "dak2 41 -7.8, dak3 85 -7.8, cube 17.3 -9.6, cube 71.65 -9.6, schoorsteen1 35 -4.5, schoorsteen1 25 -7.2, schoorsteen1 45 -0.75, ventkap2 56 -3.7, ventkap 78 -3.6, schoorsteen3 91 -2"),
		(2, 0, 13f, "dak3 31 -7.8, dak3 67 -7.8, cube 17.65 -9.6, cube 51.65 -9.6, schoorsteen1 35 -7.2, schoorsteen1 41 -4.5, zon 58 -6, schoorsteen1 65 -7.2, schoorsteen1 73 -0.75, ventkap2 25 -3.7"),
		(2, 5, 14.5f, "dak1 60 -7.8, cube 24 -9.6, schoorsteen1 30 -7.2, schoorsteen1 35 -7.2, schoorsteen1 43 -4.5, schoorsteen2 55 -2, ventkap 70 -3.6, schoorsteen1 85 -7.2"),
		(2, 10, 13f, "dak3 31 -7.8, dak3 67 -7.8, cube 17.65 -9.6, cube 51.65 -9.6, schoorsteen1 25 -7.2, schoorsteen1 35 -4.5, schoorsteen2 55 -2, ventkap 70 -3.6"),
		(2, 15, 16f, "dak3 31 -7.8, dak2 75 -7.8, cube 17.65 -9.6, cube 51.3 -9.6, schoorsteen1 32 -4.5, ventkap 24 -3.6, schoorsteen1 42 -7.2, zon 58 -6, ventkap2 68 -3.7, zon 80 -2, schoorsteen3 90 -2"),
		(3, 0, 14.5f, "dak1 60 -7.8, cube 24 -9.6, schoorsteen3 35 -2, ventilator 43 -4.1, zon 50 -6, ventkap 60 -3.6, schoorsteen1 72 -0.75, zon 80 -2, schoorsteen1 90 -7.2"),
		(3, 2, 14.5f, "dak1 60 -7.8, cube 24 -9.6, schoorsteen1 30 -7.2, schoorsteen1 36 -7.2, schoorsteen1 42 -4.5, schoorsteen1 48 -7.2, schoorsteen1 54 -4.5, schoorsteen1 60 -7.2, schoorsteen1 66 -7.2, schoorsteen1 72 -0.75"),
		(3, 5, 13f, "dak3 31 -7.8, dak3 67 -7.8, cube 17.65 -9.6, cube 51.65 -9.6, schoorsteen1 22 -7.2, schoorsteen1 28 -4.5, schoorsteen1 34 -7.2, schoorsteen1 40 -4.5, schoorsteen1 57 -7.2, schoorsteen1 63 -4.5, schoorsteen1 69 -7.2, schoorsteen1 75 -0.75"),
		(3, 8, 14f, "dak3 31 -7.8, dak3 67 -7.8, cube 17.65 -9.6, cube 51.65 -9.6, ventkap2 25 -3.7, zon 35 -2, ventilator 60 -4.5, schoorsteen3 68 -2, zon 75 -6"),
		(3, 10, 16f, "dak3 31 -7.8, dak2 75 -7.8, cube 17.65 -9.6, cube 51.3 -9.6, ventilator 23 -4.5, ventkap2 33 -3.7, schoorsteen1 41 -7.2, schoorsteen3 57 -2, schoorsteen2 70 -2, schoorsteen1 80 -7.2, schoorsteen1 86 -4.5, schoorsteen1 94 -0.75"),
		(3, 12, 16f, "dak3 31 -7.8, dak2 75 -7.8, cube 17.65 -9.6, cube 51.3 -9.6, ventkap 25 -3.6, zon 40 -2, schoorsteen1 57 -7.2, schoorsteen3 63 -2, schoorsteen1 70 -7.2, schoorsteen1 76 -4.5, ventkap2 86 -3.7"),
		(3, 15, 16f, "dak2 41 -7.8, dak3 85 -7.8, cube 17.3 -9.6, cube 71.65 -9.6, schoorsteen1 35 -4.5, schoorsteen1 25 -7.2, schoorsteen1 45 -0.75, ventkap 56 -3.6, ventkap2 78 -3.7, schoorsteen3 87 -2, schoorsteen1 94 -7.2"),
		(3, 17, 16f, "dak2 41 -7.8, dak3 85 -7.8, cube 17.3 -9.6, cube 71.65 -9.6, schoorsteen2 30 -2, zon 43 -2, ventilator 55 -4.5, schoorsteen1 75 -7.2, schoorsteen1 81 -7.2, schoorsteen1 87 -7.2, schoorsteen1 93 -7.2"),
	};

	/// <summary>
	/// Each time difficulty rises, the new objects must match one layout exactly, and the
	/// generator's timer must equal that layout's wait.
	/// </summary>
	[Fact]
	public void EachSpawnPutsInTheLayoutOfItsRollAndTier()
	{
		Do("tap Start");
		Levelgenerator generator = Script<Levelgenerator>();
		// Seeding the set with the scene as it stands means only objects created by a frame count
		// as spawned. seen.Add returns true just for unseen objects, so the Where both filters and
		// records them.
		HashSet<GameObject> seen = new HashSet<GameObject>(Engine.Scene);
		for (int frame = 1; generator.difficulty < 7; frame++)
		{
			int spawns = generator.difficulty;
			Frame();
			List<GameObject> spawned = Engine.Scene.Where(seen.Add).ToList();
			if (generator.difficulty == spawns)
			{
				Assert.Empty(spawned);
				continue;
			}
			// The first spawn comes about four seconds in: 240 frames of 0.0167 s is 4.008 s.
			if (spawns == 0) Assert.InRange(frame, 240, 242);
			// Difficulty 1 to 3 picks tier 1 and 4 to 6 picks tier 2. Difficulty 7 picks tier 3,
			// and the loop then stops.
			int tier = generator.difficulty < 4 ? 1 : generator.difficulty < 7 ? 2 : 3;
			// Picks the highest roll not above chance. For example, tier 1 with chance 10 picks
			// roll 8, whose wait is 13.
			var layout = layouts.Last(l => l.tier == tier && l.roll <= generator.chance);
			// Invariant "0.##" formatting prints 17.65 as "17.65" and -7.8 as "-7.8", and
			// "(Clone)" is stripped. Both sides are sorted so spawn order doesn't matter.
			Assert.Equal(Sorted(layout.pieces.Split(", ")), Sorted(spawned.Select(go => string.Format(CultureInfo.InvariantCulture, "{0} {1:0.##} {2:0.##}", go.name.Replace("(Clone)", ""), go.transform.position.x, go.transform.position.y))));
			Assert.Equal(layout.wait, generator.timer);
		}
	}

	[Fact]
	public void PiecesScrollWhilePlayingStandStillOtherwiseAndGoPastMinus70()
	{
		// Waiting 4.1 s goes past the first spawn, so at least one clone exists.
		Do("tap Start", "wait 4.1");
		Levelgenerator generator = Script<Levelgenerator>();
		Transform piece = Engine.Scene.First(go => go.name.EndsWith("(Clone)")).transform;
		float x = piece.position.x;
		Do("wait 1");
		// While playing, pieces move left 5.4 units per second, checked to two decimals.
		Assert.Equal(x - 5.4f, piece.position.x, 2);
		Do("tap Pause");
		x = piece.position.x;
		Do("wait 1");
		Assert.Equal(x, piece.position.x);
		Do("tap Pause");

		// A cube at -69.95 moves about 0.54 in 0.1 s, which takes it past -70, and it must then be
		// gone from the scene.
		GameObject gone = (GameObject)Object.Instantiate(generator.cube, new Vector3(-69.95f, -9.6f, 0), new Quaternion());
		Do("wait 0.1");
		Assert.DoesNotContain(gone, Engine.Scene);

		Object.Destroy(Find("Dak"));
		GameObject roof = (GameObject)Object.Instantiate(generator.dak3, new Vector3(-8, -7.8f, 0), new Quaternion());
		// The roof must have scrolled past -18: from -8 at 5.4 per second it reaches about -18.8
		// in 2 s.
		Do("tap Plane", "wait 2");
		Player ball = Script<Player>();
		Assert.Equal(0, ball.spring);
		Assert.Equal(-4.18f, ball.transform.position.y, 2);
		Assert.True(roof.transform.position.x < -18);

		Object.Destroy(roof);
		Do("wait 1");
		// Once the roof is removed, paused turns 3 within a second, and the pieces then stand
		// still.
		Assert.Equal(3, Player.paused);
		x = piece.position.x;
		Do("wait 1");
		Assert.Equal(x, piece.position.x);
	}

	[Fact]
	public void TheBirdFliesLeftComesBackAndFlapsItsWings()
	{
		Do("tap Start");
		// Frames collapses repeated materials, so within 60 frames the wings go v1 to v5 and back.
		Assert.StartsWith("v1 v2 v3 v4 v5 v4 v3 v2 v1", Frames(Find("Vogel").renderer, 60));
		Assert.Equal(7.8, At("Vogel").x, 2);
		Do("wait 2.4");
		// After 2.4 s more, x sits between 79 and 79.8 instead of near 7.8, so the bird has come
		// back on the right.
		Assert.InRange(At("Vogel").x, 79f, 79.8f);
	}

	[Fact]
	public void TheHudIsPlacedForTheScreensRatio()
	{
		// The 4:3 and 16:10 screens share positions. 5:3 moves each item one unit outward, and
		// 16:9 moves each two units.
		foreach ((string screen, float score, float fx, float muziek, float pause) in new[]
		{
			("1024 768", -14.8f, 7.5f, 10.5f, 13.5f),
			("1280 800", -14.8f, 7.5f, 10.5f, 13.5f),
			("1000 600", -15.8f, 8.5f, 11.5f, 14.5f),
			("1920 1080", -16.8f, 9.5f, 12.5f, 15.5f)
		})
		{
			// A restart per screen keeps one case's state out of the next.
			Host.Start(null);
			Do("screen " + screen, "tap Start", "tap Pause");
			Assert.Equal(new[] { score, fx, muziek, pause }, new[] { At("Score").x, At("FX").x, At("Muziek").x, At("Pause").x });
			Assert.Equal(2, Player.paused);
		}
	}

	/// <summary>
	/// Ordering and joining the pieces lets the check ignore order, and a failure then shows both
	/// whole lists.
	/// </summary>
	static string Sorted(IEnumerable<string> pieces)
	{
		return string.Join(", ", pieces.OrderBy(piece => piece));
	}
}
