/*
 * Drives each script through the stub engine: a test adds components to a bare GameObject, sends
 * Unity messages by name, and checks console text, reported touches, saved prefs or particle
 * state. Input, PlayerPrefs, Application and the touch event are static, so values set in one test
 * persist into later ones.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	private StringWriter console = new StringWriter();

	public GameTests() {
		// xUnit makes a new instance per test, so each test writes into an empty writer.
		System.Console.SetOut(console);
	}

	[Fact]
	public void AdsShowBannerAndInterstitialUntilUsedUp() {
		GameObject scene = new GameObject();
		Admob admob = scene.AddComponent<Admob>();
		admob.idBanner = "b";
		admob.idInterstitial = "i";
		scene.SendMessage("Start");
		admob.ShowInterstitial();
		// The stub clears its loaded flag on Show, so this call should print the not-ready line.
		admob.ShowInterstitial();
		Assert.Equal("Banner = b\nInterstitial = i\nBanner b shown at Bottom\nInterstitial i shown\nInterstitial is not ready yet\n", console.ToString());
		admob.RequestInterstitial();
		Assert.True(admob.isLoaded());
	}

	[Fact]
	public void InputReportsClicksAndNewTouchesUnlessBlocked() {
		GameObject scene = new GameObject();
		InputTouch input = scene.AddComponent<InputTouch>();
		Input.mousePosition = new Vector3 { x = 3, y = 4, z = 5 };
		Input.mouseButtonDown = true;
		scene.SendMessage("Update");
		List<Vector2> reported = new List<Vector2>();
		// Subscribed after the first Update, so that frame's click is not recorded; the expected
		// (3, 4) comes from the third Update, after the block is lifted.
		InputTouch.OnTouchScreen += reported.Add;
		input.BLOCK_INPUT = true;
		scene.SendMessage("Update");
		input.BLOCK_INPUT = false;
		scene.SendMessage("Update");
		Application.isMobilePlatform = true;
		Input.touches = new[] { new Touch { position = new Vector2(6, 7), phase = TouchPhase.Began } };
		scene.SendMessage("Update");
		Input.touches[0].phase = TouchPhase.Moved;
		Input.touches[0].position.y = 8;
		scene.SendMessage("Update");
		Assert.Equal(new[] { new Vector2(3, 4), new Vector2(6, 7) }, reported);
	}

	[Fact]
	public void LevelsClampLastLevelPlayedAndCountFromOne() {
		GameObject scene = new GameObject();
		LevelManager manager = scene.AddComponent<LevelManager>();
		// 1201 is above the cap, so Awake is expected to store 1200.
		PlayerPrefs.SetInt(Constant.LAST_LEVEL_PLAYED, 1201);
		scene.SendMessage("Awake");
		Assert.Equal(1200, PlayerPrefs.GetInt(Constant.LAST_LEVEL_PLAYED));
		PlayerPrefs.SetInt(Constant.LAST_LEVEL_PLAYED, 7);
		scene.SendMessage("Awake");
		Assert.Equal(7, PlayerPrefs.GetInt(Constant.LAST_LEVEL_PLAYED));
		Level second = new Level();
		manager.levels = new List<Level> { new Level(), second };
		// GetLevel(2) returning the second element means levels count from one.
		Assert.Same(second, manager.GetLevel(2));
	}

	[Fact]
	public void ExplosionDimsSmokeEmitsAndDestroysAfterFiveSeconds() {
		GameObject explosion = new GameObject();
		ParticleAnimator animator = explosion.AddComponent<ParticleAnimator>();
		ParticleEmitter emitter = explosion.AddComponent<ParticleEmitter>();
		explosion.AddComponent<ParticleExplosionLogic>().particleAnimator = animator;
		explosion.SendMessage("Do");
		Assert.All(animator.colorAnimation, c => Assert.True(c.r + c.g + c.b == 0 && c.a >= 0.2f && c.a <= 0.5f));
		Assert.InRange(emitter.particleCount, 100, 199);
		Assert.Equal(5, explosion.destroyDelay);
	}
}
