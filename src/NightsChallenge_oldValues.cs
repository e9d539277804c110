/*
 * Adds nothing of its own; it inherits every NightChallengeDefault member unchanged.
 */
using UnityEngine;

public class NightsChallenge_oldValues : NightChallengeDefault {
}
