using UnityEngine;

/// <summary>
/// Compile-time constants: changing one alters which branches exist at build, since checks on them
/// fold away.
/// </summary>
public static class ProjectSettings {
	public const bool DEBUG =					false;			//	H
	public const bool ENABLE_COINS =			true;			//	G			*** LEVELS, PURCHASING ***
	public const bool LOCALLY_ENABLE_PROMOTION = false;			//	P			*** PURCHASES LOCAL PROMOTION OFFER ***
	public const bool HALLOWEEN =				false;			//	W			*** HALLOWEEN OR CHRISTMAS EVENT
	public const bool GET_FREE_COINS =			false;			//	T			*** PURCHASING, SALE UNLOCKS ***
	
	public const bool CHARACTERS_UNLOCKED =		false;			//	C			*** CHARACTER UNLOCKING FOR BEFORE WE HAVE TAPJOY CHARACTER OFFER ***
}
