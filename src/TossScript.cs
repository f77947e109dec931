/*
 * Runs the pre-match coin toss. At Awake it picks team textures and country codes from the saved
 * MyCount and OpCount values, and 1.8 s after Start it pauses the game and shows the heads/tails
 * choice. The Head or Tail button stores the call in HorT, resumes time and schedules TakeCoin,
 * which draws a random number that Link1 turns into a toss winner saved as OpWon. On an opponent
 * win, Link1 picks bat or bowl and schedules a win handler that writes "bat", paints the shared
 * kit materials and schedules Final, which hands over to the handshake scene.
 */
using System;
using UnityEngine;

public class TossScript : MonoBehaviour
{
	/// <summary>
	/// Panel holding the heads/tails buttons; HeadTail shows it, and Continue and Final hide it.
	/// </summary>
	public GameObject Head_tale_Ui;

	/// <summary>
	/// Highlight for the chosen face; each button press turns this or Tail_buttonselectUI on and
	/// the other off.
	/// </summary>
	public GameObject head_buttonselectUI;

	public GameObject Tail_buttonselectUI;

	public GameObject Coin;

	/// <summary>
	/// Player-win panels; Link1 turns on the one matching the player's call in HorT.
	/// </summary>
	public GameObject HeadsWinUI;

	public GameObject TailsWinUI;

	/// <summary>
	/// Opponent-win panels; Link1 shows the face opposite the player's call, so a heads call shows
	/// OpponentWinUITails.
	/// </summary>
	public GameObject OpponentWinUIHeads;

	public GameObject OpponentWinUITails;

	/// <summary>
	/// Four indicators of the opponent's decision, named by face and choice; Link1 turns on only
	/// the one matching HorT and its random choice.
	/// </summary>
	public GameObject opntheadelectbowl;

	public GameObject opntheadelectbat;

	public GameObject opntTailelectbowl;

	public GameObject opntTailelectbat;

	/// <summary>
	/// Indicators of the player's own decision, turned on by the player-win branch of the matching
	/// win handler.
	/// </summary>
	public GameObject Headwinbatselect;

	public GameObject Headwinbowlselect;

	public GameObject Tailwinbatselect;

	public GameObject Tailwinbowlselect;

	/// <summary>
	/// Final swaps from TossCamera to these two objects once the toss is decided.
	/// </summary>
	public GameObject Shake_hand_cam;

	public GameObject Shake_hand_Anim;

	public GameObject TossCamera;

	/// <summary>
	/// Captain materials get a country texture in Change_Mat only when TestCrick is 0.
	/// </summary>
	public Material my_team_Captain;

	public Material opp_team_Captain;

	/// <summary>
	/// Materials whose mainTexture the win handlers overwrite; every renderer sharing one of these
	/// materials shows the new texture.
	/// </summary>
	public Material Batting_Side_RespectiveMaterial;

	public Material Bowling_Side_RespectiveMaterial;

	public Material Battingside_Legpads;

	public Material Battingside_Helmate;

	/// <summary>
	/// Parallel arrays indexed by country number; Change_Mat reads indices 0 to 18, so each needs
	/// at least 19 entries.
	/// </summary>
	public Texture[] Country_Textures;

	public Texture[] country_BatsmanhElmet;

	public Texture[] country_batsmanLegpad;

	/// <summary>
	/// Toss draw from 0 to 9, set by TakeCoin and read by Link1.
	/// </summary>
	private int Random_Value;

	/// <summary>
	/// Player's call: 1 for heads, 2 for tails, 0 until a button is pressed.
	/// </summary>
	private int HorT;

	/// <summary>
	/// Picked from the country arrays by Change_Mat and copied onto the shared materials later by
	/// the win handlers.
	/// </summary>
	public Texture MyTeamTexture;

	public Texture OppTeamtexture;

	public Texture MyteamHelmet;

	public Texture Myteamlegpad;

	public Texture OpponentteamHelmet;

	public Texture Opponentteamlegpad;

	private void Awake()
	{
		// Awake runs before Start, so the team textures are chosen before the toss UI can appear.
		resetonawake();
	}

	private void Start()
	{
		resetonstart();
	}

	private void resetonstart()
	{
		// Invoke counts scaled time, so this 1.8 s delay only passes while timeScale is above 0.
		Invoke("HeadTail", 1.8f);
	}

	private void resetonawake()
	{
		Change_Mat();
		print(GameObject.FindGameObjectWithTag("Wickets").name);
	}

	private void HeadTail()
	{
		Head_tale_Ui.SetActive(true);
		// Freezes scaled time until a Head or Tail button sets it back to 1.
		Time.timeScale = 0f;
	}

	public void Head_Button()
	{
		head_buttonselectUI.SetActive(true);
		Tail_buttonselectUI.SetActive(false);
		// Must come before the Invoke calls, since delayed invokes would not advance while
		// timeScale is 0.
		Time.timeScale = 1f;
		// Continue closes the panel after 0.3 s, so the highlight set above shows briefly.
		// TakeCoin follows at 1.5 s.
		Invoke("Continue", 0.3f);
		Invoke("TakeCoin", 1.5f);
		HorT = 1;
	}

	public void Tail_Button()
	{
		head_buttonselectUI.SetActive(false);
		Tail_buttonselectUI.SetActive(true);
		Time.timeScale = 1f;
		Invoke("Continue", 0.3f);
		Invoke("TakeCoin", 1.5f);
		HorT = 2;
	}

	/// <summary>
	/// Hides the choice panel. This is the Invoke target from both button handlers.
	/// </summary>
	private void Continue()
	{
		Time.timeScale = 1f;
		Head_tale_Ui.SetActive(false);
	}

	private void TakeCoin()
	{
		// Hides the coin, then Link1 reveals the result 1 s later.
		Coin.SetActive(false);
		// The integer overload excludes the maximum, so the value is 0 to 9.
		Random_Value = UnityEngine.Random.Range(0, 10);
		Invoke("Link1", 1f);
	}

	private void Link1()
	{
		// Values 0 to 7 are 8 of the 10 outcomes, so the player wins 80% of tosses; a draw of 8 or
		// 9 goes to the opponent.
		if (Random_Value <= 7)
		{
			// OpWon tells each win handler which branch to run: 0 for the player, 1 for the
			// opponent.
			PlayerPrefs.SetInt("OpWon", 0);
			print("PlayerWon");
			if (HorT == 1)
			{
				HeadsWinUI.SetActive(true);
				TailsWinUI.SetActive(false);
				// Pauses with no handler scheduled; on this path only the public win handlers in
				// this class set timeScale back to 1.
				Time.timeScale = 0f;
			}
			else if (HorT == 2)
			{
				HeadsWinUI.SetActive(false);
				TailsWinUI.SetActive(true);
				Time.timeScale = 0f;
			}
		}
		else
		{
			if (Random_Value <= 7)
			{
				return;
			}
			print("OpponentWon");
			PlayerPrefs.SetInt("OpWon", 1);
			// 0 means the opponent bowls and calls a *Bowl handler; 1 means it bats and calls a
			// *Bat handler.
			int choice = UnityEngine.Random.Range(0, 2);
			if (HorT == 1)
			{
				OpponentWinUITails.SetActive(true);
				OpponentWinUIHeads.SetActive(false);
				if (choice == 0)
				{
					opntheadelectbowl.SetActive(false);
					opntheadelectbat.SetActive(false);
					opntTailelectbowl.SetActive(true);
					opntTailelectbat.SetActive(false);
					// The 2.5 s delay keeps the opponent's decision on screen before the handler
					// applies it.
					Invoke("TailwinBowl", 2.5f);
				}
				else if (choice == 1)
				{
					opntheadelectbowl.SetActive(false);
					opntheadelectbat.SetActive(false);
					opntTailelectbowl.SetActive(false);
					opntTailelectbat.SetActive(true);
					Invoke("TailwinBat", 2.5f);
				}
			}
			else
			{
				// With HorT still 0 (no call made) nothing is shown or scheduled.
				if (HorT != 2)
				{
					return;
				}
				OpponentWinUITails.SetActive(false);
				OpponentWinUIHeads.SetActive(true);
				if (choice == 0)
				{
					opntheadelectbowl.SetActive(true);
					opntheadelectbat.SetActive(false);
					opntTailelectbowl.SetActive(false);
					opntTailelectbat.SetActive(false);
					Invoke("HeadwinBowl", 2.5f);
				}
				else if (choice == 1)
				{
					opntheadelectbowl.SetActive(false);
					opntheadelectbat.SetActive(true);
					opntTailelectbowl.SetActive(false);
					opntTailelectbat.SetActive(false);
					Invoke("HeadwinBat", 2.5f);
				}
			}
		}
	}

	/// <summary>
	/// The player-win branch applies the player choosing to bat after a heads win. The opponent
	/// branch applies the opponent choosing to bat. "bat" is 1 when the player's team bats and 2
	/// when the opponent's does, matching which team's texture goes on the batting material.
	/// </summary>
	public void HeadwinBat()
	{
		// An OpWon value other than 0 or 1 matches neither branch, so nothing happens.
		if (PlayerPrefs.GetInt("OpWon") == 0)
		{
			PlayerPrefs.SetInt("bat", 1);
			Headwinbatselect.SetActive(true);
			Headwinbowlselect.SetActive(false);
			Time.timeScale = 1f;
			// When TestCrick is not 0 only "bat" and the UI change; the materials keep their
			// current textures.
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				Batting_Side_RespectiveMaterial.mainTexture = MyTeamTexture;
				Bowling_Side_RespectiveMaterial.mainTexture = OppTeamtexture;
				Battingside_Helmate.mainTexture = MyteamHelmet;
				Battingside_Legpads.mainTexture = Myteamlegpad;
			}
			// Final runs 0.3 s later, so the bat-select indicator is visible briefly before the
			// hand-off.
			Invoke("Final", 0.3f);
		}
		else if (PlayerPrefs.GetInt("OpWon") == 1)
		{
			Time.timeScale = 1f;
			OpponentWinUIHeads.SetActive(false);
			OpponentWinUITails.SetActive(false);
			PlayerPrefs.SetInt("bat", 2);
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				Batting_Side_RespectiveMaterial.mainTexture = OppTeamtexture;
				Bowling_Side_RespectiveMaterial.mainTexture = MyTeamTexture;
				Battingside_Helmate.mainTexture = OpponentteamHelmet;
				Battingside_Legpads.mainTexture = Opponentteamlegpad;
			}
			// Even a zero delay runs Final after this method returns, not inline.
			Invoke("Final", 0f);
		}
	}

	/// <summary>
	/// Mirror of HeadwinBat for bowling. The side that won bowls, so the other team's texture,
	/// helmet and leg pads go on the batting materials.
	/// </summary>
	public void HeadwinBowl()
	{
		if (PlayerPrefs.GetInt("OpWon") == 0)
		{
			// Player bowls, so the opponent bats: "bat" is 2 and the batting kit is the
			// opponent's.
			PlayerPrefs.SetInt("bat", 2);
			Headwinbatselect.SetActive(false);
			Headwinbowlselect.SetActive(true);
			Time.timeScale = 1f;
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				Bowling_Side_RespectiveMaterial.mainTexture = MyTeamTexture;
				Batting_Side_RespectiveMaterial.mainTexture = OppTeamtexture;
				Battingside_Helmate.mainTexture = OpponentteamHelmet;
				Battingside_Legpads.mainTexture = Opponentteamlegpad;
			}
			Invoke("Final", 0.3f);
		}
		else if (PlayerPrefs.GetInt("OpWon") == 1)
		{
			Time.timeScale = 1f;
			OpponentWinUIHeads.SetActive(false);
			OpponentWinUITails.SetActive(false);
			// Opponent bowls, so the player's team bats and gets the batting helmet and leg pads.
			PlayerPrefs.SetInt("bat", 1);
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				Bowling_Side_RespectiveMaterial.mainTexture = OppTeamtexture;
				Batting_Side_RespectiveMaterial.mainTexture = MyTeamTexture;
				Battingside_Helmate.mainTexture = MyteamHelmet;
				Battingside_Legpads.mainTexture = Myteamlegpad;
			}
			Invoke("Final", 0f);
		}
	}

	/// <summary>
	/// Same outcome as HeadwinBat but shows the tails-side indicators; the opponent-win path
	/// arrives here when the player called heads.
	/// </summary>
	public void TailwinBat()
	{
		if (PlayerPrefs.GetInt("OpWon") == 0)
		{
			PlayerPrefs.SetInt("bat", 1);
			Tailwinbatselect.SetActive(true);
			Tailwinbowlselect.SetActive(false);
			Time.timeScale = 1f;
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				Batting_Side_RespectiveMaterial.mainTexture = MyTeamTexture;
				Bowling_Side_RespectiveMaterial.mainTexture = OppTeamtexture;
				Battingside_Helmate.mainTexture = MyteamHelmet;
				Battingside_Legpads.mainTexture = Myteamlegpad;
			}
			Invoke("Final", 0.3f);
		}
		else if (PlayerPrefs.GetInt("OpWon") == 1)
		{
			Time.timeScale = 1f;
			OpponentWinUIHeads.SetActive(false);
			OpponentWinUITails.SetActive(false);
			// Scheduled before the writes below, but Invoke defers the call, so the textures and
			// "bat" are set before Final runs.
			Invoke("Final", 0.3f);
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				Batting_Side_RespectiveMaterial.mainTexture = OppTeamtexture;
				Bowling_Side_RespectiveMaterial.mainTexture = MyTeamTexture;
				Battingside_Helmate.mainTexture = OpponentteamHelmet;
				Battingside_Legpads.mainTexture = Opponentteamlegpad;
			}
			PlayerPrefs.SetInt("bat", 2);
		}
	}

	/// <summary>
	/// Tails-side counterpart of HeadwinBowl; it schedules Final only for some TestCrick/TestSet
	/// combinations.
	/// </summary>
	public void TailwinBowl()
	{
		if (PlayerPrefs.GetInt("OpWon") == 0)
		{
			PlayerPrefs.SetInt("bat", 2);
			Tailwinbatselect.SetActive(false);
			Tailwinbowlselect.SetActive(true);
			Time.timeScale = 1f;
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				Bowling_Side_RespectiveMaterial.mainTexture = MyTeamTexture;
				Batting_Side_RespectiveMaterial.mainTexture = OppTeamtexture;
				Battingside_Helmate.mainTexture = OpponentteamHelmet;
				Battingside_Legpads.mainTexture = Opponentteamlegpad;
			}
			// Final is scheduled for three TestCrick/TestSet pairs: 0/0, 1/0 and 1/1. With
			// TestCrick 0 and TestSet 1 this method does not schedule it.
			if ((PlayerPrefs.GetInt("TestCrick") == 0 && PlayerPrefs.GetInt("TestSet") == 0) || (PlayerPrefs.GetInt("TestCrick") == 1 && PlayerPrefs.GetInt("TestSet") == 0) || (PlayerPrefs.GetInt("TestCrick") == 1 && PlayerPrefs.GetInt("TestSet") == 1))
			{
				Invoke("Final", 0.3f);
			}
		}
		else
		{
			// Any OpWon other than 0 or 1 leaves without changes.
			if (PlayerPrefs.GetInt("OpWon") != 1)
			{
				return;
			}
			Time.timeScale = 1f;
			OpponentWinUIHeads.SetActive(false);
			OpponentWinUITails.SetActive(false);
			PlayerPrefs.SetInt("bat", 1);
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				Bowling_Side_RespectiveMaterial.mainTexture = OppTeamtexture;
				Batting_Side_RespectiveMaterial.mainTexture = MyTeamTexture;
				Battingside_Helmate.mainTexture = MyteamHelmet;
				Battingside_Legpads.mainTexture = Myteamlegpad;
			}
			// Same three TestCrick/TestSet pairs as the player branch decide whether Final is
			// scheduled.
			if ((PlayerPrefs.GetInt("TestCrick") == 0 && PlayerPrefs.GetInt("TestSet") == 0) || (PlayerPrefs.GetInt("TestCrick") == 1 && PlayerPrefs.GetInt("TestSet") == 0) || (PlayerPrefs.GetInt("TestCrick") == 1 && PlayerPrefs.GetInt("TestSet") == 1))
			{
				Invoke("Final", 0.3f);
			}
		}
	}

	/// <summary>
	/// Ends the toss by hiding every toss panel and the toss camera and starting the handshake
	/// camera and animation.
	/// </summary>
	private void Final()
	{
		Head_tale_Ui.SetActive(false);
		HeadsWinUI.SetActive(false);
		TailsWinUI.SetActive(false);
		OpponentWinUIHeads.SetActive(false);
		OpponentWinUITails.SetActive(false);
		TossCamera.SetActive(false);
		Shake_hand_cam.SetActive(true);
		Shake_hand_Anim.SetActive(true);
		// Deactivating this object stops the toss; Unity runs Awake and Start once per component,
		// so reactivating it does not restart the sequence.
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Picks the player's and opponent's country textures, helmets and leg pads and saves their
	/// country code strings as "Country" and "OpCountry". Every branch differs only in the index
	/// and the code string.
	/// </summary>
	private void Change_Mat()
	{
		// MyCount is used directly as the array index; for example MyCount 7 reads index 7 of all
		// three arrays and saves "India". A value outside 0 to 18 matches no branch and leaves the
		// player's fields and "Country" unchanged.
		if (PlayerPrefs.GetInt("MyCount") == 0)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				// The captain material is only retextured when TestCrick is 0; the team, helmet
				// and leg-pad fields are set either way.
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Afg");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 1)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Aus");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 2)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Ban");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 3)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Bmd");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 4)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Cnd");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 5)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Dmk");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 6)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Egl");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 7)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "India");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 8)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Ild");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 9)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Kny");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 10)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Nmb");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 11)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Nzl");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 12)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Pak");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 13)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Sct");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 14)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Sac");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 15)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Slk");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 16)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Uae");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 17)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Wid");
		}
		else if (PlayerPrefs.GetInt("MyCount") == 18)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				my_team_Captain.mainTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			}
			MyTeamTexture = Country_Textures[PlayerPrefs.GetInt("MyCount")];
			MyteamHelmet = country_BatsmanhElmet[PlayerPrefs.GetInt("MyCount")];
			Myteamlegpad = country_batsmanLegpad[PlayerPrefs.GetInt("MyCount")];
			PlayerPrefs.SetString("Country", "Zim");
		}
		// Runs AssignBattingStyle on the Cricketers_Counts component of the object tagged "Reset",
		// after "Country" is written and before the opponent is chosen.
		GameObject.FindGameObjectWithTag("Reset").GetComponent<Cricketers_Counts>().AssignBattingStyle();
		// The opponent index runs in reverse, 18 minus OpCount. For example, OpCount 3 reads index
		// 15 and saves "Slk", the same code MyCount 15 gives. An OpCount outside 0 to 18 leaves
		// the opponent fields and "OpCountry" unchanged.
		if (PlayerPrefs.GetInt("OpCount") == 0)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[18];
			}
			OppTeamtexture = Country_Textures[18];
			OpponentteamHelmet = country_BatsmanhElmet[18];
			Opponentteamlegpad = country_batsmanLegpad[18];
			PlayerPrefs.SetString("OpCountry", "Zim");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 1)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[17];
			}
			OppTeamtexture = Country_Textures[17];
			OpponentteamHelmet = country_BatsmanhElmet[17];
			Opponentteamlegpad = country_batsmanLegpad[17];
			PlayerPrefs.SetString("OpCountry", "Wid");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 2)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[16];
			}
			OppTeamtexture = Country_Textures[16];
			OpponentteamHelmet = country_BatsmanhElmet[16];
			Opponentteamlegpad = country_batsmanLegpad[16];
			PlayerPrefs.SetString("OpCountry", "Uae");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 3)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[15];
			}
			OppTeamtexture = Country_Textures[15];
			OpponentteamHelmet = country_BatsmanhElmet[15];
			Opponentteamlegpad = country_batsmanLegpad[15];
			PlayerPrefs.SetString("OpCountry", "Slk");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 4)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[14];
			}
			OppTeamtexture = Country_Textures[14];
			OpponentteamHelmet = country_BatsmanhElmet[14];
			Opponentteamlegpad = country_batsmanLegpad[14];
			PlayerPrefs.SetString("OpCountry", "Sac");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 5)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[13];
			}
			OppTeamtexture = Country_Textures[13];
			OpponentteamHelmet = country_BatsmanhElmet[13];
			Opponentteamlegpad = country_batsmanLegpad[13];
			PlayerPrefs.SetString("OpCountry", "Sct");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 6)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[12];
			}
			OppTeamtexture = Country_Textures[12];
			OpponentteamHelmet = country_BatsmanhElmet[12];
			Opponentteamlegpad = country_batsmanLegpad[12];
			PlayerPrefs.SetString("OpCountry", "Pak");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 7)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[11];
			}
			OppTeamtexture = Country_Textures[11];
			OpponentteamHelmet = country_BatsmanhElmet[11];
			Opponentteamlegpad = country_batsmanLegpad[11];
			PlayerPrefs.SetString("OpCountry", "Nzl");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 8)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[10];
			}
			OppTeamtexture = Country_Textures[10];
			OpponentteamHelmet = country_BatsmanhElmet[10];
			Opponentteamlegpad = country_batsmanLegpad[10];
			PlayerPrefs.SetString("OpCountry", "Nmb");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 9)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[9];
			}
			OppTeamtexture = Country_Textures[9];
			OpponentteamHelmet = country_BatsmanhElmet[9];
			Opponentteamlegpad = country_batsmanLegpad[9];
			PlayerPrefs.SetString("OpCountry", "Kny");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 10)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[8];
			}
			OppTeamtexture = Country_Textures[8];
			OpponentteamHelmet = country_BatsmanhElmet[8];
			Opponentteamlegpad = country_batsmanLegpad[8];
			PlayerPrefs.SetString("OpCountry", "Ild");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 11)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[7];
			}
			OppTeamtexture = Country_Textures[7];
			OpponentteamHelmet = country_BatsmanhElmet[7];
			Opponentteamlegpad = country_batsmanLegpad[7];
			PlayerPrefs.SetString("OpCountry", "India");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 12)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[6];
			}
			OppTeamtexture = Country_Textures[6];
			OpponentteamHelmet = country_BatsmanhElmet[6];
			Opponentteamlegpad = country_batsmanLegpad[6];
			PlayerPrefs.SetString("OpCountry", "Egl");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 13)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[5];
			}
			OppTeamtexture = Country_Textures[5];
			OpponentteamHelmet = country_BatsmanhElmet[5];
			Opponentteamlegpad = country_batsmanLegpad[5];
			PlayerPrefs.SetString("OpCountry", "Dmk");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 14)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[4];
			}
			OppTeamtexture = Country_Textures[4];
			OpponentteamHelmet = country_BatsmanhElmet[4];
			Opponentteamlegpad = country_batsmanLegpad[4];
			PlayerPrefs.SetString("OpCountry", "Cnd");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 15)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[3];
			}
			OppTeamtexture = Country_Textures[3];
			OpponentteamHelmet = country_BatsmanhElmet[3];
			Opponentteamlegpad = country_batsmanLegpad[3];
			PlayerPrefs.SetString("OpCountry", "Bmd");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 16)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[2];
			}
			OppTeamtexture = Country_Textures[2];
			OpponentteamHelmet = country_BatsmanhElmet[2];
			Opponentteamlegpad = country_batsmanLegpad[2];
			PlayerPrefs.SetString("OpCountry", "Ban");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 17)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[1];
			}
			OppTeamtexture = Country_Textures[1];
			OpponentteamHelmet = country_BatsmanhElmet[1];
			Opponentteamlegpad = country_batsmanLegpad[1];
			PlayerPrefs.SetString("OpCountry", "Aus");
		}
		else if (PlayerPrefs.GetInt("OpCount") == 18)
		{
			if (PlayerPrefs.GetInt("TestCrick") == 0)
			{
				opp_team_Captain.mainTexture = Country_Textures[0];
			}
			OppTeamtexture = Country_Textures[0];
			OpponentteamHelmet = country_BatsmanhElmet[0];
			Opponentteamlegpad = country_batsmanLegpad[0];
			PlayerPrefs.SetString("OpCountry", "Afg");
		}
	}
}
