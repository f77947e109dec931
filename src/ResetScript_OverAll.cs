/*
 * Writes the stored values of the game's PlayerPrefs keys to the Unity console so their current
 * state can be inspected. The one method reads each key in a fixed order and only reads; it never
 * sets, deletes or saves a key. Most keys are read as integers, two as strings and one per-AI
 * group as floats, with two loops building indexed key names by concatenation. PlayerPrefs returns
 * the type's default for a key that was never saved, so an absent integer key prints 0 and the log
 * cannot tell it apart from a stored zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class ResetScript_OverAll : MonoBehaviour
{
    /// <summary>
    /// Each print goes through MonoBehaviour.print, which logs via Debug.Log, so the console shows
    /// values in the same order as the calls below.
    /// </summary>
    void Start1()
    {
        // Keys are printed bare, without their names, so each console line can be matched to its
        // key only by its position in this sequence.
        print(PlayerPrefs.GetInt("NoBall"));
        print(PlayerPrefs.GetInt("LeftHB"));
        print(PlayerPrefs.GetInt("Totalscore"));
        print(PlayerPrefs.GetInt("OpntBt2Ind"));
        print(PlayerPrefs.GetInt("AiOut"));
        print(PlayerPrefs.GetInt("AI4"));
        print(PlayerPrefs.GetInt("AI6"));
        print(PlayerPrefs.GetInt("AIROut"));
        print(PlayerPrefs.GetInt("OpDone1"));
        print(PlayerPrefs.GetInt("RError"));
        print(PlayerPrefs.GetInt("OpntBt1Ind"));
        print(PlayerPrefs.GetInt("OverCmp"));
        print(PlayerPrefs.GetInt("YouWon"));
        print(PlayerPrefs.GetInt("Draw"));
        print(PlayerPrefs.GetInt("Coins"));
        print(PlayerPrefs.GetInt("BatIngs"));
        print(PlayerPrefs.GetInt("AiBowl"));
        print(PlayerPrefs.GetInt("Its_6"));
        print(PlayerPrefs.GetInt("Its_4"));
        print(PlayerPrefs.GetInt("ButtonPressed"));
        print(PlayerPrefs.GetInt("Out"));
        print(PlayerPrefs.GetInt("Added1Run"));
        print(PlayerPrefs.GetInt("Done1"));
        print(PlayerPrefs.GetInt("BTscore"));
        print(PlayerPrefs.GetInt("BTWickets"));
        print(PlayerPrefs.GetInt("AiWickets"));
        print(PlayerPrefs.GetInt("Practice"));
        print(PlayerPrefs.GetInt("Sledge"));
        print(PlayerPrefs.GetInt("PSledge"));
        print(PlayerPrefs.GetInt("SelB1"));
        print(PlayerPrefs.GetInt("SelG1"));
        print(PlayerPrefs.GetInt("B1"));
        print(PlayerPrefs.GetInt("B2"));
        print(PlayerPrefs.GetInt("B3"));
        print(PlayerPrefs.GetInt("B4"));
        print(PlayerPrefs.GetInt("B5"));
        print(PlayerPrefs.GetInt("B6"));
        print(PlayerPrefs.GetInt("B7"));
        print(PlayerPrefs.GetInt("B8"));
        print(PlayerPrefs.GetInt("G1"));
        print(PlayerPrefs.GetInt("G2"));
        print(PlayerPrefs.GetInt("G3"));
        print(PlayerPrefs.GetInt("G4"));
        print(PlayerPrefs.GetInt("G5"));
        print(PlayerPrefs.GetInt("G6"));
        print(PlayerPrefs.GetInt("G7"));
        print(PlayerPrefs.GetInt("G8"));
        print(PlayerPrefs.GetInt("MySide"));
        print(PlayerPrefs.GetInt("TCup1"));
        print(PlayerPrefs.GetInt("WorldS"));
        print(PlayerPrefs.GetInt("CCL"));
        print(PlayerPrefs.GetInt("AsiC"));
        print(PlayerPrefs.GetInt("MyCount"));
        print(PlayerPrefs.GetInt("OpCount"));
        print(PlayerPrefs.GetInt("OverMatch"));
        print(PlayerPrefs.GetInt("WsMyT"));
        print(PlayerPrefs.GetInt("OT0"));
        print(PlayerPrefs.GetInt("OT1"));
        print(PlayerPrefs.GetInt("OT2"));
        print(PlayerPrefs.GetInt("OT3"));
        print(PlayerPrefs.GetInt("OT4"));
        print(PlayerPrefs.GetInt("OT5"));
        print(PlayerPrefs.GetInt("OT6"));
        print(PlayerPrefs.GetInt("OT7"));
        print(PlayerPrefs.GetInt("OT8"));
        print(PlayerPrefs.GetInt("OT9"));
        print(PlayerPrefs.GetInt("OT10"));
        print(PlayerPrefs.GetInt("OT11"));
        print(PlayerPrefs.GetInt("OT12"));
        print(PlayerPrefs.GetInt("OT13"));
        print(PlayerPrefs.GetInt("OT14"));
        print(PlayerPrefs.GetInt("OT15"));
        print(PlayerPrefs.GetInt("TCup2"));
        print(PlayerPrefs.GetInt("WCup"));
        print(PlayerPrefs.GetInt("MatchSet"));
        print(PlayerPrefs.GetInt("WSMatch"));
        print(PlayerPrefs.GetInt("WSM"));
        print(PlayerPrefs.GetInt("FirstC"));
        print(PlayerPrefs.GetInt("SecondC"));
        print(PlayerPrefs.GetInt("ThirdC"));
        print(PlayerPrefs.GetInt("WSM1Won"));
        print(PlayerPrefs.GetInt("FTime"));
        print(PlayerPrefs.GetInt("Random"));
        print(PlayerPrefs.GetInt("WSM2Won"));
        print(PlayerPrefs.GetInt("STime"));
        print(PlayerPrefs.GetInt("Random2"));
        print(PlayerPrefs.GetInt("WSM3Won"));
        print(PlayerPrefs.GetInt("Random3"));
        print(PlayerPrefs.GetInt("TTime"));
        print(PlayerPrefs.GetInt("WCMYT"));
        print(PlayerPrefs.GetInt("WCM"));
        print(PlayerPrefs.GetInt("TCup3"));
        print(PlayerPrefs.GetInt("WcC"));
        // These two are the only keys read as strings; every other read is an integer except the
        // SR values in the second loop.
        print(PlayerPrefs.GetString("OpCountry"));
        print(PlayerPrefs.GetString("Country"));
        print(PlayerPrefs.GetInt("XP"));
        print(PlayerPrefs.GetInt("WSeries"));
        print(PlayerPrefs.GetInt("SecIng"));
        print(PlayerPrefs.GetInt("Striker"));
        print(PlayerPrefs.GetInt("NonStriker"));
        print(PlayerPrefs.GetInt("BtID1"));
        print(PlayerPrefs.GetInt("BtID2"));
        
        print(PlayerPrefs.GetInt("AiOver"));
        print(PlayerPrefs.GetInt("UnLockTen"));
        print(PlayerPrefs.GetInt("UnLockTwenty"));
        print(PlayerPrefs.GetInt("UnLockThirty"));
        print(PlayerPrefs.GetInt("UnLockFifty"));
        print(PlayerPrefs.GetInt("Its_6"));
        print(PlayerPrefs.GetInt("No4"));
        print(PlayerPrefs.GetInt("No6"));
        print(PlayerPrefs.GetInt("PWide"));
        print(PlayerPrefs.GetInt("Ind1_Btg_Runs"));
        print(PlayerPrefs.GetInt("Ind2_Btg_Runs"));

		// With i running from 0 to 10, this prints four keys per index, from "Player0BS" up to
		// "Player10TS", 44 lines in all.
		for(int i=0;i<11;i++)
		{
			print(PlayerPrefs.GetInt("Player"+i+"BS"));
			print(PlayerPrefs.GetInt("Player"+i+"FS"));
			print(PlayerPrefs.GetInt("Player"+i+"SS"));
			print(PlayerPrefs.GetInt("Player"+i+"TS"));
		}

		print(PlayerPrefs.GetInt("Disp_ON_Pitch"));

		// This loop runs i from 1 to 11, so the AI keys start at "AI1" rather than "AI0", unlike
		// the player loop above.
		for(int i=1;i<12;i++)
		{
			print(PlayerPrefs.GetInt("AI"+i+"BS"));
			// For i equal to 4 the FS key is skipped, so this loop prints 54 lines: 11 indexes
			// times five keys, less one.
			if(i!=4)
				print(PlayerPrefs.GetInt("AI"+i+"FS"));
			print(PlayerPrefs.GetInt("AI"+i+"SS"));
			print(PlayerPrefs.GetInt("AI"+i+"TS"));
			// SR is read as a float, unlike the other per-AI keys, so a missing entry prints 0 in
			// float form.
			print(PlayerPrefs.GetFloat("AI"+i+"SR"));
		}

		// These remaining integer keys follow the two loops, so their lines come after the 98
		// indexed lines in the log.
		print(PlayerPrefs.GetInt("bat"));

		print(PlayerPrefs.GetInt("Wide"));
		print(PlayerPrefs.GetInt("NoMore"));
		print(PlayerPrefs.GetInt("NextBTMan"));
		print(PlayerPrefs.GetInt("AiStrike"));
		print(PlayerPrefs.GetInt("AiNonStrike"));
		print(PlayerPrefs.GetInt("OpWon"));

		print(PlayerPrefs.GetInt("Caught"));
		print(PlayerPrefs.GetInt("Six"));


    }

    
}
