/*
 * Each frame closes 32 percent of the remaining gap to Target.
 */
using UnityEngine;
public class Move : MonoBehaviour
{
  public GameObject Target;
   
  void Start () 
   {
	   
   }
   
   
  void Update() 
   {
     transform.position=Vector3.Lerp(transform.position,Target.transform.position,0.32f);
    }
}
