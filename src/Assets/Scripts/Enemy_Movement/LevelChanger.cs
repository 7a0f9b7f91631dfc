/*
 * Holds inspector-set current level, next level and starting point references.
 */
using UnityEngine;
 
public class LevelChanger : MonoBehaviour
{
    public GameObject currentLevel;
    public GameObject nextLevel;
    public Transform startingPoint;
}
