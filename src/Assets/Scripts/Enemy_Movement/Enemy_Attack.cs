/*
 * Stores inspector-set attack cooldown and object references; RangedAttacker defaults to false.
 */
using UnityEngine;
public class Enemy_Attack : MonoBehaviour
{
    public float cooldownLength;
    public GameObject attackEffect;
    public GameObject bullet;
    public GameObject meleeAttack;
    public bool RangedAttacker = false;
}
