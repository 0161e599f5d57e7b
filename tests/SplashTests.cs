using System.Threading;
using UnityEngine;
using Xunit;

// The engine's statics (screen, input, GUI, level) are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Scene 1-Splash, as the player opens it.
public class SplashTests {
	static Player Splash(int width, int height) {
		Screen.SetResolution(width, height, true);
		var player = new Player();
		player.Load("1-Splash");
		return player;
	}

	// The movie and x scale for each ratio that Start knows, and for the fallbacks.
	[Theory]
	[InlineData(1200, 800, "vid32", "1.5")]
	[InlineData(1024, 768, "vid43", "1.34")]
	[InlineData(1280, 768, "vid53", "1.67")]
	[InlineData(1280, 1024, "vid54", "1.25")]
	[InlineData(1280, 800, "vid85", "1.6")]
	[InlineData(1280, 720, "vid169", "1.78")]
	[InlineData(1000, 700, "vid43", "1.34")]
	[InlineData(400, 333, "none", "1")]
	public void PlaysTheMovieOfTheScreensRatioWithTheAudio(int width, int height, string movie, string scale) {
		Assert.Contains($"plane: movie {movie}, x scale {scale}, audio vidaudio", Splash(width, height).Frame());
	}

	// The hand-over, also on a screen too narrow for any movie.
	[Theory]
	[InlineData(1280, 720)]
	[InlineData(400, 333)]
	public void HandsOverToTheWalkAfterTheWait(int width, int height) {
		var player = Splash(width, height);
		var plane = player["plane"];
		Assert.DoesNotContain("level loaded: 2-Walk", player.Frame());

		Thread.Sleep(12100);
		Assert.Contains("level loaded: 2-Walk", player.Frame());
		Assert.False(plane.audio.isPlaying);
		Assert.Equal("2-Walk", Application.loadedLevelName);
		Assert.True(player["CentralCam"].active);
	}
}
