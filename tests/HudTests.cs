/*
 * Checks that the HUD labels and bars show the shared statics after one frame, building each as a
 * Text or RectTransform plus the behaviour that writes it.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HudTests : EngineTest
{
	[Fact]
	public void HudLabelsShowTheirStatics()
	{
		GoldpointLVL01.goldCount = 250;
		EnergypointLVL01.EnergyCount = 7;
		Hitcount.hitCount = 3;
		HitcountE.hitCountE = 4;
		Level.LevelCount = 2;
		Helpcanvas.HelpCount = 1;
		Body.BodyCount = 5;
		Dari.DariCount = 6;
		Hair.HairCount = 7;
		Gloves.GlovesCount = 8;
		HealthEnemyJS.playerHealth = 90;
		HealthPlayerJS.enemyHealth = 80;
		Text gold = Label<GoldpointLVL01>(), energy = Label<EnergypointLVL01>(), gems = Label<jemsPointLVL01>();
		Text hits = Label<Hitcount>(), hitsE = Label<HitcountE>(), level = Label<Level>(), help = Label<Helpcanvas>();
		Text body = Label<Body>(), dari = Label<Dari>(), hair = Label<Hair>(), gloves = Label<Gloves>();
		Text yours = Label<PlayerHealthText>(), his = Label<EnemyHealthText>();
		// One frame runs each label's Start and Update before the texts are read.
		Frame();
		Assert.Equal("CURRENCY: 250", gold.text);
		Assert.Equal("CURRENCY: 7", energy.text);
		Assert.Equal("MILLIONS: 2", gems.text);
		Assert.Equal("PLAYER HIT: 3", hits.text);
		Assert.Equal("OPPONENT HIT: 4", hitsE.text);
		Assert.Equal("LEVEL: 2", level.text);
		Assert.Equal("HELP: 1", help.text);
		Assert.Equal("Body: 5", body.text);
		Assert.Equal("Dari: 6", dari.text);
		Assert.Equal("Hair: 7", hair.text);
		Assert.Equal("Gloves: 8", gloves.text);
		Assert.Equal("YOUR HEALTH: 90", yours.text);
		Assert.Equal("HIS HEALTH: 80", his.text);
	}

	static RectTransform Bar<T>() where T : Component, new()
	{
		// Adding the RectTransform replaces the object's plain Transform in the stub, so it
		// becomes the object's transform.
		RectTransform rect = Add<RectTransform>();
		rect.gameObject.AddComponent<T>();
		return rect;
	}

	[Fact]
	public void BarsFollowTheirValues()
	{
		HealthEnemyJS.playerHealth = 50;
		HealthPlayerJS.enemyHealth = 75;
		MagicPointLVL01.MagicCount = 90;
		RectTransform yours = Bar<PlayerHealthBar>(), his = Bar<EnemyHealthBar>(), energy = Bar<EnemyENERGYBar>(), ko = Bar<KO_bar>();
		ko.GetComponent<KO_bar>().minusvalue = 75;
		Frame();
		// The expected offsets work out to 8.8 per point below 100: health 50 gives -440, 75 gives
		// 220, magic 90 gives -88 and a minusvalue of 75 gives -220.
		Assert.Equal(-440, yours.offsetMax.x, 3);
		Assert.Equal(220, his.offsetMin.x, 3);
		Assert.Equal(-4.370514, his.offsetMax.x, 3);
		Assert.Equal(-88, energy.offsetMax.x, 3);
		Assert.Equal(-220, ko.offsetMax.x, 3);
	}
}
