/*
 * Holds an integer bullet velocity that defaults to 5 unless set.
 */
using UnityEngine;
 
public class BulletScript : MonoBehaviour
{
    public int velocity = 5;
}
