/*
 * Builds a sixteen-slot knockout bracket of country indexes, shows it as flag sprites, and saves
 * it in PlayerPrefs so later visits can redraw it. GenerateRandomCountries starts a chain of
 * recursive methods, index0 through index14. Each one draws one slot that differs from the
 * player's team and from every earlier slot, sets that slot's sprite and saves it under "OT<n>".
 * The player's team always ends up in slot 15. WorldSeriesButton either opens team selection or
 * redraws the saved bracket through RegenerateAfter and Generate_RandomWins. PlayMatch reads the
 * saved round keys to pick the current opponent before handing off to Select_team.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tournment2Script : MonoBehaviour
{
    #region WorldUI

    public GameObject[] All_Count_SpritesRef;
    /// <summary>
    /// First-round bracket sprites. The draw chain writes entries 0 to 15, and RegenerateAfter
    /// walks Val_Indexes.Length entries, so this array needs at least that many.
    /// </summary>
    public GameObject[] SpritesFlags;
    /// <summary>
    /// Second-round sprites. Entries 0 to 6 hold the seven advancing opponents, and entry 7 always
    /// holds the player's team ("OT15").
    /// </summary>
    public GameObject[] SpritesFlags_Second;
    /// <summary>
    /// Third-round sprites. Entries 0 to 2 hold opponents and entry 3 holds the player's team.
    /// </summary>
    public GameObject[] SpritesFlag_Third;
    /// <summary>
    /// Final sprites. Entry 0 is the single opponent and entry 1 is the player's team.
    /// </summary>
    public GameObject[] SpritesFlag_Fourth;
    /// <summary>
    /// Sprite names indexed by the drawn country values. Random.Range(0, 19) on ints yields 0 to
    /// 18, so this needs at least 19 entries.
    /// </summary>
    public string[] countrynames;
    public GameObject TeamSelection;
    public GameObject TournmentMain;
    public GameObject WorldSeriesGridui;

    #endregion

    #region Global Variables

    /// <summary>
    /// Country index per bracket slot. It must hold at least 16 elements because index14 writes
    /// element 15, and RegenerateAfter uses its length as the slot count.
    /// </summary>
    public int[] Val_Indexes;
    /// <summary>
    /// The player's team index. The draw excludes it from slots 0 to 14 and places it directly into
    /// slot 15.
    /// </summary>
    public int myval;
    int count;

    #endregion

    /// <summary>
    /// Entry point after the player picks a team. It swaps team selection for the bracket, reads the
    /// chosen team from "WsMyT" and fills the sixteen bracket slots through the index0 to index14 chain.
    /// </summary>
    public void GenerateRandomCountries()
    {
        TeamSelection.SetActive(false);
        WorldSeriesGridui.SetActive(true);
        // PlayerPrefs.GetInt returns 0 for an absent key, so a missing "WsMyT" makes team 0 the
        // player's team.
        myval = PlayerPrefs.GetInt("WsMyT");
        index0();
    }

    /// <summary>
    /// Draws slot 0, which only has to differ from myval. A collision redraws by calling itself, so
    /// each rejected draw adds a stack frame.
    /// </summary>
    private void index0()
    {
        Val_Indexes[0] = UnityEngine.Random.Range(0, 19);
        if (Val_Indexes[0] != myval)
        {
            // The rest of the chain runs to completion before slot 0's sprite and key are written,
            // so "OT0" is saved last of all sixteen keys.
            index1();
            SpritesFlags[0].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[0]];
            PlayerPrefs.SetInt("OT0", Val_Indexes[0]);
        }
        else
        {
            index0();
        }
    }

    /// <summary>
    /// Draws slot 1 and checks it against slot 0 and myval. The pattern repeated in index2 to
    /// index14 sets the sprite, recurses into the next slot, then saves its own key once that whole
    /// tail returns. This makes the OT keys get written from the deepest slot back toward slot 1.
    /// </summary>
    private void index1()
    {
        int count = 0;
        Val_Indexes[1] = UnityEngine.Random.Range(0, 19);
        // With a bound of 1, only slot 0 is compared here. The bound equals the slot number in
        // every later method.
        for (int i = 0; i < 1; i++)
        {
            if (Val_Indexes[1] != Val_Indexes[i] && Val_Indexes[1] != myval)
            {
                count = count + 1;
                // count reaches the slot number only when the drawn value passed every comparison
                // in this call. That is the one point at which the slot is accepted and the chain
                // moves on.
                if (count == 1)
                {
                    SpritesFlags[1].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[1]];
                    index2();
                    PlayerPrefs.SetInt("OT1", Val_Indexes[1]);
                }
            }
            else
            {
                // A collision redraws this same slot through recursion instead of looping.
                index1();
            }
        }
    }

    /// <summary>
    /// Example: slots 0 and 1 hold 4 and 7 and myval is 9. A draw of 7 passes i = 0 (count = 1) but
    /// fails i = 1, so index2 is called again. A fresh draw of 12 passes both checks, count becomes
    /// 2, the sprite is set, and index3 runs before "OT2" is saved.
    /// </summary>
    private void index2()
    {
        int count = 0;
        Val_Indexes[2] = UnityEngine.Random.Range(0, 19);
        for (int i = 0; i < 2; i++)
        {
            if (Val_Indexes[2] != Val_Indexes[i] && Val_Indexes[2] != myval)
            {
                count = count + 1;
                if (count == 2)
                {
                    SpritesFlags[2].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[2]];
                    index3();
                    PlayerPrefs.SetInt("OT2", Val_Indexes[2]);
                }
            }
            else
            {
                index2();
            }
        }
    }

    /// <summary>
    /// Same pattern, compared against slots 0 to 2; count must reach 3.
    /// </summary>
    private void index3()
    {
        int count = 0;
        Val_Indexes[3] = UnityEngine.Random.Range(0, 19);
        for (int i = 0; i < 3; i++)
        {
            if (Val_Indexes[3] != Val_Indexes[i] && Val_Indexes[3] != myval)
            {
                count = count + 1;
                if (count == 3)
                {
                    SpritesFlags[3].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[3]];
                    index4();
                    PlayerPrefs.SetInt("OT3", Val_Indexes[3]);
                }
            }
            else
            {
                index3();
            }
        }
    }

    /// <summary>
    /// Same pattern against slots 0 to 3. With 19 possible values and up to five excluded,
    /// collisions grow more likely as the chain deepens.
    /// </summary>
    private void index4()
    {
        int count = 0;
        Val_Indexes[4] = UnityEngine.Random.Range(0, 19);
        for (int i = 0; i < 4; i++)
        {
            if (Val_Indexes[4] != Val_Indexes[i] && Val_Indexes[4] != myval)
            {
                count = count + 1;
                if (count == 4)
                {
                    SpritesFlags[4].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[4]];
                    index5();
                    PlayerPrefs.SetInt("OT4", Val_Indexes[4]);
                }
            }
            else
            {
                index4();
            }
        }
    }

    /// <summary>
    /// Same pattern against slots 0 to 4; count must reach 5.
    /// </summary>
    private void index5()
    {
        int count = 0;
        Val_Indexes[5] = UnityEngine.Random.Range(0, 19);
        for (int i = 0; i < 5; i++)
        {
            if (Val_Indexes[5] != Val_Indexes[i] && Val_Indexes[5] != myval)
            {
                count = count + 1;
                if (count == 5)
                {
                    SpritesFlags[5].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[5]];
                    index6();
                    PlayerPrefs.SetInt("OT5", Val_Indexes[5]);
                }
            }
            else
            {
                index5();
            }
        }
    }

    /// <summary>
    /// Same pattern against slots 0 to 5; count must reach 6.
    /// </summary>
    private void index6()
    {
        int count = 0;
        Val_Indexes[6] = UnityEngine.Random.Range(0, 19);
        for (int i = 0; i < 6; i++)
        {
            if (Val_Indexes[6] != Val_Indexes[i] && Val_Indexes[6] != myval)
            {
                count = count + 1;
                if (count == 6)
                {
                    SpritesFlags[6].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[6]];
                    index7();
                    PlayerPrefs.SetInt("OT6", Val_Indexes[6]);
                }
            }
            else
            {
                index6();
            }
        }
    }

    /// <summary>
    /// Same pattern against slots 0 to 6; count must reach 7.
    /// </summary>
    private void index7()
    {
        int count = 0;
        Val_Indexes[7] = UnityEngine.Random.Range(0, 19);
        for (int i = 0; i < 7; i++)
        {
            if (Val_Indexes[7] != Val_Indexes[i] && Val_Indexes[7] != myval)
            {
                count = count + 1;
                if (count == 7)
                {
                    SpritesFlags[7].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[7]];
                    index8();
                    PlayerPrefs.SetInt("OT7", Val_Indexes[7]);
                }
            }
            else
            {
                index7();
            }
        }
    }

    /// <summary>
    /// Same pattern against slots 0 to 7; count must reach 8.
    /// </summary>
    private void index8()
    {
        int count = 0;
        Val_Indexes[8] = UnityEngine.Random.Range(0, 19);
        for (int i = 0; i < 8; i++)
        {
            if (Val_Indexes[8] != Val_Indexes[i] && Val_Indexes[8] != myval)
            {
                count = count + 1;
                if (count == 8)
                {
                    SpritesFlags[8].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[8]];
                    index9();
                    PlayerPrefs.SetInt("OT8", Val_Indexes[8]);
                }
            }
            else
            {
                index8();
            }
        }
    }

    /// <summary>
    /// Same pattern against slots 0 to 8; count must reach 9.
    /// </summary>
    private void index9()
    {
        int count = 0;
        Val_Indexes[9] = UnityEngine.Random.Range(0, 19);
        for (int i = 0; i < 9; i++)
        {
            if (Val_Indexes[9] != Val_Indexes[i] && Val_Indexes[9] != myval)
            {
                count = count + 1;
                if (count == 9)
                {
                    SpritesFlags[9].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[9]];
                    index10();
                    PlayerPrefs.SetInt("OT9", Val_Indexes[9]);
                }
            }
            else
            {
                index9();
            }
        }
    }

    /// <summary>
    /// Same pattern against slots 0 to 9; count must reach 10.
    /// </summary>
    private void index10()
    {
        int count = 0;
        Val_Indexes[10] = UnityEngine.Random.Range(0, 19);
        for (int i = 0; i < 10; i++)
        {
            if (Val_Indexes[10] != Val_Indexes[i] && Val_Indexes[10] != myval)
            {
                count = count + 1;
                if (count == 10)
                {
                    SpritesFlags[10].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[10]];
                    index11();
                    PlayerPrefs.SetInt("OT10", Val_Indexes[10]);
                }
            }
            else
            {
                index10();
            }
        }
    }

    /// <summary>
    /// Same pattern against slots 0 to 10; count must reach 11.
    /// </summary>
    private void index11()
    {
        int count = 0;
        Val_Indexes[11] = UnityEngine.Random.Range(0, 19);
        for (int i = 0; i < 11; i++)
        {
            if (Val_Indexes[11] != Val_Indexes[i] && Val_Indexes[11] != myval)
            {
                count = count + 1;
                if (count == 11)
                {
                    SpritesFlags[11].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[11]];
                    index12();
                    PlayerPrefs.SetInt("OT11", Val_Indexes[11]);
                }
            }
            else
            {
                index11();
            }
        }
    }

    /// <summary>
    /// Same pattern against slots 0 to 11; count must reach 12.
    /// </summary>
    private void index12()
    {
        int count = 0;
        Val_Indexes[12] = UnityEngine.Random.Range(0, 19);
        for (int i = 0; i < 12; i++)
        {
            if (Val_Indexes[12] != Val_Indexes[i] && Val_Indexes[12] != myval)
            {
                count = count + 1;
                if (count == 12)
                {
                    SpritesFlags[12].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[12]];
                    index13();
                    PlayerPrefs.SetInt("OT12", Val_Indexes[12]);
                }
            }
            else
            {
                index12();
            }
        }
    }

    /// <summary>
    /// Same pattern against slots 0 to 12; count must reach 13.
    /// </summary>
    private void index13()
    {
        int count = 0;
        Val_Indexes[13] = UnityEngine.Random.Range(0, 19);
        for (int i = 0; i < 13; i++)
        {
            if (Val_Indexes[13] != Val_Indexes[i] && Val_Indexes[13] != myval)
            {
                count = count + 1;
                if (count == 13)
                {
                    SpritesFlags[13].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[13]];
                    index14();
                    PlayerPrefs.SetInt("OT13", Val_Indexes[13]);
                }
            }
            else
            {
                index13();
            }
        }
    }

    /// <summary>
    /// Last drawn slot, checked against slots 0 to 13 and myval. It calls no further method, so it
    /// ends the recursion chain.
    /// </summary>
    private void index14()
    {
        int count = 0;
        Val_Indexes[14] = UnityEngine.Random.Range(0, 19);
        for (int i = 0; i < 14; i++)
        {
            if (Val_Indexes[14] != Val_Indexes[i] && Val_Indexes[14] != myval)
            {
                count = count + 1;
                if (count == 14)
                {
                    SpritesFlags[14].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[14]];
                    PlayerPrefs.SetInt("OT14", Val_Indexes[14]);
                    // Slot 15 is not drawn; it is always the player's team. PlayMatch and
                    // Generate_RandomWins read "OT15" as the player in every round.
                    Val_Indexes[15] = myval;
                    SpritesFlags[15].GetComponent<UISprite>().spriteName = countrynames[Val_Indexes[15]];
                    PlayerPrefs.SetInt("OT15", Val_Indexes[15]);
                }
            }
            else
            {
                index14();
            }
        }
    }

    /// <summary>
    /// Entry from the tournament menu. When "TCup2" is 1, it sets the mode keys and branches on
    /// "MatchSet": 0 opens team selection, and 1 redraws the saved bracket and later rounds.
    /// Otherwise it shows a purchase-style popup owned by Button_Scripts.
    /// </summary>
    public void WorldSeriesButton()
    {
        if (PlayerPrefs.GetInt("TCup2") == 1)
        {
            PlayerPrefs.SetInt("WorldS", 1);
            PlayerPrefs.SetInt("CCL", 0);
            PlayerPrefs.SetInt("WCup", 0);

            // A "MatchSet" value other than 0 or 1 changes no panels in this branch, though the
            // mode keys above are already written.
            if (PlayerPrefs.GetInt("MatchSet") == 0)
            {
                TournmentMain.SetActive(false);
                TeamSelection.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("MatchSet") == 1)
            {
                TournmentMain.SetActive(false);
                WorldSeriesGridui.SetActive(true);
                // RegenerateAfter must run before Generate_RandomWins so the first round is shown
                // along with the rounds built from the same saved OT keys.
                RegenerateAfter();
                Generate_RandomWins();
            }
        }
        else
        {
            // Requires a Tournment1Script on this GameObject and a Button_Scripts on its
            // ScriptUIRef. Of the amount popups, only PopUp15000 is turned on, together with the
            // yes and No buttons.
            gameObject.GetComponent<Tournment1Script>().Tournmentmain.SetActive(false);
            gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().PopUpUI.SetActive(true);
            gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().TenPopUp.SetActive(false);
            gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().TwentyPopUp.SetActive(false);
            gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().ThirtyPopUp.SetActive(false);
            gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().FiftyPopUp.SetActive(false);
            gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().PopUp10000.SetActive(false);
            gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().PopUp15000.SetActive(true);
            gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().PopUp20000.SetActive(false);
            gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().yes.SetActive(true);
            gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().No.SetActive(true);
            gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().DonthaveEnoughCoinsUI.SetActive(false);
            gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().FromAnother = true;
        }
        // Runs on every path, after whichever branch was taken.
        TestResetValues();
    }

    /// <summary>
    /// Writes 0 to a fixed set of match-progress keys so the next match starts from cleared values.
    /// It reads nothing and changes no UI.
    /// </summary>
    private void TestResetValues()
    {
        PlayerPrefs.SetInt("Inningss", 0);
        PlayerPrefs.SetInt("BreakTime", 0);
        PlayerPrefs.SetInt("FromOut", 0);
        PlayerPrefs.SetInt("Next", 0);
        PlayerPrefs.SetInt("DayOvers", 0);
        PlayerPrefs.SetInt("RemainBalls", 0);
        PlayerPrefs.SetInt("RemainOvers", 0);

        PlayerPrefs.SetInt("TFIOW3", 0);
        PlayerPrefs.SetInt("TFIOR3", 0);
        PlayerPrefs.SetInt("To4", 0);
        PlayerPrefs.SetInt("TFIPW3", 0);
        PlayerPrefs.SetInt("TFIPR3", 0);
        PlayerPrefs.SetInt("TP4", 0);
        PlayerPrefs.SetInt("PlayerTest", 0);

        PlayerPrefs.SetInt("TFIOW2", 0);
        PlayerPrefs.SetInt("TFIOR2", 0);
        PlayerPrefs.SetInt("To3", 0);
        PlayerPrefs.SetInt("OpntTest", 0);
        PlayerPrefs.SetInt("TFIPW2", 0);
        PlayerPrefs.SetInt("TFIPR2", 0);
        PlayerPrefs.SetInt("TP3", 0);
        PlayerPrefs.SetInt("TFIOW1", 0);
        PlayerPrefs.SetInt("TFIOR1", 0);
        PlayerPrefs.SetInt("To2", 0);
        PlayerPrefs.SetInt("TFIPW1", 0);
        PlayerPrefs.SetInt("TFIPR1", 0);
        PlayerPrefs.SetInt("TP2", 0);
        PlayerPrefs.SetInt("TFIOW", 0);
        PlayerPrefs.SetInt("TFIOR", 0);
        PlayerPrefs.SetInt("To1", 0);
        PlayerPrefs.SetInt("TFIPW", 0);
        PlayerPrefs.SetInt("TFIPR", 0);
        PlayerPrefs.SetInt("TP1", 0);
        PlayerPrefs.SetInt("Innings", 0);
        PlayerPrefs.SetInt("TarScore", 0);
        PlayerPrefs.SetInt("DayTest", 0);
        PlayerPrefs.SetInt("DayContinueReset", 0);
        PlayerPrefs.SetInt("TestCrick", 0);
        PlayerPrefs.SetInt("PlayerStarted", 0);
        PlayerPrefs.SetInt("DayT", 0);
        PlayerPrefs.SetInt("TestCrick", 0);
        PlayerPrefs.SetInt("Next", 0);
    }

    /// <summary>
    /// Redraws the first round purely from saved "OT0", "OT1", ... keys, not from Val_Indexes
    /// contents. An absent key reads as 0 and shows countrynames[0].
    /// </summary>
    public void RegenerateAfter()
    {
        for (int i = 0; i < Val_Indexes.Length; i++)
        {
            SpritesFlags[i].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT" + i)];
        }
    }

    /// <summary>
    /// Stores the player's country and the current opponent for the round given by "WSMatch" (0 to
    /// 3), then advances "WSM" to the next round number. The opponent is the one shown next to the
    /// player by Generate_RandomWins: second-round entry 6, third-round entry 1, and final entry 0.
    /// </summary>
    public void PlayMatch()
    {
        if (PlayerPrefs.GetInt("WSMatch") == 0)
        {
            // "MyCount" gets the raw index of slot 15, while "OpCount" gets 18 minus the
            // opponent's index. For example, "OT14" = 5 gives "OpCount" = 13.
            PlayerPrefs.SetInt("MyCount", PlayerPrefs.GetInt("OT15"));
            PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT14"));
            PlayerPrefs.SetInt("WSM", 1);
        }
        else if (PlayerPrefs.GetInt("WSMatch") == 1)
        {
            PlayerPrefs.SetInt("MyCount", PlayerPrefs.GetInt("OT15"));

            // If "FirstC" is neither 1 nor 2, "OpCount" keeps whatever value it held before. The
            // later rounds behave the same way for "SecondC" and "ThirdC".
            if (PlayerPrefs.GetInt("FirstC") == 1)
            {
                PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT12"));
            }
            else if (PlayerPrefs.GetInt("FirstC") == 2)
            {
                PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT13"));
            }
            PlayerPrefs.SetInt("WSM", 2);
        }
        else if (PlayerPrefs.GetInt("WSMatch") == 2)
        {
            PlayerPrefs.SetInt("MyCount", PlayerPrefs.GetInt("OT15"));

            // Maps each second-round choice to the middle third-round entry. SecondC 1 shows OT0,
            // OT4 and OT8, so the opponent is OT4; SecondC 3 shows OT1, OT5 and OT9, so the
            // opponent is OT5.
            if (PlayerPrefs.GetInt("SecondC") == 1)
            {
                PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT4"));
            }
            else if (PlayerPrefs.GetInt("SecondC") == 2)
            {
                PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT6"));
            }
            else if (PlayerPrefs.GetInt("SecondC") == 3)
            {
                PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT5"));
            }
            else if (PlayerPrefs.GetInt("SecondC") == 4)
            {
                PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT7"));
            }
            PlayerPrefs.SetInt("WSM", 3);
        }
        else if (PlayerPrefs.GetInt("WSMatch") == 3)
        {
            PlayerPrefs.SetInt("MyCount", PlayerPrefs.GetInt("OT15"));

            // ThirdC 1 to 8 maps to the same slot Generate_RandomWins put in final entry 0. For
            // example, ThirdC 6 shows OT9 there and uses OT9 here.
            if (PlayerPrefs.GetInt("ThirdC") == 1)
            {
                PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT0"));
            }
            else if (PlayerPrefs.GetInt("ThirdC") == 2)
            {
                PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT8"));
            }
            else if (PlayerPrefs.GetInt("ThirdC") == 3)
            {
                PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT2"));
            }
            else if (PlayerPrefs.GetInt("ThirdC") == 4)
            {
                PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT10"));
            }
            else if (PlayerPrefs.GetInt("ThirdC") == 5)
            {
                PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT1"));
            }
            else if (PlayerPrefs.GetInt("ThirdC") == 6)
            {
                PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT9"));
            }
            else if (PlayerPrefs.GetInt("ThirdC") == 7)
            {
                PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT3"));
            }
            else if (PlayerPrefs.GetInt("ThirdC") == 8)
            {
                PlayerPrefs.SetInt("OpCount", 18 - PlayerPrefs.GetInt("OT11"));
            }
            PlayerPrefs.SetInt("WSM", 4);
        }
        // Set for every "WSMatch" value, including ones outside 0 to 3, before control passes to
        // Select_team through Tournment1Script.Ref_.
        PlayerPrefs.SetInt("OverMatch", 2);
        WorldSeriesGridui.SetActive(false);
        gameObject.GetComponent<Tournment1Script>().Ref_.GetComponent<Select_team>().Ok_Btn_Temporery();
    }

    /// <summary>
    /// Rebuilds each later round whose "WSM1Won", "WSM2Won" or "WSM3Won" key is 1. The three checks
    /// are independent ifs run in order, and each round reads the choice key the previous round
    /// wrote. Example: Random = 1 puts the odd slots OT1 to OT13 in the second round (FirstC = 2).
    /// Random2 = 0 then shows OT1, OT5 and OT9 (SecondC = 3). Random3 = 1 shows OT9 in the final
    /// (ThirdC = 6).
    /// </summary>
    public void Generate_RandomWins()
    {
        if (PlayerPrefs.GetInt("WSM1Won") == 1)
        {
            // The coin flip for this round is drawn only while "FTime" is 0 and is then saved.
            // Later redraws reuse the same result instead of reshuffling who advanced.
            if (PlayerPrefs.GetInt("FTime") == 0)
            {
                PlayerPrefs.SetInt("FTime", 1);
                // The int overload of Random.Range excludes its upper bound, so this yields 0 or
                // 1.
                int Val_ = UnityEngine.Random.Range(0, 2);
                PlayerPrefs.SetInt("Random", Val_);
            }

            // 0 advances the even slots 0, 2, ..., 12, and 1 advances the odd slots 1, 3, ..., 13.
            // "FirstC" records which one as 1 or 2.
            if (PlayerPrefs.GetInt("Random") == 0)
            {
                SpritesFlags_Second[0].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT0")];
                SpritesFlags_Second[1].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT2")];
                SpritesFlags_Second[2].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT4")];
                SpritesFlags_Second[3].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT6")];
                SpritesFlags_Second[4].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT8")];
                SpritesFlags_Second[5].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT10")];
                SpritesFlags_Second[6].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT12")];
                PlayerPrefs.SetInt("FirstC", 1);
            }
            else if (PlayerPrefs.GetInt("Random") == 1)
            {
                SpritesFlags_Second[0].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT1")];
                SpritesFlags_Second[1].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT3")];
                SpritesFlags_Second[2].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT5")];
                SpritesFlags_Second[3].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT7")];
                SpritesFlags_Second[4].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT9")];
                SpritesFlags_Second[5].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT11")];
                SpritesFlags_Second[6].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT13")];
                PlayerPrefs.SetInt("FirstC", 2);
            }
            SpritesFlags_Second[7].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT15")];
        }
        //-------Second;
        if (PlayerPrefs.GetInt("WSM2Won") == 1)
        {
            // Drawn once and saved under "Random2", in the same way as the first round's flip.
            if (PlayerPrefs.GetInt("STime") == 0)
            {
                PlayerPrefs.SetInt("STime", 1);
                int Val_ = UnityEngine.Random.Range(0, 2);
                PlayerPrefs.SetInt("Random2", Val_);
            }
            // If "FirstC" is missing or not 1 or 2, none of the third-round sprites are set, not
            // even the player's entry.
            if (PlayerPrefs.GetInt("FirstC") == 1)
            {
                // From the six advanced slots of one parity, this keeps either every fourth slot
                // starting at the first (OT0/4/8 or OT1/5/9) or starting at the second (OT2/6/10
                // or OT3/7/11). "SecondC" encodes the four outcomes as 1 to 4.
                if (PlayerPrefs.GetInt("Random2") == 0)
                {
                    SpritesFlag_Third[0].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT0")];
                    SpritesFlag_Third[1].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT4")];
                    SpritesFlag_Third[2].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT8")];
                    PlayerPrefs.SetInt("SecondC", 1);
                }
                else if (PlayerPrefs.GetInt("Random2") == 1)
                {
                    SpritesFlag_Third[0].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT2")];
                    SpritesFlag_Third[1].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT6")];
                    SpritesFlag_Third[2].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT10")];
                    PlayerPrefs.SetInt("SecondC", 2);
                }
                SpritesFlag_Third[3].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT15")];
            }
            else if (PlayerPrefs.GetInt("FirstC") == 2)
            {
                if (PlayerPrefs.GetInt("Random2") == 0)
                {
                    SpritesFlag_Third[0].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT1")];
                    SpritesFlag_Third[1].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT5")];
                    SpritesFlag_Third[2].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT9")];
                    PlayerPrefs.SetInt("SecondC", 3);
                }
                else if (PlayerPrefs.GetInt("Random2") == 1)
                {
                    SpritesFlag_Third[0].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT3")];
                    SpritesFlag_Third[1].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT7")];
                    SpritesFlag_Third[2].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT11")];
                    PlayerPrefs.SetInt("SecondC", 4);
                }
                SpritesFlag_Third[3].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT15")];
            }
        }
        //------Third;
        if (PlayerPrefs.GetInt("WSM3Won") == 1)
        {
            // Same once-only draw, saved under "Random3".
            if (PlayerPrefs.GetInt("TTime") == 0)
            {
                PlayerPrefs.SetInt("TTime", 1);
                int Val_ = UnityEngine.Random.Range(0, 2);
                PlayerPrefs.SetInt("Random3", Val_);
            }
            // Each "SecondC" value offers two candidates, its first and last third-round entries.
            // "Random3" picks one, and "ThirdC" records the result as 1 to 8 for PlayMatch.
            if (PlayerPrefs.GetInt("SecondC") == 1)
            {
                if (PlayerPrefs.GetInt("Random3") == 0)
                {
                    SpritesFlag_Fourth[0].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT0")];
                    PlayerPrefs.SetInt("ThirdC", 1);
                }
                else if (PlayerPrefs.GetInt("Random3") == 1)
                {
                    SpritesFlag_Fourth[0].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT8")];
                    PlayerPrefs.SetInt("ThirdC", 2);
                }
            }
            else if (PlayerPrefs.GetInt("SecondC") == 2)
            {
                if (PlayerPrefs.GetInt("Random3") == 0)
                {
                    SpritesFlag_Fourth[0].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT2")];
                    PlayerPrefs.SetInt("ThirdC", 3);
                }
                else if (PlayerPrefs.GetInt("Random3") == 1)
                {
                    SpritesFlag_Fourth[0].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT10")];
                    PlayerPrefs.SetInt("ThirdC", 4);
                }
            }
            else if (PlayerPrefs.GetInt("SecondC") == 3)
            {
                if (PlayerPrefs.GetInt("Random3") == 0)
                {
                    SpritesFlag_Fourth[0].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT1")];
                    PlayerPrefs.SetInt("ThirdC", 5);
                }
                else if (PlayerPrefs.GetInt("Random3") == 1)
                {
                    SpritesFlag_Fourth[0].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT9")];
                    PlayerPrefs.SetInt("ThirdC", 6);
                }
            }
            else if (PlayerPrefs.GetInt("SecondC") == 4)
            {
                if (PlayerPrefs.GetInt("Random3") == 0)
                {
                    SpritesFlag_Fourth[0].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT3")];
                    PlayerPrefs.SetInt("ThirdC", 7);
                }
                else if (PlayerPrefs.GetInt("Random3") == 1)
                {
                    SpritesFlag_Fourth[0].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT11")];
                    PlayerPrefs.SetInt("ThirdC", 8);
                }
            }
            // Written whenever the third round is won, even if "SecondC" matched no branch and
            // entry 0 was left unchanged.
            SpritesFlag_Fourth[1].GetComponent<UISprite>().spriteName = countrynames[PlayerPrefs.GetInt("OT15")];
        }
    }

    /// <summary>
    /// Leaves team selection and returns to Tournment1Script's cup-selection panel, hiding its team
    /// and match panels. It requires that component on the same GameObject.
    /// </summary>
    public void Back1()
    {
        TeamSelection.SetActive(false);
        GetComponent<Tournment1Script>().Tournmentmain.SetActive(true);
        GetComponent<Tournment1Script>().SelectCup.SetActive(true);
        GetComponent<Tournment1Script>().SelectTeam.SetActive(false);
        GetComponent<Tournment1Script>().SelectMach.SetActive(false);
    }

    /// <summary>
    /// Closes the bracket and shows MainmenuScript's video and main menu objects. It requires that
    /// component on the same GameObject.
    /// </summary>
    public void Back2()
    {
        WorldSeriesGridui.SetActive(false);
        GetComponent<MainmenuScript>().video.SetActive(true);
        GetComponent<MainmenuScript>().mainmenu.SetActive(true);
    }
}
