/*
 * Holds a single inspector-set attackLength value for melee attacks.
 */
using UnityEngine;
public class MeleeAttack : MonoBehaviour
{
    public float attackLength;
}
