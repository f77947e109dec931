/*
 * Flies the Projectile transform in an arc from this object to one of eight field positions,
 * chosen by matching Direction_text. FixedUpdate starts the SimulateProjectile coroutine once,
 * guarded by ForCallonce. The coroutine picks Target, works out launch speed from the distance and
 * firingAngle, then moves the projectile a frame at a time until the computed flight time has
 * passed.
 */
using UnityEngine;
using System.Collections;

public class WagonWheelSixes : MonoBehaviour
{
    public Transform Target;
    public Transform hook;
    public Transform legglance;
    public Transform dilscoop;
    public Transform thirdman;
    public Transform squarecut;
    public Transform offdrive;
    public Transform straight;
    public Transform ondrive;
    public Transform Projectile;
    public float speed;
    private Vector3 lastpos;
    private Transform myTransform;
    private bool Once;
    private bool Catch_Ball;
    private bool Six;
    private bool Four;
    private bool Once2;
    public string Direction_text;
    public float firingAngle = 45f;
    public float gravity = 9.8f;


    public bool ForCallonce;
    void Awake()
    {
        resetonawake();
    }
    void resetonawake()
    {
        myTransform = transform;
    }
    public void Go_WagonWeel()
    {
        
        StartCoroutine(SimulateProjectile());
    }

    void FixedUpdate()
    {
        // ForCallonce stays true afterwards, so one flight runs per activation; setting it back to
        // false starts another.
        if (gameObject.activeSelf && ForCallonce == false)
        {
            ForCallonce = true;

            Go_WagonWeel();
        }
    }
    IEnumerator SimulateProjectile()
    {
        GetComponent<TrailRenderer>().time = 10000;
       

        // A Direction_text that matches none of these leaves Target holding whatever it held
        // before.
        if (Direction_text == "bottomleft")
        {
           
              Target = offdrive;
        }
        else if (Direction_text == "bottomright")
        {
          
                Target = ondrive;
        }
        else if (Direction_text == "topleft")
        {
           
                Target = thirdman;
        }
        else if (Direction_text == "topright")
        {
           
              Target = legglance;
        }
        else if (Direction_text == "right")
        {
          
                Target = hook;
        }
        else if (Direction_text == "left")
        {
          
                Target = squarecut;
        }
        else if (Direction_text == "up")
        {
          
                Target = dilscoop;
        }
        else if (Direction_text == "down")
        {
          
                Target = straight;
        }

        yield return new WaitForSeconds(0f);
        Projectile.position = myTransform.position + new Vector3(0, 0, 0);
        float target_Distance = Vector3.Distance(Projectile.position, Target.position);
        // The range formula solved for speed squared, v² = d·g / sin(2θ): at 45° sin(2θ) is 1, so
        // d = 19.6 and g = 9.8 give 192.08. firingAngle must give a non-zero sin(2θ).
        float projectile_Velocity = target_Distance / (Mathf.Sin(2 * firingAngle * Mathf.Deg2Rad) / gravity);
        float Vx = Mathf.Sqrt(projectile_Velocity) * Mathf.Cos(firingAngle * Mathf.Deg2Rad);
        float Vy = Mathf.Sqrt(projectile_Velocity) * Mathf.Sin(firingAngle * Mathf.Deg2Rad);
        // Continuing the example, v ≈ 13.86, Vx = Vy ≈ 9.8, and the flight lasts 19.6 / 9.8 = 2 s,
        // when Vy − g·t has reached −9.8.
        float flightDuration = target_Distance / Vx;
        // Facing the target makes local z the horizontal direction of travel, because Translate
        // moves in the projectile's own space.
        Projectile.rotation = Quaternion.LookRotation(Target.position - Projectile.position);
        float elapse_time = 0;

        while (elapse_time < flightDuration)
        {
            Projectile.Translate(0, (Vy - (gravity * elapse_time)) * Time.deltaTime, Vx * Time.deltaTime);
            elapse_time += Time.deltaTime;
            yield return null;
        }
      

    }
}
