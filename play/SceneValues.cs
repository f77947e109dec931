using System.Linq;
using UnityEngine;

/// <summary>
/// The values a designer sets on the scene's objects that the scripts' text cannot tell: which two
/// fields name one object, and which panels start hidden until a script shows them.
/// </summary>
public static class SceneValues
{
	public static void Apply()
	{
		MainmenuScript menu = (MainmenuScript)Host.Script("MainmenuScript");
		Button_Scripts buttons = (Button_Scripts)Host.Script("Button_Scripts");
		TestCricketScript test = (TestCricketScript)Host.Script("TestCricketScript");
		// The test-match popups are the menu's 20000-coin purchase popup, and the screen a closed
		// purchase popup goes back to is country selection.
		test.PopUpUi = buttons.PopUpUI;
		test.PopUp20000Ui = buttons.PopUp20000;
		buttons.CountrySelUI = menu.countryselection;
		Hide(buttons.PopUpUI, buttons.TenPopUp, buttons.TwentyPopUp, buttons.ThirtyPopUp, buttons.FiftyPopUp,
			buttons.PopUp10000, buttons.PopUp15000, buttons.PopUp20000, buttons.DonthaveEnoughCoinsUI,
			buttons.yes, buttons.No, buttons.yestestui, buttons.NotestUi);
		Hide(((InAppPurchaseScript)Host.Script("InAppPurchaseScript")).WhicHProductBuying);
		Carousel();
		PRacticeAccesslScript practice = (PRacticeAccesslScript)Host.Script("PRacticeAccesslScript");
		practice.Mainmenu = menu.mainmenu;
		practice.Video = menu.video;
		Hide(practice.Practice_Screen);
		Hide(((TrainPlayer)Host.Script("TrainPlayer")).AllDirections);
		Equipment();
		Sledging();
		Tournaments();
		Match();
		// The scorecards and the end screens are shown when the match asks for them.
		foreach (string panel in new[] { "Individual_ScoreDisplay", "Opnt_Individual_ScoreDisplay", "LastWonscript", "FinalEnd" })
		{
			Hide(Host.Script(panel).gameObject);
		}
	}

	/// <summary>
	/// The sledging scenes wait hidden; the fourth batting-side scene is played by a ManageThisSledge
	/// as the first is, the fifth is ManaegThisSlede5's; the sledge button is Sledge_Script's object.
	/// </summary>
	private static void Sledging()
	{
		Sledge_Script sledge = (Sledge_Script)Host.Script("Sledge_Script");
		ManageThisSledge first = sledge.PSledge1.GetComponent<ManageThisSledge>();
		sledge.PSledge4.AddComponent<ManageThisSledge>().Bowler_AnimControl = first.Bowler_AnimControl;
		sledge.PSledge5 = Host.Script("ManaegThisSlede5").gameObject;
		Hide(sledge.PSledge1, sledge.PSledge2, sledge.PSledge3, sledge.PSledge4, sledge.PSledge5);
		Hide(sledge.Sledge1, sledge.Sledge2, sledge.Sledge3, sledge.sledge4, sledge.Sledge5);
		Reset_All reset = (Reset_All)Host.Script("Reset_All");
		reset.SledgeButton = sledge.gameObject;
		reset.Ai_Bowling_Next.GetComponent<Ai_Ball_Fall_set>().Ball_Fall_Marker = GameObject.FindGameObjectWithTag("BFall");
	}

	/// <summary>
	/// The equipment screen: the item database, the items the character starts with, and one
	/// equipment that the start, the random-item button and the weapon slot all use.
	/// </summary>
	private static void Equipment()
	{
		InvDatabase database = (InvDatabase)Host.Script("InvDatabase");
		database.items.Add(new InvBaseItem { id16 = 0, name = "Bat", slot = InvBaseItem.Slot.Weapon, minItemLevel = 1, maxItemLevel = 10 });
		database.items.Add(new InvBaseItem { id16 = 1, name = "Helmet", slot = InvBaseItem.Slot.Shield, minItemLevel = 2, maxItemLevel = 8 });
		database.items.Add(new InvBaseItem { id16 = 2, name = "Pads", slot = InvBaseItem.Slot.Boots, minItemLevel = 1, maxItemLevel = 5 });
		database.items.Add(new InvBaseItem { id16 = 3, name = "Gloves", slot = InvBaseItem.Slot.Bracers, minItemLevel = 3, maxItemLevel = 12 });
		EquipItems start = (EquipItems)Host.Script("EquipItems");
		start.itemIDs = new[] { 0, 1, 2 };
		InvEquipment equipment = start.GetComponent<InvEquipment>();
		((EquipRandomItem)Host.Script("EquipRandomItem")).equipment = equipment;
		UIEquipmentSlot slot = (UIEquipmentSlot)Host.Script("UIEquipmentSlot");
		slot.equipment = equipment;
		slot.slot = InvBaseItem.Slot.Weapon;
	}

	/// <summary>
	/// The two country carousels. The player's side: nineteen objects "Country0".."Country18" with
	/// their index as f; a country's ray to "ACP" picks it. The opponent's: "Opponent0".."Opponent18",
	/// the same countries with v counted from the other end (18 - index), as the toss and the
	/// tournaments read "OpCount"; a ray to "OPTACP" picks it. A country's two objects name each other
	/// (Opponent, medium_ref), each carousel lists its own objects and has its own "done" markers, and
	/// the highlights are the selection screen's. The toss coin, which carries TossScript, waits
	/// switched off until OK brings the toss on; the toss's panels wait hidden until it reaches them,
	/// and the handshake that ends it carries the hand-over to the match (SwitchToGame).
	/// </summary>
	private static void Carousel()
	{
		Ref_OtherCoun carousel = (Ref_OtherCoun)Host.Script("Ref_OtherCoun");
		Select_team first = carousel.GetComponent<Select_team>();
		Oppenent_TeamSelection firstOpponent = carousel.GetComponent<Oppenent_TeamSelection>();
		Share(carousel.Other_Coun[0].GetComponent<Select_team>(), first);
		Object.Destroy(carousel.Other_Coun[0]);
		carousel.Other_Coun[0] = carousel.gameObject;
		first.ACP.name = "ACP";
		first.OPTACP.name = "OPTACP";
		TossScript toss = (TossScript)Host.Script("TossScript");
		first.TossCoin1 = toss.gameObject;
		first.TossSceneCoin1 = toss.gameObject;
		((MatChangeWithselection)Host.Script("MatChangeWithselection")).HighliteSprite = first.Selected_Bg;
		foreach (GameObject left in first.Opponent_Active_Sprite)
		{
			Object.Destroy(left);
		}
		first.Opponent_Active_Sprite = firstOpponent.Selected_Bg;
		GameObject[] opponents = new GameObject[carousel.Other_Coun.Length];
		GameObject[] opponentsDone = new GameObject[carousel.Selection_Donr_BG.Length];
		for (int k = 0; k < opponentsDone.Length; k++)
		{
			opponentsDone[k] = new GameObject("Opponent.Selection_Donr_BG[" + k + "]");
		}
		for (int i = 0; i < carousel.Other_Coun.Length; i++)
		{
			GameObject country = carousel.Other_Coun[i];
			country.name = "Country" + i;
			country.transform.position = new Vector3(i * 2f, 0f, 0f);
			Select_team select = country.GetComponent<Select_team>();
			opponents[i] = new GameObject("Opponent" + i);
			opponents[i].transform.position = new Vector3(i * 2f, 0f, 5f);
			Oppenent_TeamSelection opponent = Move(country.GetComponent<Oppenent_TeamSelection>(), opponents[i]);
			Ref_OtherCoun theirs = opponents[i].AddComponent<Ref_OtherCoun>();
			theirs.Other_Coun = opponents;
			theirs.Selection_Donr_BG = opponentsDone;
			if (i > 0)
			{
				Share(select, first);
				opponent.Selected_Bg = firstOpponent.Selected_Bg;
				opponent.selected_Country_name = firstOpponent.selected_Country_name;
				Copy(carousel, country);
			}
			select.f = i;
			select.Opponent = opponents[i];
			opponent.v = carousel.Other_Coun.Length - 1 - i;
			opponent.medium_ref = country;
		}
		Hide(carousel.Selection_Donr_BG);
		Hide(opponentsDone);
		Hide(first.Selected_Bg);
		Hide(first.selected_Country_name);
		Hide(firstOpponent.Selected_Bg);
		Hide(firstOpponent.selected_Country_name);
		SwitchToGame handOver = first.SwitchToGameRef.GetComponent<SwitchToGame>();
		Object.Destroy(toss.Shake_hand_Anim);
		toss.Shake_hand_Anim = handOver.gameObject;
		Object.Destroy(handOver.Toss_UI);
		handOver.Toss_UI = first.UI_Root_Toss;
		Object.Destroy(handOver.Game_UI);
		handOver.Game_UI = Host.Script("Suicide_Time").gameObject;
		Hide(toss.Head_tale_Ui, toss.head_buttonselectUI, toss.Tail_buttonselectUI, toss.HeadsWinUI, toss.TailsWinUI,
			toss.OpponentWinUIHeads, toss.OpponentWinUITails, toss.opntheadelectbowl, toss.opntheadelectbat,
			toss.opntTailelectbowl, toss.opntTailelectbat, toss.Headwinbatselect, toss.Headwinbowlselect,
			toss.Tailwinbatselect, toss.Tailwinbowlselect, toss.Shake_hand_cam, toss.Shake_hand_Anim, toss.gameObject, first.UI_Root_Toss);
	}

	/// <summary>Points a country's Select_team at the first's objects, and drops the ones it had.</summary>
	private static void Share(Select_team select, Select_team first)
	{
		foreach (System.Reflection.FieldInfo f in typeof(Select_team).GetFields())
		{
			if (f.FieldType == typeof(GameObject) || f.FieldType == typeof(GameObject[]))
			{
				object its = f.GetValue(select), shared = f.GetValue(first);
				foreach (GameObject left in its is GameObject[] many ? many : new[] { (GameObject)its })
				{
					if (left != shared && !(shared is GameObject[] all && all.Contains(left)))
					{
						Object.Destroy(left);
					}
				}
				f.SetValue(select, shared);
			}
		}
	}

	/// <summary>
	/// The three tournaments' screens wait hidden; the World Series bracket has sixteen slots, and the
	/// countries' sprite names follow the nineteen countries' order (the toss's country codes).
	/// </summary>
	private static void Tournaments()
	{
		Tournment1Script asia = (Tournment1Script)Host.Script("Tournment1Script");
		Tournment2Script series = (Tournment2Script)Host.Script("Tournment2Script");
		Tournment3Script cup = (Tournment3Script)Host.Script("Tournment3Script");
		// One cup screen: the World Series and the purchase popup's way back use the Asia Cup's objects.
		series.TournmentMain = asia.Tournmentmain;
		Button_Scripts buttons = (Button_Scripts)Host.Script("Button_Scripts");
		buttons.Tournment = asia.Tournmentmain;
		buttons.Selectcup = asia.SelectCup;
		buttons.SelectTeam = asia.SelectTeam;
		buttons.Teammatch = asia.SelectMach;
		series.Val_Indexes = new int[16];
		series.countrynames = new[] { "Afg", "Aus", "Ban", "Bmd", "Cnd", "Dmk", "Egl", "India", "Ild", "Kny", "Nmb", "Nzl", "Pak", "Sct", "Sac", "Slk", "Uae", "Wid", "Zim" };
		Hide(asia.Tournmentmain, asia.SelectCup, asia.SelectTeam, asia.SelectMach, asia.ContinueButton);
		Hide(series.TeamSelection, series.WorldSeriesGridui, cup.SelectCountryWorldCup, cup.worldCupMatches);
		Hide(cup.TickMarkAll);
	}

	/// <summary>
	/// The match: the two runners ("Bt1", "Bt2") each with its run animation script and path mover,
	/// and the next batsman's entry, which waits hidden until the stumps are hit.
	/// </summary>
	private static void Match()
	{
		Change_Anim_Runner runner = (Change_Anim_Runner)Host.Script("Change_Anim_Runner");
		Run_Script run = (Run_Script)Host.Script("Run_Script");
		MonoBehaviour[] movers = new MonoBehaviour[2];
		for (int i = 0; i < 2; i++)
		{
			GameObject bt = GameObject.FindGameObjectWithTag("Bt" + (i + 1));
			movers[i] = bt.AddComponent<WaypointMover>();
			Copy(runner, bt);
		}
		run.Access_js_b1 = movers[0];
		run.Access_js_b2 = movers[1];
		runner.gameObject.SetActive(false);
		bowling bowler = (bowling)Host.Script("bowling");
		bowler.ballspeed = 50f;
		bowler.speed = 50f;
		// The computer's two batsmen (right- and left-handed) are the ones the bowler bowls to.
		Reset_All reset = (Reset_All)Host.Script("Reset_All");
		reset.Ai_BatsMan_main = bowler.Ai_basMan_Main;
		reset.Ai_Batsman_Left.AddComponent<Batting_Ai>();
		bowler.Ai_Batsman_Left = reset.Ai_Batsman_Left;
		Bowling(Balls());
		// The computer's player list, shown after one of its batsmen is out, is where the next one
		// is chosen (SelfSelection).
		Select_AiBatsManOwn side = (Select_AiBatsManOwn)Host.Script("Select_AiBatsManOwn");
		side.Opnt_Player_Data_UI = Host.Script("SelfSelection").gameObject;
		// Its eleven names, as the designer writes them on the list.
		for (int n = 0; n < side.Players_names.Length; n++)
		{
			side.Players_names[n].GetComponent<UILabel>().text = "Batsman " + (n + 1);
		}
		UnpireAnim_script umpire = (UnpireAnim_script)Host.Script("UnpireAnim_script");
		Hide(umpire.Umpire_Camera1, umpire.Umpire_Camera2, umpire.Umpire_Camera3, umpire.Umpire_Camera4);
		// The two break panels, with their watch-video buttons, wait hidden until a break.
		Hide(umpire.BreakDispUIMainOpnt, ((TimerScript)Host.Script("TimerScript")).Break_View);
		// The out card and the next batsman's walk in wait hidden until a wicket.
		SelfSelection order = (SelfSelection)Host.Script("SelfSelection");
		Hide(umpire.out_Batsman_details, umpire.Bats_Men_Out_Camera, umpire.Bats_men_Out_Reaction, order.NextBatsMan, order.NextBatsman_Cam, order.EntryBatsMan_Details);
		// The over's trajectory camera and balls wait hidden until the match shows them; the last of
		// the over (the one carrying the chart's objects) draws the innings chart, whose two panels
		// wait hidden.
		GameObject lastBall = Host.Script("Tragectory_scriptBall").gameObject;
		GameObject[] chart = lastBall.GetComponent<Gameobjectsall>().allStufThuss;
		Hide(chart[0], chart[25]);
		Tragectory_scriptBall flight = lastBall.GetComponent<Tragectory_scriptBall>();
		flight.i = 5;
		// The chart and the computer's break panel copy the match's own labels: the balls bowled, and
		// the computer's two batsmen's names, balls and runs (no script here names the bowler).
		Move_InZy drawn = lastBall.GetComponent<Move_InZy>();
		foreach (GameObject own in new[] { drawn.overs_ref, drawn.StrikerName_Ref, drawn.NonStrikerName_Ref, drawn.StrikerBall_Ref, drawn.StrikerRuns_Ref, drawn.NonStrikerBall_Ref, drawn.NonStrikerRuns_Ref,
			umpire.breakDispOversRefOpnt, umpire.CurrentBatsman1nameRefOpnt, umpire.CurrentBatsman2nameRefOpnt, umpire.CurrentBatsman1ballsRefOpnt, umpire.CurrentBatsman1RunsRefOpnt, umpire.CurrentBatsman2ballsRefOpnt, umpire.CurrentBatsman2RunsRefOpnt,
			flight.loftbutton, drawn.wagonwheel_CameraFirst })
		{
			Object.Destroy(own);
		}
		drawn.overs_ref = umpire.breakDispOversRefOpnt = reset.Bowler_Player.GetComponent<Bowl_anim>().ScoreB_Balls_UI;
		drawn.StrikerName_Ref = umpire.CurrentBatsman1nameRefOpnt = side.Opnt_Batsman1;
		drawn.NonStrikerName_Ref = umpire.CurrentBatsman2nameRefOpnt = side.Opnt_Batsman2;
		drawn.StrikerBall_Ref = umpire.CurrentBatsman1ballsRefOpnt = side.Opnt1_balls_UI;
		drawn.StrikerRuns_Ref = umpire.CurrentBatsman1RunsRefOpnt = side.Opnt_batM1_indvdl_score_UI;
		drawn.NonStrikerBall_Ref = umpire.CurrentBatsman2ballsRefOpnt = side.Opnt2_balls_UI;
		drawn.NonStrikerRuns_Ref = umpire.CurrentBatsman2RunsRefOpnt = side.Opnt_batM2_indvdl_score_UI;
		// Each replay ball hides the loft button; in the player's innings the last one's wagon wheel is
		// his break view, with the watch-video button.
		flight.loftbutton = umpire.Loft_button;
		drawn.wagonwheel_CameraFirst = ((TimerScript)Host.Script("TimerScript")).Break_View;
		// The over's six balls: each flies to its own ball's pitch spot (i) and, landed, switches its
		// Move_InZy on, which shows the next; the last ends the over (Over_Cmp).
		drawn.Over_Cmp = true;
		foreach (GameObject spare in reset.Tragectory_Balls.Skip(5))
		{
			Object.Destroy(spare);
		}
		reset.Tragectory_Balls = reset.Tragectory_Balls.Take(5).Append(lastBall).ToArray();
		for (int n = 0; n < 5; n++)
		{
			Copy(flight, reset.Tragectory_Balls[n]).i = n;
			Move_InZy shows = reset.Tragectory_Balls[n].GetComponent<Move_InZy>();
			shows.next = true;
			shows.Next_Ball = reset.Tragectory_Balls[n + 1];
		}
		foreach (GameObject ball in reset.Tragectory_Balls)
		{
			ball.GetComponent<Move_InZy>().enabled = false;
		}
		Hide(reset.Tragectory_Cam);
		Hide(reset.Tragectory_Balls);
		// The match camera is the main camera; its turn waits switched off until Cam_Move.Move_cam
		// hands the camera over.
		reset.Main_Camera.tag = "MainCamera";
		reset.Main_Camera.GetComponent<smooth_RotateCam>().enabled = false;
		GameObject entry = Host.Script("Suicide_Time").gameObject;
		Host.Script("wicketScript").GetComponent<wicketScript>().Batsman_Entry = entry;
		Object.Destroy(reset.Team_Entry);
		reset.Team_Entry = entry;
		entry.SetActive(false);
	}

	/// <summary>
	/// The balls are prefabs, kept out of the scene ("Prefabs" is switched off) until a delivery
	/// makes one. The match ball, tagged "Ball", carries what the scripts read from the ball in play:
	/// Swipe_Check (the swipe's timing, from the ball's release), and Check_Four with fourhit and
	/// throwingball (the hit ball's watch, switched on by the hit). The computer's deliveries come
	/// from the bowling1 launcher at its bowler's hand (Ai_Bowling), aimed at the pitch marker
	/// ("BFall"); the practice machine bowls its own plain tagged ball. The cameras that look for a
	/// ball every frame (LookBall, Stump_script) wait hidden, and the batsman's swipe waits switched
	/// off until a ball comes. The computer's right-arm bowler (joint and mesh) is the object whose
	/// run-up Cam_Move watches, the loft button carries Temporery_Loft, and the batsman stands 20
	/// units down the pitch from the computer's bowler, who faces him. Returns the match ball.
	/// </summary>
	private static GameObject Balls()
	{
		GameObject prefabs = new GameObject("Prefabs");
		prefabs.SetActive(false);
		GameObject ball = GameObject.FindGameObjectWithTag("Ball");
		ball.transform.parent = prefabs.transform;
		GameObject[] scripts = { Host.Script("Swipe_Check").gameObject, Host.Script("Check_Four").gameObject };
		Move((Swipe_Check)Host.Script("Swipe_Check"), ball);
		Move((Check_Four)Host.Script("Check_Four"), ball).enabled = false;
		Move((fourhit)Host.Script("fourhit"), ball).enabled = false;
		Move((throwingball)Host.Script("throwingball"), ball).enabled = false;
		foreach (GameObject emptied in scripts)
		{
			Object.Destroy(emptied);
		}
		bowling1 launcher = (bowling1)Host.Script("bowling1");
		launcher.transform.parent = prefabs.transform;
		Object.Destroy(launcher.obj);
		launcher.obj = ball;
		launcher.target = GameObject.FindGameObjectWithTag("BFall");
		launcher.speed = 1500f;
		Ai_Ball_Fall_set computer = (Ai_Ball_Fall_set)Host.Script("Ai_Ball_Fall_set");
		computer.Ball_Launcher = launcher.gameObject;
		computer.transform.position = new Vector3(0f, 2f, 0f);
		computer.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
		GameObject.FindGameObjectWithTag("BMan").transform.position = new Vector3(2.5f, 0f, -20f);
		BowlingPractice machine = (BowlingPractice)Host.Script("BowlingPractice");
		machine.obj.name = "Practice ball prefab";
		machine.obj.tag = "Ball";
		machine.obj.transform.parent = prefabs.transform;
		Hide(Host.Script("LookBall").gameObject, Host.Script("Stump_script").gameObject);
		GameObject.FindGameObjectWithTag("BMan").GetComponent<SwipeControl>().enabled = false;
		Reset_All reset = (Reset_All)Host.Script("Reset_All");
		GameObject runUp = Host.Script("Cam_Move").gameObject;
		Object.Destroy(reset.AIRightHandBowlerJoint.transform.parent.gameObject);
		reset.AIRightHandBowlerJoint.transform.parent = runUp.transform;
		reset.AIRightHandBowlerMesh.transform.parent = runUp.transform;
		UnpireAnim_script umpire = (UnpireAnim_script)Host.Script("UnpireAnim_script");
		Object.Destroy(umpire.Loft_button);
		umpire.Loft_button = Host.Script("Temporery_Loft").gameObject;
		return ball;
	}

	/// <summary>
	/// The player's bowling. bowling sends each ball when Bowl_anim releases it (its own Start would
	/// bowl one at once, so it waits switched off), at the computer's batsman 20 units down the pitch.
	/// The player's bowler (Bowl_anim, with the aim, bowlingindicator2) starts with the scene, as the
	/// innings' ball count, and each innings' start sends him off until the computer bats; his models
	/// are the ones the resets show. The pitch marker ("BFall") is the aiming
	/// ring: Reset_All.Ring_ball, Bowl_anim.Ring (Player_Move_WRT_Ring, which the run-up switches on),
	/// bowling.Ball_Fall_pos and the aim's curr. The computer's batting order (SelfSelection) is the two-batsman entry and waits
	/// hidden; each bowling-side sledging scene zooms with its own FieldofviewScript, as the first.
	/// </summary>
	private static void Bowling(GameObject ball)
	{
		Reset_All reset = (Reset_All)Host.Script("Reset_All");
		bowling bowler = (bowling)Host.Script("bowling");
		Bowl_anim player = reset.Bowler_Player.GetComponent<Bowl_anim>();
		bowler.enabled = false;
		Object.Destroy(bowler.obj);
		Object.Destroy(bowler.pacebowl);
		bowler.obj = ball;
		bowler.pacebowl = ball;
		ball.GetComponent<Check_Four>().Four.transform.position = reset.Ai_BatsMan_main.transform.position;
		foreach (GameObject own in new[] { player.RightHandBowlerJoint, player.RightHandBowlerMesh, player.LefthandBowler, player.SpinLeftBowler, player.SpinRightBowler, player.SledgeButton })
		{
			Object.Destroy(own);
		}
		player.RightHandBowlerJoint = reset.RightHandBowlerJoint;
		player.RightHandBowlerMesh = reset.RightHandBowlerMesh;
		player.LefthandBowler = reset.LefthandBowler;
		player.SpinLeftBowler = reset.SpinLeftBowler;
		player.SpinRightBowler = reset.SpinRightBowler;
		player.SledgeButton = reset.SledgeButton;
		GameObject marker = GameObject.FindGameObjectWithTag("BFall");
		GameObject ring = player.Ring;
		Move(ring.GetComponent<Player_Move_WRT_Ring>(), marker).enabled = false;
		Object.Destroy(ring);
		Object.Destroy(reset.Ring_ball);
		Object.Destroy(bowler.Ball_Fall_pos);
		player.Ring = reset.Ring_ball = bowler.Ball_Fall_pos = marker;
		// What bowling's Start does: the line of the marker's starting spot, which an aim off the
		// pitch keeps, with a ball at once that the scene does not keep.
		bowler.Startbowling();
		Batting_Ai facing = bowler.Ai_basMan_Main.GetComponent<Batting_Ai>();
		Object.Destroy(facing.ball);
		facing.ball = null;
		foreach (Tragectory_scriptBall replay in GameObject.All.SelectMany(g => g.Components).OfType<Tragectory_scriptBall>())
		{
			replay.Ring_Ref = marker;
		}
		bowlingindicator2 aim = (bowlingindicator2)Host.Script("bowlingindicator2");
		GameObject aimObject = aim.gameObject;
		Object.Destroy(aim.curr);
		Move(aim, player.gameObject).curr = marker;
		Object.Destroy(aimObject);
		enable_Forcely forcely = (enable_Forcely)Host.Script("enable_Forcely");
		Sledge_Script sledge = (Sledge_Script)Host.Script("Sledge_Script");
		Object.Destroy(forcely.player_Bowling);
		Object.Destroy(forcely.MainCamera);
		Object.Destroy(sledge.Playerbowler);
		Object.Destroy(sledge.Ai_Batsman_Main);
		forcely.player_Bowling = sledge.Playerbowler = player.gameObject;
		forcely.MainCamera = reset.Main_Camera;
		sledge.Ai_Batsman_Main = reset.Ai_BatsMan_main;
		Suicide_Time entry = (Suicide_Time)Host.Script("Suicide_Time");
		Object.Destroy(entry.TwoBatsManEntry);
		entry.TwoBatsManEntry = Host.Script("SelfSelection").gameObject;
		FieldofviewScript first = sledge.Sledge1.GetComponent<FieldofviewScript>();
		foreach (GameObject scene in new[] { sledge.Sledge2, sledge.Sledge3, sledge.sledge4, sledge.Sledge5 })
		{
			Copy(first, scene);
		}
		Hide(entry.TwoBatsManEntry);
	}

	/// <summary>Puts a copy of a script, with its values, on another object.</summary>
	private static T Copy<T>(T script, GameObject to) where T : MonoBehaviour
	{
		T copy = to.AddComponent<T>();
		foreach (System.Reflection.FieldInfo f in typeof(T).GetFields())
		{
			if (!f.IsStatic)
			{
				f.SetValue(copy, f.GetValue(script));
			}
		}
		return copy;
	}

	/// <summary>Moves a script, with its values, onto another object (the first commit has it there).</summary>
	private static T Move<T>(T script, GameObject to) where T : MonoBehaviour
	{
		T moved = Copy(script, to);
		Object.Destroy(script);
		return moved;
	}

	private static void Hide(params GameObject[] objects)
	{
		foreach (GameObject go in objects)
		{
			go.SetActive(false);
		}
	}
}
