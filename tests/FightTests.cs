/*
 * Checks the hit, reward and attack-button behaviours by building fighters on objects that carry
 * an Animator, calling OnTriggerEnter with colliders named after hit zones, and reading the shared
 * statics and the animator and particle states the stubs keep. Each test sets the statics it
 * reads, since EngineTest resets the engine and preferences but not them.
 */
using UnityEngine;
using Xunit;

public class FightTests : EngineTest
{
	/// <summary>
	/// The Animator is added before the behaviour, and one frame runs the behaviour's Start.
	/// </summary>
	static T Fighter<T>() where T : MonoBehaviour, new()
	{
		T fighter = Add<Animator>("fighter").gameObject.AddComponent<T>();
		Frame();
		return fighter;
	}

	static GameObject Blood()
	{
		return Add<ParticleSystem>("blood").gameObject;
	}

	[Fact]
	public void PlayerIsHitAndHealthPickupAddsThirtyWithoutCap()
	{
		HealthEnemyJS.playerHealth = 100;
		HealthEnemyJS.P_HeadLLoss = 3;
		HitcountE.hitCountE = 0;
		HealthEnemyJS player = Fighter<HealthEnemyJS>();
		player.blood4 = Blood();
		player.OnTriggerEnter(Hit("headHit"));
		Assert.Equal(97, HealthEnemyJS.playerHealth);
		Assert.Equal(1, HitcountE.hitCountE);
		Assert.True(player.blood4.GetComponent<ParticleSystem>().isPlaying);
		Assert.True(player.GetComponent<Animator>().GetBool("headlefthit"));
		// A collider named Health adds 30 even above 100: 97 becomes 127.
		player.OnTriggerEnter(Hit("Health"));
		Assert.Equal(127, HealthEnemyJS.playerHealth);
		player.blood6 = Blood();
		player.OnTriggerEnter(Hit("upabdomenHit"));
		Assert.Equal(1, player.GetComponent<Animator>().GetInteger("playerhit1"));
	}

	[Fact]
	public void OpponentIsHitWithHeadAndBodyRewards()
	{
		HealthPlayerJS.enemyHealth = 100;
		HealthPlayerJS.HeadLLoss = 2;
		HealthPlayerJS.BellyDLoss = 1;
		Hitcount.hitCount = 0;
		// Expected: the head hit costs 2 health and gives 6 gold, the abdomen hit costs 1 and
		// gives 2; after both, magic is down 2 and gems up 2.
		GoldpointLVL01.goldCount = 100;
		MagicPointLVL01.MagicCount = 10;
		jemsPointLVL01.jemsCount = 0;
		HealthPlayerJS opponent = Fighter<HealthPlayerJS>();
		opponent.blood1 = Blood();
		opponent.blood2 = Blood();
		opponent.OnTriggerEnter(Hit("EheadHit"));
		Assert.Equal(98, HealthPlayerJS.enemyHealth);
		Assert.Equal(106, GoldpointLVL01.goldCount);
		Assert.True(opponent.blood1.GetComponent<ParticleSystem>().isPlaying);
		Assert.True(opponent.GetComponent<Animator>().GetBool("eheadrighthit"));
		opponent.OnTriggerEnter(Hit("EabdomenHit"));
		Assert.Equal(97, HealthPlayerJS.enemyHealth);
		Assert.Equal(2, Hitcount.hitCount);
		Assert.Equal(108, GoldpointLVL01.goldCount);
		Assert.Equal(8, MagicPointLVL01.MagicCount);
		Assert.Equal(2, jemsPointLVL01.jemsCount);
		Assert.True(opponent.blood2.GetComponent<ParticleSystem>().isPlaying);
	}

	[Fact]
	public void AttackButtonsSetPressedButtonAndHitsLeft()
	{
		GoldpointLVL01.goldCount = 100;
		// The -1 shows which buttons leave the hits left alone; leftduck sets them to 99 with gold
		// at 100.
		remainingHits.hitRemain = -1;
		AttackButton buttons = Add<AttackButton>();
		buttons.magicthrow();
		Assert.Equal(4, AttackButton.pressed_button);
		buttons.Shild();
		Assert.Equal(8, AttackButton.pressed_button);
		Assert.Equal(-1, remainingHits.hitRemain);
		buttons.leftduck();
		Assert.Equal(5, AttackButton.pressed_button);
		Assert.Equal(99, remainingHits.hitRemain);
	}

	[Fact]
	public void AttacksAtOrAboveTheGoldAreHidden()
	{
		GoldpointLVL01.goldCount = 30;
		AttackVisibility attacks = Wire(Add<AttackVisibility>());
		// With 30 gold only the costs 10 and 20 stay shown; cost 30, equal to the gold, is hidden
		// too.
		attacks.coincount1 = 10;
		attacks.coincount2 = 20;
		attacks.coincount3 = 30;
		attacks.coincount4 = 40;
		attacks.coincount5 = 50;
		attacks.coincount6 = 60;
		Frame();
		Assert.Equal(new[] { "attack01", "attack02" }, Active(attacks));
		Assert.Equal(30, remainingHits.hitRemain);
	}
}
