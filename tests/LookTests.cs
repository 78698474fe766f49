/*
 * Drives the appearance and level-select components through button calls and frames, then reads
 * back which child objects are active, what the renderer materials hold and which PlayerPrefs keys
 * were written. Static counters are set before a component is added, and a Frame call separates
 * each button press from the checks on active objects.
 */
using UnityEngine;
using Xunit;

public class LookTests : EngineTest
{
	[Fact]
	public void OnlyTheChosenObjectIsActiveAndEightHidesAll()
	{
		Hair.HairCount = 5;
		Vuru.VuruCount = 8;
		Customize customize = Wire(Add<Customize>());
		// Vuru starts at 8, so no Vuru object is shown; the Dari button sets Dari to 2 while Hair
		// keeps the preset 5.
		customize.Btn_Dari2();
		Frame();
		Assert.Equal(new[] { "Dari2", "Hair5" }, Active(customize));
		Assert.Equal(2, PlayerPrefs.GetInt("Dari"));
		// After Dari8 no Dari object stays active, and Vuru3 then shows Vuru3 alongside Hair5.
		customize.Btn_Dari8();
		customize.Btn_Vuru3();
		Frame();
		Assert.Equal(new[] { "Hair5", "Vuru3" }, Active(customize));
		Assert.Equal(3, PlayerPrefs.GetInt("Vuru"));
	}

	[Fact]
	public void BodyColourOfTheHighestReachedBlockOnBothRenderers()
	{
		// The component sits on a renderer of its own and rend1 is a second renderer, so one
		// button call is checked on two materials with different colours.
		ChangeBODYColor body = Add<Renderer>().gameObject.AddComponent<ChangeBODYColor>();
		body.rend1 = Add<Renderer>();
		body.Btn_BODY3();
		Frame();
		Material material = body.GetComponent<Renderer>().material, material1 = body.rend1.material;
		Assert.Equal(new Color(0.05f, 0.1f, 0.1f, 1f), material.GetColor("_Color"));
		Assert.Equal(new Color(1f, 0.3f, 0.3f, 0.1f), material.GetColor("_SpecColor"));
		Assert.Equal(new Color(0.05f, 0.2f, 0.2f, 1f), material1.GetColor("_Color"));
		Assert.Equal(new Color(1f, 0.2f, 0.2f, 1f), material1.GetColor("_SpecColor"));
		Assert.Equal("Specular", material.shader.name);
		Assert.Equal(3, PlayerPrefs.GetInt("Body"));
	}

	[Fact]
	public void ChosenShortsAndShoesTexturesAreShownAndSaved()
	{
		changePANT pant = Wire(Add<Renderer>().gameObject.AddComponent<changePANT>());
		changeSHOE shoe = Wire(Add<Renderer>().gameObject.AddComponent<changeSHOE>());
		pant.Btn_pant3();
		shoe.Btn_SHOE8();
		Frame();
		// Assert.Same checks that the renderer holds the very texture object stored in the
		// component's field, not just an equal one.
		Assert.Same(pant.texture3, pant.GetComponent<Renderer>().material.mainTexture);
		Assert.Same(shoe.texture8, shoe.GetComponent<Renderer>().material.mainTexture);
		Assert.Equal(3, PlayerPrefs.GetInt("Pant"));
		Assert.Equal(8, PlayerPrefs.GetInt("Shoe"));
	}

	[Fact]
	public void FixedColourIsSetOnceAtStart()
	{
		ChangeColor color = Add<Renderer>().gameObject.AddComponent<ChangeColor>();
		// red is 1 for the first frame and 0 for the next; the colour still shows red 1, so a
		// later change to the field is not applied.
		color.red = 1;
		Frame();
		color.red = 0;
		Frame();
		Assert.Equal(new Color(1, 0.5f, 0.5f, 0.5f), color.rend.material.GetColor("_Color"));
		Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 0.5f), color.rend.material.GetColor("_SpecColor"));
		Assert.Equal("Specular", color.rend.material.shader.name);
	}

	[Fact]
	public void OneStadiumByLevelAndFiveToNineRepeat()
	{
		// Level 2 shows only Stadium3_RUSSIA; raising the level to 9 and running one more frame
		// switches to Stadium5_USA, so the choice is made again on later frames.
		Level.LevelCount = 2;
		changeLOADlevel stadiums = Wire(Add<changeLOADlevel>());
		Frame();
		Assert.Equal(new[] { "Stadium3_RUSSIA" }, Active(stadiums));
		Level.LevelCount = 9;
		Frame();
		Assert.Equal(new[] { "Stadium5_USA" }, Active(stadiums));
		// The shoe button on this component sets the static shoe count, and the test also expects
		// level 9 saved under LEVEL.
		stadiums.Btn_SHOE4();
		Assert.Equal(4, Shoe.ShoeCount);
		Assert.Equal(9, PlayerPrefs.GetInt("LEVEL"));
	}

	[Fact]
	public void LocksOpenByLevelAndTheButtonSavesIt()
	{
		Level.LevelCount = 0;
		changeLOCKlevel locks = Wire(Add<changeLOCKlevel>());
		// Starting from level 0, the button saves 2, and after one frame the objects for blocks 1
		// and 2 and the locks for 3 and 4 are shown.
		locks.Btn_LOCK2();
		Frame();
		Assert.Equal(new[] { "canvasbtn1_2", "canvasflag1_3", "canvasbtn2_2", "canvasflag2_3", "canvaslock3_1", "canvaslock4_1" }, Active(locks));
		Assert.Equal(2, PlayerPrefs.GetInt("LEVEL"));
	}

	[Fact]
	public void LockLevel_SetsDamageFromFiveAndLoadsBox5AtTen()
	{
		Level.LevelCount = 8;
		changeLOCKlevel locks = Wire(Add<changeLOCKlevel>());
		Frame();
		// At level 8 the expected names show block 3 open with only lock 4 left.
		Assert.Equal(new[] { 2, 2, 3, 3, 10, 9, 8, 7, 55 }, Damage());
		Assert.Equal(new[] { "canvasbtn1_2", "canvasflag1_3", "canvasbtn2_2", "canvasflag2_3", "canvasbtn3_2", "canvasflag3_3", "canvaslock4_1" }, Active(locks));
		// Level 10 leads to box5, which the test reads only after two more frames.
		Level.LevelCount = 10;
		Frame();
		Frame();
		Assert.Equal("box5", Application.loadedLevelName);
	}
}
