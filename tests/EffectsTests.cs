/*
 * Checks the effect, timer, pickup, camera and sprite behaviours by building them on fresh
 * objects, stepping the stub player loop with chosen frame lengths and reading back texts,
 * positions, time scale, active fields and the particle and audio calls the stubs record.
 * Coroutines are checked right after StartCoroutine, which runs them to their first yield, and
 * again after frames long enough to pass their waits.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EffectsTests : EngineTest
{
	[Fact]
	public void KoPanelsPlacedThenSwappedWithSound()
	{
		KoPanelManager ko = Wire(Add<KoPanelManager>());
		// The first frame runs Start before Update, so the panel's height is read after both have
		// run once.
		Frame();
		Assert.Equal(1142.56f, ko.kopanel2.transform.position.y);
		ko.ChinaEnd();
		Assert.Equal(2000, ko.kopanel1.transform.position.y);
		Assert.Equal(0.5f, ko.kopanel2.transform.position.y);
		// Assert.Single fails unless exactly one one-shot was recorded; the tuple compares that
		// clip and a volume scale of 3.
		Assert.Equal((ko.sound2, 3f), Assert.Single(ko.GetComponent<AudioSource>().oneShots));
	}

	[Fact]
	public void StopwatchCountsScaledTimeAndTurnsOffAndResets()
	{
		GUIText text = Add<GUIText>();
		StopwatchTimer stopwatch = text.gameObject.AddComponent<StopwatchTimer>();
		text.gameObject.AddComponent<AudioSource>();
		// One frame of 75.456 seconds at time scale 1; the expected text reads as 1 minute, 15
		// seconds and 45 hundredths.
		Frame(75.456f);
		Assert.Equal("01:15:45", text.text);
		// With time scale 0, Step makes deltaTime 0, so the next five seconds add nothing.
		Time.timeScale = 0;
		Frame(5);
		Assert.Equal("01:15:45", text.text);
		Time.timeScale = 1;
		stopwatch.TimerOnOff();
		Frame(5);
		Assert.Equal("01:15:45", text.text);
		Assert.Equal("Start", stopwatch.buttonText);
		stopwatch.TimerReset();
		Frame();
		Assert.Equal("00:00:00", text.text);
	}

	[Fact]
	public void CountdownFromTenThenDeathAlert()
	{
		HealthEnemyJS.playerHealth = 90;
		timerCountdown countdown = Wire(Add<timerCountdown>());
		countdown.countdown = Add<Text>();
		countdown.alertdeath.transform.position = new Vector3(0, 4500, 0);
		// Four seconds from 10 should show 6; seven more, 11 in all, should stop at 0 and take
		// playerHealth from 90 to 50.
		Frame(4);
		Assert.Equal("6", countdown.countdown.text);
		Assert.Equal(90, HealthEnemyJS.playerHealth);
		Frame(7);
		Assert.Equal("0", countdown.countdown.text);
		Assert.Equal(0, countdown.alertdeath.transform.position.y);
		// Wire left every GameObject field active, so this shows each field but alertdeath was
		// switched off.
		Assert.Equal(new[] { "alertdeath" }, Active(countdown));
		Assert.Equal(50, HealthEnemyJS.playerHealth);
	}

	[Fact]
	public void RoundTimerShowsMinutesAndPaddedSecondsAndTheClock()
	{
		timer_H_M_S timer = Add<timer_H_M_S>();
		timer.displayText = Add<Text>();
		timer.timeText = Add<Text>();
		timer.isFinishedLevel = true;
		Frame();
		Assert.Equal("1 : 10", timer.displayText.text);
		Assert.Matches(new Regex(@"^\d{1,2}:\d{1,2}:\d{1,2}$"), timer.timeText.text);
	}

	[Fact]
	public void RoundTimer_LoopsBackToItsStartValue()
	{
		timer_H_M_S timer = Add<timer_H_M_S>();
		timer.displayText = Add<Text>();
		timer.timeText = Add<Text>();
		// A 70-second frame brings timer back to 70; five more seconds leave 65, shown as 1 and a
		// zero-padded 05.
		Frame(70);
		Assert.Equal(70, timer.timer);
		Frame(5);
		Assert.Equal("1 : 05", timer.displayText.text);
	}

	[Fact]
	public void PauseStopsTimeEachFrameUntilRunResumes()
	{
		pausetime pause = Add<pausetime>();
		Frame();
		Assert.Equal(0, Time.timeScale);
		pause.run();
		Frame();
		Assert.Equal(1, Time.timeScale);
		// Step runs only behaviours on active objects, so this makes sure the pause takes part in
		// the next frame.
		pause.gameObject.SetActive(true);
		Frame();
		Assert.Equal(0, Time.timeScale);
	}

	static pickGold Pickup()
	{
		pickGold pickup = Add<Collider>("gold").gameObject.AddComponent<pickGold>();
		pickup.fx = Add<ParticleSystem>("fx").gameObject;
		return pickup;
	}

	[Fact]
	public void PlayerPicksGoldAndThePickupGoesAfterTheEffect()
	{
		GoldpointLVL01.goldCount = 10;
		pickGold pickup = Pickup();
		Collider player = Add<Collider>();
		player.gameObject.tag = "Player";
		// Gold (10 plus 5) and the effect are checked before any frame, since StartCoroutine has
		// already run the trigger to its first yield.
		pickup.StartCoroutine(pickup.OnTriggerEnter(player));
		Assert.Equal(15, GoldpointLVL01.goldCount);
		Assert.True(pickup.fx.GetComponent<ParticleSystem>().isPlaying);
		// The wait ends after more than 0.5 and by 0.7 seconds; == null turns true once the stub
		// has destroyed the pickup.
		Frame(0.5f);
		Assert.False(pickup == null);
		Frame(0.2f);
		Assert.True(pickup == null);
	}

	[Fact]
	public void PickGold_IgnoresAnUntaggedCollider()
	{
		GoldpointLVL01.goldCount = 10;
		pickGold pickup = Pickup();
		pickup.StartCoroutine(pickup.OnTriggerEnter(Add<Collider>()));
		Frame(1);
		Assert.Equal(10, GoldpointLVL01.goldCount);
		Assert.False(pickup == null);
	}

	[Fact]
	public void FireAndMagicEffectsRunForFourSeconds()
	{
		FireEffect fire = Wire(Add<FireEffect>());
		MagicThrower magic = Wire(Add<MagicThrower>());
		// Wire fills only GameObject, Texture and AudioClip fields, so the emitter is taken from
		// the object by hand.
		magic.emitter1 = magic.GetComponent<ParticleEmitter>();
		fire.StartCoroutine(fire.fire());
		magic.StartCoroutine(magic.Magicthrow());
		Assert.True(fire.GetComponent<ParticleSystem>().playOnAwake);
		Assert.True(magic.emitter1.emit);
		Assert.Equal((fire.emitter1_audio, 3f), Assert.Single(fire.GetComponent<AudioSource>().oneShots));
		Assert.Equal((magic.emitter1_audio, 3f), Assert.Single(magic.GetComponent<AudioSource>().oneShots));
		Frame(3.9f);
		Assert.True(magic.emitter1.emit);
		Frame(0.2f);
		Assert.False(fire.GetComponent<ParticleSystem>().playOnAwake);
		Assert.False(magic.emitter1.emit);
	}

	[Fact]
	public void CameraEasesTowardTheMountAndSwitches()
	{
		LerpCam cam = Add<LerpCam>();
		cam.setMount(Add<Transform>());
		cam.currentMount.position = new Vector3(10, 0, 0);
		Frame();
		// Each 0.02-second frame should cover a tenth of the way: 0 to 10 gives 1, then 1 toward 0
		// gives 0.9 while 0 toward 10 gives 1.
		Assert.Equal(1, cam.transform.position.x, 4);
		cam.setMount(Add<Transform>());
		cam.currentMount.position = new Vector3(0, 10, 0);
		Frame();
		Assert.Equal(0.9, cam.transform.position.x, 4);
		Assert.Equal(1, cam.transform.position.y, 4);
	}

	[Fact]
	public void ChaserTurnsToThePlayerAndMovesOnlyWithinTwentyUnits()
	{
		GameObject player = new GameObject("player");
		player.tag = "player";
		player.transform.position = new Vector3(30, 0, 0);
		TargetChaser chaser = Add<TargetChaser>();
		// At distance 30 the chaser only turns to face +x; at 10 it moves 3 units in one second.
		Frame(1);
		Assert.Equal(1, chaser.transform.forward.x, 4);
		Assert.Equal(0, chaser.transform.position.x, 4);
		player.transform.position = new Vector3(10, 0, 0);
		Frame(1);
		Assert.Equal(3, chaser.transform.position.x, 4);
	}

	[Fact]
	public void SpriteFrameForTheElapsedTime()
	{
		AnimateSprite sprite = Add<Renderer>().gameObject.AddComponent<AnimateSprite>();
		Frame(3.5f);
		Material material = sprite.GetComponent<Renderer>().material;
		// An offset of 11/24 with a scale of 1/24 selects the twelfth of 24 equal slices of the
		// texture.
		Assert.Equal(11f / 24, material.mainTextureOffset.x, 5);
		Assert.Equal(0, material.mainTextureOffset.y, 5);
		Assert.Equal(1f / 24, material.mainTextureScale.x, 5);
	}
}
