namespace ixbeZa
{
	/// <summary>
	/// Painter operating mode.
	/// </summary>
	public enum DrawMode {
		/// <summary>
		/// Default is first, so unassigned fields start as Default.
		/// </summary>
		Default
		, CustomBrush
		, FloodFill
		, Pattern
	    , ShapeLines
		, Eraser
	}

	public enum EraserMode {
		Default
		, BackgroundColor
	}
}
