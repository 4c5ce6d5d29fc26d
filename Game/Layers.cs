public static class Layers
{
	/// <summary>
	/// Mask of user layer 8, the ground.
	/// </summary>
	public const int Ground = 1 << 8;
}
