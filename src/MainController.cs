/*
 * Holds only the allEnemiesCreated count, which the host sets to 12 when building the level.
 */
using UnityEngine;

public class MainController : MonoBehaviour
{
    public int allEnemiesCreated;
}
