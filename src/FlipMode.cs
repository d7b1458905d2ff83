/// <summary>
/// Direction choice: either right to left or left to right.
/// </summary>
public enum FlipMode { RightToLeft, LeftToRight };
