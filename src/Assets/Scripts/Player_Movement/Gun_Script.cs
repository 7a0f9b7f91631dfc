/*
 * Holds inspector-set shot count, cooldown, bullet, effect and audio clip references.
 */
using UnityEngine;
 
public class Gun_Script : MonoBehaviour
{
    public int shots;
    public float cooldown;
    public GameObject bullet;
    public GameObject gunEffect;
    public AudioClip clip;
}
