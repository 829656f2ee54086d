/*
 * Tween playback enums: direction, handling of a disabled target before playing, and when to
 * disable it at the end.
 */
namespace AnimationOrTween
{
	/// <summary>
	/// Play direction.
	/// </summary>

	[DoNotObfuscateNGUI]
	public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// What to do with the disabled state when playing
	/// </summary>

	[DoNotObfuscateNGUI]
	public enum EnableCondition
	{
		DoNothing,
		EnableThenPlay,
		IgnoreDisabledState,
	}

	/// <summary>
	/// What to do when the playback reaches the end.
	/// </summary>

	[DoNotObfuscateNGUI]
	public enum DisableCondition
	{
		/// <summary>
		/// The -1/0/1 values match Direction's values for the same ends.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
