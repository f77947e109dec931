/*
 * While TestCrick is 0, repaints the batsman each frame in the selected country's kit: it finds
 * the first active entry of HighliteSprite and copies the textures at that same index from the
 * TossScript on RefTex_TosssceneCoinOne into the body, leg pad and helmet materials. Nothing is
 * reset when no highlight is active, so the materials keep whatever textures they last had.
 * Indexes 0 to 18 are checked, so each TossScript texture array needs an entry at any index that
 * can be selected.
 */
using UnityEngine;

public class MatChangeWithselection : MonoBehaviour
{
	/// <summary>
	/// Must carry a TossScript; it is fetched again for every texture read below.
	/// </summary>
	public GameObject RefTex_TosssceneCoinOne;

	/// <summary>
	/// Changing mainTexture on a Material affects every renderer that shares it, not just one
	/// model.
	/// </summary>
	public Material BatsmanMatMenu;

	public Material BatsmanLegPad;

	public Material BatsmanHelmate;

	/// <summary>
	/// One highlight per country, in the same order as TossScript's three texture arrays; the array
	/// must reach as far as the checks go before one is found active.
	/// </summary>
	public GameObject[] HighliteSprite;

	private void Start()
	{
	}

	/// <summary>
	/// Runs every frame, so a new highlight takes effect on the next frame without any other call.
	/// </summary>
	private void Update()
	{
		// Any nonzero TestCrick value skips the update, leaving the materials as they were.
		if (PlayerPrefs.GetInt("TestCrick") != 0)
		{
			return;
		}
		// Earlier indexes win: if highlights 2 and 5 are both active, index 2's textures are used.
		if (this.HighliteSprite[0].activeSelf)
		{
			// The same index picks the body, leg pad and helmet texture, so the three arrays must
			// stay aligned by country.
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[0];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[0];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[0];
		}
		else if (this.HighliteSprite[1].activeSelf)
		{
			// Reached only when highlight 0 is inactive; each later branch likewise needs every
			// earlier highlight off.
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[1];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[1];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[1];
		}
		else if (this.HighliteSprite[2].activeSelf)
		{
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[2];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[2];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[2];
		}
		else if (this.HighliteSprite[3].activeSelf)
		{
			// For example, with highlights 0 to 2 inactive and 3 active, this branch copies entry
			// 3 of each of the three arrays.
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[3];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[3];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[3];
		}
		else if (this.HighliteSprite[4].activeSelf)
		{
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[4];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[4];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[4];
		}
		else if (this.HighliteSprite[5].activeSelf)
		{
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[5];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[5];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[5];
		}
		else if (this.HighliteSprite[6].activeSelf)
		{
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[6];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[6];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[6];
		}
		else if (this.HighliteSprite[7].activeSelf)
		{
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[7];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[7];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[7];
		}
		else if (this.HighliteSprite[8].activeSelf)
		{
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[8];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[8];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[8];
		}
		else if (this.HighliteSprite[9].activeSelf)
		{
			// If HighliteSprite or a texture array is shorter than the index reached, the read
			// throws and the rest of this frame's update stops.
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[9];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[9];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[9];
		}
		else if (this.HighliteSprite[10].activeSelf)
		{
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[10];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[10];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[10];
		}
		else if (this.HighliteSprite[11].activeSelf)
		{
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[11];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[11];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[11];
		}
		else if (this.HighliteSprite[12].activeSelf)
		{
			// Each branch repeats the same three copies with its own index; adding a country means
			// adding a branch and an entry in every array.
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[12];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[12];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[12];
		}
		else if (this.HighliteSprite[13].activeSelf)
		{
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[13];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[13];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[13];
		}
		else if (this.HighliteSprite[14].activeSelf)
		{
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[14];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[14];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[14];
		}
		else if (this.HighliteSprite[15].activeSelf)
		{
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[15];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[15];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[15];
		}
		else if (this.HighliteSprite[16].activeSelf)
		{
			// While the selection stays the same, the same textures are reassigned each frame,
			// which leaves the materials unchanged.
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[16];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[16];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[16];
		}
		else if (this.HighliteSprite[17].activeSelf)
		{
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[17];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[17];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[17];
		}
		else if (this.HighliteSprite[18].activeSelf)
		{
			// Last index checked; HighliteSprite entries beyond 18 are never looked at.
			this.BatsmanMatMenu.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().Country_Textures[18];
			this.BatsmanLegPad.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_batsmanLegpad[18];
			this.BatsmanHelmate.mainTexture = this.RefTex_TosssceneCoinOne.GetComponent<TossScript>().country_BatsmanhElmet[18];
		}
	}
}
