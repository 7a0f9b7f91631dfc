/*
 * Stores inspector-set enemy health values plus drop, sprite, slider and attack component
 * references.
 */
using UnityEngine;
using UnityEngine.UI;
public class Enemy_Health : MonoBehaviour
{
    public float health;
    public float maxHealth;
    public GameObject enemyDrop;
    public GameObject sprite;
    public Slider healthSlider;
    public Enemy_Attack enmyAtk;
}
