/// <summary>
/// Chooses the edge AlignToBounds snaps to: Max uses bounds.max, otherwise bounds.min.
/// </summary>
public enum AlignmentSide {
	Min = 0,
	Max = 1,
}
