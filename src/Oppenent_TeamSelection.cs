/*
 * Casts a ray backwards from this object on every physics step. Whenever the ray hits any
 * collider, it redraws the highlight for entry v: every Selected_Bg, every Selection_Donr_BG on
 * the sibling Ref_OtherCoun and every selected_Country_name is turned off, then index v is lit and
 * enlarged. If the hit object is named OPTACP and v is 0 to 18, the entry commits. With Mediun
 * false, it sets get_respeted on medium_ref's Select_team and saves v as OpCount; with Mediun
 * true, it shows Selection_Donr_BG[v] instead. Both paths set make_For_Selection and I_am_On_Point
 * and clear Mediun on every Other_Coun component.
 */
using UnityEngine;

public class Oppenent_TeamSelection : MonoBehaviour {
	/// <summary>
	/// Index of this entry into Selected_Bg, selected_Country_name and Selection_Donr_BG. It must
	/// be below each array's length, because all three are indexed with it on every hit, before the
	/// name check. It is also the value saved under OpCount.
	/// </summary>
	public int v;
    /// <summary>
    /// Filled by Physics.Raycast in FixedUpdate; it is only read on steps where the raycast
    /// returned true.
    /// </summary>
    RaycastHit Hitted;
    public GameObject[] Selected_Bg;
    public GameObject[] selected_Country_name;
    /// <summary>
    /// Must carry a Select_team component, since both OPTACP paths write its flags.
    /// </summary>
    public GameObject medium_ref;
    /// <summary>
    /// Chooses between the two OPTACP paths: false saves OpCount, true shows the Selection_Donr_BG
    /// highlight instead. Every OPTACP hit with v from 0 to 18 sets it false on all Other_Coun
    /// components.
    /// </summary>
    public bool Mediun;
    public bool Make_Select_Other;
    /// <summary>
    /// Set to true on an OPTACP hit with v from 0 to 18; this class never sets it back to false.
    /// </summary>
    public bool I_am_On_Point;
    /// <summary>
    /// Runs on the fixed physics timestep, so the raycast and all the highlight work below repeat
    /// at that rate, not once per rendered frame.
    /// </summary>
    void FixedUpdate()
    {
        // TransformDirection(Vector3.forward) is this object's forward axis in world space. The
        // raycast negates it, so the ray leaves through the object's back and reaches up to 100
        // world units.
        Vector3 fwd = transform.TransformDirection(Vector3.forward);
        if (Physics.Raycast(transform.position, -fwd, out Hitted, 100))
        {

            // Draws the ray from the origin to the hit point as a debug aid in the editor; it does
            // not affect selection.
            Debug.DrawLine(transform.position, Hitted.point, Color.black);
            // Any collider hit, not only OPTACP, runs this reset-and-highlight block. The
            // highlight for v is rebuilt on every step the ray touches something and left as it
            // was when the ray hits nothing.
            for (int k = 0; k < Selected_Bg.Length; k++)
            {
                Selected_Bg[k].SetActive(false);
            }
            // Ref_OtherCoun must be on this same GameObject; it is fetched with GetComponent for
            // each loop test and element access.
            for (int k = 0; k < GetComponent<Ref_OtherCoun>().Selection_Donr_BG.Length; k++)
            {
                GetComponent<Ref_OtherCoun>().Selection_Donr_BG[k].SetActive(false);
            }
            for (int k = 0; k < selected_Country_name.Length; k++)
            {
                selected_Country_name[k].SetActive(false);
            }

            // The three reset loops must run first, so that lighting index v afterwards leaves
            // exactly one lit entry in these arrays. For example, with v = 3 every name goes dark,
            // then only selected_Country_name[3] and Selected_Bg[3] are active again.
            selected_Country_name[v].SetActive(true);
            Selected_Bg[v].SetActive(true);
            // Sets an absolute scale of 1.25, so repeating it on every step does not keep growing
            // the object. Nothing here returns other entries to a different scale.
            Selected_Bg[v].transform.localScale = new Vector3(1.25f, 1.25f, 1.25f);
            // The name test is exact and case-sensitive. The nineteen branches for v = 0 to 18
            // differ only in the v they test, so each value behaves the same way. A v above 18 or
            // below 0 gets the highlight above but none of the commit steps.
            if (Hitted.transform.name == "OPTACP" && v == 0)
            {
                // Mediun false path: raises get_respeted on Select_team and records v. For
                // example, v = 0 stores OpCount = 0, the same value GetInt returns for an absent
                // key.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    // Mediun true path: the name just lit at index v is hidden again together with
                    // Selected_Bg[v], and Selection_Donr_BG[v] is shown in its place. OpCount is
                    // not written on this path.
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                // Set on both Mediun paths, after the choice between them.
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                // Clears Mediun on every Other_Coun entry, and each entry must carry
                // Oppenent_TeamSelection. If this object is among them, its own next OPTACP hit
                // takes the Mediun false path.
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 1)
            {
                // Branch v == 1 repeats the v == 0 steps with index 1: OpCount = 1 when Mediun is
                // false, Selection_Donr_BG[1] when it is true.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 2)
            {
                // Branch v == 2 follows the same flow; with Mediun false it saves 2 under OpCount
                // and raises get_respeted.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                // As in every branch, I_am_On_Point is raised whichever Mediun path ran.
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 3)
            {
                // Branch v == 3: with Mediun true, selected_Country_name[3] and Selected_Bg[3] go
                // dark and Selection_Donr_BG[3] lights.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 4)
            {
                // Branch v == 4: OpCount = 4 when Mediun is false; Selection_Donr_BG[4] is shown
                // when it is true.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                // Other_Coun is walked in full here too, so after an OPTACP hit with v == 4,
                // Mediun is false on each listed component.
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 5)
            {
                // Branch v == 5 behaves like v == 0 with index 5.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 6)
            {
                // Branch v == 6: a hit with Mediun false overwrites any earlier OpCount with 6.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 7)
            {
                // Branch v == 7: with Mediun true, Selected_Bg[7] is swapped for
                // Selection_Donr_BG[7] and OpCount is left as it was.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 8)
            {
                // Branch v == 8 runs the same steps; OpCount = 8 on the Mediun false path.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                // make_For_Selection on Select_team is set on both paths here as well.
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 9)
            {
                // Branch v == 9 mirrors the others with index 9.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 10)
            {
                // Branch v == 10 needs at least eleven entries in Selected_Bg,
                // selected_Country_name and Selection_Donr_BG; it saves OpCount = 10 when Mediun
                // is false.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 11)
            {
                // Branch v == 11 runs the same steps with index 11.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 12)
            {
                // Branch v == 12: a hit with Mediun false records 12 as OpCount.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 13)
            {
                // Branch v == 13: with Mediun true, every name is hidden and then
                // Selection_Donr_BG[13] is shown.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 14)
            {
                // Branch v == 14: OpCount = 14 on the Mediun false path.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 15)
            {
                // Branch v == 15 follows the same two-path pattern.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 16)
            {
                // Branch v == 16 shows Selection_Donr_BG[16] or saves OpCount = 16, depending on
                // Mediun.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 17)
            {
                // Branch v == 17 runs the same steps with index 17.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
            else if (Hitted.transform.name == "OPTACP" && v == 18)
            {
                // Branch v == 18 is the last one. Entries with v of 19 or more get the highlight
                // above but none of these steps, so this class never saves them as OpCount.
                if (!Mediun)
                {
                    medium_ref.GetComponent<Select_team>().get_respeted = true;
                    PlayerPrefs.SetInt("OpCount", v);
                }
                else if (Mediun)
                {
                    for (int k = 0; k < selected_Country_name.Length; k++)
                    {
                        selected_Country_name[k].SetActive(false);
                    }
                    Selected_Bg[v].SetActive(false);
                    GetComponent<Ref_OtherCoun>().Selection_Donr_BG[v].SetActive(true);
                }
                medium_ref.GetComponent<Select_team>().make_For_Selection = true;
                I_am_On_Point = true;
                for (int k = 0; k < gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; k++)
                {
                    // After this loop the hit's handling ends, and the next FixedUpdate starts
                    // again from the raycast.
                    gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[k].GetComponent<Oppenent_TeamSelection>().Mediun = false;
                }
            }
        }

    }
}
