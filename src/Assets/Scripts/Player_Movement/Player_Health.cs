/*
 * Holds integer health and maxHealth values set in the inspector.
 */
using UnityEngine;
using UnityEngine.UI;
 
public class Player_Health : MonoBehaviour
{
    public int health;
    public int maxHealth;
}
