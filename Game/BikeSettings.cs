/*
 * Serializable data holders for per-character bike tuning: wheelie pose animations, story level
 * settings and story mode settings, plus a BikeSettings component. The component carries character
 * models, overheat, wheelie, camera and audio parameters. The only behaviour here is a static
 * string setter and an empty Cleanup. tempBikeSettings and currentInstance are static, so a single
 * value is shared by every instance.
 */
using UnityEngine;
using System;


[Serializable]
public class WheeliePoseAnimationBundle {
	public string poseName;
	public float poseSensitivity;
	public bool duringWheelie;
	public bool duringDriving;
	public AnimationClip startAnimation;
	public AnimationClip loopAnimation;
	public AnimationClip endAnimation;
}

[Serializable]
public class StoryLevelSettings {
	public DifficultyLevel[] difficultyLevels;
	public int loopbackLevel;
	public bool usesScenarios;
	public ScenarioDef[] scenarios;
	public ScenarioSetup[] scenarioSetups;
	public RoadSequence roadSequence;
	public float award1Value;
	public float award2Value;
}

[Serializable]
public class StoryModeSettings {
	public bool canJump;
	public JumpingCharacterType jumpingCharacterType;
	public float jumpSensitivity;
	public bool receivesGifts;
	public AudioClip[] giftSounds;
	public GiftType[] gifts;

	public bool riderUsesWheelieAnimations;
	public WheeliePoseAnimationBundle[] riderPoseAnimations;

	public bool hasHornCapability;
	public AudioClip hornHonkSound;

	public GameObject storyMap;
	
	public bool usesAdditionalCarEntries;
	public CarDifficultyEntry[] additionalCarEntries;
	
	public StoryLevelSettings[] storyLevelSettings;

	public int[] storyIndexes;
}

[Serializable]
public class BikeSettings : MonoBehaviour {	
	public string tutorialText;
	public GameObject ragdollCharacter;
	public GameObject animatedCharacter;
	public Material characterMaterial;
	public string charName;
	public GameObject bikeModel;
	public GameObject animatedBikeModel;
	public Material altBikeMaterial;
	public GameObject playerHelmet;
	public Material guageMaterial;
	
	public bool hasBrakes;
	
	public bool canOverheat;
	public float overheatSpeed;
	public float overheatCooldownSpeed;
	public float overheatRecoveryDuration;
	public float overheatCooldownWaitDuration;
	
	public bool hasWheelieCapability;
	public bool wheelieIsUnstable;
	public float wheeliePitch;
	public float wheelieAcceleration;
	public float wheelieDeceleration;
	public float wheelieSpeed;
	public float maxAccelTarget;
	public bool useWheelieSpeedGage;
	public bool hasThrottleAnimation;
	public float wheelieSensitivity;
	public float wheelieMaxSensitivity;
	public float wheelieStability;
	public float wheelieMaxStability;
	public bool wheelieChangeOverTime;
	public float wheelieChangeDuration;
	public bool doWheelieEaseInOut;
	public bool usesBurst;
	public float burstDuration;
	public bool burstCanEndEarly;
	public float wheelieCooldownDuration;
	public bool giveWheelieBonus;
	public int wheelieBonusIncrement;
	public int wheelieBonusMaxCombo;
	public bool allowZoomFX;
	public bool cameraShakeOnWheelie;
	public CameraShakeParams cameraShakeOnWheelieParams;
	public bool constantShakeOnWheelie;
	public CameraShakeParams constantShakeOnWheelieParams;
	public bool cameraZoomOnWheelie;
	public float cameraZoomOnWheelieValue;
	public float cameraZoomOnWheelieDuration;
	public bool doWheelieAchievements;
	#region lean animation
	public float leanStrength;
	public float turnStrength;
	#endregion
	
	public float tunnelAcceleration;
	public float startOfGameAcceleration;
	
	public AudioClip wheelieStartSound;
	public AudioClip wheelieLoopSound;
	public AudioClip deaccelerateSound;
	public AudioClip suspensionShockSound;
	public AudioClip motorcycleLoopSound;
	public AudioClip motorcycleTakeoffSound;
	public AudioClip accellerateSound;
	public AudioClip jumpSound;
	public AudioClip landSound;
	/// <summary>
	/// Voice clip arrays. FlatTireAudio picks a random entry of voiceNailWarningSound and handles a
	/// null or empty array.
	/// </summary>
	public AudioClip[] voiceGiftPickupSound;
	public AudioClip[] voiceJumpSound;
	public AudioClip[] voiceLandSound;
	public AudioClip[] voicePulledOverSound;
	public AudioClip[] voiceNailWarningSound;
	public AudioClip[] voiceNailDeathSound;
	public float wheelieBlipDelay;
	public float characterCrashForceMultiplierMin;
	public float characterCrashForceMultiplierMax;
	public bool useWheelieBalanceCycle;
	public bool usesLeanAnimations;
	public float leanAnimMaxAngle;

	/// <summary>
	/// Nested serializable settings, edited inline on this component.
	/// </summary>
	public StoryModeSettings storyModeSettings;

	/// <summary>
	/// Survival mode reuses the story level settings type for a single level, next to an int level
	/// set.
	/// </summary>
	public StoryLevelSettings survivalModeSettings;
	public int survivalModeLevelSet;

	public AudioClip[] cackleSounds;

	/// <summary>
	/// Static, so the value outlives any single BikeSettings object and is shared by all of them.
	/// </summary>
	public static string tempBikeSettings;
	public static BikeSettings currentInstance;
	
	/// <summary>
	/// Stores the string in the static field without checking or parsing it.
	/// </summary>
	public static void SetTempBikeSettings (string bikeSettings) {
		tempBikeSettings = bikeSettings;
	}
	
	public static void Cleanup () {
	}
	
	public virtual void Main () {
	}
	
}
