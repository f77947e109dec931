/*
 * Spawns and launches one ball when the object starts, and exposes the instance through a static
 * reference. The launch position depends on the stored LeftHB preference. With pacebowling set,
 * the obj prefab gets a fixed relative force, and Pace_ball_fall_x and z are derived from the
 * Ball_Fall_pos marker. Otherwise the pacebowl prefab is handed to whichever AI batsman is active.
 * It is then pushed horizontally by a force whose x and z come from piecewise tables over the
 * marker's position, with the x table chosen by LeftHB.
 */
using UnityEngine;

public class bowling : MonoBehaviour 
{

	/// <summary>
	/// Assigned in Start, so with several instances the one started most recently is held.
	/// </summary>
	public static bowling Bowling_reference;

	public GameObject obj, pacebowl, Ai_basMan_Main, Ai_Batsman_Left, target;
	public GameObject UIRootBowling_BG, UIRootBowling_Direction;
	public GameObject bowlposition;
	public GameObject Ball_Fall_pos;
	public float speed, ballspeed;
	public float Ball_fall_x, Ball_fall_z;
	public float Pace_ball_fall_x, Pace_ball_fall_z;
    
	public bool pacebowling, Ai_Batting, LefttHand_Bowling;

    public void Start()
	{
        resetonstart();
    }

    /// <summary>
    /// The static reference is set before the ball is spawned.
    /// </summary>
    void resetonstart()
	{
		Bowling_reference = this;

		Startbowling ();
	}

	public void Startbowling()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so an unset preference uses the first
		// position; values other than 0 to 3 leave bowlposition where it is.
		if( PlayerPrefs.GetInt("LeftHB")==0 || PlayerPrefs.GetInt("LeftHB")==3 )
		{
			bowlposition.transform.position = new Vector3(1.15f , 2.77f,-5.86f);
		}
		else if( PlayerPrefs.GetInt("LeftHB")==1 || PlayerPrefs.GetInt("LeftHB")==2 )
		{
			bowlposition.transform.position = new Vector3(-1.95f , 2.77f,-5.86f);
		}

		GameObject clone;
		if ( pacebowling ) 
		{
			clone = Instantiate (obj, bowlposition.transform.position, bowlposition.transform.rotation)as GameObject;
			clone.transform.name = "Ball";

			Vector3 dirVec = target.transform.position - clone.transform.position;
			dirVec = dirVec.normalized;

			// Bands are tested in order, so x = 0 falls in the second band (−1), not the third.
			// Examples: 1.5 gives 5.5, 0.5 gives 1.5 and −1 gives −4. An x outside −2 to 2 keeps
			// the earlier value.
			if( (Ball_Fall_pos.transform.position.x>=1f)&&(Ball_Fall_pos.transform.position.x<=2f)){Pace_ball_fall_x=Ball_Fall_pos.transform.position.x*3 + 1;}
			else if( (Ball_Fall_pos.transform.position.x>=0f)&&(Ball_Fall_pos.transform.position.x<1f)){Pace_ball_fall_x=Ball_Fall_pos.transform.position.x*5 - 1;}
			else if( (Ball_Fall_pos.transform.position.x>=-2f)&&(Ball_Fall_pos.transform.position.x<=0f)){Pace_ball_fall_x=Ball_Fall_pos.transform.position.x*3 - 1;}

			// Piecewise z mapping in which the first matching band wins: 6.5 gives 3, 7.5 gives
			// 1.5, 3 gives 10 and −1.5 gives 24. A z that matches no band keeps the previous
			// Pace_ball_fall_z.
			if( (Ball_Fall_pos.transform.position.z>=6f)&&(Ball_Fall_pos.transform.position.z<=7f)){Pace_ball_fall_z=16 - 2*Ball_Fall_pos.transform.position.z;}
			else if( (Ball_Fall_pos.transform.position.z>=7.001f)&&(Ball_Fall_pos.transform.position.z<=8f)){Pace_ball_fall_z=9 - 1*Ball_Fall_pos.transform.position.z;}
			else if( (Ball_Fall_pos.transform.position.z>=5f)&&(Ball_Fall_pos.transform.position.z<6f)){Pace_ball_fall_z=10 - 1*Ball_Fall_pos.transform.position.z;}
			else if( (Ball_Fall_pos.transform.position.z>=2f)&&(Ball_Fall_pos.transform.position.z<=4f)){Pace_ball_fall_z=19 - 3*Ball_Fall_pos.transform.position.z;}
			else if( (Ball_Fall_pos.transform.position.z<5f)&&(Ball_Fall_pos.transform.position.z>4f)){Pace_ball_fall_z=15 - 2*Ball_Fall_pos.transform.position.z;}
			else if( (Ball_Fall_pos.transform.position.z>1f)&&(Ball_Fall_pos.transform.position.z<2f)){Pace_ball_fall_z=17 - 2*Ball_Fall_pos.transform.position.z;}
			else if( (Ball_Fall_pos.transform.position.z<=-1f)&&(Ball_Fall_pos.transform.position.z>=-2f)){Pace_ball_fall_z=21 + 2*-Ball_Fall_pos.transform.position.z;}
			else if( (Ball_Fall_pos.transform.position.z<=0f)&&(Ball_Fall_pos.transform.position.z>-1f)){Pace_ball_fall_z=20 + 3*-Ball_Fall_pos.transform.position.z;}
			else if( (Ball_Fall_pos.transform.position.z>0f)&&(Ball_Fall_pos.transform.position.z<=1f)){Pace_ball_fall_z=20 - 5*Ball_Fall_pos.transform.position.z;}
	

			// The force is in the ball's local frame, whose rotation comes from bowlposition. It
			// has a fixed −5 sideways and 50 upward, and forward it uses only the z part of the
			// unit direction to target, scaled by 25.
			clone.GetComponent<Rigidbody>().AddRelativeForce(-5 , 50, dirVec.z * 25);
		}
		else 
		{
			// The rotation comes from the prefab itself, not from bowlposition.
			clone = Instantiate (pacebowl, bowlposition.transform.position, pacebowl.transform.rotation) as GameObject;

			// The main batsman takes priority when both are active; with neither active, no
			// batsman is given the ball.
			if(Ai_basMan_Main.activeSelf)
			{
				Ai_basMan_Main.GetComponent<Batting_Ai> ().ball = clone.gameObject;
			}
			else if(Ai_Batsman_Left.activeSelf)
			{
				Ai_Batsman_Left.GetComponent<Batting_Ai> ().ball = clone.gameObject;
			}

			if( PlayerPrefs.GetInt("LeftHB")==0 || PlayerPrefs.GetInt("LeftHB")==3 )
			{
				// Right-side table, for LeftHB 0 or 3. A boundary value goes to the first band
				// listed, so x = −1 gives 1.5 from this branch and x = 1 gives 0.25 rather than
				// using the last branch. Examples: −1.5 gives 2, 0 gives 1, −0.3 gives 0.9, 0.5
				// gives 0.5 and 1.5 gives −0.2.
				if((Ball_Fall_pos.transform.position.x<=-1f)&&(Ball_Fall_pos.transform.position.x>=-2f)){Ball_fall_x = (Ball_Fall_pos.gameObject.transform.position.x -0.5f) ; Ball_fall_x = Ball_fall_x * -1;}
				else if(Ball_Fall_pos.transform.position.x==0){ Ball_fall_x = Ball_Fall_pos.transform.position.x *  -5 + 1;}
				else if((Ball_Fall_pos.transform.position.x<0f)&&(Ball_Fall_pos.transform.position.x>=-0.1f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  -8 ;}
				else if((Ball_Fall_pos.transform.position.x<-0.1f)&&(Ball_Fall_pos.transform.position.x>=-0.2f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  -5;}
				else if((Ball_Fall_pos.transform.position.x<-0.2f)&&(Ball_Fall_pos.transform.position.x>=-0.4f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  -3;}
				else if((Ball_Fall_pos.transform.position.x<-0.4f)&&(Ball_Fall_pos.transform.position.x>=-0.9f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  -2;}
				else if((Ball_Fall_pos.transform.position.x<-0.9f)&&(Ball_Fall_pos.transform.position.x>=-1f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  -1.5f;}

				else if((Ball_Fall_pos.transform.position.x>0f)&&(Ball_Fall_pos.transform.position.x<=0.1f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  +10 ;}
				else if((Ball_Fall_pos.transform.position.x>0.1f)&&(Ball_Fall_pos.transform.position.x<=0.2f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  +5 ;}
				else if((Ball_Fall_pos.transform.position.x>0.2f)&&(Ball_Fall_pos.transform.position.x<=0.4f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  +2 ;}
				else if((Ball_Fall_pos.transform.position.x>0.4f)&&(Ball_Fall_pos.transform.position.x<=0.7f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  +1 ;}
				else if((Ball_Fall_pos.transform.position.x>0.7f)&&(Ball_Fall_pos.transform.position.x<=0.9f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  +0.45f;}
				else if((Ball_Fall_pos.transform.position.x>0.9f)&&(Ball_Fall_pos.transform.position.x<=1f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  +0.25f ;}
				else if((Ball_Fall_pos.transform.position.x<=2f)&&(Ball_Fall_pos.transform.position.x>=1f)){Ball_fall_x = (Ball_Fall_pos.gameObject.transform.position.x -1.3f) ; Ball_fall_x = Ball_fall_x * -1;}

				// For z from −2 to 8 the result is always negative and grows more negative as z
				// rises: −1 gives −4, 0.5 gives −5, 1.5 gives −6.5, 4 gives −7 and 7 gives −9.
				// Outside that range the previous value stays.
				if( (Ball_Fall_pos.transform.position.z<=0f)&&(Ball_Fall_pos.transform.position.z>=-2f) ){ Ball_fall_z = -1 * Ball_Fall_pos.gameObject.transform.position.z - 5 ; }
				else if(( Ball_Fall_pos.transform.position.z>0f)&&(Ball_Fall_pos.transform.position.z<=1f) ){ Ball_fall_z = -5  ; }
				else if(( Ball_Fall_pos.transform.position.z>1f)&&(Ball_Fall_pos.transform.position.z<=2f) ){ Ball_fall_z = Ball_Fall_pos.transform.position.z + 5 ; Ball_fall_z = Ball_fall_z * -1;}
				else if(( Ball_Fall_pos.transform.position.z>2f)&&(Ball_Fall_pos.transform.position.z<=3f) ){ Ball_fall_z = -6  ; }
				else if(( Ball_Fall_pos.transform.position.z>3f)&&(Ball_Fall_pos.transform.position.z<=5f) ){ Ball_fall_z = Ball_Fall_pos.transform.position.z + 3 ; Ball_fall_z = Ball_fall_z * -1;}
				else if(( Ball_Fall_pos.transform.position.z>5f)&&(Ball_Fall_pos.transform.position.z<=6f) ){ Ball_fall_z = -8  ; }
				else if(( Ball_Fall_pos.transform.position.z>6f)&&(Ball_Fall_pos.transform.position.z<=8f) ){ Ball_fall_z = Ball_Fall_pos.transform.position.z + 2 ; Ball_fall_z = Ball_fall_z * -1;}

			}
			else if(PlayerPrefs.GetInt("LeftHB")==1 || PlayerPrefs.GetInt("LeftHB")==2 )
			{
				// Left-side table, for LeftHB 1 or 2, with its own factors: −1.5 gives −0.3, 0
				// gives −1.5, −0.05 gives −0.85, 0.05 gives −1.25, 0.5 gives −1.5 and 1.5 gives
				// −2.6.
				if((Ball_Fall_pos.transform.position.x<=-1f)&&(Ball_Fall_pos.transform.position.x>=-2f)){Ball_fall_x = (Ball_Fall_pos.gameObject.transform.position.x +1.8f) ; Ball_fall_x = Ball_fall_x * -1;}
				else if(Ball_Fall_pos.transform.position.x==0){ Ball_fall_x = Ball_Fall_pos.transform.position.x *  -5 + -1.5f;}
				else if((Ball_Fall_pos.transform.position.x<0f)&&(Ball_Fall_pos.transform.position.x>=-0.1f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  17 ;}
				else if((Ball_Fall_pos.transform.position.x<-0.1f)&&(Ball_Fall_pos.transform.position.x>=-0.2f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  8;}
				else if((Ball_Fall_pos.transform.position.x<-0.2f)&&(Ball_Fall_pos.transform.position.x>=-0.4f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  3.75f;}
				else if((Ball_Fall_pos.transform.position.x<-0.4f)&&(Ball_Fall_pos.transform.position.x>=-0.9f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  1.1f;}
				else if((Ball_Fall_pos.transform.position.x<-0.9f)&&(Ball_Fall_pos.transform.position.x>=-1f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  0.9f;} 

				else if((Ball_Fall_pos.transform.position.x>0f)&&(Ball_Fall_pos.transform.position.x<=0.1f)){Ball_fall_x = Ball_Fall_pos.transform.position.x -1.3f ;}
				else if((Ball_Fall_pos.transform.position.x>0.1f)&&(Ball_Fall_pos.transform.position.x<=0.2f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  -9.5f ;}
				else if((Ball_Fall_pos.transform.position.x>0.2f)&&(Ball_Fall_pos.transform.position.x<=0.4f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  -5 ;}
				else if((Ball_Fall_pos.transform.position.x>0.4f)&&(Ball_Fall_pos.transform.position.x<=0.7f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  -3 ;}
				else if((Ball_Fall_pos.transform.position.x>0.7f)&&(Ball_Fall_pos.transform.position.x<=0.9f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  -2.5f;}
				else if((Ball_Fall_pos.transform.position.x>0.9f)&&(Ball_Fall_pos.transform.position.x<=1f)){Ball_fall_x = Ball_Fall_pos.transform.position.x *  -2 ;} 
				else if((Ball_Fall_pos.transform.position.x<=2f)&&(Ball_Fall_pos.transform.position.x>=1f)){Ball_fall_x = (Ball_Fall_pos.gameObject.transform.position.x +1.1f) ; Ball_fall_x = Ball_fall_x * -1;}

				// This is the same z table as the right-side branch, so z maps the same way for
				// either preference.
				if( (Ball_Fall_pos.transform.position.z<=0f)&&(Ball_Fall_pos.transform.position.z>=-2f) ){ Ball_fall_z = -1 * Ball_Fall_pos.gameObject.transform.position.z - 5 ; }
				else if(( Ball_Fall_pos.transform.position.z>0f)&&(Ball_Fall_pos.transform.position.z<=1f) ){ Ball_fall_z = -5  ; }
				else if(( Ball_Fall_pos.transform.position.z>1f)&&(Ball_Fall_pos.transform.position.z<=2f) ){ Ball_fall_z = Ball_Fall_pos.transform.position.z + 5 ; Ball_fall_z = Ball_fall_z * -1;}
				else if(( Ball_Fall_pos.transform.position.z>2f)&&(Ball_Fall_pos.transform.position.z<=3f) ){ Ball_fall_z = -6  ; }
				else if(( Ball_Fall_pos.transform.position.z>3f)&&(Ball_Fall_pos.transform.position.z<=5f) ){ Ball_fall_z = Ball_Fall_pos.transform.position.z + 3 ; Ball_fall_z = Ball_fall_z * -1;}
				else if(( Ball_Fall_pos.transform.position.z>5f)&&(Ball_Fall_pos.transform.position.z<=6f) ){ Ball_fall_z = -8  ; }
				else if(( Ball_Fall_pos.transform.position.z>6f)&&(Ball_Fall_pos.transform.position.z<=8f) ){ Ball_fall_z = Ball_Fall_pos.transform.position.z + 2 ; Ball_fall_z = Ball_fall_z * -1;}

			}

			// y is zero, so the push is purely horizontal. If LeftHB is outside 0 to 3, the x and
			// z from an earlier call are reused.
			Vector3 og = new Vector3(Ball_fall_x, 0f ,Ball_fall_z );

			// This is a world-space force scaled by ballspeed; for example, (2, 0, −7) with a
			// ballspeed of 100 gives (200, 0, −700).
			clone.GetComponent<Rigidbody>().AddForce (og  * ballspeed);
		}
	}     

	/// <summary>
	/// Plays the Animator state named bowling on this object; it does not spawn a ball itself.
	/// </summary>
	public void bowlingcricket() 
	{
		GetComponent<Animator> ().Play ("bowling");
	}
}
