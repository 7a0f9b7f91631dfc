/*
 * Holds melee cooldown, meleeAttackTime defaulting to 0.5, and three weapon objects.
 */
using UnityEngine;
 
public class Switch_Weapon : MonoBehaviour
{
    public float meleeCooldown;
    public float meleeAttackTime = 0.5f;
    public GameObject melee;
    public GameObject shotgunActive;
    public GameObject rifleActive;
}
