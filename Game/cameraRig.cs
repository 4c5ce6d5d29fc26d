/// <summary>
/// Holds a single static float, xBuffer, that any code can read or set.
/// </summary>
public static class cameraRig
{
	public static float xBuffer;
}
