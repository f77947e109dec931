/*
 * Checks the sledge feature. A tap hides the next AI ball and the sledge button, plays one of five
 * scenes chosen by the PSledge counter, and moves the counter on modulo 5. When the scene's frames
 * run out, the camera, ball fall and button come back and Sledge_On is cleared. A stored counter
 * outside 0 to 4 plays nothing and is left as it is.
 */
using UnityEngine;
using Xunit;

public class SledgeTests
{
	[Fact]
	public void ASledgePlaysItsSceneAndHandsTheGameBack()
	{
		Host host = Play.Start();
		Reset_All reset = Play.Script<Reset_All>();
		host.Run("tap Sledge_Script.Sledge_Fun");
		Assert.True(Play.On("ManageThisSledge"));
		// While the scene plays, the next AI ball is hidden and flagged with Sledge_On.
		Assert.False(reset.Ai_Bowling_Next.activeSelf);
		Assert.False(Play.On("Sledge_Script"));
		Assert.True(reset.Ai_Bowling_Next.GetComponent<Ai_Ball_Fall_set>().Sledge_On);
		Assert.Equal(1, PlayerPrefs.GetInt("PSledge"));
		// After 20 frames the scene's animator is in its Sledge state.
		host.Run("frames 20");
		Assert.Equal("Sledge", Play.Obj("ManageThisSledge").GetComponent<Animator>().state);
		// 360 more frames end the scene and bring the hidden objects back.
		host.Run("frames 360");
		Assert.False(Play.On("ManageThisSledge"));
		Assert.True(reset.Ai_Bowling_Next.activeSelf);
		Assert.True(reset.Main_Camera.activeSelf);
		Assert.True(Play.On("Sledge_Script"));
		Assert.True(Play.On("BFall"));
		Assert.False(reset.Ai_Bowling_Next.GetComponent<Ai_Ball_Fall_set>().Sledge_On);
	}

	[Fact]
	public void FiveSledgesPlayTheFiveScenesInTurnAndTheSixthStartsAgain()
	{
		Host host = Play.Start();
		Sledge_Script sledge = Play.Script<Sledge_Script>();
		// PSledge1 is listed twice because the sixth tap wraps round to it.
		GameObject[] scenes = { sledge.PSledge1, sledge.PSledge2, sledge.PSledge3, sledge.PSledge4, sledge.PSledge5, sledge.PSledge1 };
		for (int i = 0; i < scenes.Length; i++)
		{
			host.Run("tap Sledge_Script.Sledge_Fun");
			Assert.True(scenes[i].activeSelf);
			// The counter stores (i + 1) % 5: the fifth tap stores 0 and the sixth stores 1.
			Assert.Equal((i + 1) % 5, PlayerPrefs.GetInt("PSledge"));
			host.Run("frames 720");
			Assert.False(scenes[i].activeSelf);
		}
	}

	[Fact]
	public void AStoredCounterOutsideZeroToFourPlaysNothing()
	{
		Host host = Play.Start(("PSledge", 7));
		Sledge_Script sledge = Play.Script<Sledge_Script>();
		host.Run("tap Sledge_Script.Sledge_Fun");
		Assert.False(sledge.PSledge1.activeSelf || sledge.PSledge2.activeSelf || sledge.PSledge3.activeSelf || sledge.PSledge4.activeSelf || sledge.PSledge5.activeSelf);
		Assert.Equal(7, PlayerPrefs.GetInt("PSledge"));
	}

	[Fact]
	public void TheFieldViewsResetPutsTheBowlingSetUpBack()
	{
		// LeftHB 2 with the computer batting brings back only SpinLeftBowler once the view is
		// reset.
		Host host = Play.Start(("LeftHB", 2));
		Play.Script<UnpireAnim_script>().Is_AiBatting = true;
		Sledge_Script sledge = Play.Script<Sledge_Script>();
		Reset_All reset = Play.Script<Reset_All>();
		host.Run("tap Sledge_Script.Sledge_Fun");
		Assert.True(sledge.Sledge1.activeSelf);
		Assert.False(sledge.Playerbowler.activeSelf);
		host.Run("frames 450");
		Assert.True(sledge.Playerbowler.activeSelf);
		Assert.True(sledge.Ui_Root_Bowling_.activeSelf);
		Assert.True(reset.SpinLeftBowler.activeSelf);
		Assert.False(reset.RightHandBowlerMesh.activeSelf || reset.LefthandBowler.activeSelf || reset.SpinRightBowler.activeSelf);
		Assert.False(sledge.Sledge1.activeSelf);
	}
}
