/// <summary>
/// Small shared helpers.
/// </summary>
public static class CommonUtil
{
	/// <summary>
	/// For example, 12 gives "12".
	/// </summary>
	public static string IntToString(int value)
	{
		return value.ToString();
	}
}
