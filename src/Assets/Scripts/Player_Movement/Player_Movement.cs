/*
 * Holds movement speed, a rotation object, sprite renderer and default sprite.
 */
using UnityEngine;
 
public class Player_Movement : MonoBehaviour
{
    public float speed;
    public GameObject rotation;
    public SpriteRenderer spriteRenderer;
    public Sprite spriteDefault;
}
