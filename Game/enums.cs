/*
 * Serializable enums shared across the game, each member with an explicit integer value. Unity
 * stores enum fields as their integers, so saved scenes and prefabs keep their meaning only while
 * these numbers stay fixed. A field left unset takes the member whose value is 0.
 */
using UnityEngine;
using System;

[Serializable]
public enum BikeClass
{
	Cruisers = 0,
	Sportbikes = 1,
	OldSchool = 2,
	Novelty = 3,
}

[Serializable]
public enum BikeFXState
{
	Off = 0,
	On = 1,
	Ignore = 2,
}

[Serializable]
public enum BikeSoundState
{
	WheelieUp = 0,
	Deaccelerate = 1,
	Accelerate = 2,
	WheelieDown = 3,
	Paused = 4,
	MotoLoop = 5,
	Jump = 6,
	Land = 7,
	Busted = 8,
	BustedStop = 9,
	NoSound = 10,
	/// <summary>
	/// NoSound is 10, so a default BikeSoundState is WheelieUp, not NoSound.
	/// </summary>
	Start = 11,
}

[Serializable]
public enum BonusType
{
	Car = 0,
	Wheelie = 1,
	Jump = 2,
	JumpTrick = 3,
	LandedJump = 4,
	Slalom = 5,
	BonusCone = 6,
	HazardCone = 7,
	Gift = 8,
	Coin = 9,
	MoneyBag = 10,
	/// <summary>
	/// None is the last value here, so an unset BonusType reads as Car.
	/// </summary>
	None = 11,
}

[Serializable]
public enum ButtonType
{
	Play = 0,
	Store = 1,
}

[Serializable]
public enum CarName
{
	Sedan = 0,
	Tahoe = 1,
	Mustang = 2,
	Lotus = 3,
	Semi = 4,
	Hurst = 5,
}

[Serializable]
public enum CarPassSide
{
	/// <summary>
	/// With None at 0, a default CarPassSide means no side.
	/// </summary>
	None = 0,
	Left = 1,
	Right = 2,
}

[Serializable]
public enum ConeOrientation
{
	None = 0,
	Left = 1,
	Right = 2,
	Horizontal = 3,
}

[Serializable]
public enum ContinueState
{
	Countdown = 0,
	Continue = 1,
	FinishGame = 2,
}

[Serializable]
public enum GameConeType
{
	Orange = 0,
	Red = 1,
	Green = 2,
	/// <summary>
	/// None is 3, not 0, so a default GameConeType is Orange, not None.
	/// </summary>
	None = 3,
	Ramp = 4,
	Land = 5,
}

[Serializable]
public enum GameModeType
{
	Story = 0,
	Survival = 1,
}

[Serializable]
public enum GameState
{
	StateMainMenu = 0,
	StatePaused = 1,
}

[Serializable]
public enum GiftSide
{
	/// <summary>
	/// This enum has no None, unlike CarPassSide and ConeOrientation, so its default is Left.
	/// </summary>
	Left = 0,
	Right = 1,
}

[Serializable]
public enum GoActionInputType
{
	None = 0,
	Horn = 1,
}

[Serializable]
public enum ItemState
{
	Idle = 0,
	Open = 1,
	Close = 2,
}

[Serializable]
public enum JumpingCharacterType
{
	None = 0,
	Megan = 1,
	Krypton = 2,
	ScaryHarry = 3,
}

[Serializable]
public enum LaneTypes
{
	None = 0,
	Hazard = 1,
	Bonus = 2,
}

[Serializable]
public enum MiscButtonFunctionType
{
	GetMoreCoins = 0,
	ViewFeaturedApp = 1,
}

[Serializable]
public enum NonMultiTouchWheelieStates
{
	NoWheelie = 0,
	Wheelie = 1,
	WheelieTrick = 2,
}

[Serializable]
public enum PickupType
{
	Gift = 0,
	Coin = 1,
	Pumpkin = 2,
	MoneyBag = 3,
}

[Serializable]
public enum PlayerPrefType
{
	Int = 0,
	String = 1,
}

[Serializable]
public enum PlayerVariable
{
	Score = 0,
	HighScore = 1,
	StoryHighScore = 2,
	WheelieTime = 3,
	PoseTime = 4,
	GameTime = 5,
	CopDistance = 6,
	CoinAmount = 7,
}

[Serializable]
public enum PlayerGameState
{
	Driving = 0,
	Crashed = 1,
}

[Serializable]
public enum PoseState
{
	None = 0,
	Start = 1,
	Loop = 2,
	End = 3,
}

[Serializable]
public enum RandomCategory
{
	Gifts = 0,
	Vocals = 1,
	JumpVocals = 2,
	LandedVocals = 3,
	GiftPickupVocals = 4,
	PulledOverVocals = 5,
	Scenarios = 6,
	Cops = 7,
	/// <summary>
	/// NumCategories equals the count of the eight categories before it, 0 through 7, so it can
	/// size arrays indexed by this enum.
	/// </summary>
	NumCategories = 8,
}

[Serializable]
public enum RoadStripSpawnState
{
	RoadSequenceIndex = 0,
	Tunnel = 1,
}

[Serializable]
public enum ScenarioDataType
{
	None = 0,
	Cop = 1,
}

[Serializable]
public enum ScenarioSlalomType
{
	None = 0,
	All = 1,
	ObjectsOnly = 2,
	CarsOnly = 3,
}

[Serializable]
public enum ScenarioStates
{
	Hold = 0,
	SetScenario = 1,
	ExecuteScenario = 2,
	CheckEndScenario = 3,
	FinishScenario = 4,
	FinishLevel = 5,
	SpawnFinishLine = 6,
}

[Serializable]
public enum ScoreNetwork
{
	Local = 0,
	Global = 1,
	GameCenter = 2,
	Facebook = 3,
}

[Serializable]
public enum ScoreSubmitStatus
{
	None = 0,
	WaitingForSessionId = 1,
	GotSessionId = 2,
	ErrorGettingSessionId = 3,
	Submitting = 4,
	SubmitError = 5,
	Success = 6,
}

[Serializable]
public enum ScrollbarOrientation
{
	Horizontal = 0,
	Vertical = 1,
}

[Serializable]
public enum TapjoyStoreItemType
{
	None = 0,
	OfferWall = 1,
	FeaturedApp = 2,
}

[Serializable]
public enum VocalSampleType
{
	None = 0,
	GiftPickup = 1,
	Jump = 2,
	Land = 3,
	PulledOver = 4,
	NailWarningVocals = 5,
	NailDeathVocals = 6,
}
