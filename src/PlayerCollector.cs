/*
 * Holds only allCollectedScoreForDeathMatch, which the host sets to 30 when building the level.
 */
using UnityEngine;

public class PlayerCollector : MonoBehaviour
{
    public int allCollectedScoreForDeathMatch;
}
