using UnityEngine;

public class BowlingPractice : bowling
{
}
