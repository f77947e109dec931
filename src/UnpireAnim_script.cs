/*
 * Handles the moment the AI-controlled side loses a wicket or runs out of balls. When the "AiOuts"
 * pref is 0 and balls remain, AI_Out_Cutscene switches to the out camera and shows the dismissed
 * batsman's runs, balls, fours, sixes and strike rate. It saves those figures to PlayerPrefs under
 * a key built from the batsman's slot number, clears that batsman's counters, and schedules
 * AINextOpBtSelect two seconds later to close the cutscene. Otherwise it ends the innings. A
 * limited-overs match moves to the second innings, while a Test match uses PlayerPrefs flags to
 * store innings totals, advance the day count or load the result scene.
 */
using UnityEngine;

public partial class UnpireAnim_script : MonoBehaviour {

public void AI_Out_Cutscene(){
// Hidden before any branch is chosen, so it stays off for the cutscene and for every
// innings-ending path below.
this.gameObject.GetComponent<Reset_All>().PauseButton.SetActive(false);
	// This branch runs only while "AiOuts" is 0 and Balls_ is non-zero; if either fails, the
	// innings-ending branch below takes over.
	if (PlayerPrefs.GetInt("AiOuts")==0 && Bowl_anim.Bowl_Anim_Reference.Balls_!=0){
		
		print (Total_wickets);

		for(int j=0; j<Result.Length; j++){
			
			Result[j].SetActive(false);
		}
		Ui_Stuff[0].SetActive(true);
		Ui_Stuff[2].SetActive(false);
		Main_Camera.SetActive(false);
		Bats_Men_Out_Camera.SetActive(true);
		Bats_men_Out_Reaction.SetActive(true);
		out_Batsman_details.SetActive(true);
		Score_Board_ui.SetActive(false);
		Score_ui.SetActive(false);
		
		
		Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opponent_Score.SetActive(false);
		Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opponent_Score_Board.SetActive(false);
		
		
		
		
		// Only one batsman is handled per call: batsman 1 is checked first, so if both flags are
		// set, batsman 2's figures are neither shown nor saved.
		if(Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman1_gngto_out==true){
			out_btsMan_runs.GetComponent<UILabel>().text=PlayerPrefs.GetInt("OpntBt1Ind").ToString();
			out_btsMan_balls.GetComponent<UILabel>().text=Bowl_anim.Bowl_Anim_Reference.opnt1_balls.ToString();
			out_btsMan_4s.GetComponent<UILabel>().text=Opnt_batsman1_4s.ToString();
			out_btsMan_6s.GetComponent<UILabel>().text=Opnt_batsman1_6s.ToString();
			Bats_Man_Out_Name.GetComponent<UILabel>().text=Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt_Batsman1.GetComponent<UILabel>().text;
			// Guards against division by zero when no balls were counted. Integer maths truncates
			// the result, e.g. 25 runs off 30 balls gives 2500/30 = 83.
			if(Bowl_anim.Bowl_Anim_Reference.opnt1_balls!=0){
			out_btsMan_StrikeRate.GetComponent<UILabel>().text=(PlayerPrefs.GetInt("OpntBt1Ind")*100/Bowl_anim.Bowl_Anim_Reference.opnt1_balls).ToString();
			}else{
			out_btsMan_StrikeRate.GetComponent<UILabel>().text="0";
			}
			
			// Stats are saved under "AI" + slot + suffix, with the slot read from the "AiStrike"
			// pref; e.g. slot 3 writes AI3TS, AI3FS, AI3SS, AI3BS and AI3SR.
			PlayerPrefs.SetInt("AI"+PlayerPrefs.GetInt("AiStrike")+"TS",PlayerPrefs.GetInt("OpntBt1Ind"));
			PlayerPrefs.SetInt("AI"+PlayerPrefs.GetInt("AiStrike")+"FS",Opnt_batsman1_4s);
			PlayerPrefs.SetInt("AI"+PlayerPrefs.GetInt("AiStrike")+"SS",Opnt_batsman1_6s);
			PlayerPrefs.SetInt("AI"+PlayerPrefs.GetInt("AiStrike")+"BS",Bowl_anim.Bowl_Anim_Reference.opnt1_balls);
			if(Bowl_anim.Bowl_Anim_Reference.opnt1_balls!=0){
				// The cast happens after the integer division, so the saved float is always a
				// whole number, e.g. 83f rather than 83.33f.
				PlayerPrefs.SetFloat("AI"+PlayerPrefs.GetInt("AiStrike")+"SR",(float)(PlayerPrefs.GetInt("OpntBt1Ind")*100/Bowl_anim.Bowl_Anim_Reference.opnt1_balls));
			}else{
				PlayerPrefs.SetFloat("AI"+PlayerPrefs.GetInt("AiStrike")+"SR",0f);
			}
			
			print("val"+PlayerPrefs.GetInt("AiStrike"));
			// Marks batsman 1 as the one dismissed before Set_As_out runs and before the counters
			// are cleared below.
			First_BTman=true;
			Second_BTman=false;
			Set_As_out();//batsman set as out in player uiObject
			// Counters are zeroed only after they have been displayed and saved, so the next
			// batsman in this slot starts from nothing.
			PlayerPrefs.SetInt("OpntBt1Ind",0);
			Bowl_anim.Bowl_Anim_Reference.opnt1_balls=0;
			Opnt_batsman1_4s=0;
			Opnt_batsman1_6s=0;
		}
		else if(Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman2_gngto_out==true){
			// Mirrors the batsman 1 path using the "OpntBt2Ind" runs, opnt2_balls and the
			// "AiNonStrike" slot. Here Set_As_out1 is called before the two flags are set.
			out_btsMan_runs.GetComponent<UILabel>().text=PlayerPrefs.GetInt("OpntBt2Ind").ToString();
			out_btsMan_balls.GetComponent<UILabel>().text=Bowl_anim.Bowl_Anim_Reference.opnt2_balls.ToString();
			out_btsMan_4s.GetComponent<UILabel>().text=Opnt_batsman2_4s.ToString();
			out_btsMan_6s.GetComponent<UILabel>().text=Opnt_batsman2_6s.ToString();
			Bats_Man_Out_Name.GetComponent<UILabel>().text=Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt_Batsman2.GetComponent<UILabel>().text;
			if(Bowl_anim.Bowl_Anim_Reference.opnt2_balls!=0){
			out_btsMan_StrikeRate.GetComponent<UILabel>().text=(PlayerPrefs.GetInt("OpntBt2Ind")*100/Bowl_anim.Bowl_Anim_Reference.opnt2_balls).ToString();
			}else{
			out_btsMan_StrikeRate.GetComponent<UILabel>().text="0";
			}
			
			PlayerPrefs.SetInt("AI"+PlayerPrefs.GetInt("AiNonStrike")+"TS",PlayerPrefs.GetInt("OpntBt2Ind"));
			PlayerPrefs.SetInt("AI"+PlayerPrefs.GetInt("AiNonStrike")+"FS",Opnt_batsman2_4s);
			PlayerPrefs.SetInt("AI"+PlayerPrefs.GetInt("AiNonStrike")+"SS",Opnt_batsman2_6s);
			PlayerPrefs.SetInt("AI"+PlayerPrefs.GetInt("AiNonStrike")+"BS",Bowl_anim.Bowl_Anim_Reference.opnt2_balls);
			if(Bowl_anim.Bowl_Anim_Reference.opnt2_balls!=0){
				PlayerPrefs.SetFloat("AI"+PlayerPrefs.GetInt("AiNonStrike")+"SR",(float)(PlayerPrefs.GetInt("OpntBt2Ind")*100/Bowl_anim.Bowl_Anim_Reference.opnt2_balls));
			}else{
			
			PlayerPrefs.SetFloat("AI"+PlayerPrefs.GetInt("AiNonStrike")+"SR",0f);
			}
			
			Set_As_out1();//batsman set as out in player uiObject
			print("val"+PlayerPrefs.GetInt("AiNonStrike"));
			First_BTman=false;
			Second_BTman=true;
			PlayerPrefs.SetInt("OpntBt2Ind",0);
			Bowl_anim.Bowl_Anim_Reference.opnt2_balls=0;
			Opnt_batsman2_4s=0;
			Opnt_batsman2_6s=0;
			
		}
		// The cutscene stays up for two seconds before AINextOpBtSelect closes it. Invoke finds
		// the method by its name string, so renaming the method breaks this call without a compile
		// error.
		Invoke("AINextOpBtSelect",2f);
		
		
	}else if((PlayerPrefs.GetInt("AiOuts")==1 || Bowl_anim.Bowl_Anim_Reference.Balls_==0)){
		// While FirstInningsDone is false, the innings is closed out here; otherwise Reset_All
		// judges the chase at the end of the method.
		if (!this.gameObject.GetComponent<Reset_All>().FirstInningsDone){
			// A "TestCrick" value of 0 takes the limited-overs path: the AI wicket flag is
			// cleared, "SecIng" is set to 1, and the innings chart is set through the sixth
			// trajectory ball.
			if (PlayerPrefs.GetInt("TestCrick")==0){
				PlayerPrefs.SetInt("AiOuts",0);
				PlayerPrefs.SetInt("SecIng",1);
				// The innings is over, all out or not: none of its balls are left to bowl.
				Bowl_anim.Bowl_Anim_Reference.Balls_=0;
				this.gameObject.GetComponent<Reset_All>().Tragectory_Balls[5].GetComponent<Move_InZy>().Set_InningsChat();
				
			}
			else if (PlayerPrefs.GetInt("TestCrick")==1){
				// "AiOuts" of 1 is the wickets path; reaching the else-if further down means
				// Balls_ is 0 instead.
				if (PlayerPrefs.GetInt("AiOuts")==1){
					// The first all-out with "PlayerTest" and "OpntTest" both at 0 marks the Test
					// as begun, records the opponent's first innings and sets "Innings" to 1.
					if (PlayerPrefs.GetInt("PlayerTest")==0 && PlayerPrefs.GetInt("OpntTest")==0){
						PlayerPrefs.SetInt("PlayerTest",1);
						PlayerPrefs.SetInt("OpntTest",1);
						PlayerPrefs.SetInt("PlayerStarted",0);
						Set_Flag_for_OponentIngsSetFirst();//set the score of opponent team1
						PlayerPrefs.SetInt("Innings",1);
					}else if(PlayerPrefs.GetInt("OpntTest")==2 && PlayerPrefs.GetInt("PlayerStarted")==1){
						set_Flag_For_Player_InningsFirst();//sets the flag for player first innings done ,and playe move to second innings for battings 
						Set_Flag_for_OponentIngsSetSecond();//sets the 2ND ings of oppont team1
						PlayerPrefs.SetInt("Innings",2);
					}else if(PlayerPrefs.GetInt("OpntTest")==3 && PlayerPrefs.GetInt("PlayerStarted")==1){
						// The result comes from comparing "TarScore" with "Totalscore"; reaching
						// the target is an opponent win. The flag setters after
						// Application.LoadLevel still run, because that call does not leave this
						// method.
						if (PlayerPrefs.GetInt("TarScore")<=PlayerPrefs.GetInt("Totalscore")){
							print ("Opponent Won Match");
							PlayerPrefs.SetInt("TestWon",2);
							Application.LoadLevel("WinScene");
						}else{
							print ("Player Won Match");
							PlayerPrefs.SetInt("TestWon",1);
							Application.LoadLevel("WinScene");
						}
						set_Flag_For_Player_InningsFirst();//sets the flag for player first innings done ,and playe move to second innings for battings 
						Set_Flag_for_OponentIngsSetSecond();//sets the 2ND ings of oppont team1
						StoreThirdScorePlayer();
					}else if(PlayerPrefs.GetInt("OpntTest")==2 && PlayerPrefs.GetInt("PlayerStarted")==0){
						// Example: a "TFIOR" of 200 plus a "Totalscore" of 150 gives 350. Against
						// a "TFIPR1" of 400 that is a player win. Against 300, play moves to
						// innings 3 with "TarScore" = 350 - 300 = 50.
						var tarScore2=PlayerPrefs.GetInt("TFIOR")+PlayerPrefs.GetInt("Totalscore");
						if (tarScore2<=PlayerPrefs.GetInt("TFIPR1")){
							print ("Player Won Match");
							PlayerPrefs.SetInt("TestWon",1);
							Application.LoadLevel("WinScene");
						}else{
							
							Set_Flag_for_OponentIngsSetFirst();
							set_Flag_For_Player_InningsSecond();
							storeThirdScoreOppent();
							PlayerPrefs.SetInt("Innings",3);
							var tarScore3 = tarScore2-PlayerPrefs.GetInt("TFIPR1");
							PlayerPrefs.SetInt("TarScore",tarScore3);
							
						}
						
					}
					
					
					Score_ui.SetActive(false);
					Score_Board_ui.SetActive(false);
					Umpire_Camera1.SetActive(false);
					Umpire_Camera2.SetActive(false);
					Umpire_Camera3.SetActive(false);
					Umpire_Camera4.SetActive(false);
					GetComponent<Reset_All>().Batting_bar.SetActive(false);
					PlayerPrefs.SetInt("TestSet",1);
					// Day bookkeeping runs after each all-out. With more than 6 balls left and
					// "DayT" under 4, only "FromOut" is set to 1. Otherwise "DayTest" is bumped,
					// "FromOut" becomes 3, and "DayT" steps up by one with the matching "Day N
					// Completed" label shown.
					if (Bowl_anim.Bowl_Anim_Reference.Balls_>6 && PlayerPrefs.GetInt("DayT")<4){
						PlayerPrefs.SetInt("FromOut",1);
						
					}else if (PlayerPrefs.GetInt("DayT")<4){
						PlayerPrefs.SetInt("DayTest",PlayerPrefs.GetInt("DayTest")+1);
						PlayerPrefs.SetInt("FromOut",3);
						if(PlayerPrefs.GetInt("DayT")==0){
							PlayerPrefs.SetInt("DayT",PlayerPrefs.GetInt("DayT")+1);
							Balls0_DayNum.GetComponent<UILabel>().text="Day 1 Completed";
							Balls0_DayNum.SetActive(true);
						}else if(PlayerPrefs.GetInt("DayT")==1){
							PlayerPrefs.SetInt("DayT",PlayerPrefs.GetInt("DayT")+1);
							Balls0_DayNum.GetComponent<UILabel>().text="Day 2 Completed";
							Balls0_DayNum.SetActive(true);
						}else if(PlayerPrefs.GetInt("DayT")==2){
							PlayerPrefs.SetInt("DayT",PlayerPrefs.GetInt("DayT")+1);
							Balls0_DayNum.GetComponent<UILabel>().text="Day 3 Completed";
							Balls0_DayNum.SetActive(true);
						}else if(PlayerPrefs.GetInt("DayT")==3){
							PlayerPrefs.SetInt("DayT",PlayerPrefs.GetInt("DayT")+1);
							Balls0_DayNum.GetComponent<UILabel>().text="Day 4 Completed";
							Balls0_DayNum.SetActive(true);
						}else if(PlayerPrefs.GetInt("DayT")==4){
							Balls0_DayNum.GetComponent<UILabel>().text="Day 5 Completed";
							Balls0_DayNum.SetActive(true);
						}
						
					}else if(PlayerPrefs.GetInt("DayT")>=4){
						//match draw
						if (PlayerPrefs.GetInt("Innings")==0 || PlayerPrefs.GetInt("Innings")==1){
							// Once "DayT" reaches 4 with "Innings" at 0 or 1, the match is a draw,
							// stored as "TestWon" 3 (1 is a player win, 2 an opponent win).
							print ("DrawMatch");
							PlayerPrefs.SetInt("TestWon",3);
							Application.LoadLevel("WinScene");
						}
					}
					
					
					
					
				}else if (Bowl_anim.Bowl_Anim_Reference.Balls_==0 && PlayerPrefs.GetInt("DayTest")!=4){
					
					// Balls ran out while "DayTest" is not 4. Every innings total up to the
					// current "Innings" number is stored again, in an order set by "PlayerStarted"
					// (0 stores the opponent's first innings first), and then "FromOut" becomes 2.
					if(PlayerPrefs.GetInt("PlayerStarted")==0){
						if (PlayerPrefs.GetInt("Innings")==1){
							Set_Flag_for_OponentIngsSetFirst();
						}else if(PlayerPrefs.GetInt("Innings")==2){
							Set_Flag_for_OponentIngsSetFirst();
							set_Flag_For_Player_InningsSecond();
						}else if(PlayerPrefs.GetInt("Innings")==3){
							Set_Flag_for_OponentIngsSetFirst();
							set_Flag_For_Player_InningsSecond();
							storeThirdScoreOppent();
						}else if(PlayerPrefs.GetInt("Innings")==4){
							Set_Flag_for_OponentIngsSetFirst();
							set_Flag_For_Player_InningsSecond();
							storeThirdScoreOppent();
							StoreForthScorePlayer();
						}
						PlayerPrefs.SetInt("FromOut",2);
						Ball0_SetFlag();
					}else if(PlayerPrefs.GetInt("PlayerStarted")==1){
						if (PlayerPrefs.GetInt("Innings")==1){
							set_Flag_For_Player_InningsFirst();
						}else if(PlayerPrefs.GetInt("Innings")==2){
							set_Flag_For_Player_InningsFirst();
							Set_Flag_for_OponentIngsSetSecond();
						}else if(PlayerPrefs.GetInt("Innings")==3){
							set_Flag_For_Player_InningsFirst();
							Set_Flag_for_OponentIngsSetSecond();
							StoreThirdScorePlayer();
						}else if(PlayerPrefs.GetInt("Innings")==4){
							set_Flag_For_Player_InningsFirst();
							Set_Flag_for_OponentIngsSetSecond();
							StoreThirdScorePlayer();
							storeForthScoreOppent();
						}
						// This path calls Ball0_SetFlag before setting "FromOut", the reverse of
						// the branch above.
						Ball0_SetFlag();
						PlayerPrefs.SetInt("FromOut",2);
					}
					
					
					
					
					
					
					// "DayContinueReset" and the "DayTest" increment move play on to the next day.
					PlayerPrefs.SetInt("TestSet",1);
					PlayerPrefs.SetInt("DayContinueReset",1);
					PlayerPrefs.SetInt("DayTest",PlayerPrefs.GetInt("DayTest")+1);
				}else if (PlayerPrefs.GetInt("DayTest")==4) {
					
					// On the day where "DayTest" is 4 and balls are exhausted, the match must end:
					// it is a draw if "Innings" is 0 or 1, otherwise the pending chase is judged.
					if (PlayerPrefs.GetInt("Innings")==0 || PlayerPrefs.GetInt("Innings")==1){
							print ("DrawMatch");
							PlayerPrefs.SetInt("TestWon",3);
							Application.LoadLevel("WinScene");
						}else if (PlayerPrefs.GetInt("Innings")==2){
						if (Is_AiBatting){
						// With the AI batting, its total is "TFIOR" plus the live "Totalscore".
						// For example, 180 + 150 = 330 against a "TFIPR1" of 350 is a player win.
						var tarScore=PlayerPrefs.GetInt("TFIOR")+PlayerPrefs.GetInt("Totalscore");
						if (tarScore<=PlayerPrefs.GetInt("TFIPR1")){
							print ("Player won Match");
							PlayerPrefs.SetInt("TestWon",1);
							Application.LoadLevel("WinScene");
						}else{
							print ("Opponent won Match");
							PlayerPrefs.SetInt("TestWon",2);
							Application.LoadLevel("WinScene");
						}
					}else{
						// When the player is batting, the live total comes from
						// Ai_Ball_Fall_set.Total_Score_ instead, and an equal score goes to the
						// opponent.
						var tarScore1 = PlayerPrefs.GetInt("TFIPR")+Ai_Ball_Fall_set.Total_Score_;
						if (tarScore1<=PlayerPrefs.GetInt("TFIOR1")){
							print ("Opponent won Match");
							PlayerPrefs.SetInt("TestWon",2);
							Application.LoadLevel("WinScene");
						}else{
							print ("Player won Match");
							PlayerPrefs.SetInt("TestWon",1);
							Application.LoadLevel("WinScene");
						}
					}
					
					}else if(PlayerPrefs.GetInt("Innings")==3){
						if (Is_AiBatting){
						// In innings 3 the batting side wins on reaching "TarScore". The live
						// score is taken from "Totalscore" or Total_Score_, depending on
						// Is_AiBatting.
						if (PlayerPrefs.GetInt("TarScore")<=PlayerPrefs.GetInt("Totalscore")){
							print ("Opponent Won Match");
							PlayerPrefs.SetInt("TestWon",2);
							Application.LoadLevel("WinScene");
						}else{
							print ("Player Won Match");
							PlayerPrefs.SetInt("TestWon",1);
							Application.LoadLevel("WinScene");
						}
					}else{
						if (PlayerPrefs.GetInt("TarScore")<=Ai_Ball_Fall_set.Total_Score_){
							print ("player Won Match");
							PlayerPrefs.SetInt("TestWon",1);
							Application.LoadLevel("WinScene");
						}else{
							print ("Opponent Won Match");
							PlayerPrefs.SetInt("TestWon",2);
							Application.LoadLevel("WinScene");
						}
						}
					}
					
					
				}
			}
			
		}else if(this.gameObject.GetComponent<Reset_All>().FirstInningsDone==true){
		// Balls_ on the bowler's Bowl_anim is zeroed before Reset_All checks the outcome of the
		// chase.
		this.gameObject.GetComponent<Reset_All>().Bowler_Player.GetComponent<Bowl_anim>().Balls_=0;
		this.GetComponent<Reset_All>().Check_WinningPossibilityAi();
		}
	}
}
/// <summary>
/// Runs from the Invoke above. It hides the out camera, reaction and details objects again, and
/// shows Opnt_Player_Data_UI.
/// </summary>
void AINextOpBtSelect(){
	this.gameObject.GetComponent<Reset_All>().PauseButton.SetActive(false);
	Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt_Player_Data_UI.SetActive(true);
	Bats_Men_Out_Camera.SetActive(false);
	Bats_men_Out_Reaction.SetActive(false);
	out_Batsman_details.SetActive(false);
	
}
}
